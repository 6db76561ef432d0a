namespace EvsaNia.Vendors
{
    /// <summary>
    /// What a configuration page shows: one device's settings, a device being added, a blank bulk
    /// template, a bulk template taken from a device, or a state read from a device.
    /// </summary>
    public enum ConfigMode
    {
        Single,
        Add,
        BulkBlank,
        BulkFromDevice,
        StateFromDevice
    }
}
