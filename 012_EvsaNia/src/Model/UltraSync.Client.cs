namespace EvsaNia
{
    // Members the client's UltraSync enrolment reads and writes (018 UltraSyncClient).

    public partial class UltraSyncConfig
    {
        /// <summary>The device's address in the UltraSync tunnel, as the certificate service gave it.</summary>
        public string NebulaIP { get; set; }

        /// <summary>When the device certificate expires (seconds since 1970, or a date text).</summary>
        public string CertExpiry { get; set; }
    }

    public partial class UltraSyncCertData
    {
        /// <summary>The device's tunnel address.</summary>
        public string IP { get; set; }

        /// <summary>The tunnel service's configuration file.</summary>
        public string Config_yml { get; set; }

        /// <summary>The certificate authority's certificate (PEM).</summary>
        public string Ca_crt { get; set; }

        /// <summary>The device certificate (PEM).</summary>
        public string Device_crt { get; set; }

        /// <summary>The device's private key (PEM).</summary>
        public string Device_Key { get; set; }
    }
}
