/*
 * Serializable NTP settings: an on/off flag, a sync interval, a server and port, and a time-zone
 * offset in hours and minutes.
 */
using System;

namespace DeviceManager
{
    [Serializable]
    public class NtpInfo
    {
        public bool EnableNtp { get; set; }
        public int NtpInterval { get; set; }
        public string NtpServer { get; set; }
        public int NtpPort { get; set; }  
        public int TimezoneOffSetHour { get; set; }
        public int TimezoneOffSetMinutes { get; set; }
    }
}
