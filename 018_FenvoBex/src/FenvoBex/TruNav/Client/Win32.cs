/*
 * Gathers Win32 imports and message constants the client uses for redraw control, scrolling, mouse
 * capture and trimming the process working set.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace FenvoBex.TruNav.Client
{
    public class Win32
    {
        [DllImport("user32", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        [DllImport("KERNEL32.DLL", EntryPoint = "SetProcessWorkingSetSize", SetLastError = true,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern bool SetProcessWorkingSetSize(IntPtr pProcess, int dwMinimumWorkingSetSize,
            int dwMaximumWorkingSetSize);

        [DllImport("KERNEL32.DLL", EntryPoint = "GetCurrentProcess", SetLastError = true,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetCurrentProcess();

        [DllImport("psapi.dll")]
        public static extern bool EmptyWorkingSet(IntPtr hProcess);

        /// <summary>
        /// Sending this message with wParam 0 stops a window from repainting, and a nonzero wParam
        /// lets it repaint again.
        /// </summary>
        public const int WM_SETREDRAW = 0x000B;

        /// <summary>The window messages the client sends by name (CoordinatorMain).</summary>
        public enum WindowsMessages
        {
            SETREDRAW = WM_SETREDRAW
        }
        public const int WM_VSCROLL = 277;

        /// <summary>
        /// Sends WM_VSCROLL with wParam 0 (SB_LINEUP) to scroll up one line, or 1 (SB_LINEDOWN) to
        /// scroll down one line.
        /// </summary>
        public static void VerticalScroll(IntPtr hWnd, bool goUp)
        {
            const int wMsg = WM_VSCROLL;
            const int down = 1;

            if (goUp)
                SendMessage(hWnd, wMsg, 0, 0);
            else
                SendMessage(hWnd, wMsg, down, 0);
        }

        /// <summary>
        /// When sent with HT_CAPTION after ReleaseCapture, a mouse press is handled as if it were
        /// on the window's title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0x00A1;
        public const int HT_CAPTION = 0x2;

        public static void CleanMemory()
        {
            // Removes as many pages as possible from the current process's working set; they are
            // faulted back in on next use, and the bool result is ignored.
            EmptyWorkingSet(Process.GetCurrentProcess().Handle);
        }
    }
}
