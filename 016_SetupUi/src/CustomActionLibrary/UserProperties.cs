using System;
using System.IO;
using System.Xml.Serialization;

namespace CustomActionLibrary
{
    /// <summary>
    /// The choices made in a setup wizard, saved by the bootstrapper application for the custom
    /// actions that run during the install (TruNav.settings in the product's common data folder).
    /// </summary>
    [Serializable]
    public class UserProperties
    {
        public const string FileName = "TruNav.settings";

        public string InstallationFolder;
        public string ClientOnlySetupFilePath;
        public string SetupVersion;
        public string SqlServerInstanceName = string.Empty;
        public int WebServicePort;
        public bool IsStandAloneMode;
        public bool IsTypicalInstallation;
        public bool UseInternalDatabase;
        public bool UseExistingDatabase;
        public bool UseSqlServerAuthentication;
        public bool DeleteAllDataOnUninstall;

        public static string GetFilePath(string fileName)
        {
            return Path.Combine(SettingsMachine.Folder, fileName);
        }

        /// <summary>
        /// Fills this instance from the saved file; a missing file leaves the defaults.
        /// </summary>
        public void Load()
        {
            var path = GetFilePath(FileName);
            if (!File.Exists(path))
            {
                return;
            }
            UserProperties saved;
            using (var stream = File.OpenRead(path))
            {
                saved = (UserProperties)new XmlSerializer(typeof(UserProperties)).Deserialize(stream);
            }
            foreach (var field in typeof(UserProperties).GetFields())
            {
                if (!field.IsLiteral)
                {
                    field.SetValue(this, field.GetValue(saved));
                }
            }
        }

        public void Save()
        {
            Directory.CreateDirectory(SettingsMachine.Folder);
            using (var stream = File.Create(GetFilePath(FileName)))
            {
                new XmlSerializer(typeof(UserProperties)).Serialize(stream, this);
            }
        }

        /// <summary>
        /// Renames a settings file in the data folder, replacing an older file of the new name.
        /// </summary>
        public static void RenameInstallerSettingFile(string fileName, string newFileName)
        {
            var source = GetFilePath(fileName);
            var target = GetFilePath(newFileName);
            if (!File.Exists(source))
            {
                throw new FileNotFoundException(string.Format(CoordinatorText.GetText(TextId.UserProperties_FileNotExist), source), source);
            }
            try
            {
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(CoordinatorText.GetText(TextId.UserProperties_DeleteError), target), ex);
            }
            File.Move(source, target);
        }
    }
}
