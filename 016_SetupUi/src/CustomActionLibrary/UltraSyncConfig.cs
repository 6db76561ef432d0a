using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace CustomActionLibrary
{
    /// <summary>
    /// The cloud connection settings file next to the machine settings. Setup only carries it
    /// over to the new data folder, so every element is kept as read.
    /// </summary>
    [Serializable]
    public class UltraSyncConfig
    {
        [XmlAnyElement]
        public XmlElement[] Elements;

        public static string FilePath
        {
            get { return Path.Combine(SettingsMachine.Folder, "UltraSyncConfig.xml"); }
        }

        public static UltraSyncConfig Load()
        {
            using (var stream = File.OpenRead(FilePath))
            {
                return (UltraSyncConfig)new XmlSerializer(typeof(UltraSyncConfig)).Deserialize(stream);
            }
        }

        public void Save()
        {
            Directory.CreateDirectory(SettingsMachine.Folder);
            using (var stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(UltraSyncConfig)).Serialize(stream, this);
            }
        }
    }
}
