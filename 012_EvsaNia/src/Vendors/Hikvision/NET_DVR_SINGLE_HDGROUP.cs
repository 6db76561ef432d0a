using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// One disk group of the recorder's HDD group configuration, as kept in
    /// HikvisionDeviceStateHDDManagement.GrpCameras. No caller reads its fields yet, so none are
    /// declared; they are added with the first caller that reads one.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SINGLE_HDGROUP
    {
    }
}
