/*
 * Device groups numbered from Video at 0; AccessControl (6) is separate from Access (1).
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum LogicalEventDeviceGroup
    {
        Video = 0,
        Access,
        Intrusion,
        Decoder,
        PeopleCountView,
        ParkingZone,
        AccessControl,
        PeopleCount
    }
}
