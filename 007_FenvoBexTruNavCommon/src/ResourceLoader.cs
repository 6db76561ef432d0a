namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Fixed texts of the web-service client: header names sent with every call, names of the
    /// protected keys it reads from the configuration, and its log messages.
    /// </summary>
    internal static class ResourceLoader
    {
        // Names of the request headers that carry the user, the session and the process.
        public const string KEY2 = "UserName";
        public const string KEY3 = "SessionId";
        public const string KEY4 = "ProcessName";

        // Names of the protected key and initialization vector in the configuration.
        public const string ClientWebKey = "ClientWebKey";
        public const string ClientWebIV = "ClientWebIV";

        /// <summary>No pinned root certificate: the thumbprint is set from the machine settings.</summary>
        public const string RootThumbPrint = "";
        public const string CAIssuerName = "CN=TruNav Root CA";

        /// <summary>Salt and hash written one after the other, as the password hashes are.</summary>
        public const string HashWithSalt = "{0}{1}";
        public const string SingleSpaceText = " ";

        public const string ClientWebServiceArguments = "Connecting to the web service at {0} with a timeout of {1}.";
        public const string ClientWebServiceConnected = "Connected to the web service.";
        public const string ClientWebServiceNotConnectedServer = "Could not connect to the web service at {0}.";
        public const string CertErrors = "Certificate errors: ";
        public const string RootCaNotFound = "The root certificate authority was not found.";
        public const string CertificateInvalid = "The server certificate is not valid.";
        public const string ErrorSyncRequestWithPanelId = "The synchronisation request for panel {0} failed.";
    }
}
