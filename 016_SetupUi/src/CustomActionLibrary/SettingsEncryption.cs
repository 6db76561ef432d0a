using System.IO;
using System.Xml;

namespace CustomActionLibrary
{
    /// <summary>
    /// Carries the encrypted key values (the appSettings entries named like the members of
    /// EncryptedConfigValuesDTO) from the program configuration of the installation that is being
    /// moved from the Lorreria folders to the Fenvabex ones into the configuration in the new
    /// installation folder. Entries the new configuration already holds are left alone; nothing
    /// happens while either configuration file is missing.
    /// </summary>
    public class SettingsEncryption
    {
        private const string ConfigFileName = "GaltebexNavigator.exe.config";
        private readonly string _installationFolder;

        public SettingsEncryption(string installationFolder)
        {
            _installationFolder = installationFolder;
        }

        public void UpdateEncryptionKeysInConfig()
        {
            var newConfig = Path.Combine(_installationFolder, ConfigFileName);
            var oldConfig = Path.Combine(_installationFolder.Replace("Fenvabex", "Lorreria"), ConfigFileName);
            if (!File.Exists(newConfig) || !File.Exists(oldConfig))
            {
                return;
            }

            var values = Read(oldConfig);
            var document = new XmlDocument();
            document.Load(newConfig);
            var appSettings = document.SelectSingleNode("/configuration/appSettings")
                ?? document.DocumentElement.AppendChild(document.CreateElement("appSettings"));
            foreach (var property in typeof(EncryptedConfigValuesDTO).GetProperties())
            {
                var value = (string)property.GetValue(values);
                if (string.IsNullOrEmpty(value) || appSettings.SelectSingleNode(string.Format("add[@key='{0}']", property.Name)) != null)
                {
                    continue;
                }
                var entry = document.CreateElement("add");
                entry.SetAttribute("key", property.Name);
                entry.SetAttribute("value", value);
                appSettings.AppendChild(entry);
            }
            document.Save(newConfig);
        }

        private static EncryptedConfigValuesDTO Read(string configPath)
        {
            var document = new XmlDocument();
            document.Load(configPath);
            var values = new EncryptedConfigValuesDTO();
            foreach (var property in typeof(EncryptedConfigValuesDTO).GetProperties())
            {
                var entry = document.SelectSingleNode(string.Format("/configuration/appSettings/add[@key='{0}']/@value", property.Name));
                property.SetValue(values, entry == null ? null : entry.Value);
            }
            return values;
        }
    }
}
