/*
 * Recording trigger types are numbered implicitly, from 0 for ALWAYS to 10 for OEM_EVT, so
 * inserting a member renumbers every member after it.
 */
namespace EvsaNia.Vendors.Hikvision
{
    public enum RECORDTYPE_ENUM
    {
        ALWAYS,
        MOTIONDETECTION,
        ALARMRECORD,
        MOTIONORALARM,
        MOTIONANDALARM,
        COMMAND,
        CONTLQ,
        CONTLQ_EVT,
        CONTHQ_EVT,
        ANY_EVT,
        OEM_EVT
    }
}
