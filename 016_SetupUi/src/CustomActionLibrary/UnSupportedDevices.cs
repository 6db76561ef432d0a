/*
 * Plain data holder whose public fields describe one device, with no behaviour.
 */
using System.Data.SQLite;

namespace CustomActionLibrary
{
    public class UnSupportedDevices
    {
        public int DeviceID;
        public string Title;
        public string Address;
        public string DeviceTypeCode;
    }
}
