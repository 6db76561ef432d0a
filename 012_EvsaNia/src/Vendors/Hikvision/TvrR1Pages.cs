// Written from their subclasses VeDvrDeviceCameras and VeDvrDeviceRecording (TvrClasses.cs):
// the goVision pages are the network recorders' pages.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The cameras page of the goVision recorders: the network recorders' page, with an "enable camera" box per channel.</summary>
    public class TvrR1DeviceCameras : HikvisionNetraDeviceCameras
    {
        protected CheckBox checkBoxEnableCamera = new CheckBox { AutoSize = true, Location = new Point(416, 97), Text = "Enable camera" };

        public TvrR1DeviceCameras()
        {
            Controls.Add(checkBoxEnableCamera);
        }

        public TvrR1DeviceCameras(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(deviceState, mode)
        {
            Controls.Add(checkBoxEnableCamera);
        }

        protected override void LoadState()
        {
            base.LoadState();
            ConfigUtilities.SetValue(checkBoxEnableCamera, _currentCameraState.EnabledNewValue ?? _currentCameraState.Enabled);
        }

        /// <summary>The box sets the channel's new enable flag (written with the analog channel table).</summary>
        protected override void SaveState()
        {
            _currentCameraState.EnabledNewValue = ConfigUtilities.GetValue(checkBoxEnableCamera);
            base.SaveState();
        }
    }

    /// <summary>
    /// The recording page of the goVision recorders: the Tvr41 page (frame rates per stream mode),
    /// with the resolutions kept per stream mode too (_resolutionDropDownValues, from the camera's abilities).
    /// </summary>
    public class TvrR1DeviceRecording : Tvr41DeviceRecording
    {
        /// <summary>Resolutions (value -> text) per stream mode.</summary>
        protected Dictionary<int, Dictionary<int, string>> _resolutionDropDownValues = new Dictionary<int, Dictionary<int, string>>();

        public TvrR1DeviceRecording()
        {
        }

        public TvrR1DeviceRecording(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public TvrR1DeviceRecording(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(deviceState, mode)
        {
        }

        protected override void PopulateStreamModeComboBox()
        {
            base.PopulateStreamModeComboBox();
            _resolutionDropDownValues = new Dictionary<int, Dictionary<int, string>>();
            for (int stream = 0; stream < _currentCameraState.ResolutionAbilities.Count; stream++)
            {
                _resolutionDropDownValues.Add(stream, _currentCameraState.ResolutionAbilities[stream]);
            }
        }
    }
}
