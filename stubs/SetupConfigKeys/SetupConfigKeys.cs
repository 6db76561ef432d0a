// Stand-in for the installer step that gives an installed program its encryption keys: the AesKey and
// AesIV appSettings that FenvoBex.TruNav.Common.Encrypter reads (base64 of bytes protected with this
// machine's data protection key), which setup places in the program configuration (016's
// CustomActionLibrary only carries them over from an earlier installation). The keys are made once per
// machine and kept, protected, in this machine's common application data folder, so every program
// configured here shares them.
// Usage: mono SetupConfigKeys.exe CONFIG-FILE...
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace SetupConfigKeys
{
    public static class ConfigKeys
    {
        private static readonly string KeysFile = Path.Combine(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SetupConfigKeys"), "keys.xml");

        public static int Main(string[] args)
        {
            foreach (string config in args)
            {
                Write(config);
            }
            return 0;
        }

        /// <summary>
        /// Adds the AesKey/AesIV appSettings that the configuration file lacks (the file is made if missing);
        /// a program already running on that file reads them from then on.
        /// </summary>
        public static void Write(string configPath)
        {
            XmlDocument keys = MachineKeys();
            var document = new XmlDocument();
            if (File.Exists(configPath)) document.Load(configPath); else document.LoadXml("<configuration />");
            XmlNode appSettings = document.SelectSingleNode("/configuration/appSettings")
                ?? document.DocumentElement.AppendChild(document.CreateElement("appSettings"));
            foreach (XmlElement key in keys.DocumentElement.ChildNodes)
            {
                if (appSettings.SelectSingleNode(string.Format("add[@key='{0}']", key.GetAttribute("key"))) == null)
                {
                    appSettings.AppendChild(document.ImportNode(key, true));
                }
            }
            document.Save(configPath);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static XmlDocument MachineKeys()
        {
            var keys = new XmlDocument();
            if (File.Exists(KeysFile))
            {
                keys.Load(KeysFile);
                return keys;
            }
            keys.LoadXml("<appSettings />");
            using (var aes = new RijndaelManaged())
            {
                aes.GenerateKey();
                aes.GenerateIV();
                Add(keys, "AesKey", aes.Key);
                Add(keys, "AesIV", aes.IV);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(KeysFile));
            keys.Save(KeysFile);
            return keys;
        }

        private static void Add(XmlDocument keys, string name, byte[] value)
        {
            XmlElement entry = keys.CreateElement("add");
            entry.SetAttribute("key", name);
            entry.SetAttribute("value", Convert.ToBase64String(ProtectedData.Protect(value, null, DataProtectionScope.LocalMachine)));
            keys.DocumentElement.AppendChild(entry);
        }
    }
}
