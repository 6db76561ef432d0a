/*
 * Provides a WinForms tab that edits the alarm settings held in a LegacyStateDevice. The
 * constructors build and localize the controls, then InitControls fills the drop-downs from the
 * device's camera count and points at alarm input 0, and LoadState copies the model into the
 * controls. Per-input settings go through _currentStateAlarmInput, while device-wide settings live
 * on AlarmState. Picking another input in comboBoxAlarmInput saves the shown input, switches, and
 * reloads. Save writes the controls back, and GetUI picks the alarms control that matches the
 * device type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class LegacyDvmreCtDeviceAlarms : UserControl
    {
        /// <summary>
        /// Model edited in place by SaveState and by the enable/disable-all buttons. Assigning it
        /// through DeviceState after construction does not rerun InitControls or LoadState, so the
        /// controls keep showing the old data.
        /// </summary>
        private LegacyStateDevice _deviceState = null;
        /// <summary>
        /// Alarm input whose settings the per-input controls currently show and SaveState writes
        /// into. After InitControls it is always an element of AlarmState.AlarmInputs, starting at
        /// index 0.
        /// </summary>
        private LegacyStateAlarm.AlarmInput _currentStateAlarmInput = null;
        /// <summary>
        /// Defaults to Single when the one-argument constructor is used.
        /// </summary>
        private ConfigMode _configMode = ConfigMode.Single;

        /// <summary>
        /// Backs comboBoxLinkToMacro. Key 0 shows "None" and keys 1..N show the camera number, so
        /// the selected value is 0 for none or the camera number. With 3 cameras it holds
        /// {0:"None", 1:"1", 2:"2", 3:"3"}.
        /// </summary>
        private Dictionary<int, string> _alarmMacro = null;
        /// <summary>
        /// Backs the four quadrant camera combos. Keys are zero-based (0..N-1) but display
        /// one-based text, and there is no "none" entry. With 3 cameras it holds {0:"1", 1:"2",
        /// 2:"3"}.
        /// </summary>
        private Dictionary<int, string> _cameraOnWindow = null;
        /// <summary>
        /// Backs the four preset combos. Key 0 shows "--" and keys 1..N show their own number, so 0
        /// means no preset.
        /// </summary>
        private Dictionary<int, string> _cameraPreset = null;

        /// <summary>
        /// Created in InitializeComponent to own errorProvider, and disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        protected ComboBox comboBoxAlarmInputType;
        protected Label labelAlarmInputType;
        protected GroupBox groupBoxAlarmInputs;
        protected ComboBox comboBoxAlarmInputMode;
        protected Label labelAlarmInputMode;
        protected Label labelAlarmInputDescription;
        protected ErrorProvider errorProvider;
        protected GroupBox groupBoxAlarmBuzzers;
        protected ComboBox comboBoxAlarmInput;
        protected Label labelAlarmInput;
        protected CheckBox checkBoxAlarmInputEnable;
        protected GroupBox groupBoxAlarmRelays;
        protected ComboBox comboBoxAlarmRelay1;
        protected Label labelAlarmRelay1;
        protected ComboBox comboBoxAlarmRelay2;
        protected Label labelAlarmRelay2;
        protected CheckBox checkBoxBuzzerGlobal;
        protected CheckBox checkBoxBuzzerDiskFailure;
        protected CheckBox checkBoxBuzzerPlayback;
        protected CheckBox checkBoxBuzzerVideoLoss;
        protected CheckBox checkBoxBuzzerLiveAlarm;
        protected Label labelSecs;
        protected Label labelAlarmTimeout;
        protected NumericUpDown numericUpDownAlarmTimeout;
        protected ComboBox comboBoxLinkToMacro;
        protected Label labelLinkToMacro;
        protected CheckBox checkBoxTriggerRelay2OnArchiveFailure;
        protected CheckBox checkBoxDisplayFullscreen;
        protected Label labelAlarmRecordMode;
        protected ComboBox comboBoxAlarmRecordMode;
        protected ComboBox comboBoxFreeze;

        protected Label label5;
        protected Label labelFreeze;
        protected Label labelPreset4;
        protected Label labelCamera4;
        protected ComboBox comboBoxPresetCamera4;
        protected ComboBox comboBoxPresetCamera3;
        protected Label labelPreset3;
        protected Label labelCamera3;
        protected ComboBox comboBoxPresetCamera2;
        protected Label labelPreset2;
        protected Label labelCamera2;
        protected ComboBox comboBoxPresetCamera1;
        protected Label labelPreset1;
        protected Label labelCamera1;
        protected Label labelAsterisk;
        protected Label labelQuadrant4;
        protected Label labelQuadrant3;
        protected Label labelQuadrant2;
        protected Label labelQuadrant1;
        protected ComboBox comboBoxInstrusion;
        protected Label labelIntrusion;
        protected ComboBox comboBoxRelay;
        protected Label labelRelay;
        protected ComboBox comboBoxCameraDisplayedOnAlarmWindow3;
        protected ComboBox comboBoxCameraDisplayedOnAlarmWindow2;
        protected ComboBox comboBoxCameraDisplayedOnAlarmWindow1;
        protected Label labelAlarmActionInstruction;
        protected ComboBox comboBoxCameraDisplayedOnAlarmWindow0;
        protected Button buttonDisableAllAlarms;
        protected Button buttonEnableAllAlarms;

        protected GroupBox groupBoxAlarmLatch;
        protected GroupBox groupBoxGeneral;
        protected GroupBox groupBoxAlarms;
        protected GroupBox groupBoxAlarmAction;

        protected Panel panelQuad1;
        protected Panel panelQuad4;
        protected Panel panelQuad3;
        protected Panel panelQuad2;

        public LegacyStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// Builds and localizes the controls only. No data is bound and _deviceState stays null;
        /// the overloads below add InitControls and LoadState.
        /// </summary>
        public LegacyDvmreCtDeviceAlarms()
        {
            InitializeComponent();
            LocalizeControls();
        }

        public LegacyDvmreCtDeviceAlarms(LegacyStateDevice deviceState) : this(deviceState, ConfigMode.Single)
        { }

        /// <summary>
        /// this() runs first so the controls exist. InitControls must come before LoadState because
        /// it sets _currentStateAlarmInput and fills the lists that LoadState selects values from.
        /// </summary>
        public LegacyDvmreCtDeviceAlarms(LegacyStateDevice deviceState, ConfigMode configMode) : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
            InitControls();
            LoadState();
        }

        /// <summary>
        /// Replaces the designer's fixed captions with text looked up by id. Because it runs after
        /// InitializeComponent, the Tag set here replaces the designer's "Alarm".
        /// </summary>
        private void LocalizeControls()
        {
            Tag = CoordinatorText.GetText(TextId.CommonTabNameAlarms);

            buttonEnableAllAlarms.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsButtonEnableAll);
            buttonDisableAllAlarms.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsButtonDisableAll);
            checkBoxAlarmInputEnable.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxAlarmEnable);
            checkBoxBuzzerGlobal.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxBuzzerGlobal);
            checkBoxBuzzerLiveAlarm.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxBuzzerLiveAlarm);
            checkBoxBuzzerVideoLoss.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxBuzzerVideoLoss);
            checkBoxBuzzerPlayback.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxBuzzerPlayback);
            checkBoxBuzzerDiskFailure.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxBuzzerDiskFailure);
            groupBoxAlarmInputs.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsGroupBoxAlarmInputs);
            groupBoxAlarmLatch.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsGroupBoxAlarmLatch);
            groupBoxAlarmRelays.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsGroupBoxAlarmRelays);
            groupBoxAlarmBuzzers.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsGroupBoxAlarmBuzzers);
            labelAlarmInputDescription.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputInstruction);
            checkBoxAlarmInputEnable.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxAlarmEnabled);
            labelAlarmInput.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInput);
            labelAlarmInputMode.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputMode);
            labelAlarmInputType.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputType);
            labelLinkToMacro.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputMacro);
            labelAlarmTimeout.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputTimeout);
            labelSecs.Text = CoordinatorText.GetText(TextId.CommonLabelSecs);
            labelAlarmRelay1.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmRelay1);
            labelAlarmRelay2.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmRelay2);
            labelAlarmActionInstruction.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmActionInstruction);
            labelQuadrant1.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmActionQuadrant1);
            labelQuadrant2.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmActionQuadrant2);
            labelQuadrant3.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmActionQuadrant3);
            labelQuadrant4.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmActionQuadrant4);
            labelCamera1.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            labelCamera2.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            labelCamera3.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            labelCamera4.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            labelPreset1.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelPreset);
            labelPreset2.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelPreset);
            labelPreset3.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelPreset);
            labelPreset4.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelPreset);
            labelFreeze.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelFreezeCamera);
            labelRelay.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmRelay);
            labelIntrusion.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelIntrusion);
            checkBoxDisplayFullscreen.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasCheckBoxDisplayFullScreen);
            checkBoxTriggerRelay2OnArchiveFailure.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsCheckBoxTriggerRelay2OnArchiveFailure);
            labelAlarmRecordMode.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelRecordMode);
        }

        /// <summary>
        /// Fills every list control from the device state; the camera-based lists are sized by
        /// NumberOfCameras. Needs _deviceState set and AlarmState.AlarmInputs to have at least one
        /// element.
        /// </summary>
        private void InitControls()
        {
            // Hooks InputControls_OnChange onto this control's input controls through the shared
            // helper, before any values are loaded.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);

            // Clears designer items before the lists are rebuilt; the bound combos then take their
            // items from the data sources below.
            comboBoxAlarmInput.Items.Clear();
            comboBoxLinkToMacro.Items.Clear();
            comboBoxCameraDisplayedOnAlarmWindow0.Items.Clear();
            comboBoxCameraDisplayedOnAlarmWindow1.Items.Clear();
            comboBoxCameraDisplayedOnAlarmWindow2.Items.Clear();
            comboBoxCameraDisplayedOnAlarmWindow3.Items.Clear();
            comboBoxPresetCamera1.Items.Clear();
            comboBoxPresetCamera2.Items.Clear();
            comboBoxPresetCamera3.Items.Clear();
            comboBoxPresetCamera4.Items.Clear();
            _alarmMacro = new Dictionary<int, string>();
            _alarmMacro.Add(0, "None");
            _cameraOnWindow = new Dictionary<int, string>();
            _cameraPreset = new Dictionary<int, string>();
            _cameraPreset.Add(0, "--");

            // With NumberOfCameras = 4, comboBoxAlarmInput gets items 1..4, _alarmMacro keys 0..4,
            // _cameraOnWindow keys 0..3 and _cameraPreset keys 0..4. With zero cameras the alarm
            // input combo stays empty, and setting SelectedIndex = 0 below throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < _deviceState.NumberOfCameras; i++)
            {
                int cameraNumber = (i + 1);
                comboBoxAlarmInput.Items.Add(i + 1);
                _alarmMacro.Add(cameraNumber, cameraNumber.ToString());
                _cameraOnWindow.Add(i, cameraNumber.ToString());
                _cameraPreset.Add(cameraNumber, cameraNumber.ToString());
            }

            // A BindingSource over a dictionary lists its key/value pairs. The combo shows the
            // text and its selected value is the integer key.
            comboBoxLinkToMacro.DataSource = new BindingSource(_alarmMacro, null);
            comboBoxLinkToMacro.DisplayMember = "value";
            comboBoxLinkToMacro.ValueMember = "key";

            // Each combo gets its own BindingSource even where the dictionary is shared. Combos
            // bound to a single source would share one currency position, so choosing a camera in
            // one quadrant would move the others.
            comboBoxCameraDisplayedOnAlarmWindow0.DataSource = new BindingSource(_cameraOnWindow, null);
            comboBoxCameraDisplayedOnAlarmWindow0.DisplayMember = "value";
            comboBoxCameraDisplayedOnAlarmWindow0.ValueMember = "key";

            comboBoxCameraDisplayedOnAlarmWindow1.DataSource = new BindingSource(_cameraOnWindow, null);
            comboBoxCameraDisplayedOnAlarmWindow1.DisplayMember = "value";
            comboBoxCameraDisplayedOnAlarmWindow1.ValueMember = "key";

            comboBoxCameraDisplayedOnAlarmWindow2.DataSource = new BindingSource(_cameraOnWindow, null);
            comboBoxCameraDisplayedOnAlarmWindow2.DisplayMember = "value";
            comboBoxCameraDisplayedOnAlarmWindow2.ValueMember = "key";

            comboBoxCameraDisplayedOnAlarmWindow3.DataSource = new BindingSource(_cameraOnWindow, null);
            comboBoxCameraDisplayedOnAlarmWindow3.DisplayMember = "value";
            comboBoxCameraDisplayedOnAlarmWindow3.ValueMember = "key";

            comboBoxPresetCamera1.DataSource = new BindingSource(_cameraPreset, null);
            comboBoxPresetCamera1.DisplayMember = "value";
            comboBoxPresetCamera1.ValueMember = "key";

            comboBoxPresetCamera2.DataSource = new BindingSource(_cameraPreset, null);
            comboBoxPresetCamera2.DisplayMember = "value";
            comboBoxPresetCamera2.ValueMember = "key";

            comboBoxPresetCamera3.DataSource = new BindingSource(_cameraPreset, null);
            comboBoxPresetCamera3.DisplayMember = "value";
            comboBoxPresetCamera3.ValueMember = "key";

            comboBoxPresetCamera4.DataSource = new BindingSource(_cameraPreset, null);
            comboBoxPresetCamera4.DisplayMember = "value";
            comboBoxPresetCamera4.ValueMember = "key";

            // Item i (shown as i + 1) stands for AlarmInputs[i]. Setting SelectedIndex in code
            // does not raise SelectionChangeCommitted, so no SaveState runs here.
            comboBoxAlarmInput.SelectedIndex = 0;
            _currentStateAlarmInput = _deviceState.AlarmState.AlarmInputs[0];

            // Both relay combos are filled from AlarmInputType, the same enum as the input type
            // combo, and SaveState casts them back to that type.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmInputMode, typeof(LegacyEnums.AlarmInputMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmInputType, typeof(LegacyEnums.AlarmInputType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmRelay1, typeof(LegacyEnums.AlarmInputType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmRelay2, typeof(LegacyEnums.AlarmInputType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxFreeze, typeof(LegacyEnums.EnableMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRelay, typeof(LegacyEnums.AlarmRelayOutputMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxInstrusion, typeof(LegacyEnums.AlarmIntrusionMode));

            // StoreSafe devices get their own record-mode enum for the list; every other device
            // type uses AlarmRecordMode.
            if (_deviceState.DeviceType == DeviceType.StoreSafe)
            {
                ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmRecordMode, typeof(LegacyEnums.AlarmRecordModeStoreSafe));
            }
            else
            {
                ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmRecordMode, typeof(LegacyEnums.AlarmRecordMode));
            }
        }

        /// <summary>
        /// Performs no checks and returns true, so Save always goes on to SaveState.
        /// </summary>
        public bool IsValidData()
        {
            return true;
        }

        /// <summary>
        /// Because IsValidData returns true, this either returns true after SaveState or passes
        /// SaveState's exception up to the caller. Only the shown input is written here; inputs
        /// left earlier were written when the user switched away from them.
        /// </summary>
        public bool Save()
        {
            bool result = true;

            try
            {
                if (this.IsValidData())
                {
                    SaveState();
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception e)
            {
                result = false;
                throw e;
            }

            return result;
        }

        /// <summary>
        /// The first group writes into the currently shown alarm input; from the Timeout line on,
        /// values go to AlarmState and apply to the whole device. Quadrant camera values are the
        /// zero-based keys of _cameraOnWindow, and preset values are the keys of _cameraPreset with
        /// 0 for none.
        /// </summary>
        private void SaveState()
        {
            _currentStateAlarmInput.AlarmInputType = (LegacyEnums.AlarmInputType?)ConfigUtilities.GetValue(comboBoxAlarmInputType);
            _currentStateAlarmInput.Enabled = ConfigUtilities.GetValue(checkBoxAlarmInputEnable);
            _currentStateAlarmInput.AlarmLinkToMacro = (LegacyEnums.MacroLink?)ConfigUtilities.GetValue(comboBoxLinkToMacro);
            _currentStateAlarmInput.FreezeMode = (LegacyEnums.EnableMode?)ConfigUtilities.GetValue(comboBoxFreeze);
            _currentStateAlarmInput.CameraDisplayOnQuad1 = ConfigUtilities.GetValue(comboBoxCameraDisplayedOnAlarmWindow0);
            _currentStateAlarmInput.CameraDisplayOnQuad2 = ConfigUtilities.GetValue(comboBoxCameraDisplayedOnAlarmWindow1);
            _currentStateAlarmInput.CameraDisplayOnQuad3 = ConfigUtilities.GetValue(comboBoxCameraDisplayedOnAlarmWindow2);
            _currentStateAlarmInput.CameraDisplayOnQuad4 = ConfigUtilities.GetValue(comboBoxCameraDisplayedOnAlarmWindow3);
            _currentStateAlarmInput.CameraDisplayOnQuad1Preset = ConfigUtilities.GetValue(comboBoxPresetCamera1);
            _currentStateAlarmInput.CameraDisplayOnQuad2Preset = ConfigUtilities.GetValue(comboBoxPresetCamera2);
            _currentStateAlarmInput.CameraDisplayOnQuad3Preset = ConfigUtilities.GetValue(comboBoxPresetCamera3);
            _currentStateAlarmInput.CameraDisplayOnQuad4Preset = ConfigUtilities.GetValue(comboBoxPresetCamera4);
            _currentStateAlarmInput.AlarmRelayType = (LegacyEnums.AlarmRelayOutputMode?)ConfigUtilities.GetValue(comboBoxRelay);
            _currentStateAlarmInput.Instrusion = (LegacyEnums.AlarmIntrusionMode?)ConfigUtilities.GetValue(comboBoxInstrusion);
            // The timeout is read even when its control is disabled because the mode is not Latch,
            // so the last shown value is still stored.
            _deviceState.AlarmState.Timeout = ConfigUtilities.GetValue(numericUpDownAlarmTimeout);
            _deviceState.AlarmState.InputMode = (LegacyEnums.AlarmInputMode?)ConfigUtilities.GetValue(comboBoxAlarmInputMode);
            _deviceState.AlarmState.AlarmOutputRelay1Type = (LegacyEnums.AlarmInputType?)ConfigUtilities.GetValue(comboBoxAlarmRelay1);
            _deviceState.AlarmState.AlarmOutputRelay2Type = (LegacyEnums.AlarmInputType?)ConfigUtilities.GetValue(comboBoxAlarmRelay2);
            _deviceState.AlarmState.BuzzerGlobalAlarm = ConfigUtilities.GetValue(checkBoxBuzzerGlobal);
            _deviceState.AlarmState.BuzzerLiveAlarm = ConfigUtilities.GetValue(checkBoxBuzzerLiveAlarm);
            _deviceState.AlarmState.BuzzerVideoLossAlarm = ConfigUtilities.GetValue(checkBoxBuzzerVideoLoss);
            _deviceState.AlarmState.BuzzerPlaybackAlarm = ConfigUtilities.GetValue(checkBoxBuzzerPlayback);
            _deviceState.AlarmState.BuzzerDiskFailureAlarm = ConfigUtilities.GetValue(checkBoxBuzzerDiskFailure);
            _deviceState.AlarmState.DisplayFullscreenAlarm = ConfigUtilities.GetValue(checkBoxDisplayFullscreen);
            _deviceState.AlarmState.TriggerRelay2OnArchiveFailure = ConfigUtilities.GetValue(checkBoxTriggerRelay2OnArchiveFailure);
            _deviceState.AlarmState.AlarmRecordMode = (LegacyEnums.AlarmRecordMode?)ConfigUtilities.GetValue(comboBoxAlarmRecordMode);
        }

        /// <summary>
        /// Mirror of SaveState, from the model into the controls. Device-wide fields are reloaded
        /// on every input switch as well, which keeps them in line with what SaveState just wrote.
        /// </summary>
        private void LoadState()
        {
            ConfigUtilities.SetValue(comboBoxAlarmInputType, (int?)_currentStateAlarmInput.AlarmInputType);
            ConfigUtilities.SetValue(checkBoxAlarmInputEnable, _currentStateAlarmInput.Enabled);
            ConfigUtilities.SetValue(comboBoxLinkToMacro, (int?)_currentStateAlarmInput.AlarmLinkToMacro);
            ConfigUtilities.SetValue(comboBoxFreeze, (int?)_currentStateAlarmInput.FreezeMode);
            ConfigUtilities.SetValue(comboBoxCameraDisplayedOnAlarmWindow0, _currentStateAlarmInput.CameraDisplayOnQuad1);
            ConfigUtilities.SetValue(comboBoxCameraDisplayedOnAlarmWindow1, _currentStateAlarmInput.CameraDisplayOnQuad2);
            ConfigUtilities.SetValue(comboBoxCameraDisplayedOnAlarmWindow2, _currentStateAlarmInput.CameraDisplayOnQuad3);
            ConfigUtilities.SetValue(comboBoxCameraDisplayedOnAlarmWindow3, _currentStateAlarmInput.CameraDisplayOnQuad4);
            ConfigUtilities.SetValue(comboBoxPresetCamera1, _currentStateAlarmInput.CameraDisplayOnQuad1Preset);
            ConfigUtilities.SetValue(comboBoxPresetCamera2, _currentStateAlarmInput.CameraDisplayOnQuad2Preset);
            ConfigUtilities.SetValue(comboBoxPresetCamera3, _currentStateAlarmInput.CameraDisplayOnQuad3Preset);
            ConfigUtilities.SetValue(comboBoxPresetCamera4, _currentStateAlarmInput.CameraDisplayOnQuad4Preset);
            ConfigUtilities.SetValue(comboBoxRelay, (int?)_currentStateAlarmInput.AlarmRelayType);
            ConfigUtilities.SetValue(comboBoxInstrusion, (int?)_currentStateAlarmInput.Instrusion);
            ConfigUtilities.SetValue(numericUpDownAlarmTimeout, _deviceState.AlarmState.Timeout);
            ConfigUtilities.SetValue(comboBoxAlarmInputMode, (int?)_deviceState.AlarmState.InputMode);
            ConfigUtilities.SetValue(comboBoxAlarmRelay1, (int?)_deviceState.AlarmState.AlarmOutputRelay1Type);
            ConfigUtilities.SetValue(comboBoxAlarmRelay2, (int?)_deviceState.AlarmState.AlarmOutputRelay2Type);
            ConfigUtilities.SetValue(checkBoxBuzzerGlobal, _deviceState.AlarmState.BuzzerGlobalAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerLiveAlarm, _deviceState.AlarmState.BuzzerLiveAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerVideoLoss, _deviceState.AlarmState.BuzzerVideoLossAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerPlayback, _deviceState.AlarmState.BuzzerPlaybackAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerDiskFailure, _deviceState.AlarmState.BuzzerDiskFailureAlarm);
            ConfigUtilities.SetValue(checkBoxDisplayFullscreen, _deviceState.AlarmState.DisplayFullscreenAlarm);
            ConfigUtilities.SetValue(checkBoxTriggerRelay2OnArchiveFailure, _deviceState.AlarmState.TriggerRelay2OnArchiveFailure);
            ConfigUtilities.SetValue(comboBoxAlarmRecordMode, (int?)_deviceState.AlarmState.AlarmRecordMode);

            // Setting the mode combo in code raises no SelectionChangeCommitted, so the timeout's
            // enabled state is refreshed here by hand.
            UpdateAlarmLatchControls();
        }

        /// <summary>
        /// The timeout can only be edited while the input mode is Latch. For any other mode,
        /// including an empty selection, the control is disabled but keeps its value.
        /// </summary>
        private void UpdateAlarmLatchControls()
        {
            if (ConfigUtilities.GetValue(comboBoxAlarmInputMode) == (int)LegacyEnums.AlarmInputMode.Latch)
            {
                numericUpDownAlarmTimeout.Enabled = true;
            }
            else
            {
                numericUpDownAlarmTimeout.Enabled = false;
            }
        }

        /// <summary>
        /// Any edit resets a non-checkbox control's background to the window color; checkboxes keep
        /// their own background.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            Control control = (Control)sender;

            if (!(control is CheckBox))
            {
                control.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// The order is needed: saving first stores the edits of the input being left. Switching
        /// first would write those edits into the newly chosen input and lose them for the old one.
        /// The index maps straight to AlarmInputs, as set up in InitControls.
        /// </summary>
        private void comboBoxAlarmInput_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SaveState();
            _currentStateAlarmInput = _deviceState.AlarmState.AlarmInputs[comboBoxAlarmInput.SelectedIndex];
            LoadState();
        }

        /// <summary>
        /// Runs only on user selection; loads from code go through LoadState, which calls the same
        /// update.
        /// </summary>
        private void comboBoxAlarmInputMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateAlarmLatchControls();
        }

        /// <summary>
        /// Returns the alarms control for DvmreCt, DvmreEzt or StoreSafe, passing configMode on.
        /// Any other device type throws instead of returning null.
        /// </summary>
        public static UserControl GetUI(LegacyStateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.DvmreCt:
                    return new LegacyDvmreCtDeviceAlarms(deviceState, configMode);
                case DeviceType.DvmreEzt:
                    return new LegacyDvmreEztDeviceAlarms(deviceState, configMode);
                case DeviceType.StoreSafe:
                    return new LegacyStoreSafeDeviceAlarms(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }

        /// <summary>
        /// Sets the flag on every input in the model directly, not just the shown one. Only the
        /// enable checkbox is refreshed, from the current input; the other controls are left as
        /// they are.
        /// </summary>
        private void buttonEnableAllAlarms_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _deviceState.AlarmState.AlarmInputs.Length; i++)
            {
                _deviceState.AlarmState.AlarmInputs[i].Enabled = true;
            }

            ConfigUtilities.SetValue(checkBoxAlarmInputEnable, _currentStateAlarmInput.Enabled);
        }

        /// <summary>
        /// Same as enable-all but clears every input's flag. Because the checkbox is refreshed to
        /// false, a later SaveState keeps the current input disabled too.
        /// </summary>
        private void buttonDisableAllAlarms_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _deviceState.AlarmState.AlarmInputs.Length; i++)
            {
                _deviceState.AlarmState.AlarmInputs[i].Enabled = false;
            }

            ConfigUtilities.SetValue(checkBoxAlarmInputEnable, _currentStateAlarmInput.Enabled);
        }

        /// <summary>
        /// Disposes the components container, which owns errorProvider; the child controls are
        /// disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: alarm inputs with General and Alarm Actions sub-groups and four
        /// quadrant panels, plus buzzer, latch, alarms and relay groups. Layout is suspended while
        /// children are added and resumed at the end. The disk-failure buzzer checkbox is created
        /// hidden. The timeout allows 1 to 250 and starts at 1. Only the two buttons' Click and the
        /// two combos' SelectionChangeCommitted are wired here; other change handling comes from
        /// InitControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelAlarmInputType = new System.Windows.Forms.Label();
            this.comboBoxAlarmInputType = new System.Windows.Forms.ComboBox();
            this.groupBoxAlarmInputs = new System.Windows.Forms.GroupBox();
            this.groupBoxAlarmAction = new System.Windows.Forms.GroupBox();
            this.panelQuad4 = new System.Windows.Forms.Panel();
            this.labelQuadrant4 = new System.Windows.Forms.Label();
            this.comboBoxCameraDisplayedOnAlarmWindow3 = new System.Windows.Forms.ComboBox();
            this.comboBoxPresetCamera4 = new System.Windows.Forms.ComboBox();
            this.labelPreset4 = new System.Windows.Forms.Label();
            this.labelCamera4 = new System.Windows.Forms.Label();
            this.comboBoxFreeze = new System.Windows.Forms.ComboBox();
            this.panelQuad3 = new System.Windows.Forms.Panel();
            this.labelQuadrant3 = new System.Windows.Forms.Label();
            this.comboBoxCameraDisplayedOnAlarmWindow2 = new System.Windows.Forms.ComboBox();
            this.labelCamera3 = new System.Windows.Forms.Label();
            this.labelPreset3 = new System.Windows.Forms.Label();
            this.comboBoxPresetCamera3 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelQuad2 = new System.Windows.Forms.Panel();
            this.labelQuadrant2 = new System.Windows.Forms.Label();
            this.comboBoxCameraDisplayedOnAlarmWindow1 = new System.Windows.Forms.ComboBox();
            this.labelCamera2 = new System.Windows.Forms.Label();
            this.labelPreset2 = new System.Windows.Forms.Label();
            this.comboBoxPresetCamera2 = new System.Windows.Forms.ComboBox();
            this.labelFreeze = new System.Windows.Forms.Label();
            this.panelQuad1 = new System.Windows.Forms.Panel();
            this.labelQuadrant1 = new System.Windows.Forms.Label();
            this.comboBoxCameraDisplayedOnAlarmWindow0 = new System.Windows.Forms.ComboBox();
            this.labelAsterisk = new System.Windows.Forms.Label();
            this.labelCamera1 = new System.Windows.Forms.Label();
            this.labelPreset1 = new System.Windows.Forms.Label();
            this.comboBoxPresetCamera1 = new System.Windows.Forms.ComboBox();
            this.comboBoxInstrusion = new System.Windows.Forms.ComboBox();
            this.labelIntrusion = new System.Windows.Forms.Label();
            this.comboBoxRelay = new System.Windows.Forms.ComboBox();
            this.labelRelay = new System.Windows.Forms.Label();
            this.labelAlarmActionInstruction = new System.Windows.Forms.Label();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.buttonDisableAllAlarms = new System.Windows.Forms.Button();
            this.buttonEnableAllAlarms = new System.Windows.Forms.Button();
            this.checkBoxAlarmInputEnable = new System.Windows.Forms.CheckBox();
            this.comboBoxLinkToMacro = new System.Windows.Forms.ComboBox();
            this.labelLinkToMacro = new System.Windows.Forms.Label();
            this.comboBoxAlarmInput = new System.Windows.Forms.ComboBox();
            this.labelAlarmInput = new System.Windows.Forms.Label();
            this.labelAlarmInputDescription = new System.Windows.Forms.Label();
            this.comboBoxAlarmInputMode = new System.Windows.Forms.ComboBox();
            this.labelAlarmInputMode = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxAlarmBuzzers = new System.Windows.Forms.GroupBox();
            this.checkBoxBuzzerDiskFailure = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerPlayback = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerVideoLoss = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerLiveAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerGlobal = new System.Windows.Forms.CheckBox();
            this.groupBoxAlarmLatch = new System.Windows.Forms.GroupBox();
            this.labelSecs = new System.Windows.Forms.Label();
            this.labelAlarmTimeout = new System.Windows.Forms.Label();
            this.numericUpDownAlarmTimeout = new System.Windows.Forms.NumericUpDown();
            this.groupBoxAlarmRelays = new System.Windows.Forms.GroupBox();
            this.comboBoxAlarmRelay1 = new System.Windows.Forms.ComboBox();
            this.labelAlarmRelay1 = new System.Windows.Forms.Label();
            this.comboBoxAlarmRelay2 = new System.Windows.Forms.ComboBox();
            this.labelAlarmRelay2 = new System.Windows.Forms.Label();
            this.checkBoxDisplayFullscreen = new System.Windows.Forms.CheckBox();
            this.checkBoxTriggerRelay2OnArchiveFailure = new System.Windows.Forms.CheckBox();
            this.labelAlarmRecordMode = new System.Windows.Forms.Label();
            this.comboBoxAlarmRecordMode = new System.Windows.Forms.ComboBox();
            this.groupBoxAlarms = new System.Windows.Forms.GroupBox();
            this.groupBoxAlarmInputs.SuspendLayout();
            this.groupBoxAlarmAction.SuspendLayout();
            this.panelQuad4.SuspendLayout();
            this.panelQuad3.SuspendLayout();
            this.panelQuad2.SuspendLayout();
            this.panelQuad1.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxAlarmBuzzers.SuspendLayout();
            this.groupBoxAlarmLatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).BeginInit();
            this.groupBoxAlarmRelays.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAlarmInputType
            // 
            this.labelAlarmInputType.AutoEllipsis = true;
            this.labelAlarmInputType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmInputType.Location = new System.Drawing.Point(13, 78);
            this.labelAlarmInputType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmInputType.Name = "labelAlarmInputType";
            this.labelAlarmInputType.Size = new System.Drawing.Size(140, 13);
            this.labelAlarmInputType.TabIndex = 3;
            this.labelAlarmInputType.Text = "Input Type:";
            // 
            // comboBoxAlarmInputType
            // 
            this.comboBoxAlarmInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmInputType.FormattingEnabled = true;
            this.comboBoxAlarmInputType.Location = new System.Drawing.Point(157, 75);
            this.comboBoxAlarmInputType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmInputType.Name = "comboBoxAlarmInputType";
            this.comboBoxAlarmInputType.Size = new System.Drawing.Size(123, 21);
            this.comboBoxAlarmInputType.TabIndex = 4;
            // 
            // groupBoxAlarmInputs
            // 
            this.groupBoxAlarmInputs.Controls.Add(this.groupBoxAlarmAction);
            this.groupBoxAlarmInputs.Controls.Add(this.groupBoxGeneral);
            this.groupBoxAlarmInputs.Controls.Add(this.comboBoxAlarmInput);
            this.groupBoxAlarmInputs.Controls.Add(this.labelAlarmInput);
            this.groupBoxAlarmInputs.Controls.Add(this.labelAlarmInputDescription);
            this.groupBoxAlarmInputs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxAlarmInputs.Location = new System.Drawing.Point(16, 13);
            this.groupBoxAlarmInputs.Name = "groupBoxAlarmInputs";
            this.groupBoxAlarmInputs.Size = new System.Drawing.Size(392, 523);
            this.groupBoxAlarmInputs.TabIndex = 0;
            this.groupBoxAlarmInputs.TabStop = false;
            this.groupBoxAlarmInputs.Text = "Alarm Inputs";
            // 
            // groupBoxAlarmAction
            // 
            this.groupBoxAlarmAction.Controls.Add(this.panelQuad4);
            this.groupBoxAlarmAction.Controls.Add(this.comboBoxFreeze);
            this.groupBoxAlarmAction.Controls.Add(this.panelQuad3);
            this.groupBoxAlarmAction.Controls.Add(this.label5);
            this.groupBoxAlarmAction.Controls.Add(this.panelQuad2);
            this.groupBoxAlarmAction.Controls.Add(this.labelFreeze);
            this.groupBoxAlarmAction.Controls.Add(this.panelQuad1);
            this.groupBoxAlarmAction.Controls.Add(this.comboBoxInstrusion);
            this.groupBoxAlarmAction.Controls.Add(this.labelIntrusion);
            this.groupBoxAlarmAction.Controls.Add(this.comboBoxRelay);
            this.groupBoxAlarmAction.Controls.Add(this.labelRelay);
            this.groupBoxAlarmAction.Controls.Add(this.labelAlarmActionInstruction);
            this.groupBoxAlarmAction.Location = new System.Drawing.Point(19, 218);
            this.groupBoxAlarmAction.Name = "groupBoxAlarmAction";
            this.groupBoxAlarmAction.Size = new System.Drawing.Size(367, 297);
            this.groupBoxAlarmAction.TabIndex = 4;
            this.groupBoxAlarmAction.TabStop = false;
            this.groupBoxAlarmAction.Text = "Alarm Actions";
            // 
            // panelQuad4
            // 
            this.panelQuad4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelQuad4.Controls.Add(this.labelQuadrant4);
            this.panelQuad4.Controls.Add(this.comboBoxCameraDisplayedOnAlarmWindow3);
            this.panelQuad4.Controls.Add(this.comboBoxPresetCamera4);
            this.panelQuad4.Controls.Add(this.labelPreset4);
            this.panelQuad4.Controls.Add(this.labelCamera4);
            this.panelQuad4.Location = new System.Drawing.Point(190, 118);
            this.panelQuad4.Name = "panelQuad4";
            this.panelQuad4.Size = new System.Drawing.Size(127, 65);
            this.panelQuad4.TabIndex = 10;
            // 
            // labelQuadrant4
            // 
            this.labelQuadrant4.AutoEllipsis = true;
            this.labelQuadrant4.ForeColor = System.Drawing.Color.Teal;
            this.labelQuadrant4.Location = new System.Drawing.Point(37, 0);
            this.labelQuadrant4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQuadrant4.Name = "labelQuadrant4";
            this.labelQuadrant4.Size = new System.Drawing.Size(70, 13);
            this.labelQuadrant4.TabIndex = 25;
            this.labelQuadrant4.Text = "Quadrant 4";
            // 
            // comboBoxCameraDisplayedOnAlarmWindow3
            // 
            this.comboBoxCameraDisplayedOnAlarmWindow3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCameraDisplayedOnAlarmWindow3.FormattingEnabled = true;
            this.comboBoxCameraDisplayedOnAlarmWindow3.Location = new System.Drawing.Point(73, 15);
            this.comboBoxCameraDisplayedOnAlarmWindow3.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCameraDisplayedOnAlarmWindow3.Name = "comboBoxCameraDisplayedOnAlarmWindow3";
            this.comboBoxCameraDisplayedOnAlarmWindow3.Size = new System.Drawing.Size(45, 21);
            this.comboBoxCameraDisplayedOnAlarmWindow3.TabIndex = 13;
            // 
            // comboBoxPresetCamera4
            // 
            this.comboBoxPresetCamera4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPresetCamera4.FormattingEnabled = true;
            this.comboBoxPresetCamera4.Location = new System.Drawing.Point(73, 40);
            this.comboBoxPresetCamera4.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxPresetCamera4.Name = "comboBoxPresetCamera4";
            this.comboBoxPresetCamera4.Size = new System.Drawing.Size(45, 21);
            this.comboBoxPresetCamera4.TabIndex = 17;
            // 
            // labelPreset4
            // 
            this.labelPreset4.AutoEllipsis = true;
            this.labelPreset4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPreset4.Location = new System.Drawing.Point(5, 43);
            this.labelPreset4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPreset4.Name = "labelPreset4";
            this.labelPreset4.Size = new System.Drawing.Size(66, 13);
            this.labelPreset4.TabIndex = 104;
            this.labelPreset4.Text = "Preset:";
            // 
            // labelCamera4
            // 
            this.labelCamera4.AutoEllipsis = true;
            this.labelCamera4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCamera4.Location = new System.Drawing.Point(5, 18);
            this.labelCamera4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera4.Name = "labelCamera4";
            this.labelCamera4.Size = new System.Drawing.Size(66, 13);
            this.labelCamera4.TabIndex = 105;
            this.labelCamera4.Text = "Camera:";
            // 
            // comboBoxFreeze
            // 
            this.comboBoxFreeze.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFreeze.FormattingEnabled = true;
            this.comboBoxFreeze.Location = new System.Drawing.Point(157, 202);
            this.comboBoxFreeze.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxFreeze.Name = "comboBoxFreeze";
            this.comboBoxFreeze.Size = new System.Drawing.Size(122, 21);
            this.comboBoxFreeze.TabIndex = 4;
            // 
            // panelQuad3
            // 
            this.panelQuad3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelQuad3.Controls.Add(this.labelQuadrant3);
            this.panelQuad3.Controls.Add(this.comboBoxCameraDisplayedOnAlarmWindow2);
            this.panelQuad3.Controls.Add(this.labelCamera3);
            this.panelQuad3.Controls.Add(this.labelPreset3);
            this.panelQuad3.Controls.Add(this.comboBoxPresetCamera3);
            this.panelQuad3.Location = new System.Drawing.Point(63, 118);
            this.panelQuad3.Name = "panelQuad3";
            this.panelQuad3.Size = new System.Drawing.Size(127, 65);
            this.panelQuad3.TabIndex = 10;
            // 
            // labelQuadrant3
            // 
            this.labelQuadrant3.AutoEllipsis = true;
            this.labelQuadrant3.ForeColor = System.Drawing.Color.Teal;
            this.labelQuadrant3.Location = new System.Drawing.Point(40, 1);
            this.labelQuadrant3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQuadrant3.Name = "labelQuadrant3";
            this.labelQuadrant3.Size = new System.Drawing.Size(65, 13);
            this.labelQuadrant3.TabIndex = 24;
            this.labelQuadrant3.Text = "Quadrant 3";
            // 
            // comboBoxCameraDisplayedOnAlarmWindow2
            // 
            this.comboBoxCameraDisplayedOnAlarmWindow2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCameraDisplayedOnAlarmWindow2.FormattingEnabled = true;
            this.comboBoxCameraDisplayedOnAlarmWindow2.Location = new System.Drawing.Point(75, 15);
            this.comboBoxCameraDisplayedOnAlarmWindow2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCameraDisplayedOnAlarmWindow2.Name = "comboBoxCameraDisplayedOnAlarmWindow2";
            this.comboBoxCameraDisplayedOnAlarmWindow2.Size = new System.Drawing.Size(45, 21);
            this.comboBoxCameraDisplayedOnAlarmWindow2.TabIndex = 11;
            // 
            // labelCamera3
            // 
            this.labelCamera3.AutoEllipsis = true;
            this.labelCamera3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCamera3.Location = new System.Drawing.Point(5, 18);
            this.labelCamera3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera3.Name = "labelCamera3";
            this.labelCamera3.Size = new System.Drawing.Size(66, 13);
            this.labelCamera3.TabIndex = 103;
            this.labelCamera3.Text = "Camera:";
            // 
            // labelPreset3
            // 
            this.labelPreset3.AutoEllipsis = true;
            this.labelPreset3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPreset3.Location = new System.Drawing.Point(5, 43);
            this.labelPreset3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPreset3.Name = "labelPreset3";
            this.labelPreset3.Size = new System.Drawing.Size(66, 13);
            this.labelPreset3.TabIndex = 102;
            this.labelPreset3.Text = "Preset:";
            // 
            // comboBoxPresetCamera3
            // 
            this.comboBoxPresetCamera3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPresetCamera3.FormattingEnabled = true;
            this.comboBoxPresetCamera3.Location = new System.Drawing.Point(75, 40);
            this.comboBoxPresetCamera3.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxPresetCamera3.Name = "comboBoxPresetCamera3";
            this.comboBoxPresetCamera3.Size = new System.Drawing.Size(45, 21);
            this.comboBoxPresetCamera3.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.Location = new System.Drawing.Point(6, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 13);
            this.label5.TabIndex = 98;
            this.label5.Text = "*";
            // 
            // panelQuad2
            // 
            this.panelQuad2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelQuad2.Controls.Add(this.labelQuadrant2);
            this.panelQuad2.Controls.Add(this.comboBoxCameraDisplayedOnAlarmWindow1);
            this.panelQuad2.Controls.Add(this.labelCamera2);
            this.panelQuad2.Controls.Add(this.labelPreset2);
            this.panelQuad2.Controls.Add(this.comboBoxPresetCamera2);
            this.panelQuad2.Location = new System.Drawing.Point(190, 53);
            this.panelQuad2.Name = "panelQuad2";
            this.panelQuad2.Size = new System.Drawing.Size(127, 65);
            this.panelQuad2.TabIndex = 10;
            // 
            // labelQuadrant2
            // 
            this.labelQuadrant2.AutoEllipsis = true;
            this.labelQuadrant2.ForeColor = System.Drawing.Color.Teal;
            this.labelQuadrant2.Location = new System.Drawing.Point(39, 2);
            this.labelQuadrant2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQuadrant2.Name = "labelQuadrant2";
            this.labelQuadrant2.Size = new System.Drawing.Size(70, 13);
            this.labelQuadrant2.TabIndex = 24;
            this.labelQuadrant2.Text = "Quadrant 2";
            // 
            // comboBoxCameraDisplayedOnAlarmWindow1
            // 
            this.comboBoxCameraDisplayedOnAlarmWindow1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCameraDisplayedOnAlarmWindow1.FormattingEnabled = true;
            this.comboBoxCameraDisplayedOnAlarmWindow1.Location = new System.Drawing.Point(75, 15);
            this.comboBoxCameraDisplayedOnAlarmWindow1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCameraDisplayedOnAlarmWindow1.Name = "comboBoxCameraDisplayedOnAlarmWindow1";
            this.comboBoxCameraDisplayedOnAlarmWindow1.Size = new System.Drawing.Size(45, 21);
            this.comboBoxCameraDisplayedOnAlarmWindow1.TabIndex = 9;
            // 
            // labelCamera2
            // 
            this.labelCamera2.AutoEllipsis = true;
            this.labelCamera2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCamera2.Location = new System.Drawing.Point(7, 18);
            this.labelCamera2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera2.Name = "labelCamera2";
            this.labelCamera2.Size = new System.Drawing.Size(66, 13);
            this.labelCamera2.TabIndex = 101;
            this.labelCamera2.Text = "Camera:";
            // 
            // labelPreset2
            // 
            this.labelPreset2.AutoEllipsis = true;
            this.labelPreset2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPreset2.Location = new System.Drawing.Point(7, 43);
            this.labelPreset2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPreset2.Name = "labelPreset2";
            this.labelPreset2.Size = new System.Drawing.Size(66, 13);
            this.labelPreset2.TabIndex = 100;
            this.labelPreset2.Text = "Preset:";
            // 
            // comboBoxPresetCamera2
            // 
            this.comboBoxPresetCamera2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPresetCamera2.FormattingEnabled = true;
            this.comboBoxPresetCamera2.Location = new System.Drawing.Point(75, 40);
            this.comboBoxPresetCamera2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxPresetCamera2.Name = "comboBoxPresetCamera2";
            this.comboBoxPresetCamera2.Size = new System.Drawing.Size(45, 21);
            this.comboBoxPresetCamera2.TabIndex = 15;
            // 
            // labelFreeze
            // 
            this.labelFreeze.AutoEllipsis = true;
            this.labelFreeze.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFreeze.Location = new System.Drawing.Point(13, 205);
            this.labelFreeze.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFreeze.Name = "labelFreeze";
            this.labelFreeze.Size = new System.Drawing.Size(140, 13);
            this.labelFreeze.TabIndex = 3;
            this.labelFreeze.Text = "Freeze Quadrant 1 Camera:";
            // 
            // panelQuad1
            // 
            this.panelQuad1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelQuad1.Controls.Add(this.labelQuadrant1);
            this.panelQuad1.Controls.Add(this.comboBoxCameraDisplayedOnAlarmWindow0);
            this.panelQuad1.Controls.Add(this.labelAsterisk);
            this.panelQuad1.Controls.Add(this.labelCamera1);
            this.panelQuad1.Controls.Add(this.labelPreset1);
            this.panelQuad1.Controls.Add(this.comboBoxPresetCamera1);
            this.panelQuad1.Location = new System.Drawing.Point(63, 53);
            this.panelQuad1.Name = "panelQuad1";
            this.panelQuad1.Size = new System.Drawing.Size(127, 65);
            this.panelQuad1.TabIndex = 9;
            // 
            // labelQuadrant1
            // 
            this.labelQuadrant1.AutoEllipsis = true;
            this.labelQuadrant1.ForeColor = System.Drawing.Color.Teal;
            this.labelQuadrant1.Location = new System.Drawing.Point(40, 2);
            this.labelQuadrant1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQuadrant1.Name = "labelQuadrant1";
            this.labelQuadrant1.Size = new System.Drawing.Size(65, 13);
            this.labelQuadrant1.TabIndex = 23;
            this.labelQuadrant1.Text = "Quadrant 1";
            // 
            // comboBoxCameraDisplayedOnAlarmWindow0
            // 
            this.comboBoxCameraDisplayedOnAlarmWindow0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCameraDisplayedOnAlarmWindow0.FormattingEnabled = true;
            this.comboBoxCameraDisplayedOnAlarmWindow0.Location = new System.Drawing.Point(75, 15);
            this.comboBoxCameraDisplayedOnAlarmWindow0.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCameraDisplayedOnAlarmWindow0.Name = "comboBoxCameraDisplayedOnAlarmWindow0";
            this.comboBoxCameraDisplayedOnAlarmWindow0.Size = new System.Drawing.Size(45, 21);
            this.comboBoxCameraDisplayedOnAlarmWindow0.TabIndex = 6;
            // 
            // labelAsterisk
            // 
            this.labelAsterisk.AutoEllipsis = true;
            this.labelAsterisk.Location = new System.Drawing.Point(33, 4);
            this.labelAsterisk.Name = "labelAsterisk";
            this.labelAsterisk.Size = new System.Drawing.Size(11, 13);
            this.labelAsterisk.TabIndex = 97;
            this.labelAsterisk.Text = "*";
            // 
            // labelCamera1
            // 
            this.labelCamera1.AutoEllipsis = true;
            this.labelCamera1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCamera1.Location = new System.Drawing.Point(5, 18);
            this.labelCamera1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCamera1.Name = "labelCamera1";
            this.labelCamera1.Size = new System.Drawing.Size(66, 13);
            this.labelCamera1.TabIndex = 99;
            this.labelCamera1.Text = "Camera:";
            // 
            // labelPreset1
            // 
            this.labelPreset1.AutoEllipsis = true;
            this.labelPreset1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPreset1.Location = new System.Drawing.Point(5, 43);
            this.labelPreset1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPreset1.Name = "labelPreset1";
            this.labelPreset1.Size = new System.Drawing.Size(66, 13);
            this.labelPreset1.TabIndex = 8;
            this.labelPreset1.Text = "Preset:";
            // 
            // comboBoxPresetCamera1
            // 
            this.comboBoxPresetCamera1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPresetCamera1.FormattingEnabled = true;
            this.comboBoxPresetCamera1.Location = new System.Drawing.Point(75, 40);
            this.comboBoxPresetCamera1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxPresetCamera1.Name = "comboBoxPresetCamera1";
            this.comboBoxPresetCamera1.Size = new System.Drawing.Size(45, 21);
            this.comboBoxPresetCamera1.TabIndex = 14;
            // 
            // comboBoxInstrusion
            // 
            this.comboBoxInstrusion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInstrusion.FormattingEnabled = true;
            this.comboBoxInstrusion.Location = new System.Drawing.Point(157, 266);
            this.comboBoxInstrusion.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxInstrusion.Name = "comboBoxInstrusion";
            this.comboBoxInstrusion.Size = new System.Drawing.Size(122, 21);
            this.comboBoxInstrusion.TabIndex = 21;
            // 
            // labelIntrusion
            // 
            this.labelIntrusion.AutoEllipsis = true;
            this.labelIntrusion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelIntrusion.Location = new System.Drawing.Point(13, 269);
            this.labelIntrusion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIntrusion.Name = "labelIntrusion";
            this.labelIntrusion.Size = new System.Drawing.Size(140, 13);
            this.labelIntrusion.TabIndex = 20;
            this.labelIntrusion.Text = "Intrusion:";
            // 
            // comboBoxRelay
            // 
            this.comboBoxRelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRelay.FormattingEnabled = true;
            this.comboBoxRelay.Location = new System.Drawing.Point(157, 234);
            this.comboBoxRelay.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRelay.Name = "comboBoxRelay";
            this.comboBoxRelay.Size = new System.Drawing.Size(122, 21);
            this.comboBoxRelay.TabIndex = 19;
            // 
            // labelRelay
            // 
            this.labelRelay.AutoEllipsis = true;
            this.labelRelay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRelay.Location = new System.Drawing.Point(13, 237);
            this.labelRelay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRelay.Name = "labelRelay";
            this.labelRelay.Size = new System.Drawing.Size(140, 13);
            this.labelRelay.TabIndex = 18;
            this.labelRelay.Text = "Relay:";
            // 
            // labelAlarmActionInstruction
            // 
            this.labelAlarmActionInstruction.AutoEllipsis = true;
            this.labelAlarmActionInstruction.Location = new System.Drawing.Point(13, 19);
            this.labelAlarmActionInstruction.Name = "labelAlarmActionInstruction";
            this.labelAlarmActionInstruction.Size = new System.Drawing.Size(335, 30);
            this.labelAlarmActionInstruction.TabIndex = 7;
            this.labelAlarmActionInstruction.Text = "Select which cameras and presets to be displayed in each quadrant on the OSD when " +
    "this alarm occurs";
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.buttonDisableAllAlarms);
            this.groupBoxGeneral.Controls.Add(this.buttonEnableAllAlarms);
            this.groupBoxGeneral.Controls.Add(this.checkBoxAlarmInputEnable);
            this.groupBoxGeneral.Controls.Add(this.comboBoxAlarmInputType);
            this.groupBoxGeneral.Controls.Add(this.labelAlarmInputType);
            this.groupBoxGeneral.Controls.Add(this.comboBoxLinkToMacro);
            this.groupBoxGeneral.Controls.Add(this.labelLinkToMacro);
            this.groupBoxGeneral.Location = new System.Drawing.Point(19, 73);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(367, 139);
            this.groupBoxGeneral.TabIndex = 8;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General";
            // 
            // buttonDisableAllAlarms
            // 
            this.buttonDisableAllAlarms.AutoEllipsis = true;
            this.buttonDisableAllAlarms.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDisableAllAlarms.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDisableAllAlarms.Location = new System.Drawing.Point(223, 19);
            this.buttonDisableAllAlarms.Name = "buttonDisableAllAlarms";
            this.buttonDisableAllAlarms.Size = new System.Drawing.Size(125, 23);
            this.buttonDisableAllAlarms.TabIndex = 10;
            this.buttonDisableAllAlarms.Text = "Disable All";
            this.buttonDisableAllAlarms.UseVisualStyleBackColor = true;
            this.buttonDisableAllAlarms.Click += new System.EventHandler(this.buttonDisableAllAlarms_Click);
            // 
            // buttonEnableAllAlarms
            // 
            this.buttonEnableAllAlarms.AutoEllipsis = true;
            this.buttonEnableAllAlarms.BackColor = System.Drawing.SystemColors.Control;
            this.buttonEnableAllAlarms.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEnableAllAlarms.Location = new System.Drawing.Point(92, 19);
            this.buttonEnableAllAlarms.Name = "buttonEnableAllAlarms";
            this.buttonEnableAllAlarms.Size = new System.Drawing.Size(125, 23);
            this.buttonEnableAllAlarms.TabIndex = 9;
            this.buttonEnableAllAlarms.Text = "Enable All";
            this.buttonEnableAllAlarms.UseVisualStyleBackColor = true;
            this.buttonEnableAllAlarms.Click += new System.EventHandler(this.buttonEnableAllAlarms_Click);
            // 
            // checkBoxAlarmInputEnable
            // 
            this.checkBoxAlarmInputEnable.AutoEllipsis = true;
            this.checkBoxAlarmInputEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAlarmInputEnable.Location = new System.Drawing.Point(157, 53);
            this.checkBoxAlarmInputEnable.Name = "checkBoxAlarmInputEnable";
            this.checkBoxAlarmInputEnable.Size = new System.Drawing.Size(163, 17);
            this.checkBoxAlarmInputEnable.TabIndex = 5;
            this.checkBoxAlarmInputEnable.Text = "Alarm Enabled";
            this.checkBoxAlarmInputEnable.UseVisualStyleBackColor = true;
            // 
            // comboBoxLinkToMacro
            // 
            this.comboBoxLinkToMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLinkToMacro.FormattingEnabled = true;
            this.comboBoxLinkToMacro.Location = new System.Drawing.Point(157, 104);
            this.comboBoxLinkToMacro.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxLinkToMacro.Name = "comboBoxLinkToMacro";
            this.comboBoxLinkToMacro.Size = new System.Drawing.Size(123, 21);
            this.comboBoxLinkToMacro.TabIndex = 7;
            // 
            // labelLinkToMacro
            // 
            this.labelLinkToMacro.AutoEllipsis = true;
            this.labelLinkToMacro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLinkToMacro.Location = new System.Drawing.Point(13, 107);
            this.labelLinkToMacro.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLinkToMacro.Name = "labelLinkToMacro";
            this.labelLinkToMacro.Size = new System.Drawing.Size(140, 13);
            this.labelLinkToMacro.TabIndex = 6;
            this.labelLinkToMacro.Text = "Link to Macro:";
            // 
            // comboBoxAlarmInput
            // 
            this.comboBoxAlarmInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmInput.FormattingEnabled = true;
            this.comboBoxAlarmInput.Location = new System.Drawing.Point(176, 47);
            this.comboBoxAlarmInput.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmInput.Name = "comboBoxAlarmInput";
            this.comboBoxAlarmInput.Size = new System.Drawing.Size(122, 21);
            this.comboBoxAlarmInput.TabIndex = 2;
            this.comboBoxAlarmInput.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAlarmInput_SelectionChangeCommitted);
            // 
            // labelAlarmInput
            // 
            this.labelAlarmInput.AutoEllipsis = true;
            this.labelAlarmInput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmInput.Location = new System.Drawing.Point(34, 50);
            this.labelAlarmInput.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmInput.Name = "labelAlarmInput";
            this.labelAlarmInput.Size = new System.Drawing.Size(138, 13);
            this.labelAlarmInput.TabIndex = 1;
            this.labelAlarmInput.Text = "Alarm Input:";
            // 
            // labelAlarmInputDescription
            // 
            this.labelAlarmInputDescription.AutoEllipsis = true;
            this.labelAlarmInputDescription.Location = new System.Drawing.Point(16, 21);
            this.labelAlarmInputDescription.Name = "labelAlarmInputDescription";
            this.labelAlarmInputDescription.Size = new System.Drawing.Size(322, 24);
            this.labelAlarmInputDescription.TabIndex = 0;
            this.labelAlarmInputDescription.Text = "Setup alarm inputs and decide how to handle them";
            // 
            // comboBoxAlarmInputMode
            // 
            this.comboBoxAlarmInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmInputMode.FormattingEnabled = true;
            this.comboBoxAlarmInputMode.Location = new System.Drawing.Point(98, 22);
            this.comboBoxAlarmInputMode.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmInputMode.Name = "comboBoxAlarmInputMode";
            this.comboBoxAlarmInputMode.Size = new System.Drawing.Size(122, 21);
            this.comboBoxAlarmInputMode.TabIndex = 1;
            this.comboBoxAlarmInputMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAlarmInputMode_SelectionChangeCommitted);
            // 
            // labelAlarmInputMode
            // 
            this.labelAlarmInputMode.AutoEllipsis = true;
            this.labelAlarmInputMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmInputMode.Location = new System.Drawing.Point(13, 25);
            this.labelAlarmInputMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmInputMode.Name = "labelAlarmInputMode";
            this.labelAlarmInputMode.Size = new System.Drawing.Size(81, 13);
            this.labelAlarmInputMode.TabIndex = 0;
            this.labelAlarmInputMode.Text = "Input Mode:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxAlarmBuzzers
            // 
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerDiskFailure);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerPlayback);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerVideoLoss);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerLiveAlarm);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerGlobal);
            this.groupBoxAlarmBuzzers.Location = new System.Drawing.Point(414, 13);
            this.groupBoxAlarmBuzzers.Name = "groupBoxAlarmBuzzers";
            this.groupBoxAlarmBuzzers.Size = new System.Drawing.Size(309, 172);
            this.groupBoxAlarmBuzzers.TabIndex = 1;
            this.groupBoxAlarmBuzzers.TabStop = false;
            this.groupBoxAlarmBuzzers.Text = "Alarm Buzzers";
            // 
            // checkBoxBuzzerDiskFailure
            // 
            this.checkBoxBuzzerDiskFailure.AutoEllipsis = true;
            this.checkBoxBuzzerDiskFailure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerDiskFailure.Location = new System.Drawing.Point(98, 140);
            this.checkBoxBuzzerDiskFailure.Name = "checkBoxBuzzerDiskFailure";
            this.checkBoxBuzzerDiskFailure.Size = new System.Drawing.Size(144, 17);
            this.checkBoxBuzzerDiskFailure.TabIndex = 4;
            this.checkBoxBuzzerDiskFailure.Text = "Disk Failure Buzzer";
            this.checkBoxBuzzerDiskFailure.UseVisualStyleBackColor = true;
            this.checkBoxBuzzerDiskFailure.Visible = false;
            // 
            // checkBoxBuzzerPlayback
            // 
            this.checkBoxBuzzerPlayback.AutoEllipsis = true;
            this.checkBoxBuzzerPlayback.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerPlayback.Location = new System.Drawing.Point(98, 113);
            this.checkBoxBuzzerPlayback.Name = "checkBoxBuzzerPlayback";
            this.checkBoxBuzzerPlayback.Size = new System.Drawing.Size(144, 17);
            this.checkBoxBuzzerPlayback.TabIndex = 3;
            this.checkBoxBuzzerPlayback.Text = "Playback Buzzer";
            this.checkBoxBuzzerPlayback.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerVideoLoss
            // 
            this.checkBoxBuzzerVideoLoss.AutoEllipsis = true;
            this.checkBoxBuzzerVideoLoss.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerVideoLoss.Location = new System.Drawing.Point(98, 86);
            this.checkBoxBuzzerVideoLoss.Name = "checkBoxBuzzerVideoLoss";
            this.checkBoxBuzzerVideoLoss.Size = new System.Drawing.Size(144, 17);
            this.checkBoxBuzzerVideoLoss.TabIndex = 2;
            this.checkBoxBuzzerVideoLoss.Text = "Video Loss Buzzer";
            this.checkBoxBuzzerVideoLoss.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerLiveAlarm
            // 
            this.checkBoxBuzzerLiveAlarm.AutoEllipsis = true;
            this.checkBoxBuzzerLiveAlarm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerLiveAlarm.Location = new System.Drawing.Point(98, 56);
            this.checkBoxBuzzerLiveAlarm.Name = "checkBoxBuzzerLiveAlarm";
            this.checkBoxBuzzerLiveAlarm.Size = new System.Drawing.Size(144, 17);
            this.checkBoxBuzzerLiveAlarm.TabIndex = 1;
            this.checkBoxBuzzerLiveAlarm.Text = "Live Alarm Buzzer";
            this.checkBoxBuzzerLiveAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerGlobal
            // 
            this.checkBoxBuzzerGlobal.AutoEllipsis = true;
            this.checkBoxBuzzerGlobal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerGlobal.Location = new System.Drawing.Point(98, 28);
            this.checkBoxBuzzerGlobal.Name = "checkBoxBuzzerGlobal";
            this.checkBoxBuzzerGlobal.Size = new System.Drawing.Size(144, 17);
            this.checkBoxBuzzerGlobal.TabIndex = 0;
            this.checkBoxBuzzerGlobal.Text = "Global Buzzer";
            this.checkBoxBuzzerGlobal.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlarmLatch
            // 
            this.groupBoxAlarmLatch.Controls.Add(this.labelSecs);
            this.groupBoxAlarmLatch.Controls.Add(this.labelAlarmTimeout);
            this.groupBoxAlarmLatch.Controls.Add(this.numericUpDownAlarmTimeout);
            this.groupBoxAlarmLatch.Controls.Add(this.labelAlarmInputMode);
            this.groupBoxAlarmLatch.Controls.Add(this.comboBoxAlarmInputMode);
            this.groupBoxAlarmLatch.Location = new System.Drawing.Point(414, 191);
            this.groupBoxAlarmLatch.Name = "groupBoxAlarmLatch";
            this.groupBoxAlarmLatch.Size = new System.Drawing.Size(309, 90);
            this.groupBoxAlarmLatch.TabIndex = 2;
            this.groupBoxAlarmLatch.TabStop = false;
            this.groupBoxAlarmLatch.Text = "Alarm Latch";
            // 
            // labelSecs
            // 
            this.labelSecs.AutoEllipsis = true;
            this.labelSecs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs.Location = new System.Drawing.Point(224, 54);
            this.labelSecs.Name = "labelSecs";
            this.labelSecs.Size = new System.Drawing.Size(41, 13);
            this.labelSecs.TabIndex = 4;
            this.labelSecs.Text = "secs";
            // 
            // labelAlarmTimeout
            // 
            this.labelAlarmTimeout.AutoEllipsis = true;
            this.labelAlarmTimeout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmTimeout.Location = new System.Drawing.Point(13, 54);
            this.labelAlarmTimeout.Name = "labelAlarmTimeout";
            this.labelAlarmTimeout.Size = new System.Drawing.Size(81, 13);
            this.labelAlarmTimeout.TabIndex = 2;
            this.labelAlarmTimeout.Text = "Timeout:";
            // 
            // numericUpDownAlarmTimeout
            // 
            this.numericUpDownAlarmTimeout.Location = new System.Drawing.Point(98, 52);
            this.numericUpDownAlarmTimeout.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownAlarmTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAlarmTimeout.Name = "numericUpDownAlarmTimeout";
            this.numericUpDownAlarmTimeout.Size = new System.Drawing.Size(122, 20);
            this.numericUpDownAlarmTimeout.TabIndex = 3;
            this.numericUpDownAlarmTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBoxAlarmRelays
            // 
            this.groupBoxAlarmRelays.Controls.Add(this.comboBoxAlarmRelay1);
            this.groupBoxAlarmRelays.Controls.Add(this.labelAlarmRelay1);
            this.groupBoxAlarmRelays.Controls.Add(this.comboBoxAlarmRelay2);
            this.groupBoxAlarmRelays.Controls.Add(this.labelAlarmRelay2);
            this.groupBoxAlarmRelays.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxAlarmRelays.Location = new System.Drawing.Point(414, 404);
            this.groupBoxAlarmRelays.Name = "groupBoxAlarmRelays";
            this.groupBoxAlarmRelays.Size = new System.Drawing.Size(309, 132);
            this.groupBoxAlarmRelays.TabIndex = 3;
            this.groupBoxAlarmRelays.TabStop = false;
            this.groupBoxAlarmRelays.Text = "Alarm Relays";
            // 
            // comboBoxAlarmRelay1
            // 
            this.comboBoxAlarmRelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRelay1.FormattingEnabled = true;
            this.comboBoxAlarmRelay1.Location = new System.Drawing.Point(98, 24);
            this.comboBoxAlarmRelay1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmRelay1.Name = "comboBoxAlarmRelay1";
            this.comboBoxAlarmRelay1.Size = new System.Drawing.Size(122, 21);
            this.comboBoxAlarmRelay1.TabIndex = 1;
            // 
            // labelAlarmRelay1
            // 
            this.labelAlarmRelay1.AutoEllipsis = true;
            this.labelAlarmRelay1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmRelay1.Location = new System.Drawing.Point(13, 27);
            this.labelAlarmRelay1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmRelay1.Name = "labelAlarmRelay1";
            this.labelAlarmRelay1.Size = new System.Drawing.Size(81, 13);
            this.labelAlarmRelay1.TabIndex = 0;
            this.labelAlarmRelay1.Text = "Relay 1:";
            // 
            // comboBoxAlarmRelay2
            // 
            this.comboBoxAlarmRelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRelay2.FormattingEnabled = true;
            this.comboBoxAlarmRelay2.Location = new System.Drawing.Point(97, 57);
            this.comboBoxAlarmRelay2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmRelay2.Name = "comboBoxAlarmRelay2";
            this.comboBoxAlarmRelay2.Size = new System.Drawing.Size(123, 21);
            this.comboBoxAlarmRelay2.TabIndex = 3;
            // 
            // labelAlarmRelay2
            // 
            this.labelAlarmRelay2.AutoEllipsis = true;
            this.labelAlarmRelay2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmRelay2.Location = new System.Drawing.Point(13, 59);
            this.labelAlarmRelay2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmRelay2.Name = "labelAlarmRelay2";
            this.labelAlarmRelay2.Size = new System.Drawing.Size(81, 13);
            this.labelAlarmRelay2.TabIndex = 2;
            this.labelAlarmRelay2.Text = "Relay 2:";
            // 
            // checkBoxDisplayFullscreen
            // 
            this.checkBoxDisplayFullscreen.AutoEllipsis = true;
            this.checkBoxDisplayFullscreen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayFullscreen.Location = new System.Drawing.Point(98, 20);
            this.checkBoxDisplayFullscreen.Name = "checkBoxDisplayFullscreen";
            this.checkBoxDisplayFullscreen.Size = new System.Drawing.Size(194, 17);
            this.checkBoxDisplayFullscreen.TabIndex = 4;
            this.checkBoxDisplayFullscreen.Text = "Display Full Screen";
            this.checkBoxDisplayFullscreen.UseVisualStyleBackColor = true;
            // 
            // checkBoxTriggerRelay2OnArchiveFailure
            // 
            this.checkBoxTriggerRelay2OnArchiveFailure.AutoEllipsis = true;
            this.checkBoxTriggerRelay2OnArchiveFailure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxTriggerRelay2OnArchiveFailure.Location = new System.Drawing.Point(98, 43);
            this.checkBoxTriggerRelay2OnArchiveFailure.Name = "checkBoxTriggerRelay2OnArchiveFailure";
            this.checkBoxTriggerRelay2OnArchiveFailure.Size = new System.Drawing.Size(194, 17);
            this.checkBoxTriggerRelay2OnArchiveFailure.TabIndex = 5;
            this.checkBoxTriggerRelay2OnArchiveFailure.Text = "Trigger Relay 2 on Archive Failure";
            this.checkBoxTriggerRelay2OnArchiveFailure.UseVisualStyleBackColor = true;
            // 
            // labelAlarmRecordMode
            // 
            this.labelAlarmRecordMode.AutoEllipsis = true;
            this.labelAlarmRecordMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmRecordMode.Location = new System.Drawing.Point(12, 70);
            this.labelAlarmRecordMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmRecordMode.Name = "labelAlarmRecordMode";
            this.labelAlarmRecordMode.Size = new System.Drawing.Size(81, 13);
            this.labelAlarmRecordMode.TabIndex = 6;
            this.labelAlarmRecordMode.Text = "Record Mode:";
            // 
            // comboBoxAlarmRecordMode
            // 
            this.comboBoxAlarmRecordMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRecordMode.FormattingEnabled = true;
            this.comboBoxAlarmRecordMode.Location = new System.Drawing.Point(97, 67);
            this.comboBoxAlarmRecordMode.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmRecordMode.Name = "comboBoxAlarmRecordMode";
            this.comboBoxAlarmRecordMode.Size = new System.Drawing.Size(122, 21);
            this.comboBoxAlarmRecordMode.TabIndex = 7;
            // 
            // groupBoxAlarms
            // 
            this.groupBoxAlarms.Controls.Add(this.checkBoxDisplayFullscreen);
            this.groupBoxAlarms.Controls.Add(this.labelAlarmRecordMode);
            this.groupBoxAlarms.Controls.Add(this.checkBoxTriggerRelay2OnArchiveFailure);
            this.groupBoxAlarms.Controls.Add(this.comboBoxAlarmRecordMode);
            this.groupBoxAlarms.Location = new System.Drawing.Point(414, 287);
            this.groupBoxAlarms.Name = "groupBoxAlarms";
            this.groupBoxAlarms.Size = new System.Drawing.Size(309, 111);
            this.groupBoxAlarms.TabIndex = 8;
            this.groupBoxAlarms.TabStop = false;
            this.groupBoxAlarms.Text = "Alarms";
            // 
            // LegacyDvmreCtDeviceAlarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxAlarms);
            this.Controls.Add(this.groupBoxAlarmRelays);
            this.Controls.Add(this.groupBoxAlarmLatch);
            this.Controls.Add(this.groupBoxAlarmInputs);
            this.Controls.Add(this.groupBoxAlarmBuzzers);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "LegacyDvmreCtDeviceAlarms";
            this.Size = new System.Drawing.Size(740, 575);
            this.Tag = "Alarm";
            this.groupBoxAlarmInputs.ResumeLayout(false);
            this.groupBoxAlarmAction.ResumeLayout(false);
            this.panelQuad4.ResumeLayout(false);
            this.panelQuad3.ResumeLayout(false);
            this.panelQuad2.ResumeLayout(false);
            this.panelQuad1.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxAlarmBuzzers.ResumeLayout(false);
            this.groupBoxAlarmLatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).EndInit();
            this.groupBoxAlarmRelays.ResumeLayout(false);
            this.groupBoxAlarms.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
