/*
 * Names the text key for each camera property, with one static field per CameraSnmpInfo property
 * under the same field name.
 */
namespace DeviceManager.Discovery.Dtos
{
    public static class CameraSnmpKeys
    {
        /// <summary>
        /// These are mutable static fields rather than constants, so any code can reassign a key at
        /// run time and every later reader sees the change.
        /// </summary>
        public static string CameraModel = "cameraModel";
        public static string FirmwareVersion = "firmwareVersion";
        /// <summary>
        /// Key text is normally the field name with a lower-case first letter, but the MAC and DHCP
        /// keys lower the whole prefix, as "macAddress" shows, and CPUUsage and IPCamera keep their
        /// capitals.
        /// </summary>
        public static string MACAddress = "macAddress";
        public static string SizeofDiskTotal = "sizeofDiskTotal";
        public static string SizeofDiskUsed = "sizeofDiskUsed";
        public static string StaticIPAddress = "staticIPAddress";
        public static string StaticSubNetMak = "staticSubNetMak";
        public static string StaticGateWay = "staticGateWay";
        public static string DHCPIPAddress = "dhcpIPAddress";
        public static string DHCPSubNetMak = "dhcpSubNetMak";
        public static string DHCPGateWay = "dhcpGateWay";
        public static string VideoEncoding = "videoEncoding";
        public static string IsAudioSupported = "isAudioSupported";
        public static string MicrophoneSupport = "microphoneSupport"; 
        public static string LocalStorageSupport = "localStorageSupport";
        public static string NetworkAccess = "networkAccess";
        public static string AlarmInput = "alarmInput";
        public static string AlarmOuput = "alarmOuput";
        public static string NTPServerAddress = "ntpServerAddress";        
        public static string AlarmHostPort = "alarmHostPort";
        public static string CPUUsage = "CPUUsage";
        public static string IPCamera = "IPCamera";
        public static string CurrentDateTime = "currentDateTime";
        public static string CameraType = "cameraType";
    }
}
