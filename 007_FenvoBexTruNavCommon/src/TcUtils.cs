using System.Reflection;

namespace FenvoBex.TruNav.Common
{
    public static class TcUtils
    {
        /// <summary>
        /// Full path of this assembly's file (FenvoBex.TruNav.Common.dll).
        /// </summary>
        public static string AssemblyGetExecutingPath()
        {
            return Assembly.GetExecutingAssembly().Location;
        }
    }
}
