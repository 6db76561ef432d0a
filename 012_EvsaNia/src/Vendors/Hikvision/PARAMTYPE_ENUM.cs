/*
 * Two parameter kinds with implicit values: TIME_LAPSE is 0 and SCHEDULE is 1.
 */
namespace EvsaNia.Vendors.Hikvision
{
    public enum PARAMTYPE_ENUM
    {
        TIME_LAPSE,
        SCHEDULE
    }
}
