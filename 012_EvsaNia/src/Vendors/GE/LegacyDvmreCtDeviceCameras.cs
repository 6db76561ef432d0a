/*
 * Edits a recorder's per-camera settings one camera at a time. The camera list is filled from
 * NumberOfCameras. Picking a camera first stores the controls into the camera shown until then,
 * and only then loads the picked camera's settings into the same controls. _shownCamera records
 * which camera the controls currently hold, so Save writes to that camera and not to the newly
 * picked one. The copy button runs Save once for each index, and GetUI chooses this page or its
 * eZT subclass from the device type.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The cameras page of the DVMRe CT recorder, base of LegacyDvmreEztDeviceCameras. Written
    /// from its callers: the camera settings of the camera picked in the list (title, PTZ, motion,
    /// video-loss actions, signal gain, covert); the copy button gives every camera those settings.
    /// </summary>
    public class LegacyDvmreCtDeviceCameras : UserControl
    {
        /// <summary>
        /// The state the controls read from and write to. It is null after the parameterless
        /// constructor, so only the constructors that take a state give a working page.
        /// </summary>
        protected LegacyStateDevice _deviceState;
        /// <summary>
        /// Kept for subclasses; nothing in this class reads it.
        /// </summary>
        protected ConfigMode _configMode;
        protected ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// DropDownList allows only a listed camera number to be chosen, so SelectedIndex is either
        /// a valid camera index or -1.
        /// </summary>
        protected ComboBox comboBoxCamera = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected GroupBox groupBoxSettings = new GroupBox();
        protected TextBox textBoxTitle = new TextBox();
        protected CheckBox checkBoxEnabled = new CheckBox();
        protected CheckBox checkBoxShowCameraInNavigator = new CheckBox();
        protected GroupBox groupBoxPtz = new GroupBox();
        protected CheckBox checkBoxPtzEnabled = new CheckBox();
        protected GroupBox groupBoxMotion = new GroupBox();
        protected CheckBox checkBoxMotionDetectionEnable = new CheckBox();
        /// <summary>
        /// With the NumericUpDown default minimum of 0, sensitivity and target size both stay
        /// within 0..255.
        /// </summary>
        protected NumericUpDown numericUpDownMotionSensitivity = new NumericUpDown { Maximum = 255 };
        protected NumericUpDown numericUpDownTargetSize = new NumericUpDown { Maximum = 255 };
        protected CheckBox checkBoxLinkToEvent = new CheckBox();
        protected GroupBox groupBoxVideoLossAction = new GroupBox();
        protected CheckBox checkBoxVideoLossRelay1 = new CheckBox();
        protected CheckBox checkBoxVideoLossRelay2 = new CheckBox();
        protected CheckBox checkBoxVideoLossBuzzer = new CheckBox();
        protected GroupBox groupBoxAutoGainControl = new GroupBox();
        protected ComboBox comboBoxSignalGain = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected GroupBox groupBoxCovert = new GroupBox();
        protected CheckBox checkBoxCovertEnabled = new CheckBox();
        protected GroupBox groupBoxCopyCameras = new GroupBox();
        protected Button buttonCopyToAllCameras = new Button();
        /// <summary>
        /// Index of the camera whose settings the controls hold now. It is -1 until the first
        /// selection, which makes the first Save do nothing, so nothing is written before any
        /// camera has been loaded.
        /// </summary>
        private int _shownCamera = -1;

        /// <summary>
        /// Replacing the state does not reload the controls. Later Saves write the current control
        /// values into the new state's camera at _shownCamera.
        /// </summary>
        public LegacyStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public LegacyDvmreCtDeviceCameras()
        {
            // r is the vertical step between rows. Rows inside a group start at 20 and move down
            // by r each.
            int r = GePageLayout.RowHeight;
            GePageLayout.Row(this, new Label(), CoordinatorText.GetText(TextId.CommonTabNameCameras), comboBoxCamera, 6);
            // The last argument of each Group call matches the number of rows placed in that group
            // (3 here). Each later group starts 4 below the Bottom of the one before, so the
            // groups stack in order, and adding a row means raising that count.
            GePageLayout.Group(this, groupBoxSettings, "Settings", 34, 3);
            GePageLayout.Row(groupBoxSettings, new Label(), "Title:", textBoxTitle, 20);
            GePageLayout.Row(groupBoxSettings, new Label(), "Enabled:", checkBoxEnabled, 20 + r);
            GePageLayout.Row(groupBoxSettings, new Label(), "Show in navigator:", checkBoxShowCameraInNavigator, 20 + 2 * r);
            GePageLayout.Group(this, groupBoxPtz, "PTZ", groupBoxSettings.Bottom + 4, 1);
            GePageLayout.Row(groupBoxPtz, new Label(), "Enabled:", checkBoxPtzEnabled, 20);
            GePageLayout.Group(this, groupBoxMotion, "Motion", groupBoxPtz.Bottom + 4, 4);
            GePageLayout.Row(groupBoxMotion, new Label(), "Detection:", checkBoxMotionDetectionEnable, 20);
            GePageLayout.Row(groupBoxMotion, new Label(), "Sensitivity:", numericUpDownMotionSensitivity, 20 + r);
            GePageLayout.Row(groupBoxMotion, new Label(), "Target size:", numericUpDownTargetSize, 20 + 2 * r);
            GePageLayout.Row(groupBoxMotion, new Label(), "Link to event:", checkBoxLinkToEvent, 20 + 3 * r);
            GePageLayout.Group(this, groupBoxVideoLossAction, "Video loss", groupBoxMotion.Bottom + 4, 3);
            GePageLayout.Row(groupBoxVideoLossAction, new Label(), "Relay 1:", checkBoxVideoLossRelay1, 20);
            GePageLayout.Row(groupBoxVideoLossAction, new Label(), "Relay 2:", checkBoxVideoLossRelay2, 20 + r);
            GePageLayout.Row(groupBoxVideoLossAction, new Label(), "Buzzer:", checkBoxVideoLossBuzzer, 20 + 2 * r);
            GePageLayout.Group(this, groupBoxAutoGainControl, "Signal gain", groupBoxVideoLossAction.Bottom + 4, 1);
            GePageLayout.Row(groupBoxAutoGainControl, new Label(), "Gain:", comboBoxSignalGain, 20);
            GePageLayout.Group(this, groupBoxCovert, "Covert", groupBoxAutoGainControl.Bottom + 4, 1);
            GePageLayout.Row(groupBoxCovert, new Label(), "Enabled:", checkBoxCovertEnabled, 20);
            GePageLayout.Group(this, groupBoxCopyCameras, "Copy", groupBoxCovert.Bottom + 4, 1);
            buttonCopyToAllCameras.Text = "Copy to all cameras";
            GePageLayout.Add(groupBoxCopyCameras, buttonCopyToAllCameras, 12, 18, 160);
            // Lists the SignalGain values, which the load and Save steps exchange with the combo
            // as int?.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxSignalGain, typeof(LegacyEnums.SignalGain));
            AutoScroll = true;
            Size = new System.Drawing.Size(720, 600);
            // Handlers are attached after every control exists. This constructor adds no camera
            // items, so no selection event fires here.
            comboBoxCamera.SelectedIndexChanged += comboBoxCamera_SelectedIndexChanged;
            buttonCopyToAllCameras.Click += buttonCopyToAllCameras_Click;
        }

        public LegacyDvmreCtDeviceCameras(LegacyStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        /// <summary>
        /// Fills the list with 1-based labels, so item i stands for CamerasState[i]. Setting
        /// SelectedIndex to 0 runs the selection handler, which loads camera 0; its leading Save
        /// does nothing because _shownCamera is still -1. With zero cameras the list stays empty
        /// and nothing is loaded.
        /// </summary>
        public LegacyDvmreCtDeviceCameras(LegacyStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
            for (int i = 0; i < _deviceState.NumberOfCameras; i++)
            {
                comboBoxCamera.Items.Add((i + 1).ToString());
            }
            if (comboBoxCamera.Items.Count > 0)
            {
                comboBoxCamera.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The order matters: Save runs while _shownCamera still points at the previous camera, so
        /// edits made there are kept, and only then do _shownCamera and the controls move. Example:
        /// camera "1" (index 0) is shown and the user picks "3", so the controls are stored in
        /// CamerasState[0] and then CamerasState[2] is loaded.
        /// </summary>
        private void comboBoxCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            Save();
            _shownCamera = comboBoxCamera.SelectedIndex;
            LegacyStateCamera.CameraSetting settings = _deviceState.CamerasState[_shownCamera].CameraSettings;
            ConfigUtilities.SetValue(textBoxTitle, settings.Title);
            ConfigUtilities.SetValue(checkBoxEnabled, settings.Enabled);
            ConfigUtilities.SetValue(checkBoxShowCameraInNavigator, settings.ShowCameraInNavigator);
            ConfigUtilities.SetValue(checkBoxPtzEnabled, settings.PtzEnabled);
            ConfigUtilities.SetValue(checkBoxMotionDetectionEnable, settings.MotionDetectionEnable);
            ConfigUtilities.SetValue(numericUpDownMotionSensitivity, settings.MotionSensitivity);
            ConfigUtilities.SetValue(numericUpDownTargetSize, settings.MotionTargetSize);
            ConfigUtilities.SetValue(checkBoxLinkToEvent, settings.MotionLinkToEventEnabled);
            ConfigUtilities.SetValue(checkBoxVideoLossRelay1, settings.AlarmVideoLossRelay1Enabled);
            ConfigUtilities.SetValue(checkBoxVideoLossRelay2, settings.AlarmVideoLossRelay2Enabled);
            ConfigUtilities.SetValue(checkBoxVideoLossBuzzer, settings.AlarmVideoLossBuzzerEnabled);
            // The nullable SignalGain is cast to int? for the combo; Save casts it back.
            ConfigUtilities.SetValue(comboBoxSignalGain, (int?)settings.SignalGain);
            ConfigUtilities.SetValue(checkBoxCovertEnabled, settings.CovertEnabled);
        }

        /// <summary>Stores the shown camera's controls, then copies them to every other camera.</summary>
        private void buttonCopyToAllCameras_Click(object sender, EventArgs e)
        {
            // Points _shownCamera at each index in turn so that Save writes the current controls
            // into that camera. Save writes the title only for the selected index, so every camera
            // gets the shown camera's other settings while the other cameras keep their titles.
            // Afterwards _shownCamera is restored so the controls again belong to the shown
            // camera.
            int shown = _shownCamera;
            for (int i = 0; i < _deviceState.NumberOfCameras; i++)
            {
                _shownCamera = i;
                Save();
            }
            _shownCamera = shown;
        }

        /// <summary>Shows only the given camera (numbered from 0).</summary>
        internal void SetSingleCameraMode(int cameraNumber)
        {
            // Setting SelectedIndex goes through the selection handler, which saves the camera
            // shown before and loads the given one. Disabling the list and hiding the copy group
            // then limit editing to that one camera. cameraNumber must be a valid list index.
            comboBoxCamera.SelectedIndex = cameraNumber;
            comboBoxCamera.Enabled = false;
            groupBoxCopyCameras.Visible = false;
        }

        public bool IsValidData()
        {
            return true;
        }

        /// <summary>Stores the controls in the shown camera's settings (titles stay per camera).</summary>
        public bool Save()
        {
            // No camera has been loaded yet, so there is nothing to store.
            if (_shownCamera < 0)
            {
                return true;
            }
            LegacyStateCamera.CameraSetting settings = _deviceState.CamerasState[_shownCamera].CameraSettings;
            // During the copy loop _shownCamera differs from the selection, and this check keeps
            // the shown camera's title from being copied onto the others.
            if (_shownCamera == comboBoxCamera.SelectedIndex)
            {
                settings.Title = ConfigUtilities.GetValue(textBoxTitle);
            }
            settings.Enabled = ConfigUtilities.GetValue(checkBoxEnabled);
            settings.ShowCameraInNavigator = ConfigUtilities.GetValue(checkBoxShowCameraInNavigator);
            settings.PtzEnabled = ConfigUtilities.GetValue(checkBoxPtzEnabled);
            settings.MotionDetectionEnable = ConfigUtilities.GetValue(checkBoxMotionDetectionEnable);
            settings.MotionSensitivity = ConfigUtilities.GetValue(numericUpDownMotionSensitivity);
            settings.MotionTargetSize = ConfigUtilities.GetValue(numericUpDownTargetSize);
            settings.MotionLinkToEventEnabled = ConfigUtilities.GetValue(checkBoxLinkToEvent);
            settings.AlarmVideoLossRelay1Enabled = ConfigUtilities.GetValue(checkBoxVideoLossRelay1);
            settings.AlarmVideoLossRelay2Enabled = ConfigUtilities.GetValue(checkBoxVideoLossRelay2);
            settings.AlarmVideoLossBuzzerEnabled = ConfigUtilities.GetValue(checkBoxVideoLossBuzzer);
            settings.SignalGain = (LegacyEnums.SignalGain?)ConfigUtilities.GetValue(comboBoxSignalGain);
            settings.CovertEnabled = ConfigUtilities.GetValue(checkBoxCovertEnabled);
            return true;
        }

        /// <summary>
        /// DvmreCt and StoreSafe share this page and DvmreEzt gets its subclass. Any other type
        /// throws, so callers may pass only these three.
        /// </summary>
        public static UserControl GetUI(LegacyStateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.DvmreCt:
                case DeviceType.StoreSafe:
                    return new LegacyDvmreCtDeviceCameras(deviceState, configMode);
                case DeviceType.DvmreEzt:
                    return new LegacyDvmreEztDeviceCameras(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
