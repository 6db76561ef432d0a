using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Network bandwidth status of a recorder (NET_DVR_GetDVRConfig command 2007), shown by
    /// HikvisionDeviceNetworkStatistic. All figures are in kbps. Declared from its readers: only the
    /// members they use, in the order they use them.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_BANDWIDTH_STATUS
    {
        public uint TotalNetSend;
        public uint TotalIdleTx;
        public uint TotalIdleRx;
        public uint BandwidthRemoteLiveView;
        public uint BandwidthRemotePlayback;
        public uint BandwidthIpCamera;
        public uint TotalBandwidthSet;
        public uint TotalNetReceive;
    }
}
