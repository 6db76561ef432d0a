// Stand-in for the installer step that gives an installed program its encryption keys: the AesKey and
// AesIV appSettings that FenvoBex.TruNav.Common.Encrypter reads (base64 of bytes protected with this
// machine's data protection key), which setup places in the program configuration (016's
// CustomActionLibrary only carries them over from an earlier installation). The keys are made once per
// machine and kept, protected, in this machine's common application data folder, so every program
// configured here shares them.
// A program that needs further protected values (the client's UltraSync keys) names them as NAME=LENGTH (random
// bytes) or NAME=textLENGTH (random letters and digits); they are made once per machine and kept the same way.
// Usage: mono SetupConfigKeys.exe CONFIG-FILE... [NAME=LENGTH | NAME=textLENGTH]...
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
            var extra = new System.Collections.Generic.List<string>();
            foreach (string arg in args)
            {
                if (arg.Contains("=")) extra.Add(arg);
            }
            foreach (string config in args)
            {
                if (!config.Contains("=")) Write(config, extra.ToArray());
            }
            return 0;
        }

        /// <summary>
        /// Adds the AesKey/AesIV appSettings that the configuration file lacks (the file is made if missing);
        /// a program already running on that file reads them from then on.
        /// </summary>
        public static void Write(string configPath)
        {
            Write(configPath, new string[0]);
        }

        /// <summary>As Write(configPath), with the further values named by extraKeys (NAME=LENGTH or NAME=textLENGTH).</summary>
        public static void Write(string configPath, string[] extraKeys)
        {
            XmlDocument keys = MachineKeys(extraKeys);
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

        private static XmlDocument MachineKeys(string[] extraKeys)
        {
            var keys = new XmlDocument();
            if (File.Exists(KeysFile))
            {
                keys.Load(KeysFile);
                if (AddExtraKeys(keys, extraKeys)) keys.Save(KeysFile);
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
            AddExtraKeys(keys, extraKeys);
            Directory.CreateDirectory(Path.GetDirectoryName(KeysFile));
            keys.Save(KeysFile);
            return keys;
        }

        /// <summary>Makes each named value the keys lack; true when one was made.</summary>
        private static bool AddExtraKeys(XmlDocument keys, string[] extraKeys)
        {
            bool added = false;
            foreach (string spec in extraKeys)
            {
                int equals = spec.IndexOf('=');
                string name = spec.Substring(0, equals);
                string length = spec.Substring(equals + 1);
                if (keys.DocumentElement.SelectSingleNode(string.Format("add[@key='{0}']", name)) != null) continue;
                bool text = length.StartsWith("text");
                byte[] value = new byte[int.Parse(text ? length.Substring(4) : length)];
                using (var random = RandomNumberGenerator.Create()) random.GetBytes(value);
                if (text)
                {
                    const string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
                    for (int i = 0; i < value.Length; i++) value[i] = (byte)letters[value[i] % letters.Length];
                }
                Add(keys, name, value);
                added = true;
            }
            return added;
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
