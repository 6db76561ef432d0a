using System;
using System.Runtime.InteropServices;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Protects against dll hijacking: native libraries are no longer looked up in the current
    /// directory, only in the application folder and the system folder.
    /// </summary>
    internal static class DllSearchOrderProtector
    {
        private const uint LOAD_LIBRARY_SEARCH_APPLICATION_DIR = 0x00000200;
        private const uint LOAD_LIBRARY_SEARCH_SYSTEM32 = 0x00000800;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool SetDllDirectory(string lpPathName);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetDefaultDllDirectories(uint directoryFlags);

        public static void RestrictDllSearchPath()
        {
            try
            {
                // An empty string removes the current directory from the search order.
                SetDllDirectory(string.Empty);
                SetDefaultDllDirectories(LOAD_LIBRARY_SEARCH_APPLICATION_DIR | LOAD_LIBRARY_SEARCH_SYSTEM32);
            }
            catch (DllNotFoundException)
            {
                // kernel32 is absent (Mono off Windows): the loader's search order is not Windows'.
            }
            catch (EntryPointNotFoundException)
            {
                // Older kernel32 without SetDefaultDllDirectories.
            }
        }
    }
}
