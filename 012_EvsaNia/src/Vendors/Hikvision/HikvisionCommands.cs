/*
 * Gives the drivers their own names for the SDK's DvrCommand codes. Every member here is an alias
 * of a DvrCommand value, so a code is changed in DvrCommand, not in these names. HikvisionCommands
 * and EncoderCommand are uint enums for typed use. COMM, HikvisionParam and NET_DVR expose the
 * same codes as uint constants for callers that pass plain numbers.
 */
namespace EvsaNia.Vendors.Hikvision
{
    // The names under which the drivers pass configuration command codes to
    // NET_DVR_GetDVRConfig/NET_DVR_SetDVRConfig. Each stands for the DvrCommand code of the
    // structure its caller reads or writes.

    public enum HikvisionCommands : uint
    {
        /// <summary>
        /// Values follow DvrCommand exactly; renaming a member here changes no code sent to the
        /// device.
        /// </summary>
        DvrGetRecordCfg = DvrCommand.NET_DVR_GET_RECORDCFG,
        DvrGetDecoderCfg = DvrCommand.NET_DVR_GET_DECODERCFG,
        DvrGetTime = DvrCommand.NET_DVR_GET_TIMECFG,
        NetDvrGetZoneAndDst = DvrCommand.NET_DVR_GET_ZONEANDDST,
        DvrGetShowString = DvrCommand.NET_DVR_GET_SHOWSTRING,
        NetDvrGetFtpCfg = DvrCommand.NET_DVR_GET_FTPCFG,
        NetDvrGetPictureCfg_Ex = DvrCommand.NET_DVR_GET_PICCFG_EX,
        /// <summary>NET_DVR_COMPRESSIONCFG_EX.</summary>
        NetDvrGetmStreamCfg = DvrCommand.NET_DVR_GET_COMPRESSCFG_EX,
        /// <summary>NET_DVR_COMPRESSIONCFG_TIMELAPSE.</summary>
        NETDVR_NEW_GETSTREAMCFG = DvrCommand.NET_DVR_GET_COMPRESSCFG_TIMELAPSE,
        /// <summary>NET_DVR_NETAPPCFG.</summary>
        DvrGetAdvancedNetwork_V30 = DvrCommand.NET_DVR_GET_NETAPPCFG,
        /// <summary>NET_DVR_EMAILCFG.</summary>
        NetDvrGetEmailCfg = DvrCommand.NET_DVR_GET_EMAILPARACFG,
        NetDvrGetDdnsConfig_Ex = DvrCommand.NET_DVR_GET_DDNSCFG_EX,
        /// <summary>NET_DVR_RECORD_V30.</summary>
        NetDvrGetRecordCfg = DvrCommand.NET_DVR_GET_RECORDCFG_V30,
        /// <summary>NET_DVR_DDNSPARA_V30.</summary>
        NetDvrGetDdnsConfig = DvrCommand.NET_DVR_GET_DDNSCFG_V30,
        DVR_GET_EMAILCFG_V30 = DvrCommand.NET_DVR_GET_EMAILCFG_V30,
        NetDvrGetPictureCfg_V30 = DvrCommand.NET_DVR_GET_PICCFG_V30,
        NetDvrGetShowString_V30 = DvrCommand.NET_DVR_GET_SHOWSTRING_V30,
        NetDvrGetCompressCfgV30 = DvrCommand.NET_DVR_GET_COMPRESSCFG_V30,
        NetDvrGetDecoderCfg_V30 = DvrCommand.NET_DVR_GET_DECODERCFG_V30,
        NetDvrGetSnmpCfg = DvrCommand.NET_DVR_GET_SNMPCFG,
        NetDvrGetHolidayParamCfg = DvrCommand.NET_DVR_GET_HOLIDAY_PARAM_CFG,
        /// <summary>NET_DVR_VIDEO_INPUT_EFFECT.</summary>
        DvrGetPicMode_Ex = DvrCommand.NET_DVR_GET_VIDEO_INPUT_EFFECT,
        NetDvrGetPictureCfg_V31 = DvrCommand.NET_DVR_GET_PICCFG_V31,
        /// <summary>NET_DVR_RECORD_TIME.</summary>
        NetDvrGetRecordTime_Ex = DvrCommand.NET_DVR_GET_RECORD_TIME,
    }

    /// <summary>
    /// Holds only the picture-settings set command, apart from the get commands above. Its value
    /// equals COMM.NET_DVR_SET_PICCFG_V30, since both come from the same DvrCommand member.
    /// </summary>
    public enum EncoderCommand : uint
    {
        NET_DVR_SET_PICCFG_V30 = DvrCommand.NET_DVR_SET_PICCFG_V30,
    }

    /// <summary>Command codes as the Tvr60 driver names them.</summary>
    public static class COMM
    {
        /// <summary>
        /// As uint constants these can be passed wherever a raw command number is expected and can
        /// serve as switch case labels.
        /// </summary>
        public const uint NET_DVR_GET_IPPARACFG = (uint)DvrCommand.NET_DVR_GET_IPPARACFG;
        public const uint NET_DVR_GET_IPPARACFG_V31 = (uint)DvrCommand.NET_DVR_GET_IPPARACFG_V31;
        public const uint NET_DVR_SET_IPPARACFG_V31 = (uint)DvrCommand.NET_DVR_SET_IPPARACFG_V31;
        public const uint NET_DVR_SET_PICCFG_V30 = (uint)DvrCommand.NET_DVR_SET_PICCFG_V30;
    }

    /// <summary>Command codes as the Garnofen drivers name them.</summary>
    public static class HikvisionParam
    {
        /// <summary>
        /// The V40 get and set codes of the IP channel settings, kept as a pair for callers that
        /// read and then write them.
        /// </summary>
        public const uint NET_DVR_GET_IPPARACFG_V40 = (uint)DvrCommand.NET_DVR_GET_IPPARACFG_V40;
        public const uint NET_DVR_SET_IPPARACFG_V40 = (uint)DvrCommand.NET_DVR_SET_IPPARACFG_V40;
    }

    public static class NET_DVR
    {
        /// <summary>
        /// Holds the same value as COMM.NET_DVR_GET_IPPARACFG_V31, under another class name.
        /// </summary>
        public const uint NET_DVR_GET_IPPARACFG_V31 = (uint)DvrCommand.NET_DVR_GET_IPPARACFG_V31;
    }
}
