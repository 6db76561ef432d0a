namespace DeviceManager.Discovery.Dtos
{
    /// <summary>
    /// Represents credential data for various devices.
    /// </summary>
    public class CredentialData
    {
        /// <summary>
        /// Gets or sets the SQLite connection string.
        /// </summary>
        public string SQLIteConnectionString { get; set; }
        /// <summary>
        /// Gets or sets the network switch password.
        /// </summary>
        public string NetworkSwitchPassWord { get; set; }
        /// <summary>
        /// Gets or sets the network switch username.
        /// </summary>
        public string NetworkSwitchUserName { get; set; }
        /// <summary>
        /// Gets or sets the access control username.
        /// </summary>
        public string AccessControlUserName { get; set; }
        /// <summary>
        /// Gets or sets the access control password.
        /// </summary>
        public string AccessControlPassWord { get; set; }
        /// <summary>
        /// Gets or sets the SQLite password.
        /// </summary>
        public string SQLItePassWord { get; set; }
        /// <summary>
        /// Gets or sets the Hardware username .
        /// </summary>
        public string HardwareDefaultUserName { get; set; }
        /// <summary>
        /// Gets or sets the hardware password.
        /// </summary>
        public string HardwareDefaultPassWord { get; set; }
        /// <summary>
        /// Credentials for specific equipment families, one username and password pair per family,
        /// stored next to the generic hardware defaults above.
        /// </summary>
        public string PlanetUserName { get; set; }
        public string PlanetPassWord { get; set; }
        public string LenelS2UserName { get; set; }
        public string LenelS2PassWord { get; set; }
        public string DvsrxuUserName { get; set; }
        public string DvsrxuPassWord { get; set; }
        public string GoVisionUserName { get; set; }
        public string GoVisionPassWord { get; set; }

        /// <summary>
        /// Key and initialization vector, held as strings, for whatever encryption the consumer
        /// applies to this data.
        /// </summary>
        public string EncryptKeyBytes { get; set; }
        public string EncryptIV { get; set; }

    }
}
