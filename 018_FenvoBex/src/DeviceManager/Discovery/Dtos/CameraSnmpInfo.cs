/*
 * Carries the property values read for one camera as plain settable properties with no logic of
 * their own; most values, including sizes, addresses and CPU usage, are kept as raw strings that
 * callers must parse.
 */
using System;

namespace DeviceManager.Discovery.Dtos
{
    public class CameraSnmpInfo
    {
        private string _staticIPAddress = string.Empty;
        public string CameraModel { get; set; }
        public string FirmwareVersion { get; set; }
        public string MACAddress { get; set; }
        public string SizeofDiskTotal { get; set; }
        public string SizeofDiskUsed { get; set; }
        public string StaticIPAddress { get; set; }
        public string StaticSubNetMak { get; set; }        
        public string StaticGateWay { get; set; }
        public string DHCPIPAddress { get; set; }
        public string DHCPSubNetMak { get; set; }
        public string DHCPGateWay { get; set; }
        public string VideoEncoding { get; set; }
        public bool IsAudioSupported { get; set; }
        public bool MicrophoneSupport { get; set; }
        public bool LocalStorageSupport { get; set; }
        public string NetworkAccess { get; set; }
        public string AlarmInput { get; set; }
        public string AlarmOuput { get; set; }
        public string NTPServerAddress { get; set; }
        public string AlarmHostPort { get; set; }
        public string CPUUsage { get; set; }
        public string IPCamera { get; set; }
        /// <summary>
        /// The only DateTime value; it stays at default(DateTime) until assigned, while unset
        /// strings stay null and unset flags stay false.
        /// </summary>
        public DateTime CurrentDateTime { get; set; }
        public string CameraType { get; set; }
    }
}
