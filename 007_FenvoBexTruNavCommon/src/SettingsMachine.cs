/*
 * Holds this machine's settings as public fields that XmlSerializer reads and writes as a whole.
 * Load deserializes the file at FilePath, or returns a fresh instance with the field defaults when
 * the file is absent; Save creates the folder and overwrites the file. The computed properties are
 * marked XmlIgnore, so they never reach the file. They derive the operating mode from the two
 * database types and split WebServiceUri into host and port. Every static path is built on Folder,
 * so the settings file, the player and the language pack sit under one root.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// This machine's settings, kept in Settings.xml under the product's common application data
    /// folder. Setup writes the same file (root "MachineSettings"); elements this class does not
    /// know are kept in Other and written back unchanged.
    /// </summary>
    [Serializable]
    [XmlType("MachineSettings")]
    public class SettingsMachine
    {
        /// <summary>
        /// Load and Save both reach the file through FilePath, so renaming this leaves an existing
        /// file unread, and Load then returns defaults.
        /// </summary>
        private const string SettingsFileName = "Settings.xml";

        /// <summary>
        /// Guid.Empty on a fresh instance; nothing in this class assigns a new id.
        /// </summary>
        public Guid Id;
        /// <summary>
        /// The client's type alone decides IsStandaloneMode, IsServerRemote and
        /// IsInClientServerMode; the server's type is read only by IsServerLocal.
        /// </summary>
        public DatabaseType DatabaseTypeClient;
        public DatabaseType DatabaseTypeServer;
        /// <summary>
        /// String fields start empty rather than null. XmlSerializer keeps field initializers for
        /// elements the file lacks, so a missing element leaves the value empty.
        /// </summary>
        public string DatabaseConnectionString = string.Empty;
        public string WebServiceUri = string.Empty;
        public string DefaultServerUrl = string.Empty;
        public DataServiceCode DataServiceCode;
        public string DataServiceConfig = string.Empty;
        public string SelectedLanguageCode = string.Empty;
        public string CertificateRootThumbPrint = string.Empty;
        /// <summary>
        /// Defaults such as 30 here, Error below and true for audio input apply both to a new
        /// instance and to any file written before the element existed.
        /// </summary>
        public int TimeoutInSeconds = 30;
        public LogLevel LogLevel = LogLevel.Error;
        public string LogFolder = string.Empty;
        public int LocalSchedulingServiceInterval = 60000;
        public CameraOrder CameraOrder;
        public int MaxMainStream;
        public PosMode PosMode;
        public bool CpuCopEnabled;
        public int CpuCopThreshold = 90;
        public bool AudioInputEnabled = true;
        public int PortRangeStart;
        public int PortRangeEnd;
        public bool IsLdapUserLoggedout;

        /// <summary>
        /// Null on a fresh instance, in which case Serialize writes nothing extra.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Other;

        /// <summary>
        /// The client works on its own SQLite database.
        /// </summary>
        [XmlIgnore]
        public bool IsStandaloneMode
        {
            // Only SqLite counts; any other client type, Remote included, is not standalone.
            get { return DatabaseTypeClient == DatabaseType.SqLite; }
        }

        /// <summary>
        /// The client reaches the server through its web service.
        /// </summary>
        [XmlIgnore]
        public bool IsServerRemote
        {
            get { return DatabaseTypeClient == DatabaseType.Remote; }
        }

        /// <summary>
        /// The server's database runs on this machine.
        /// </summary>
        [XmlIgnore]
        public bool IsServerLocal
        {
            // The remote check wins over the server type. A SqlServer server with a Remote client
            // gives false; a SqLite server with a SqLite client gives true.
            get { return (DatabaseTypeServer == DatabaseType.SqlServer || DatabaseTypeServer == DatabaseType.SqLite) && !IsServerRemote; }
        }

        /// <summary>
        /// Plain negation of IsStandaloneMode, so every client type other than SqLite, including
        /// Remote and SqlServer, counts as client-server.
        /// </summary>
        [XmlIgnore]
        public bool IsInClientServerMode
        {
            get { return !IsStandaloneMode; }
        }

        /// <summary>
        /// Read-only alias; XmlIgnore keeps the value from being written to the file a second time.
        /// </summary>
        [XmlIgnore]
        public string ConnectionString
        {
            get { return DatabaseConnectionString; }
        }

        [XmlIgnore]
        public string WebServerUrl
        {
            get { return WebServiceUri; }
        }

        /// <summary>
        /// Empty when WebServiceUri is not an absolute URI, an empty string included; otherwise the
        /// host part of the parsed URI.
        /// </summary>
        [XmlIgnore]
        public string WebServerName
        {
            get { return WebServiceAddress == null ? string.Empty : WebServiceAddress.Host; }
        }

        [XmlIgnore]
        public int WebServerPort
        {
            // 0 when the URI does not parse. For an absolute URI with no explicit port, Uri
            // supplies the scheme's default, e.g. 80 for http.
            get { return WebServiceAddress == null ? 0 : WebServiceAddress.Port; }
        }

        /// <summary>
        /// Parsed anew on every read, so a change to WebServiceUri shows up at once; TryCreate
        /// returns false on empty or relative text rather than throwing.
        /// </summary>
        private Uri WebServiceAddress
        {
            get
            {
                Uri uri;
                return Uri.TryCreate(WebServiceUri, UriKind.Absolute, out uri) ? uri : null;
            }
        }

        /// <summary>
        /// Comes from CoordinatorLogging.BaseFolder. Being static, it does not depend on any loaded
        /// instance.
        /// </summary>
        public static string Folder
        {
            get { return CoordinatorLogging.BaseFolder; }
        }

        public static string FilePath
        {
            get { return Path.Combine(Folder, SettingsFileName); }
        }

        public static string PlayerFolderPath
        {
            get { return Path.Combine(Folder, "Player"); }
        }

        public static string PlayerFilePath
        {
            get { return Path.Combine(PlayerFolderPath, "standaloneplayer.exe"); }
        }

        /// <summary>
        /// The Temp folder holds a second copy under the same file name as PlayerFilePath, one
        /// folder deeper.
        /// </summary>
        public static string PlayerTempFolderPath
        {
            get { return Path.Combine(PlayerFolderPath, "Temp"); }
        }

        public static string PlayerTempFilePath
        {
            get { return Path.Combine(PlayerTempFolderPath, "standaloneplayer.exe"); }
        }

        public static string LanguagePackFolderPath
        {
            get { return Path.Combine(Folder, "LanguagePack"); }
        }

        public static string LanguagePackFilePath
        {
            get { return Path.Combine(LanguagePackFolderPath, "LanguagePack.dll"); }
        }

        /// <summary>
        /// Same layout as the player: LanguagePackTempFilePath keeps the file name of
        /// LanguagePackFilePath under a Temp subfolder.
        /// </summary>
        public static string LanguagePackTempFolderPath
        {
            get { return Path.Combine(LanguagePackFolderPath, "Temp"); }
        }

        public static string LanguagePackTempFilePath
        {
            get { return Path.Combine(LanguagePackTempFolderPath, "LanguagePack.dll"); }
        }

        /// <summary>
        /// A missing file gives the defaults.
        /// </summary>
        public static SettingsMachine Load()
        {
            // A missing file yields the field defaults without creating the file; only Save writes
            // it.
            if (!File.Exists(FilePath))
            {
                return new SettingsMachine();
            }

            // A file that exists but does not match the schema makes Deserialize throw
            // InvalidOperationException to the caller; the using block still closes the stream.
            using (var stream = File.OpenRead(FilePath))
            {
                return (SettingsMachine)new XmlSerializer(typeof(SettingsMachine)).Deserialize(stream);
            }
        }

        public void Save()
        {
            // Needed on the first save, since File.Create does not create folders; CreateDirectory
            // does nothing when the folder already exists.
            Directory.CreateDirectory(Folder);
            // File.Create truncates any existing file before Serialize writes the whole object.
            using (var stream = File.Create(FilePath))
            {
                new XmlSerializer(typeof(SettingsMachine)).Serialize(stream, this);
            }
        }
    }
}
