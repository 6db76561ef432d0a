using System;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The server's trusted root certificate is not installed on this machine.
    /// </summary>
    public class CertificateNotFoundException : Exception
    {
        public CertificateNotFoundException(string message)
            : base(message)
        {
        }
    }
}
