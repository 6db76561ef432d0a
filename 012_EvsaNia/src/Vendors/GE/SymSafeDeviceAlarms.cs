/*
 * Edits one alarm input of a SymSafe-family recorder at a time, plus the two silent-alarm flags,
 * in the AlarmState of a shared SymSafeStateDevice. The parameterless constructor builds and lays
 * out every control and wires the input picker. The state constructor then loads the silent flags
 * and fills the picker, whose first selection loads input 1. Each change of the picker writes the
 * controls back to the previously shown input through Save before loading the newly picked one, so
 * edits carry across inputs. All four output and PTZ control sets are built, loaded and saved, but
 * this class hides outputs 3 and 4 and PTZ actions 2 to 4. GetUI picks SymDec16DeviceAlarms or
 * this class by device type.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The alarms page of the SymSafe recorder family, base of SymDec16DeviceAlarms. Written from
    /// its callers: the settings of the alarm input picked in the list (timeout, alarm outputs,
    /// PTZ preset actions) and the silent alarm choices. A SymSafe shows two outputs and one PTZ
    /// action; SymDec16DeviceAlarms shows all four of each and hides the alarm groups button.
    /// </summary>
    public class SymSafeDeviceAlarms : UserControl
    {
        protected SymSafeStateDevice _deviceState;
        protected ConfigMode _configMode;
        protected ErrorProvider errorProvider = new ErrorProvider();
        protected GroupBox groupBoxAlarmInputs = new GroupBox();
        protected ComboBox comboBoxAlarmInput = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected NumericUpDown numericUpDownAlarmTimeout = new NumericUpDown { Maximum = 255 };
        protected CheckBox checkBoxAlarmOutput1 = new CheckBox { Text = "1" };
        protected CheckBox checkBoxAlarmOutput2 = new CheckBox { Text = "2" };
        protected CheckBox checkBoxAlarmOutput3 = new CheckBox { Text = "3", Visible = false };
        protected CheckBox checkBoxAlarmOutput4 = new CheckBox { Text = "4", Visible = false };
        protected Label labelPtzAction1 = new Label();
        protected CheckBox checkBoxPtzAction1Enable = new CheckBox();
        protected ComboBox comboBoxPtzAction1Bus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected NumericUpDown numericUpDownPtzAction1Address = new NumericUpDown { Maximum = 255 };
        protected NumericUpDown numericUpDownPtzAction1Preset = new NumericUpDown { Maximum = 255 };
        protected Label labelPtzAction2 = new Label();
        protected CheckBox checkBoxPtzAction2Enable = new CheckBox();
        protected ComboBox comboBoxPtzAction2Bus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected NumericUpDown numericUpDownPtzAction2Address = new NumericUpDown { Maximum = 255 };
        protected NumericUpDown numericUpDownPtzAction2Preset = new NumericUpDown { Maximum = 255 };
        protected Label labelPtzAction3 = new Label();
        protected CheckBox checkBoxPtzAction3Enable = new CheckBox();
        protected ComboBox comboBoxPtzAction3Bus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected NumericUpDown numericUpDownPtzAction3Address = new NumericUpDown { Maximum = 255 };
        protected NumericUpDown numericUpDownPtzAction3Preset = new NumericUpDown { Maximum = 255 };
        protected Label labelPtzAction4 = new Label();
        protected CheckBox checkBoxPtzAction4Enable = new CheckBox();
        protected ComboBox comboBoxPtzAction4Bus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected NumericUpDown numericUpDownPtzAction4Address = new NumericUpDown { Maximum = 255 };
        protected NumericUpDown numericUpDownPtzAction4Preset = new NumericUpDown { Maximum = 255 };
        protected GroupBox groupBoxSilentAlarm = new GroupBox();
        protected CheckBox checkBoxSilentCameraAlarms = new CheckBox();
        protected CheckBox checkBoxSilentSystemAlarms = new CheckBox();
        protected Button buttonGroupAlarmsSetup = new Button();
        /// <summary>
        /// The five arrays hold the per-slot controls at indices 0 to 3, in the same order as the
        /// state's numbered properties 1 to 4. This lets one loop index load a slot's output,
        /// enable, bus, address and preset together.
        /// </summary>
        private CheckBox[] _outputs;
        private CheckBox[] _ptzEnables;
        private ComboBox[] _ptzBuses;
        private NumericUpDown[] _ptzAddresses;
        private NumericUpDown[] _ptzPresets;
        /// <summary>
        /// Index into AlarmState.AlarmInputs of the input whose values the controls now hold. It is
        /// -1 until the first selection, which tells Save not to write any input yet.
        /// </summary>
        private int _shownInput = -1;

        public SymSafeStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public SymSafeDeviceAlarms()
        {
            // The arrays are filled before any layout, because the layout loops below place the
            // controls through them.
            _outputs = new CheckBox[] { checkBoxAlarmOutput1, checkBoxAlarmOutput2, checkBoxAlarmOutput3, checkBoxAlarmOutput4 };
            _ptzEnables = new CheckBox[] { checkBoxPtzAction1Enable, checkBoxPtzAction2Enable, checkBoxPtzAction3Enable, checkBoxPtzAction4Enable };
            _ptzBuses = new ComboBox[] { comboBoxPtzAction1Bus, comboBoxPtzAction2Bus, comboBoxPtzAction3Bus, comboBoxPtzAction4Bus };
            _ptzAddresses = new NumericUpDown[] { numericUpDownPtzAction1Address, numericUpDownPtzAction2Address, numericUpDownPtzAction3Address, numericUpDownPtzAction4Address };
            _ptzPresets = new NumericUpDown[] { numericUpDownPtzAction1Preset, numericUpDownPtzAction2Preset, numericUpDownPtzAction3Preset, numericUpDownPtzAction4Preset };
            Label[] ptzLabels = { labelPtzAction1, labelPtzAction2, labelPtzAction3, labelPtzAction4 };

            GePageLayout.Group(this, groupBoxAlarmInputs, CoordinatorText.GetText(TextId.CommonTabNameAlarms), 6, 8);
            int y = 20;
            GePageLayout.Row(groupBoxAlarmInputs, new Label(), "Alarm input:", comboBoxAlarmInput, y);
            GePageLayout.Row(groupBoxAlarmInputs, new Label(), "Timeout:", numericUpDownAlarmTimeout, y += GePageLayout.RowHeight);
            // The row advance happens inside this expression, so the label and the output boxes
            // share one y. The label sits 3 pixels lower than the checkboxes.
            GePageLayout.Add(groupBoxAlarmInputs, new Label { Text = "Alarm outputs:" }, 12, (y += GePageLayout.RowHeight) + 3, 150);
            for (int i = 0; i < 4; i++)
            {
                // Output boxes run left to right 50 pixels apart: x = 170, 220, 270 and 320 for
                // outputs 1 to 4.
                GePageLayout.Add(groupBoxAlarmInputs, _outputs[i], 170 + i * 50, y, 45);
            }
            for (int i = 0; i < 4; i++)
            {
                // Each PTZ action takes its own row below the outputs row, so action 1 is one row
                // below it and action 4 is four rows below it.
                y += GePageLayout.RowHeight;
                ptzLabels[i].Text = "PTZ action " + (i + 1) + ":";
                GePageLayout.Add(groupBoxAlarmInputs, ptzLabels[i], 12, y + 3, 150);
                GePageLayout.Add(groupBoxAlarmInputs, _ptzEnables[i], 170, y, 20);
                GePageLayout.Add(groupBoxAlarmInputs, _ptzBuses[i], 200, y, 60);
                GePageLayout.Add(groupBoxAlarmInputs, _ptzAddresses[i], 270, y, 60);
                GePageLayout.Add(groupBoxAlarmInputs, _ptzPresets[i], 340, y, 60);
                // Each bus list is filled from AlarmPtzPresetBus, the enum the handler casts the
                // state's bus from and Save casts it back to.
                ConfigUtilities.PopulateComboBoxWithEnum(_ptzBuses[i], typeof(SymEnums.AlarmPtzPresetBus));
                // Only PTZ action 1 stays visible here. Actions 2 to 4 are still built, placed and
                // filled, so showing them needs only their Visible flags set.
                if (i > 0)
                {
                    ptzLabels[i].Visible = _ptzEnables[i].Visible = _ptzBuses[i].Visible = false;
                    _ptzAddresses[i].Visible = _ptzPresets[i].Visible = false;
                }
            }
            // The silent group is positioned from groupBoxAlarmInputs.Bottom, so this must come
            // after the alarm group is laid out.
            GePageLayout.Group(this, groupBoxSilentAlarm, "Silent alarms", groupBoxAlarmInputs.Bottom + 6, 2);
            GePageLayout.Row(groupBoxSilentAlarm, new Label(), "Camera alarms:", checkBoxSilentCameraAlarms, 20);
            GePageLayout.Row(groupBoxSilentAlarm, new Label(), "System alarms:", checkBoxSilentSystemAlarms, 20 + GePageLayout.RowHeight);
            buttonGroupAlarmsSetup.Text = "Alarm groups...";
            GePageLayout.Add(this, buttonGroupAlarmsSetup, 12, groupBoxSilentAlarm.Bottom + 6, 120);
            Size = new System.Drawing.Size(720, 600);
            // The handler is wired in the designer constructor, but picker items are only added
            // once a device state is set, so within this code the handler never runs without a
            // state.
            comboBoxAlarmInput.SelectedIndexChanged += comboBoxAlarmInput_SelectedIndexChanged;
        }

        /// <summary>
        /// Defaults the configuration mode to ConfigMode.Single.
        /// </summary>
        public SymSafeDeviceAlarms(SymSafeStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public SymSafeDeviceAlarms(SymSafeStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
            // The silent checkboxes are set before the picker's first selection, because that
            // selection runs Save, which copies these checkboxes into the state. In the other
            // order, Save would overwrite the state's flags with whatever the fresh checkboxes
            // hold.
            ConfigUtilities.SetValue(checkBoxSilentCameraAlarms, _deviceState.AlarmState.SilentCameraAlarms);
            ConfigUtilities.SetValue(checkBoxSilentSystemAlarms, _deviceState.AlarmState.SilentSystemAlarms);
            for (int i = 0; i < _deviceState.AlarmState.AlarmInputs.Length; i++)
            {
                // Entry text is 1-based while the entry index matches AlarmInputs. For 8 inputs,
                // the list reads 1 to 8 at indices 0 to 7.
                comboBoxAlarmInput.Items.Add((i + 1).ToString());
            }
            // With no alarm inputs nothing is selected, the handler never runs and _shownInput
            // stays -1.
            if (comboBoxAlarmInput.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which loads AlarmInputs[0] into
                // the controls.
                comboBoxAlarmInput.SelectedIndex = 0;
            }
        }

        private void comboBoxAlarmInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Save runs while _shownInput still names the old input, so its edits are stored
            // before the controls are overwritten. For example, going from entry 1 to entry 3
            // saves AlarmInputs[0] and then loads AlarmInputs[2].
            Save();
            _shownInput = comboBoxAlarmInput.SelectedIndex;
            SymSafeStateAlarm.AlarmInput input = _deviceState.AlarmState.AlarmInputs[_shownInput];
            ConfigUtilities.SetValue(numericUpDownAlarmTimeout, input.AlarmTimeout);
            // The state's numbered properties are gathered into arrays in slot order so the loop
            // can load them by index. Hidden slots are loaded too.
            bool?[] outputs = { input.AlarmActionAlarmOut1, input.AlarmActionAlarmOut2, input.AlarmActionAlarmOut3, input.AlarmActionAlarmOut4 };
            bool?[] enables = { input.AlarmPtzAction1Enabled, input.AlarmPtzAction2Enabled, input.AlarmPtzAction3Enabled, input.AlarmPtzAction4Enabled };
            SymEnums.AlarmPtzPresetBus?[] buses = { input.AlarmPtzAction1Bus, input.AlarmPtzAction2Bus, input.AlarmPtzAction3Bus, input.AlarmPtzAction4Bus };
            int?[] addresses = { input.AlarmPtzAction1Address, input.AlarmPtzAction2Address, input.AlarmPtzAction3Address, input.AlarmPtzAction4Address };
            int?[] presets = { input.AlarmPtzAction1Preset, input.AlarmPtzAction2Preset, input.AlarmPtzAction3Preset, input.AlarmPtzAction4Preset };
            for (int i = 0; i < 4; i++)
            {
                ConfigUtilities.SetValue(_outputs[i], outputs[i]);
                ConfigUtilities.SetValue(_ptzEnables[i], enables[i]);
                // The nullable enum is passed as int? to fill the bus combo; Save casts the
                // combo's value back to the enum.
                ConfigUtilities.SetValue(_ptzBuses[i], (int?)buses[i]);
                ConfigUtilities.SetValue(_ptzAddresses[i], addresses[i]);
                ConfigUtilities.SetValue(_ptzPresets[i], presets[i]);
            }
        }

        /// <summary>
        /// Always returns true. The numeric controls keep timeout, address and preset between 0 and
        /// their Maximum of 255.
        /// </summary>
        public bool IsValidData()
        {
            return true;
        }

        /// <summary>Stores the silent choices and the shown input's controls in the state.</summary>
        public bool Save()
        {
            // A page built by the designer constructor has no state, so there is nothing to write.
            if (_deviceState == null)
            {
                return true;
            }
            // The silent flags are written on every call, including the call raised by the first
            // selection.
            _deviceState.AlarmState.SilentCameraAlarms = ConfigUtilities.GetValue(checkBoxSilentCameraAlarms);
            _deviceState.AlarmState.SilentSystemAlarms = ConfigUtilities.GetValue(checkBoxSilentSystemAlarms);
            // No input has been shown yet, as during the first selection, so only the silent flags
            // are stored.
            if (_shownInput < 0)
            {
                return true;
            }
            SymSafeStateAlarm.AlarmInput input = _deviceState.AlarmState.AlarmInputs[_shownInput];
            input.AlarmTimeout = ConfigUtilities.GetValue(numericUpDownAlarmTimeout);
            // All four outputs and PTZ actions are written, hidden ones included. Hidden controls
            // still hold what the handler loaded into them, so their values go back as loaded.
            input.AlarmActionAlarmOut1 = ConfigUtilities.GetValue(checkBoxAlarmOutput1);
            input.AlarmActionAlarmOut2 = ConfigUtilities.GetValue(checkBoxAlarmOutput2);
            input.AlarmActionAlarmOut3 = ConfigUtilities.GetValue(checkBoxAlarmOutput3);
            input.AlarmActionAlarmOut4 = ConfigUtilities.GetValue(checkBoxAlarmOutput4);
            input.AlarmPtzAction1Enabled = ConfigUtilities.GetValue(checkBoxPtzAction1Enable);
            // Reverses the int? cast the handler used to fill the bus combo.
            input.AlarmPtzAction1Bus = (SymEnums.AlarmPtzPresetBus?)ConfigUtilities.GetValue(comboBoxPtzAction1Bus);
            input.AlarmPtzAction1Address = ConfigUtilities.GetValue(numericUpDownPtzAction1Address);
            input.AlarmPtzAction1Preset = ConfigUtilities.GetValue(numericUpDownPtzAction1Preset);
            input.AlarmPtzAction2Enabled = ConfigUtilities.GetValue(checkBoxPtzAction2Enable);
            input.AlarmPtzAction2Bus = (SymEnums.AlarmPtzPresetBus?)ConfigUtilities.GetValue(comboBoxPtzAction2Bus);
            input.AlarmPtzAction2Address = ConfigUtilities.GetValue(numericUpDownPtzAction2Address);
            input.AlarmPtzAction2Preset = ConfigUtilities.GetValue(numericUpDownPtzAction2Preset);
            input.AlarmPtzAction3Enabled = ConfigUtilities.GetValue(checkBoxPtzAction3Enable);
            input.AlarmPtzAction3Bus = (SymEnums.AlarmPtzPresetBus?)ConfigUtilities.GetValue(comboBoxPtzAction3Bus);
            input.AlarmPtzAction3Address = ConfigUtilities.GetValue(numericUpDownPtzAction3Address);
            input.AlarmPtzAction3Preset = ConfigUtilities.GetValue(numericUpDownPtzAction3Preset);
            input.AlarmPtzAction4Enabled = ConfigUtilities.GetValue(checkBoxPtzAction4Enable);
            input.AlarmPtzAction4Bus = (SymEnums.AlarmPtzPresetBus?)ConfigUtilities.GetValue(comboBoxPtzAction4Bus);
            input.AlarmPtzAction4Address = ConfigUtilities.GetValue(numericUpDownPtzAction4Address);
            input.AlarmPtzAction4Preset = ConfigUtilities.GetValue(numericUpDownPtzAction4Preset);
            return true;
        }

        public static UserControl GetUI(SymSafeStateDevice deviceState, ConfigMode configMode)
        {
            // SymDec16 gets the subclass that shows all four slots, and SymSafe gets this class.
            // Any other device type throws.
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec16:
                    return new SymDec16DeviceAlarms(deviceState, configMode);
                case DeviceType.SymSafe:
                    return new SymSafeDeviceAlarms(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
