using System;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// No server answers at the configured address.
    /// </summary>
    public class ServerNotFoundException : Exception
    {
        public ServerNotFoundException()
            : base("The server could not be reached.")
        {
        }
    }
}
