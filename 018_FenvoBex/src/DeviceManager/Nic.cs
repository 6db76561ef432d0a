using System;

namespace DeviceManager
{
    /// <summary>
    /// One network adapter of a device (Device.Nics); serializable because Device is.
    /// </summary>
    [Serializable]
    public class Nic
    {
    }
}
