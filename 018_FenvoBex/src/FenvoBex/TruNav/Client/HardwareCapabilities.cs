namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// What a discovered device supports and the credentials it ships with; each discovery driver
    /// fills it in for its equipment.
    /// </summary>
    public class HardwareCapabilities
    {
        public string DefaultUsername = string.Empty;
        public string DefaultPassword = string.Empty;
        public bool SupportsChangingIpAddress;
        public bool SupportsCheckingDefaultCredentials;
        public bool SupportsGettingFirmwareVersion;
        public bool SupportsPing;
        public bool SupportsRebooting;
        public bool SupportsWebPage;
    }
}
