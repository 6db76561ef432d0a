/*
 * Names the text key for each recorder and disk property as mutable static strings whose field
 * names match the DeviceSnmpInfo and DiskInfo properties.
 */
namespace DeviceManager.Discovery.Dtos
{
    public static class DeviceSnmpKeys
    {
        public static string IPAddress = "ipAddress";
        public static string ServerPort = "serverPort";
        public static string SerialNumber = "serialNumber";
        public static string TrapHost = "trapHost";
        public static string RecorderType = "recorderType";
        public static string Language = "language";
        /// <summary>
        /// The text is "noOfHDD", with a capital O, while the property is named NoofHDD.
        /// </summary>
        public static string NoofHDD = "noOfHDD";
        public static string DiskIndex = "diskIndex";
        public static string DiskStatus = "diskStatus";
        public static string FreeSpace = "freeSpace";
        public static string TotalCapacity = "totalCapacity";
        public static string DiskProperty = "diskProperty";
        public static string DiskType = "diskType";
    }
}
