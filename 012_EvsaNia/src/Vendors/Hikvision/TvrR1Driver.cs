// Written for issue D from their subclass VeDVRDriver (TvrClasses.cs) and the factory (goVision, goVision2):
// the goVision recorders are recorders of the family's SDK, so they reuse the network recorder driver.
namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Driver of the goVision recorders: the network recorder driver (login, cameras, configuration
    /// through the SDK); its cameras are the recorder's fixed channels.
    /// </summary>
    public class TvrR1Driver : HikvisionNetraDriver
    {
        public TvrR1Driver(Device device)
            : base(device)
        {
        }

        /// <summary>Adds the recorder's channels (DefaultCameras) as cameras, each with its camera data.</summary>
        protected virtual void GetCamerasFromDevice()
        {
            AddDefaultCameras(DefaultCameras);
            AddDefaultCameraData();
        }
    }

    /// <summary>Driver of the goVision 2.0 recorders: the goVision driver; IP cameras are added from their own camera list.</summary>
    public class TvrR2Driver : TvrR1Driver
    {
        public TvrR2Driver(Device device)
            : base(device)
        {
            _configurationDevice = new TvrR2ConfigurationDeviceInterop(device.Type, this);
        }

        public override CameraIpAddUi CameraIpAddGetUiPanel()
        {
            CameraIpAddUi cameraIpAddUi = new TvrR2CameraIpAddUi();

            cameraIpAddUi.MaxUsernameLength = 32;
            cameraIpAddUi.MaxPasswordLength = 16;

            return cameraIpAddUi;
        }
    }

    /// <summary>The configuration holder of the goVision 2.0 (and VeDVR) recorders.</summary>
    internal class TvrR2ConfigurationDeviceInterop : ConfigurationDeviceInterop
    {
        public TvrR2ConfigurationDeviceInterop(DeviceType deviceType, HikvisionDriver driver)
            : base(deviceType, driver)
        {
        }
    }
}
