/*
 * Edits the title and the enabled, PTZ and covert flags of one camera at a time in the
 * CamerasState of a shared SymSafeStateDevice. The state constructor lists cameras 1 to
 * NumberOfCameras and selects the first one. Each change of selection first saves the shown
 * camera's controls, then loads the picked camera. SetSingleCameraMode moves the picker to one
 * camera and locks it there.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The cameras page of the SymSafe recorder family, hosted by SymSafeDeviceConfigurationUi.
    /// Written from its callers: the camera's general settings (title, enabled, PTZ, covert) of
    /// the camera picked in the list; single-camera mode fixes the list on one camera.
    /// </summary>
    public class SymSafeDeviceCameras : UserControl
    {
        protected SymSafeStateDevice _deviceState;
        protected ConfigMode _configMode;
        protected ComboBox comboBoxCamera = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected TextBox textBoxTitle = new TextBox();
        protected CheckBox checkBoxCameraEnabled = new CheckBox();
        protected CheckBox checkBoxPtzEnabled = new CheckBox();
        protected CheckBox checkBoxCovertEnabled = new CheckBox();
        /// <summary>
        /// Index into CamerasState of the camera whose values the controls hold. It is -1 until the
        /// first selection, so the first Save writes nothing.
        /// </summary>
        private int _shownCamera = -1;

        public SymSafeStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public SymSafeDeviceCameras()
        {
            int y = 12;
            GePageLayout.Row(this, new Label(), CoordinatorText.GetText(TextId.CommonTabNameCameras), comboBoxCamera, y);
            GePageLayout.Row(this, new Label(), "Title:", textBoxTitle, y += GePageLayout.RowHeight);
            GePageLayout.Row(this, new Label(), "Enabled:", checkBoxCameraEnabled, y += GePageLayout.RowHeight);
            GePageLayout.Row(this, new Label(), "PTZ:", checkBoxPtzEnabled, y += GePageLayout.RowHeight);
            GePageLayout.Row(this, new Label(), "Covert:", checkBoxCovertEnabled, y += GePageLayout.RowHeight);
            Size = new System.Drawing.Size(720, 600);
            // The handler is wired in the designer constructor, but items are only added once a
            // device state is set, so the handler never runs without one.
            comboBoxCamera.SelectedIndexChanged += comboBoxCamera_SelectedIndexChanged;
        }

        public SymSafeDeviceCameras(SymSafeStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public SymSafeDeviceCameras(SymSafeStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
            // The list length follows NumberOfCameras. Entry text is 1-based while the index
            // matches CamerasState, so entry "4" edits CamerasState[3].
            for (int i = 0; i < _deviceState.NumberOfCameras; i++)
            {
                comboBoxCamera.Items.Add((i + 1).ToString());
            }
            if (comboBoxCamera.Items.Count > 0)
            {
                comboBoxCamera.SelectedIndex = 0;
            }
        }

        private void comboBoxCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves into the camera still named by _shownCamera before switching. On the first
            // selection _shownCamera is -1, so Save writes nothing.
            Save();
            _shownCamera = comboBoxCamera.SelectedIndex;
            SymSafeStateCamera.CameraSetting settings = _deviceState.CamerasState[_shownCamera].CameraSettings;
            ConfigUtilities.SetValue(textBoxTitle, settings.Title);
            ConfigUtilities.SetValue(checkBoxCameraEnabled, settings.CameraEnabled);
            ConfigUtilities.SetValue(checkBoxPtzEnabled, settings.PtzEnabled);
            ConfigUtilities.SetValue(checkBoxCovertEnabled, settings.CovertEnabled);
        }

        /// <summary>Shows only the given camera (numbered from 0).</summary>
        internal void SetSingleCameraMode(int cameraNumber)
        {
            // Selecting the camera raises the change handler, which saves the camera shown so far
            // and loads this one. The picker is then disabled so the selection cannot be changed
            // from the page.
            comboBoxCamera.SelectedIndex = cameraNumber;
            comboBoxCamera.Enabled = false;
        }

        public bool IsValidData()
        {
            return true;
        }

        /// <summary>Stores the shown camera's controls in its state.</summary>
        public bool Save()
        {
            // This guard also stops a designer-made page, which never shows a camera, from
            // reaching the absent state.
            if (_shownCamera < 0)
            {
                return true;
            }
            SymSafeStateCamera.CameraSetting settings = _deviceState.CamerasState[_shownCamera].CameraSettings;
            settings.Title = ConfigUtilities.GetValue(textBoxTitle);
            settings.CameraEnabled = ConfigUtilities.GetValue(checkBoxCameraEnabled);
            settings.PtzEnabled = ConfigUtilities.GetValue(checkBoxPtzEnabled);
            settings.CovertEnabled = ConfigUtilities.GetValue(checkBoxCovertEnabled);
            return true;
        }

        public static UserControl GetUI(SymSafeStateDevice deviceState, ConfigMode configMode)
        {
            // SymDec16 and SymSafe share this one page. Any other device type throws.
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec16:
                case DeviceType.SymSafe:
                    return new SymSafeDeviceCameras(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
