namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The cameras page of the one-camera SymDec1 recorder: the SymDec4 page, as its other
    /// SymDec1 pages (SymDec1DeviceAlarms, SymDec1DeviceNotifications) derive from theirs.
    /// </summary>
    public class SymDec1DeviceCameras : SymDec4DeviceCameras
    {
        public SymDec1DeviceCameras()
        {
        }

        public SymDec1DeviceCameras(SymDec4StateDevice deviceState)
            : base(deviceState, ConfigMode.Single)
        {
        }

        public SymDec1DeviceCameras(SymDec4StateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
        }
    }
}
