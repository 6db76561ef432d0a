using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace CustomActionLibrary
{
    /// <summary>
    /// The machine settings file (Settings.xml in the product's common application data folder)
    /// as far as setup reads and writes it. Elements this class does not name are kept in Other,
    /// so a Load followed by Save leaves the rest of the file as it was.
    /// </summary>
    [Serializable]
    [XmlType("MachineSettings")]
    public class SettingsMachine
    {
        public DatabaseType DatabaseTypeClient;
        public DatabaseType DatabaseTypeServer;
        public string DatabaseConnectionString = string.Empty;
        public int WebServicePort;

        [XmlAnyElement]
        public XmlElement[] Other;

        public static string Folder
        {
            get
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                return Path.Combine(Path.Combine(appData, "Fenvabex"), "GalteBex Navigator");
            }
        }

        public static string FilePath
        {
            get { return Path.Combine(Folder, "Settings.xml"); }
        }

        public static SettingsMachine Load()
        {
            using (var stream = File.OpenRead(FilePath))
            {
                return (SettingsMachine)new XmlSerializer(typeof(SettingsMachine)).Deserialize(stream);
            }
        }

        public void Save()
        {
            try
            {
                Directory.CreateDirectory(Folder);
                using (var stream = File.Create(FilePath))
                {
                    new XmlSerializer(typeof(SettingsMachine)).Serialize(stream, this);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.SettingsFile_ErrorCreate), FilePath), ex);
            }
        }
    }
}
