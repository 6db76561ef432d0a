// Written for issue D from the drivers' uses (HikvisionDriver creates it, hands it to the setup
// forms and reads the edited state back).
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The device setup control of the Hikvision family: it holds the device state the setup pages
    /// edit. The pages (system, network, cameras, alarms, notifications) are not written yet, so the
    /// control has nothing to validate or copy back and the state goes back as it came in.
    /// </summary>
    public class HikvisionDeviceConfigurationUi : UserControl
    {
        private readonly Camera _camera;

        public HikvisionDeviceConfigurationUi(HikvisionStateDevice deviceState)
        {
            DeviceState = deviceState;
        }

        /// <summary>The setup of one camera of the device.</summary>
        public HikvisionDeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : this(deviceState)
        {
            _camera = camera;
        }

        /// <summary>The state being edited (read back by the driver after Save).</summary>
        public HikvisionStateDevice DeviceState { get; private set; }

        /// <summary>IP camera makers offered when adding cameras (NVR and hybrid devices).</summary>
        public List<CameraManufacturerInfo> CameraManufacturers { get; set; }

        public ConfigMode ConfigMode { get; set; }

        /// <summary>True when every page's input is valid.</summary>
        public bool IsDeviceValidData()
        {
            return true;
        }

        /// <summary>Copies the pages' input into DeviceState.</summary>
        public void Save()
        {
        }
    }

    /// <summary>The setup control of the newer recorders (its own pages are not written yet).</summary>
    public class HikvisionNetraDeviceConfigurationUi : HikvisionDeviceConfigurationUi
    {
        public HikvisionNetraDeviceConfigurationUi(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public HikvisionNetraDeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : base(deviceState, camera)
        {
        }
    }

    /// <summary>The setup control of the Garnofen 5x recorders.</summary>
    public class Garnofen50DeviceConfigurationUi : HikvisionNetraDeviceConfigurationUi
    {
        public Garnofen50DeviceConfigurationUi(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public Garnofen50DeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : base(deviceState, camera)
        {
        }
    }

    /// <summary>The setup control of the Garnofen 2x recorders (Tvr60Driver).</summary>
    public class Garnofen20DeviceConfigurationUi : HikvisionDeviceConfigurationUi
    {
        public Garnofen20DeviceConfigurationUi(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public Garnofen20DeviceConfigurationUi(HikvisionStateDevice deviceState, Camera camera)
            : base(deviceState, camera)
        {
        }
    }
}
