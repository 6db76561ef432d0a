namespace DeviceManager
{
    /// <summary>
    /// Fixed values of the device manager's device protocols. The EZ-DDNS request version is the
    /// one the device layer sends too (012 HikvisionEzDdnsCommon).
    /// </summary>
    public static class Constants
    {
        public const string GALTEBEX_EZDDNS_VERSION = "1.0";
    }
}
