/*
 * Returns the whole seconds since the last user input, taken from the Win32 GetLastInputInfo call,
 * or 0 if that call fails.
 */
using System;
using System.Runtime.InteropServices;

namespace FenvoBex.TruNav.Client
{
    internal static class UserInputInfo
    {
        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        public static uint GetLastInputTime()
        {
            LASTINPUTINFO info = new LASTINPUTINFO();
            info.cbSize = (uint)Marshal.SizeOf(info);
            info.dwTime = 0;

            if (!GetLastInputInfo(ref info))
            {
                return 0; // Could not get input time
            }

            // Unchecked subtraction keeps the gap correct across a tick-count wrap; for example,
            // 5000 ms now minus 2000 ms gives 3000, which returns 3.
            uint idleTime = unchecked((uint)Environment.TickCount - info.dwTime);
            if (idleTime <= 0)
            {
                return 0;
            }
            return idleTime / 1000;
        }
    }
}
