using System;

namespace FenvoBex.TruNav.Common
{
    /// <summary>Small machine facts the data layer writes into audit columns.</summary>
    public static class Misc
    {
        /// <summary>The NetBIOS name of this computer.</summary>
        public static string GetLocalComputerName()
        {
            return Environment.MachineName;
        }
    }
}
