namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Base of the mobile recorders reached over the network (as opposed to
    /// Mv3PlusHardDriveCaddyDriver, which reads a caddy disk): the SDK sources are opened as a
    /// recorder.
    /// </summary>
    public class Mv3PlusDvrDriver : Mv3PlusDriver
    {
        public Mv3PlusDvrDriver(Device device) : base(device)
        {
            _modelType = MobileModelType.Dvr;
            _deviceType = MobileDeviceType.Dvr;
        }
    }
}
