using System.Runtime.InteropServices;

namespace FenvoBex.TruNav.Client
{
    /// <summary>user32 GetLastInputInfo's structure: its own size and the tick count of the last input.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct LASTINPUTINFO
    {
        public uint cbSize;
        public uint dwTime;
    }
}
