/*
 * Writes and later updates the machine's Settings.xml. CreateLocalSettings fills the embedded
 * default template, writes it to the target folder and grants access to both the folder and the
 * file. SetMachineId rewrites the Id value in that same file, so it expects CreateLocalSettings to
 * have run for the same targetPath. DataServiceConfig is stored in ConfigEncodingHelper's prefixed
 * form, which DecodeString reverses.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    using FenvoBex.TruNav.Setup.HelperLibrary.Properties;

    internal static class LocalSettingsHelper
    {
        private static string SETTINGS_FILE = "Settings.xml";

        public static void CreateLocalSettings(string targetPath, string dataServiceCode, string dataServiceConfig, string defaultServerUrl, string defaultLanguageCode)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Resources.DefaultLocalSettings);

            XmlHelper.SetText(doc.DocumentElement, "DataServiceCode", dataServiceCode);
            // Only this value is encoded; the other three are written as given.
            XmlHelper.SetText(doc.DocumentElement, "DataServiceConfig", ConfigEncodingHelper.EncodeString(dataServiceConfig));
            XmlHelper.SetText(doc.DocumentElement, "DefaultLanguageCode", defaultLanguageCode);
            XmlHelper.SetText(doc.DocumentElement, "DefaultServerUrl", defaultServerUrl);

            // Create the target directory if it does not already exist.
            Directory.CreateDirectory(targetPath);

            // Write the xml to a file
            string path = Path.Combine(targetPath, SETTINGS_FILE);
            // Replaces any existing Settings.xml at this path.
            using (XmlTextWriter writer = new XmlTextWriter(path, Encoding.ASCII))
            {
                writer.Formatting = Formatting.Indented;
                doc.WriteTo(writer);
            }

            // set permissions so IIS user (machine\ASPNET) can access the directory
            string errorMesaage = string.Empty;
            // Both results are ignored, so a failed grant leaves the file written but its ACL
            // unchanged.
            Common.ConfigureDirectoryAccess(targetPath, out errorMesaage);
            Common.ConfigureFileAccess(path, out errorMesaage);
        }

        public static void SetMachineId(string targetPath, string machineId, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                string localSettingsFile = Path.Combine(targetPath, SETTINGS_FILE);
                string localSetting = string.Empty;
                // The whole file is read and the reader closed before the writer below reopens the
                // same path, because opening the writer truncates the file.
                using (StreamReader sr = new StreamReader(localSettingsFile))
                {
                    localSetting = sr.ReadToEnd();
                }
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(localSetting);
                    XmlHelper.SetText(doc.DocumentElement, "Id", machineId);
                    using (XmlTextWriter writer = new XmlTextWriter(localSettingsFile, Encoding.ASCII))
                    {
                        writer.Formatting = Formatting.Indented;
                        doc.WriteTo(writer);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures such as a missing file or malformed XML are returned here instead of
                // thrown; an empty errorMessage means success.
                errorMessage = string.Format("SetMachineId failed: targetPath = {0}, machineId = {1}.{2}", targetPath, machineId, e.ToString());
            }
        }
    }
}
