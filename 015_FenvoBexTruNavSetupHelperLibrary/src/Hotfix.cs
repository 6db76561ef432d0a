/*
 * Runs a SQL script against the database configured in MachineSettings\LocalSettings.xml, resolved
 * from the process's current directory rather than the assembly's folder. A missing file throws
 * FileNotFoundException. The DataServiceConfig text goes through
 * ConfigEncodingHelper.DecodeString, so both prefixed and plain values work.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System.IO;
    using System.Xml;

    public class Hotfix
    {
        public static void ExecuteSQLFix(string sqlScript)
        {
            string localSettingsPath = Path.Combine(Directory.GetCurrentDirectory(), "MachineSettings\\LocalSettings.xml");
            if (!File.Exists(localSettingsPath))
            {
                throw new FileNotFoundException("Hotfix is not deployed in the correct location");
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(localSettingsPath);
            // If the DataServiceSettings/DataServiceConfig node is missing, SelectSingleNode
            // returns null and reading InnerText throws.
            string connString = ConfigEncodingHelper.DecodeString(doc.DocumentElement.SelectSingleNode("DataServiceSettings/DataServiceConfig").InnerText);

            DBHelper.RunScript(connString, sqlScript);
        }
    }
}
