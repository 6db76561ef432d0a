/*
 * A WinForms user control that edits the system settings held in a device state object, which it
 * reads into its controls and later writes back into the same object. The constructor that takes a
 * state calls InitControls to fill the information labels and option lists, then LoadState to copy
 * state values into the controls, then starts a one-second timer that runs the shown device time
 * forward. Save calls IsValidData and then SaveState, which copies control values back into the
 * state. One set of macro controls and one set of sub macro controls serve every entry: the two
 * selector combos save the entry being edited, switch _currentMacroEvent or _currentSubMacro, and
 * reload. The _isInitializing and _isInitializingSubMacro guards, together with the
 * DateTimeHasChanged flag and the per-character change flags, keep values set by code apart from
 * user edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public partial class LegacyDvmreCtDeviceSystem : UserControl
    {
        /// <summary>
        /// State object shared with the caller through DeviceState; LoadState reads it and
        /// SaveState writes into it.
        /// </summary>
        private LegacyStateDevice _deviceState;
        /// <summary>
        /// Null until InitializeTimer runs at the end of construction; UpdateDeviceDateTimeChanged
        /// relies on that null to ignore picker changes made while loading.
        /// </summary>
        private System.Timers.Timer _clockTimer;
        /// <summary>
        /// BulkBlank clears the information labels and skips the language label; any mode other
        /// than Single disables the date and time pickers.
        /// </summary>
        private ConfigMode _configMode;
        /// <summary>
        /// Macro event entry that the Day, Start Time and Macro controls edit; it is taken from
        /// MacroEvents[0] in InitControls and replaced when the user commits another event.
        /// </summary>
        private LegacyStateSystem.MacroEvent _currentMacroEvent;
        /// <summary>
        /// Sub macro entry that the ten character boxes edit; it is taken from SubMacros[0] in
        /// InitControls and replaced when the user commits another sub macro.
        /// </summary>
        private LegacyStateSystem.SubMacro _currentSubMacro;
        /// <summary>
        /// Keys 1..N, with N equal to SubMacros.Length, each mapped to its own text; bound as the
        /// data source of comboBoxMacroNumber so the selected value is the integer key.
        /// </summary>
        private Dictionary<int, string> _macroNumber;
        /// <summary>
        /// True only inside the constructor, so LoadState loads the date and time pickers once and
        /// later reloads leave the running or user-edited clock alone.
        /// </summary>
        private bool _isInitializing;
        /// <summary>
        /// Raised while LoadState writes the ten character boxes, so their ValueChanged handlers do
        /// not count loaded values as user edits.
        /// </summary>
        private bool _isInitializingSubMacro;
        /// <summary>
        /// These ten flags record which character boxes the user changed since the last LoadState;
        /// SaveState takes the highest-numbered raised flag as the candidate sub macro length.
        /// </summary>
        private bool _subMacroChar1Changed;
        private bool _subMacroChar2Changed;
        private bool _subMacroChar3Changed;
        private bool _subMacroChar4Changed;
        private bool _subMacroChar5Changed;
        private bool _subMacroChar6Changed;
        private bool _subMacroChar7Changed;
        private bool _subMacroChar8Changed;
        private bool _subMacroChar9Changed;
        private bool _subMacroChar10Changed;

        /// <summary>
        /// Gets or sets the device state.
        /// </summary>
        /// <value>
        /// The device state.
        /// </value>
        public LegacyStateDevice DeviceState
        {
            get { return _deviceState; }
            // Setting this does not rerun InitControls or LoadState, so the controls and the
            // current macro and sub macro entries still come from the previous state until they
            // are reloaded.
            set { _deviceState = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LegacyDvmreCtDeviceSystem"/> class.
        /// </summary>
        public LegacyDvmreCtDeviceSystem()
        {
            // Must run before LocalizeControls, which sets text on the controls created here.
            InitializeComponent();
            // Replaces the designer's fixed English captions with text looked up through
            // CoordinatorText.
            LocalizeControls();
        }

        /// <summary>
        /// Initializes a new instance of the LegacyDvmreCtDeviceSystem
        /// class.
        /// </summary>
        /// <param name="deviceState">
        /// The device state with which to initialize.
        /// </param>
        public LegacyDvmreCtDeviceSystem(LegacyStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        /// <summary>
        /// Initializes a new instance of the LegacyDvmreCtDeviceSystem
        /// class.
        /// </summary>
        /// <param name="deviceState">
        /// The device state with which to initialize.
        /// </param>
        /// <param name="configMode">
        /// The configuration mode.
        /// </param>
        public LegacyDvmreCtDeviceSystem(LegacyStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            // Raised before LoadState runs so that this first pass fills the date and time
            // pickers.
            _isInitializing = true;
            // Mode and state are stored before InitControls, which reads both.
            _configMode = configMode;
            _deviceState = deviceState;

            // Must precede LoadState: the option lists have to hold items before SetValue can
            // select one, and the current macro and sub macro entries are chosen here and read by
            // LoadState.
            InitControls();
            // Copies the state into the controls while _isInitializing is still true.
            LoadState();
            // Started only after the pickers are loaded, so ticks advance the loaded device time
            // and not the designer's default value.
            InitializeTimer();

            // Do not change Device configuration datetime when in 
            // configuration mode with more than one Device.
            if (configMode != ConfigMode.Single)
            {
                dateTimePickerDeviceTime.Enabled = false;
                dateTimePickerDeviceDate.Enabled = false;
            }

            // Loading the date picker can trigger its ValueChanged handler, which raises this flag
            // unconditionally, so it is cleared here; SaveState then writes date and time only
            // after a real user edit.
            _deviceState.SystemState.DateTimeHasChanged = false;
            // From here on, LoadState calls made when switching macro or sub macro skip the date
            // and time pickers.
            _isInitializing = false;
        }

        /// <summary>
        /// Only sets captions; the field labels that show values (model, serial number and the
        /// like) are filled by InitControls instead.
        /// </summary>
        private void LocalizeControls()
        {
            // Overwrites the designer's Tag with the localized tab name.
            Tag = CoordinatorText.GetText(TextId.CommonTabNameSystem);
            groupBoxSystemInformation.Text = CoordinatorText.GetText(TextId.CommonGroupBoxNameSystemInformation);
            labelDeviceModel.Text = CoordinatorText.GetText(TextId.CommonLabelModelName);
            labelDeviceFirmwareVersion.Text = CoordinatorText.GetText(TextId.CommonLabelFirmware);
            labelDeviceHardDrives.Text = CoordinatorText.GetText(TextId.CommonLabelHardDrives);
            labelDeviceTotalDiskCapacity.Text = CoordinatorText.GetText(TextId.CommonLabelStorageCapacity);
            labelDeviceCameras.Text = CoordinatorText.GetText(TextId.CommonLabelCameras);
            labelDeviceAlarmInputs.Text = CoordinatorText.GetText(TextId.CommonLabelAlarmInputs);
            labelDeviceAlarmOutputs.Text = CoordinatorText.GetText(TextId.CommonLabelAlarmOutputs);
            labelDeviceSerialNumber.Text = CoordinatorText.GetText(TextId.CommonLabelSerialNumber);
            groupBoxTimeDate.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxTimeDate);
            groupBoxCameraSettings.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxCameraSettings);
            groupBoxFrontPanel.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxFrontPanel);
            groupBoxOnScreenDisplaySettings.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxOnScreenDisplaySettings);
            groupBoxSerialCommunication.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxSerialCommunication);
            groupBoxPointOfSaleRs232.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxPointOfSaleRs232);
            groupBoxPtzRs485.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxPtzRs485);
            groupBoxArchiveSetup.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxArchiveSetup);
            groupBoxMasterSlaveSelect.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxMasterSlaveSelect);
            groupBoxTimedMacroStart.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxTimedMacroStart);
            groupBoxSubMacro.Text = CoordinatorText.GetText(TextId.GeDeviceSystemGroupBoxSubMacro);
            checkBoxMonBVhsEnabled.Text = CoordinatorText.GetText(TextId.GeDeviceSystemCheckBoxSvhsMonBEnabled);
            checkBoxDisplayCameraTitleOnMonA.Text = CoordinatorText.GetText(TextId.GeDeviceSystemCheckBoxDisplayCameraTitlesOnMonA);
            checkBoxDisplayCameraTitleOnMonB.Text = CoordinatorText.GetText(TextId.GeDeviceSystemCheckBoxDisplayCameraTitlesOnMonB);
            checkBoxDisplayTimeDateOnMonA.Text = CoordinatorText.GetText(TextId.GeDeviceSystemCheckBoxDisplayTimeDateOnMonA);
            checkBoxDisplayTimeDateOnMonB.Text = CoordinatorText.GetText(TextId.GeDeviceSystemCheckBoxDisplayTimeDateOnMonB);
            checkBoxDisplayMotionIndicator.Text = CoordinatorText.GetText(TextId.GeDeviceSystemCheckBoxDisplayMotionIndicator);
            checkBoxDisableCamerasInVideoLossOnPowerUp.Text = CoordinatorText.GetText(TextId.GeDeviceSystemCheckBoxDisableCamerasInVideolossOnPowerUp);
            labelDeviceTime.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelCurrentTime);
            labelDeviceDate.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelCurrentDate);
            labelTimeFormat.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelTimeFormat);
            labelDateFormat.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelDateFormat);
            labelTimeZone.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelTimeZone);
            labelDaylightSavings.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelDaylightSavings);
            labelFrontPanelDwellMonitorA.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelFullScreenDwell);
            labelKeyboardLockStatus.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelKeyboardLockStatus);
            labelLanguage.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelLanguage);
            labelCurrency.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelCurrency);
            labelSerialRs232Port1BaudRate.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelRs232Port1BaudRate);
            labelSerialRs232Port2BaudRate.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelRs232Port2BaudRate);
            labelSerialRs485DeviceAddress.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelPtzDeviceAddress);
            labelBackgroundArchive.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelBackgroundArchive);
            labelQuickwaveSetup.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelQuickwaveSetup);
            labelPortSelect.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelPortSelect);
            labelMasterClock.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelMasterClock);
            labelMacroEvent.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelMacroEvent);
            labelMacroDay.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelMacroDay);
            labelMacroStartTime.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelMacroStartTime);
            labelMacroNumber.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelMacroLink);
            labelSubMacro.Text = CoordinatorText.GetText(TextId.GeDeviceSystemLabelSubMacro);
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // In BulkBlank mode the information labels are emptied rather than filled, which also
            // removes the designer placeholders such as "< Model >".
            if (_configMode != ConfigMode.BulkBlank)
            {
                // The device state exposes these system information values as strings, so they are
                // shown unchanged.
                labelDeviceModelValue.Text = _deviceState.SysInfoDeviceModel;
                labelDeviceFirmwareVersionValue.Text = _deviceState.SysInfoFirmwareVersion;
                labelDeviceHardDriverNumberValue.Text = _deviceState.SysInfoHardDriveCount;
                labelDeviceTotalDiskCapacityValue.Text = _deviceState.SysInfoHardDriveCapacity;
                labelDeviceCamerasValue.Text = _deviceState.SysInfoNumberOfCameras;
                labelDeviceAlarmInputsValue.Text = _deviceState.SysInfoAlarmInputs;
                labelDeviceAlarmOutputsValue.Text = _deviceState.SysInfoAlarmOutputs;
                labelDeviceSerialNumberValue.Text = _deviceState.SysInfoSerialNumber;
            }
            else
            {
                labelDeviceModelValue.Text = string.Empty;
                labelDeviceFirmwareVersionValue.Text = string.Empty;
                labelDeviceHardDriverNumberValue.Text = string.Empty;
                labelDeviceTotalDiskCapacityValue.Text = string.Empty;
                labelDeviceCamerasValue.Text = string.Empty;
                labelDeviceAlarmInputsValue.Text = string.Empty;
                labelDeviceAlarmOutputsValue.Text = string.Empty;
                labelDeviceSerialNumberValue.Text = string.Empty;
            }

            // Hooks InputControls_OnChange and tooltips onto this control's input controls; that
            // handler resets the background colour of a control when it changes.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
            
            // System Settings
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMasterClock, typeof(LegacyEnums.EnableMode));
            // UpdateTimeFormat and UpdateDateFormat compare the values of these two lists with 0,
            // 1 and 2 to pick a picker display format.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxTimeFormat, typeof(LegacyEnums.SystemTimeFormat));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDateFormat, typeof(LegacyEnums.SystemDateFormat));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxTimeZone, typeof(LegacyEnums.SystemTimeZone));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDaylightSavings, typeof(LegacyEnums.SystemDaylightSavings));
            // Both RS232 ports use the same baud rate list.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxSerialRs232Port1BaudRate, typeof(LegacyEnums.SystemSerialBusRs232BaudRate));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxSerialRs232Port2BaudRate, typeof(LegacyEnums.SystemSerialBusRs232BaudRate));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxKeyboardLockStatus, typeof(LegacyEnums.SystemKeyboardLockStatus));

            // Macro Settings
            _currentMacroEvent = _deviceState.SystemState.MacroEvents[0];
            // The list gets twenty entries shown as 1..20; the selection handler uses the selected
            // index directly as the MacroEvents index, so entry 1 is MacroEvents[0] and entry 20
            // is MacroEvents[19].
            comboBoxMacroEvent.Items.Clear();
            for (int i = 0; i < 20; i++)
            {
                comboBoxMacroEvent.Items.Add(i + 1);
            }

            // Matches _currentMacroEvent set above; a SelectedIndex set in code does not raise
            // SelectionChangeCommitted, so no save and reload happens here.
            comboBoxMacroEvent.SelectedIndex = 0;
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMacroDay, typeof(LegacyEnums.MacroDay));
            
            // Sub Macro Settings
            _currentSubMacro = _deviceState.SystemState.SubMacros[0];
            comboBoxSubMacro.Items.Clear();
            // One entry per sub macro, shown one-based; with eight sub macros the list reads 1..8
            // and index 7 selects SubMacros[7].
            for (int i = 0; i < _deviceState.SystemState.SubMacros.Length; i++)
            {
                comboBoxSubMacro.Items.Add(i + 1);
            }

            // Matches _currentSubMacro set above, again without raising SelectionChangeCommitted.
            comboBoxSubMacro.SelectedIndex = 0;
            // The number of timed macro choices follows the sub macro count: with eight sub macros
            // the keys run 1..8.
            _macroNumber = new Dictionary<int, string>();
            comboBoxMacroNumber.Items.Clear();
            for (int i = 1; i <= _deviceState.SystemState.SubMacros.Length; i++)
            {
                _macroNumber.Add(i, i.ToString());
            }

            // The combo shows each dictionary string and returns its integer key as the selected
            // value, which SaveState reads and LoadState sets.
            comboBoxMacroNumber.DataSource = new BindingSource(_macroNumber, null);
            comboBoxMacroNumber.DisplayMember = "value";
            comboBoxMacroNumber.ValueMember = "key";
            // The archive option lists are filled last, before LoadState selects their values.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxBackgroundArchive, typeof(LegacyEnums.EnableMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxQuickwaveSetup, typeof(LegacyEnums.EnableMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxPortSelect, typeof(LegacyEnums.PortSelectMode));
        }

        /// <summary>
        /// Called at the end of construction, after LoadState, and only there.
        /// </summary>
        private void InitializeTimer()
        {
            _clockTimer = new System.Timers.Timer();
            // Setting SynchronizingObject makes the timer raise Elapsed on this control's UI
            // thread, so UpdateClock can change the picker directly.
            _clockTimer.SynchronizingObject = this;
            _clockTimer.Elapsed += new System.Timers.ElapsedEventHandler(UpdateClock);
            // One tick per 1000 ms, matching the one second that UpdateClock adds on each tick.
            _clockTimer.Interval = 1000;
            _clockTimer.Start();
        }

        /// <summary>
        /// Advances the picker by one second from its own value instead of reading the PC clock, so
        /// the time loaded from the device keeps running; for example 17:49:00 becomes 17:49:01.
        /// </summary>
        private void UpdateClock(object sender, EventArgs e)
        {
            // Detached so a tick is not taken for a user edit, which would stop the timer and set
            // DateTimeHasChanged.
            dateTimePickerDeviceTime.ValueChanged -= dateTimePickerDeviceTime_ValueChanged;
            dateTimePickerDeviceTime.Text = dateTimePickerDeviceTime.Value.AddSeconds(1).ToString();
            // Reattached so that later user edits are detected again.
            dateTimePickerDeviceTime.ValueChanged += dateTimePickerDeviceTime_ValueChanged;
        }

        /// <summary>
        /// Determines whether all data in the controls is valid.
        /// </summary>
        /// <returns>
        /// <c>true</c> if all data valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValidData()
        {
            // Clears any earlier error marks and reports success; Save relies on the result to
            // decide whether SaveState runs.
            errorProvider.Clear();
            return true;
        }

        /// <summary>
        /// Saves all data in the controls.
        /// </summary>
        /// <returns>
        /// <c>true</c> if all data saved; otherwise, <c>false</c>.
        /// </returns>
        public bool Save()
        {
            // The method returns false only when IsValidData fails; an exception from SaveState is
            // not turned into false.
            bool status = true;
            try
            {                
                if (IsValidData())
                {
                    SaveState();
                }
                else
                {
                    status = false;
                }                
            }
            catch (Exception)
            {
                status = false;
                // Rethrown with its original stack, so callers see the exception rather than a
                // false result.
                throw;
            }

            return status;
        }

        private void SaveState()
        {
            // Alias for the system section of the device state; the settings below are written
            // into it in place.
            LegacyStateSystem ss = _deviceState.SystemState;

            // System Settings
            ss.MasterClockMode = (LegacyEnums.EnableMode?)ConfigUtilities.GetValue(comboBoxMasterClock);
            // Device date and time are written only after a user edit; otherwise the loaded values
            // stay as they were, even though the picker kept ticking.
            if (_deviceState.SystemState.DateTimeHasChanged)
            {
                // The date comes from the date picker and the time from the time picker; each
                // picker holds a full DateTime, but only half of each is used.
                DateTime? configDateTime = ConfigUtilities.GetValue(dateTimePickerDeviceDate);
                // The year is stored as an offset from 2000, the reverse of LoadState, which adds
                // 2000 back.
                _deviceState.SystemState.DateCurrentYear = configDateTime.Value.Year - 2000;
                _deviceState.SystemState.DateCurrentMonth = configDateTime.Value.Month;
                _deviceState.SystemState.DateCurrentDay = configDateTime.Value.Day;

                configDateTime = ConfigUtilities.GetValue(dateTimePickerDeviceTime);
                _deviceState.SystemState.TimeCurrentHour = configDateTime.Value.Hour;
                _deviceState.SystemState.TimeCurrentMinute = configDateTime.Value.Minute;
                _deviceState.SystemState.TimeCurrentSecond = configDateTime.Value.Second;
            }

            // Each option list value is cast back to the matching nullable enum.
            ss.TimeFormat = (LegacyEnums.SystemTimeFormat?)ConfigUtilities.GetValue(comboBoxTimeFormat);
            ss.DateFormat = (LegacyEnums.SystemDateFormat?)ConfigUtilities.GetValue(comboBoxDateFormat);
            ss.TimeZone = (LegacyEnums.SystemTimeZone?)ConfigUtilities.GetValue(comboBoxTimeZone);
            ss.TimeDaylightSavings = (LegacyEnums.SystemDaylightSavings?)ConfigUtilities.GetValue(comboBoxDaylightSavings);
            ss.MonBSvhsEnabled = ConfigUtilities.GetValue(checkBoxMonBVhsEnabled);
            ss.DisplayCameraTitlesOnMonA = ConfigUtilities.GetValue(checkBoxDisplayCameraTitleOnMonA);
            ss.DisplayCameraTitlesOnMonB = ConfigUtilities.GetValue(checkBoxDisplayCameraTitleOnMonB);
            ss.DisplayCurrentTimeDateOnMonA = ConfigUtilities.GetValue(checkBoxDisplayTimeDateOnMonA);
            ss.DisplayCurrentTimeDateOnMonB = ConfigUtilities.GetValue(checkBoxDisplayTimeDateOnMonB);
            ss.DisplayMotionIndicator = ConfigUtilities.GetValue(checkBoxDisplayMotionIndicator);
            ss.DisableCamerasInVideoLossOnPowerUp = ConfigUtilities.GetValue(checkBoxDisableCamerasInVideoLossOnPowerUp);
            // The designer limits both dwell boxes to 1..30 seconds.
            ss.MultiScreenDwell = ConfigUtilities.GetValue(numericUpDownMultiScreenDwell);
            ss.FullScreenDwell = ConfigUtilities.GetValue(numericUpDownFullScreenDwell);
            ss.FrontPanelKeyboardLockStatus = (LegacyEnums.SystemKeyboardLockStatus?)ConfigUtilities.GetValue(comboBoxKeyboardLockStatus);
            ss.SerialBusRs232Port1BaudRate = (LegacyEnums.SystemSerialBusRs232BaudRate?)ConfigUtilities.GetValue(comboBoxSerialRs232Port1BaudRate);
            ss.SerialBusRs232Port2BaudRate = (LegacyEnums.SystemSerialBusRs232BaudRate?)ConfigUtilities.GetValue(comboBoxSerialRs232Port2BaudRate);
            // The designer limits the RS485 address box to 0..255.
            ss.SerialBusRs485Address = ConfigUtilities.GetValue(numericUpDownSerialBusRs485Address);

            // Macro Settings
            _currentMacroEvent.Day = (LegacyEnums.MacroDay?)ConfigUtilities.GetValue(comboBoxMacroDay);
            // Only hour and minute are kept; the fixed date that LoadState puts in the picker is
            // dropped.
            _currentMacroEvent.Hour = dateTimePickerMacroTimeStart.Value.Hour;
            _currentMacroEvent.Minute = dateTimePickerMacroTimeStart.Value.Minute;
            // The selected value of the bound combo, which is a _macroNumber key.
            _currentMacroEvent.MacroNumber = ConfigUtilities.GetValue(comboBoxMacroNumber);

            // Submacro
            int subMacroLength = 0;
            // Later checks override earlier ones, so the result is the highest-numbered character
            // edited since the last load: if only characters 3 and 7 were edited the length is 7,
            // and with no edits it is 0.
            if (_subMacroChar1Changed)
            {
                subMacroLength = 1;
            }
            if (_subMacroChar2Changed)
            {
                subMacroLength = 2;
            }
            if (_subMacroChar3Changed)
            {
                subMacroLength = 3;
            }
            if (_subMacroChar4Changed)
            {
                subMacroLength = 4;
            }
            if (_subMacroChar5Changed)
            {
                subMacroLength = 5;
            }
            if (_subMacroChar6Changed)
            {
                subMacroLength = 6;
            }
            if (_subMacroChar7Changed)
            {
                subMacroLength = 7;
            }
            if (_subMacroChar8Changed)
            {
                subMacroLength = 8;
            }
            if (_subMacroChar9Changed)
            {
                subMacroLength = 9;
            }
            if (_subMacroChar10Changed)
            {
                subMacroLength = 10;
            }
            // The length only grows or stays the same: a computed 4 against a stored 6 keeps 6,
            // and a computed 9 against a stored 6 becomes 9.
            if (subMacroLength >= _currentSubMacro.Length)
            {
                _currentSubMacro.Length = subMacroLength;
            }
            // All ten characters are written no matter what the length is, so values past Length
            // are stored as well.
            _currentSubMacro.Char1 = ConfigUtilities.GetValue(numericUpDownSubMacroChar1);
            _currentSubMacro.Char2 = ConfigUtilities.GetValue(numericUpDownSubMacroChar2);
            _currentSubMacro.Char3 = ConfigUtilities.GetValue(numericUpDownSubMacroChar3);
            _currentSubMacro.Char4 = ConfigUtilities.GetValue(numericUpDownSubMacroChar4);
            _currentSubMacro.Char5 = ConfigUtilities.GetValue(numericUpDownSubMacroChar5);
            _currentSubMacro.Char6 = ConfigUtilities.GetValue(numericUpDownSubMacroChar6);
            _currentSubMacro.Char7 = ConfigUtilities.GetValue(numericUpDownSubMacroChar7);
            _currentSubMacro.Char8 = ConfigUtilities.GetValue(numericUpDownSubMacroChar8);
            _currentSubMacro.Char9 = ConfigUtilities.GetValue(numericUpDownSubMacroChar9);
            _currentSubMacro.Char10 = ConfigUtilities.GetValue(numericUpDownSubMacroChar10);

            // Archive
            ss.BackgroundArchive = (LegacyEnums.EnableMode?)ConfigUtilities.GetValue(comboBoxBackgroundArchive);
            // The archive settings are written last, in the same order in which InitControls fills
            // their lists.
            ss.Quickwave = (LegacyEnums.EnableMode?)ConfigUtilities.GetValue(comboBoxQuickwaveSetup);
            ss.PortSelectMode = (LegacyEnums.PortSelectMode?)ConfigUtilities.GetValue(comboBoxPortSelect);
        }

        /// <summary>
        /// Loads the state of the device into the controls.
        /// </summary>
        private void LoadState()
        {
            // Reused first for the device clock and later for the macro start time.
            DateTime? configDateTime = null;
            LegacyStateSystem ss = _deviceState.SystemState;

            // System Settings
            ConfigUtilities.SetValue(comboBoxMasterClock, (int?) ss.MasterClockMode);

            // Only the year is checked for a value; the month, day and time parts are read with
            // .Value when the year is present.
            if (_deviceState.SystemState.DateCurrentYear.HasValue)
            {
                // Note: Enum does not support double digit year code configured in Device.
                int year = 2000 + _deviceState.SystemState.DateCurrentYear.Value;
                // A stored year of 7 gives 2007; an out-of-range part, such as month 0, makes the
                // DateTime constructor throw ArgumentOutOfRangeException.
                configDateTime = new DateTime(year,
                    _deviceState.SystemState.DateCurrentMonth.Value,
                    _deviceState.SystemState.DateCurrentDay.Value,
                    _deviceState.SystemState.TimeCurrentHour.Value,
                    _deviceState.SystemState.TimeCurrentMinute.Value,
                    _deviceState.SystemState.TimeCurrentSecond.Value);
            }
            else
            {
                // Without a stored year the pickers start from the PC's local time.
                configDateTime = DateTime.Now;
            }

            // Skipped on reloads triggered by macro or sub macro switches, so those switches never
            // reset the clock.
            if (_isInitializing)
            {
                ConfigUtilities.SetValue(dateTimePickerDeviceTime, configDateTime);
                ConfigUtilities.SetValue(dateTimePickerDeviceDate, configDateTime);
            }

            ConfigUtilities.SetValue(comboBoxTimeFormat, (int?) ss.TimeFormat);
            ConfigUtilities.SetValue(comboBoxDateFormat, (int?) ss.DateFormat);
            ConfigUtilities.SetValue(comboBoxTimeZone, (int?) ss.TimeZone);
            ConfigUtilities.SetValue(comboBoxDaylightSavings, (int?) ss.TimeDaylightSavings);
            // Called after the format lists are set because both methods read those lists to
            // choose the picker display formats.
            UpdateTimeFormat();
            UpdateDateFormat();
            ConfigUtilities.SetValue(checkBoxMonBVhsEnabled, ss.MonBSvhsEnabled);
            ConfigUtilities.SetValue(checkBoxDisplayCameraTitleOnMonA, ss.DisplayCameraTitlesOnMonA);
            ConfigUtilities.SetValue(checkBoxDisplayCameraTitleOnMonB, ss.DisplayCameraTitlesOnMonB);
            ConfigUtilities.SetValue(checkBoxDisplayTimeDateOnMonA, ss.DisplayCurrentTimeDateOnMonA);
            ConfigUtilities.SetValue(checkBoxDisplayTimeDateOnMonB, ss.DisplayCurrentTimeDateOnMonB);
            ConfigUtilities.SetValue(checkBoxDisplayMotionIndicator, ss.DisplayMotionIndicator);
            ConfigUtilities.SetValue(checkBoxDisableCamerasInVideoLossOnPowerUp, ss.DisableCamerasInVideoLossOnPowerUp);
            ConfigUtilities.SetValue(numericUpDownMultiScreenDwell, ss.MultiScreenDwell);
            ConfigUtilities.SetValue(numericUpDownFullScreenDwell, ss.FullScreenDwell);
            ConfigUtilities.SetValue(comboBoxKeyboardLockStatus, (int?) ss.FrontPanelKeyboardLockStatus);
            // In BulkBlank mode the language label keeps its empty designer text.
            if (_configMode != ConfigMode.BulkBlank)
            {
                labelLanguageValue.Text = _deviceState.SystemState.OnScreenDisplayLanguage.ToString();
            }
            ConfigUtilities.SetValue(comboBoxSerialRs232Port1BaudRate, (int?) ss.SerialBusRs232Port1BaudRate);
            ConfigUtilities.SetValue(comboBoxSerialRs232Port2BaudRate, (int?) ss.SerialBusRs232Port2BaudRate);
            ConfigUtilities.SetValue(numericUpDownSerialBusRs485Address, ss.SerialBusRs485Address);

            // Macro
            configDateTime = new DateTime(2010, 6, 20, 0, 0, 0);
            // If hour or minute is missing the picker shows midnight; the fixed date lies after
            // the picker's MinDate and is dropped again by SaveState.
            if (_currentMacroEvent.Hour.HasValue && _currentMacroEvent.Minute.HasValue)
            {
                // Keep a fixed date, but set the time from the Hour and Minute attributes.
                configDateTime = new DateTime(2010, 6, 20, _currentMacroEvent.Hour.Value, _currentMacroEvent.Minute.Value, 0);
            }

            // The macro controls always show _currentMacroEvent, whichever entry the selector last
            // chose.
            ConfigUtilities.SetValue(comboBoxMacroDay, (int?) _currentMacroEvent.Day);
            ConfigUtilities.SetValue(dateTimePickerMacroTimeStart, configDateTime);
            ConfigUtilities.SetValue(comboBoxMacroNumber, _currentMacroEvent.MacroNumber);

            // Sub Macro
            _subMacroChar1Changed = false;
            // Clearing all ten flags on every load makes a computed length reflect only edits to
            // the sub macro now shown.
            _subMacroChar2Changed = false;
            _subMacroChar3Changed = false;
            _subMacroChar4Changed = false;
            _subMacroChar5Changed = false;
            _subMacroChar6Changed = false;
            _subMacroChar7Changed = false;
            _subMacroChar8Changed = false;
            _subMacroChar9Changed = false;
            _subMacroChar10Changed = false;

            // While this guard is raised, the SetValue calls below cannot raise the change flags
            // through ValueChanged.
            _isInitializingSubMacro = true;
            ConfigUtilities.SetValue(numericUpDownSubMacroChar1, _currentSubMacro.Char1);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar2, _currentSubMacro.Char2);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar3, _currentSubMacro.Char3);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar4, _currentSubMacro.Char4);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar5, _currentSubMacro.Char5);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar6, _currentSubMacro.Char6);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar7, _currentSubMacro.Char7);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar8, _currentSubMacro.Char8);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar9, _currentSubMacro.Char9);
            ConfigUtilities.SetValue(numericUpDownSubMacroChar10, _currentSubMacro.Char10);
            // From here on, a change to a character box counts as a user edit.
            _isInitializingSubMacro = false;

            // Archive Setup
            ConfigUtilities.SetValue(comboBoxBackgroundArchive, (int?) ss.BackgroundArchive);
            // Loaded in the same order in which SaveState writes them back.
            ConfigUtilities.SetValue(comboBoxQuickwaveSetup, (int?) ss.Quickwave);
            ConfigUtilities.SetValue(comboBoxPortSelect, (int?) ss.PortSelectMode);
        }

        /// <summary>
        /// Value 1 selects a 12-hour display with an AM/PM designator and 0 a 24-hour display; any
        /// other value, including none, leaves the current format in place.
        /// </summary>
        private void UpdateTimeFormat()
        {
            if (ConfigUtilities.GetValue(comboBoxTimeFormat) == 1) // 12
            {
                dateTimePickerDeviceTime.CustomFormat = "hh:mm:ss tt";
            }
            else if (ConfigUtilities.GetValue(comboBoxTimeFormat) == 0) // 24
            {
                dateTimePickerDeviceTime.CustomFormat = "HH:mm:ss";
            }
        }

        /// <summary>
        /// Value 0 gives month/day/year, 1 day/month/year and 2 year/month/day; any other value
        /// keeps the format that is already set, which at first is the designer's.
        /// </summary>
        private void UpdateDateFormat()
        {
            if (ConfigUtilities.GetValue(comboBoxDateFormat) == 1) // DD/MM/YYYY
            {
                dateTimePickerDeviceDate.CustomFormat = "dd/MM/yyyy";
            }
            else if (ConfigUtilities.GetValue(comboBoxDateFormat) == 0) // MM/DD/YYYY
            {
                dateTimePickerDeviceDate.CustomFormat = "MM/dd/yyyy";
            }
            else if (ConfigUtilities.GetValue(comboBoxDateFormat) == 2) // YYYY/MM/DD
            {
                dateTimePickerDeviceDate.CustomFormat = "yyyy/MM/dd";
            }
        }

        /// <summary>
        /// Casts the sender to Control, so it may only be attached to controls.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (!(control is CheckBox)) // Can't use CheckBox.BackColor to show changes.
            {
                control.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user selections, which is why LoadState calls
        /// UpdateTimeFormat itself after setting the list in code.
        /// </summary>
        private void comboBoxTimeFormat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateTimeFormat();
        }

        /// <summary>
        /// Same pattern as the time format handler, so the date picker reformats as soon as the
        /// user picks a format.
        /// </summary>
        private void comboBoxDateFormat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateDateFormat();
        }

        /// <summary>
        /// Handles the KeyPress event of the dateTimePickerDeviceTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void dateTimePickerDeviceTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing and value changes both go through UpdateDeviceDateTimeChanged.
            UpdateDeviceDateTimeChanged();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dateTimePickerDeviceTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dateTimePickerDeviceTime_ValueChanged(object sender, EventArgs e)
        {
            UpdateDeviceDateTimeChanged();
        }

        /// <summary>
        /// _clockTimer is still null while the constructor's LoadState runs, so loading the picker
        /// neither stops anything nor sets the flag; afterwards the first user edit stops the clock
        /// so ticks cannot overwrite the typed time, and marks date and time for SaveState.
        /// </summary>
        private void UpdateDeviceDateTimeChanged()
        {
            if (_clockTimer != null)
            {
                _clockTimer.Stop();
                _deviceState.SystemState.DateTimeHasChanged = true;
            }
        }

        private void dateTimePickerDeviceDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Date edits raise the flag but leave the timer running, since the timer only changes
            // the time picker.
            _deviceState.SystemState.DateTimeHasChanged = true;
        }

        private void dateTimePickerDeviceDate_ValueChanged(object sender, EventArgs e)
        {
            // This also fires while the constructor loads the picker, which is why the constructor
            // clears the flag at its end.
            _deviceState.SystemState.DateTimeHasChanged = true;
        }

        /// <summary>
        /// Commits every control to the state, including the old macro event, then points the
        /// shared controls at the newly selected event.
        /// </summary>
        private void comboBoxMacroEvent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Must run before the switch; otherwise edits to the previous event would be lost when
            // LoadState refills the controls.
            Save();
            _currentMacroEvent = _deviceState.SystemState.MacroEvents[comboBoxMacroEvent.SelectedIndex];
            // Reloads all controls, and resets the sub macro change flags as well, but leaves the
            // date and time pickers alone because _isInitializing is false.
            LoadState();
        }

        private void comboBoxSubMacro_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same save, switch and reload order as for macro events, here for sub macros; a later
            // save can raise the length of the newly selected sub macro only through new edits.
            Save();
            _currentSubMacro = _deviceState.SystemState.SubMacros[comboBoxSubMacro.SelectedIndex];
            // The character boxes now show the new sub macro, and its change flags start cleared.
            LoadState();
        }

        /// <summary>
        /// Each of the ten character handlers raises its own flag only when LoadState is not
        /// filling the boxes.
        /// </summary>
        private void numericUpDownSubMacroChar1_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar1Changed = true;
            }
        }

        private void numericUpDownSubMacroChar2_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar2Changed = true;
            }
        }

        private void numericUpDownSubMacroChar3_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar3Changed = true;
            }
        }

        private void numericUpDownSubMacroChar4_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar4Changed = true;
            }
        }

        private void numericUpDownSubMacroChar5_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar5Changed = true;
            }
        }

        private void numericUpDownSubMacroChar6_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar6Changed = true;
            }
        }

        private void numericUpDownSubMacroChar7_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar7Changed = true;
            }
        }

        private void numericUpDownSubMacroChar8_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar8Changed = true;
            }
        }

        private void numericUpDownSubMacroChar9_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar9Changed = true;
            }
        }

        private void numericUpDownSubMacroChar10_ValueChanged(object sender, EventArgs e)
        {
            if (!_isInitializingSubMacro)
            {
                _subMacroChar10Changed = true;
            }
        }

        /// <summary>
        /// Gets the Device configuration UI based on device type.
        /// </summary>
        /// <param name="deviceState">State of the device.</param>
        /// <param name="configMode">The configuration mode.</param>
        /// <returns>
        /// A Device configuration UI control.
        /// </returns>
        public static UserControl GetUI(LegacyStateDevice deviceState, ConfigMode configMode)
        {
            // Picks the concrete control by device type, with the same state and mode passed to
            // each constructor; only the three listed types are handled.
            switch (deviceState.DeviceType)
            {
                case DeviceType.DvmreCt:
                    return new LegacyDvmreCtDeviceSystem(deviceState, configMode);

                case DeviceType.DvmreEzt:
                    return new LegacyDvmreEztDeviceSystem(deviceState, configMode);

                case DeviceType.StoreSafe:
                    return new LegacyStoreSafeDeviceSystem(deviceState, configMode);

                default:
                    // Any other device type ends in an exception rather than a null control.
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
