/*
 * Edits the alarm settings held in a SymDec4StateDevice, with the designer part of this class
 * supplying the controls. The state-taking constructor fills the alarm-input list from the camera
 * count, binds the first input and copies state into the controls. Input type and enabled flag
 * belong to the selected alarm input; timeout, input mode, relays and buzzers are device-wide.
 * Changing the selected input writes the controls back to the previous input before loading the
 * next, and Save writes them back on demand. GetUI picks the alarms control class from the device
 * type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvsaNia.Vendors.GE
{
    public partial class SymDec4DeviceAlarms : UserControl
    {
        /// <summary>
        /// State object edited in place; SaveState assigns directly into it and its AlarmState.
        /// </summary>
        private SymDec4StateDevice _deviceState;
        /// <summary>
        /// The AlarmInputs element that the type and enabled controls map to; it must stay in step
        /// with the selection in comboBoxAlarmInput.
        /// </summary>
        private SymDec4StateAlarm.AlarmInput _currentStateAlarmInput;
        private ConfigMode _configMode;

        public SymDec4StateDevice DeviceState
        {
            get
            {
                return _deviceState;
            }
            set
            {
                _deviceState = value;
            }
        }

        /// <summary>
        /// Builds and localizes the controls only; no state is bound, and InitControls and
        /// LoadState run only through the state-taking constructors.
        /// </summary>
        public SymDec4DeviceAlarms()
        {
            InitializeComponent();

            LocalizeControls();
        }

        /// <summary>
        /// Uses ConfigMode.Single as the mode.
        /// </summary>
        public SymDec4DeviceAlarms(SymDec4StateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {

        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist and are localized first;
        /// InitControls must precede LoadState because it sets _currentStateAlarmInput and fills
        /// the combo items that LoadState selects from.
        /// </summary>
        public SymDec4DeviceAlarms(SymDec4StateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;

            // Init controls and state
            InitControls();
            LoadState();
        }

        private void LocalizeControls()
        {
            // Replaces the designer's Tag with the localized tab name.
            Tag = CoordinatorText.GetText(TextId.CommonTabNameAlarms);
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
            labelAlarmInput.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInput);
            labelAlarmInputMode.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputMode);
            labelAlarmInputType.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputType);
            labelAlarmTimeout.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmInputTimeout);
            labelSecs.Text = CoordinatorText.GetText(TextId.CommonLabelSecs);
            labelAlarmRelay1.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmRelay1);
            labelAlarmRelay2.Text = CoordinatorText.GetText(TextId.GeDeviceAlarmsLabelAlarmRelay2);
        }

        private void InitControls()
        {
            // Attaches InputControls_OnChange to the input controls inside this control.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this,
                new EventHandler(InputControls_OnChange));

            // Input Selection
            comboBoxAlarmInput.Items.Clear();
            // Items are 1-based numbers while item index i maps to AlarmInputs[i]; with 4 cameras
            // the list is 1 to 4, and choosing 3 (index 2) binds AlarmInputs[2]. AlarmInputs needs
            // at least NumberOfCameras entries.
            for (int i = 0; i < _deviceState.NumberOfCameras; i++)
                comboBoxAlarmInput.Items.Add(i + 1);
            // With zero cameras the list is empty and setting index 0 throws. A programmatic
            // selection does not raise SelectionChangeCommitted, so no SaveState runs here.
            comboBoxAlarmInput.SelectedIndex = 0;
            _currentStateAlarmInput = _deviceState.AlarmState.AlarmInputs[0];

            // Populate combo boxes
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmInputMode, typeof(SymEnums.AlarmInputMode));
            // The input type and both relay combos are filled from the same AlarmInputType enum.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmInputType, typeof(SymDec4Enums.AlarmInputType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmRelay1, typeof(SymDec4Enums.AlarmInputType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAlarmRelay2, typeof(SymDec4Enums.AlarmInputType));
        }

        /// <summary>
        /// No checks are made; always returning true means Save always reaches SaveState.
        /// </summary>
        public Boolean IsValidData()
        {
            return true;
        }

        /// <summary>
        /// Returns true when the state was written, false when validation fails; an exception from
        /// SaveState is passed on to the caller.
        /// </summary>
        public Boolean Save()
        {
            Boolean returnValue = true;

            try
            {
                if (IsValidData())
                {
                    // Save state
                    SaveState();
                }
                else
                {
                    returnValue = false;
                }
            }
            catch (Exception e)
            {
                returnValue = false;
                throw e;
            }

            return returnValue;
        }

        /// <summary>
        /// Only the type and enabled values go to the selected input; every other value overwrites
        /// the shared AlarmState, whichever input is selected.
        /// </summary>
        private void SaveState()
        {         
            // Save control state to dec state object
            _currentStateAlarmInput.InputType = (SymDec4Enums.AlarmInputType?)ConfigUtilities.GetValue(comboBoxAlarmInputType);
            _currentStateAlarmInput.InputEnabled = ConfigUtilities.GetValue(checkBoxAlarmInputEnable);
            // The timeout is written even when its control is disabled because the mode is not
            // Latch.
            _deviceState.AlarmState.Timeout = ConfigUtilities.GetValue(numericUpDownAlarmTimeout);
            _deviceState.AlarmState.InputMode = (SymEnums.AlarmInputMode?)ConfigUtilities.GetValue(comboBoxAlarmInputMode);
            _deviceState.AlarmState.AlarmOutputRelay1Type = (SymDec4Enums.AlarmInputType?)ConfigUtilities.GetValue(comboBoxAlarmRelay1);
            _deviceState.AlarmState.AlarmOutputRelay2Type = (SymDec4Enums.AlarmInputType?)ConfigUtilities.GetValue(comboBoxAlarmRelay2);
            _deviceState.AlarmState.BuzzerGlobalAlarm = ConfigUtilities.GetValue(checkBoxBuzzerGlobal);
            _deviceState.AlarmState.BuzzerLiveAlarm = ConfigUtilities.GetValue(checkBoxBuzzerLiveAlarm);
            _deviceState.AlarmState.BuzzerVideoLossAlarm = ConfigUtilities.GetValue(checkBoxBuzzerVideoLoss);
            _deviceState.AlarmState.BuzzerPlaybackAlarm = ConfigUtilities.GetValue(checkBoxBuzzerPlayback);
            _deviceState.AlarmState.BuzzerDiskFailureAlarm = ConfigUtilities.GetValue(checkBoxBuzzerDiskFailure);
        }

        /// <summary>
        /// Reads the selected input's type and enabled flag plus the shared fields, then refreshes
        /// the timeout's enabled state for the loaded mode, since setting the value does not raise
        /// SelectionChangeCommitted.
        /// </summary>
        private void LoadState()
        {
            // Load dec state into controls
            ConfigUtilities.SetValue(comboBoxAlarmInputType, (int?)_currentStateAlarmInput.InputType);
            ConfigUtilities.SetValue(checkBoxAlarmInputEnable, _currentStateAlarmInput.InputEnabled);
            ConfigUtilities.SetValue(numericUpDownAlarmTimeout, _deviceState.AlarmState.Timeout);
            ConfigUtilities.SetValue(comboBoxAlarmInputMode, (int?)_deviceState.AlarmState.InputMode);
            ConfigUtilities.SetValue(comboBoxAlarmRelay1, (int?)_deviceState.AlarmState.AlarmOutputRelay1Type);
            ConfigUtilities.SetValue(comboBoxAlarmRelay2, (int?)_deviceState.AlarmState.AlarmOutputRelay2Type);
            ConfigUtilities.SetValue(checkBoxBuzzerGlobal, _deviceState.AlarmState.BuzzerGlobalAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerLiveAlarm, _deviceState.AlarmState.BuzzerLiveAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerVideoLoss, _deviceState.AlarmState.BuzzerVideoLossAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerPlayback, _deviceState.AlarmState.BuzzerPlaybackAlarm);
            ConfigUtilities.SetValue(checkBoxBuzzerDiskFailure, _deviceState.AlarmState.BuzzerDiskFailureAlarm);

            UpdateAlarmLatchControls();
        }

        private void UpdateAlarmLatchControls()
        {
            // The timeout is editable only in Latch mode; any other mode, or no selection,
            // disables it.
            if (ConfigUtilities.GetValue(comboBoxAlarmInputMode) == (int)SymEnums.AlarmInputMode.Latch)
            {
                numericUpDownAlarmTimeout.Enabled = true;
            }
            else
            {
                numericUpDownAlarmTimeout.Enabled = false;
            }
        }

        private void InputControls_OnChange(object sender, EventArgs e)
        {
            // Assumes the sender is a Control.
            Control control = (Control)sender;

            // Resets the background of changed non-checkbox controls to the window colour;
            // checkboxes are left as they are.
            if (!(control is CheckBox))
                control.BackColor = SystemColors.Window;
        }

        private void comboBoxAlarmInput_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Saving first stores the edits into the input being left; repointing before this
            // would drop them and write the old values into the new input.
            SaveState();
            // The combo index maps straight to the AlarmInputs index.
            _currentStateAlarmInput = _deviceState.AlarmState.AlarmInputs[comboBoxAlarmInput.SelectedIndex];
            LoadState();
        }

        private void comboBoxAlarmInputMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Re-evaluates whether the timeout is editable for the newly chosen mode.
            UpdateAlarmLatchControls();
        }

        /// <summary>
        /// Returns the alarms control for the device type: SymDec1 gets SymDec1DeviceAlarms,
        /// SymDec4 gets this class, and any other type throws.
        /// </summary>
        public static UserControl GetUI(SymDec4StateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec1:
                    return new SymDec1DeviceAlarms(deviceState, configMode);
                case DeviceType.SymDec4:
                    return new SymDec4DeviceAlarms(deviceState, configMode);
                default:
                    throw new System.Exception("Device type not supported for this control.");
            }
        }
    }
}
