// Written from DeviceDriverFactory (the drivers it creates that exist in no file) and the files beside
// them: HikvisionDriver.ValidateSerialNumber knows each of these types, so each is a driver of the family's SDK, and
// the models' own capability sets are in no file. So each is the recorder driver that "many models share"
// (TvRecorderDriver, a network recorder driver: HikvisionNetraDeviceCameras tests for Tvr10, Tvr12's pages extend the
// network recorder's, HikvisionNetraGarnofenDriver builds the Garnofen 5x setup control), but Garnofen20, whose
// setup control Tvr60Driver builds.
namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>Driver of the Tvr10: the shared recorder driver.</summary>
    internal class Tvr10Driver : TvRecorderDriver
    {
        public Tvr10Driver(Device device) : base(device) { }
    }

    /// <summary>Driver of the Tvr12: the shared recorder driver.</summary>
    internal class Tvr12Driver : TvRecorderDriver
    {
        public Tvr12Driver(Device device) : base(device) { }
    }

    /// <summary>Driver of the Tvr40: the shared recorder driver.</summary>
    internal class Tvr40Driver : TvRecorderDriver
    {
        public Tvr40Driver(Device device) : base(device) { }
    }

    /// <summary>Driver of the DVSRxU: the shared recorder driver.</summary>
    internal class DVSRxUDriver : TvRecorderDriver
    {
        public DVSRxUDriver(Device device) : base(device) { }
    }

    /// <summary>Driver of the Garnofen 2x recorders: the Tvr60 driver, whose setup control is the Garnofen 2x one.</summary>
    public class Garnofen20Driver : Tvr60Driver
    {
        public Garnofen20Driver(Device device) : base(device) { }
    }

    /// <summary>Driver of the Garnofen 5x recorders: the shared recorder driver.</summary>
    internal class Garnofen50Driver : TvRecorderDriver
    {
        public Garnofen50Driver(Device device) : base(device) { }
    }

    /// <summary>
    /// Driver of a device reached through its web API (ISAPI). HikvisionCameraDriver creates one to wait until the
    /// web API accepts the credentials after the device's HTTP port has changed.
    /// </summary>
    internal class HikVisionISAPIDriver : TvRecorderDriver
    {
        public HikVisionISAPIDriver(Device device) : base(device) { }

        /// <summary>True when the web API answers the capabilities request with these credentials.</summary>
        public override bool TestCredentialsSync()
        {
            return !string.IsNullOrEmpty(SendHttpCommand(Device, "ISAPI/System/capabilities", UsesPasswordEncryption(Device)));
        }
    }
}
