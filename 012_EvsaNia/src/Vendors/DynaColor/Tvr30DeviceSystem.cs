/*
 * Backs a WinForms tab that shows a device's system information and edits its serial port, audio,
 * date/time and daylight-saving settings by moving values between the controls and a
 * Tvr30StateDevice. On Load, InitControls fills the drop-downs, UpdateControls copies the
 * configuration into the controls once, and only then is _init set, so change events and SaveState
 * do nothing until the form is populated. Edits mark the tab dirty. Save validates, copies control
 * values back through SaveState and sends a manually edited clock over HTTP; PushToDevice writes
 * the system section. A one-second timer keeps refreshing the device clock until the user edits
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace EvsaNia.Vendors.DynaColor
{
    /// <summary>
    /// Control for system configuration tab
    /// </summary>
    public partial class Tvr30DeviceSystem : UserControl
    {
        /// <summary>
        /// Set to true only at the end of the Load handler; while false, InputControls_OnChange
        /// ignores events and SaveState returns at once, and once true, UpdateControls refuses to
        /// run again.
        /// </summary>
        private bool _init;
        /// <summary>
        /// Set by any user edit after initialisation and cleared by a successful Save; while false,
        /// Save returns true without validating or writing anything.
        /// </summary>
        private bool _dirty;
        
        // Localization text
        private string _msgCirularRecording = String.Empty;
        /// <summary>
        /// Localized texts filled by LocalizeControls, which IsValid shows through the error
        /// provider on the device ID box.
        /// </summary>
        private string _msgValidStringCharacters = String.Empty;
        private string _msgBlanksNotAllowed = String.Empty;

        // configuration
        private int _hddCount;
        /// <summary>
        /// Serialized snapshot of the configuration taken when Configuration is assigned; it serves
        /// as the baseline for ConfigurationHasChanged and is handed to SaveSystem in PushToDevice.
        /// </summary>
        private string _initialStateXml = String.Empty;
        /// <summary>
        /// Read back through DeviceTime; the polling timer writes the picker directly and does not
        /// update this field.
        /// </summary>
        private DateTime _deviceTime = DateTime.Now;

        // Timer to update system time field
        Timer _timerUpdateDeviceTime;

        // private device configuration object
        private Tvr30Driver _tvr30Driver;
        /// <summary>
        /// The state object that UpdateControls reads from and SaveState writes into; most members
        /// assume it has been assigned before they are called.
        /// </summary>
        private Tvr30StateDevice _config;

        /// <summary>
        /// Constructor for Tvr30DeviceSystem
        /// </summary>
        public Tvr30DeviceSystem()
        {
            // Must come first, since every later call in the constructor uses the designer-created
            // controls.
            InitializeComponent();

            // Runs after InitializeComponent, so the localized strings replace the placeholder
            // texts set by the designer.
            LocalizeControls();

            // register for on change events for all controls
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
            
            // Polls the device clock every 1000 ms. The timer stays running until the user edits
            // the device time picker, and Save restarts it after sending the edited time.
            _timerUpdateDeviceTime = new Timer();
            _timerUpdateDeviceTime.Tick += new EventHandler(_timerUpdateDeviceTime_Tick);
            _timerUpdateDeviceTime.Interval = 1000;
            _timerUpdateDeviceTime.Start();
        }

        public DateTime DeviceTime
        {
            // Returns the value last given to this setter, not the time currently shown in the
            // picker.
            get { return _deviceTime; }
            set
            {
                _deviceTime = value;
                // Assigning a different value to the picker raises ValueChanged, whose handler
                // stops the polling timer, so setting this property also freezes the clock
                // display.
                dateTimePickerDeviceTime.Value = value;
            }
        }

        /// <summary>
        /// Property to set the driver reference
        /// </summary>
        public Tvr30Driver Tvr30Driver
        {
            set
            {
                // The driver is needed by the timer tick, InitControls, Save and PushToDevice, so
                // it should be assigned before the control loads.
                _tvr30Driver = value;

                // Turns polling back on if an earlier edit stopped it, so a new driver always
                // starts with a live clock.
                if (!_timerUpdateDeviceTime.Enabled)
                {
                    _timerUpdateDeviceTime.Enabled = true;
                }
            }
        }

        /// <summary>
        /// get / set State device
        /// </summary>
        public Tvr30StateDevice Configuration
        {
            get { return _config; }
            set
            {
                _config = value;
                // Snapshots the configuration as XML at the moment of assignment; later edits
                // change _config but not this baseline.
                _initialStateXml = ConfigUtilities.GetXmlFromSerializedObject(typeof(Tvr30StateDevice), _config);
            }
        }

        public bool WriteToXML(XmlWriter writer)
        {
            // Copies the current control values into _config first, so the save string reflects
            // unsaved edits.
            SaveState();
            
            // Produces a SystemTab element with one ConfigData child holding the configuration's
            // system save string; the method never returns false.
            writer.WriteStartElement("SystemTab");
            
            writer.WriteElementString("ConfigData", _config.GetSystemSaveString());

            writer.WriteEndElement();

            return true;
        }

        public void Reset()
        {
        }

        /// <summary>
        /// saves system configuration and camera names to the device
        /// </summary>
        /// <returns>true if successful</returns>
        public bool Save()
        {
            // Nothing has been edited since load or since the last save, so there is nothing to
            // validate or send.
            if (!_dirty)
            {
                return true;
            }

            // An invalid device ID stops the save and leaves _dirty set; IsValid has already
            // placed the error icon.
            if (!IsValid())
            {
                return false;
            }

            // The stopped timer marks a manual edit of the device time picker: the picker value is
            // converted to Unix time, sent as the Date setting inside a session opened and closed
            // around the call, and polling then resumes.
            SaveState();

            // if the device time was edited manually, set it on the device
            if (!_timerUpdateDeviceTime.Enabled)
            {
                // get sessionid
                string guid = _tvr30Driver.RequestHttpSessionId();

                // set datetime
                Tvr30Driver.SendHttpCommand(_tvr30Driver.Device, "auth/config.set",
                    String.Format("Date={0}", Converters.ConvertToUnixTime(dateTimePickerDeviceTime.Value)), guid);

                // logoff session
                _tvr30Driver.LogOffHttpSession(_tvr30Driver.Device, guid);

                // resume polling the device time
                _timerUpdateDeviceTime.Start();

            }

            // Cleared only on the success path, so a failed validation leaves the tab marked as
            // changed.
            _dirty = false;
            return true;
        }

        /// <summary>
        /// write to device NVRAM
        /// </summary>
        public void PushToDevice()
        {
            // Passes the load-time snapshot together with the driver, so SaveSystem receives both
            // the original and the current state.
            _config.SaveSystem(_tvr30Driver, _initialStateXml);
        }

        /// <summary>
        /// returns true if a configuration item has been changed
        /// forces a SaveState
        /// </summary>
        /// <returns></returns>
        public bool ConfigurationHasChanged()
        {
            // force a save state
            SaveState();
            // SaveState runs first so that BaseXml includes pending edits; the comparison ignores
            // case, so XML that differs only in letter case counts as unchanged.
            return (!_initialStateXml.Equals(_config.BaseXml, StringComparison.OrdinalIgnoreCase));
        }

        #region Private methods

        private void InputControls_OnChange(object sender, EventArgs e)
        {
            // Events raised while InitControls and UpdateControls fill the controls arrive with
            // _init false and are ignored, so loading never marks the tab dirty.
            if (_init)
            {
                _dirty = true;
                Control ctrl = ((Control)sender);
                if (!(ctrl is CheckBox))
                {
                    // The background colour works as a per-control edited flag: SaveState copies
                    // numeric and text values only when the background differs from
                    // SystemColors.Control. Check boxes are left alone, and SaveState reads their
                    // check state instead.
                    ctrl.BackColor = SystemColors.Window;
                }
            }
        }

        private void SystemConfigControl_Load(object sender, EventArgs e)
        {
            // Order matters: the combo boxes must hold their enum items before UpdateControls
            // selects values in them, and _init is set last so neither step counts as a user edit.
            InitControls();

            UpdateControls();

            _init = true;

        }

        private void unitNameTextBox_Leave(object sender, EventArgs e)
        {
            // Runs validation when focus leaves the device ID box, so the error icon appears
            // immediately; the result is discarded here, and Save checks it again.
            IsValid();
        }

        /// <summary>
        /// localize display text
        /// </summary>
        private void LocalizeControls()
        {
            // system information group box
            groupBoxSystemInformation.Text = CoordinatorText.GetText(TextId.CommonGroupBoxNameSystemInformation);
            // Each label shares its text source with the matching Common or vendor entry, so the
            // PTZ and POS groups show identical captions for baud rate, bits, stop and parity.
            labelModelName.Text = CoordinatorText.GetText(TextId.CommonLabelModelName);
            labelDiskCapacity.Text = CoordinatorText.GetText(TextId.CommonLabelStorageCapacity);
            labelFreeSize.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelFreeSpace);
            labelDeviceTime.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelDeviceTime);
            labelFpga.Text = CoordinatorText.GetText(TextId.CommonLabelFpga);
            labelFirmware.Text = CoordinatorText.GetText(TextId.CommonLabelFirmware);
            labelCameras.Text = CoordinatorText.GetText(TextId.CommonLabelCameras);
            labelAlarmInputs.Text = CoordinatorText.GetText(TextId.CommonLabelAlarmInputs);
            labelAlarmOutputs.Text = CoordinatorText.GetText(TextId.CommonLabelAlarmOutputs);

            // pos group box
            groupBoxPointOfSale.Text = CoordinatorText.GetText(TextId.DynacolorSystemGroupBoxPointOfSale);
            labelPosBaudRate.Text = CoordinatorText.GetText(TextId.CommonLabelBaudRate);
            labelPosBits.Text = CoordinatorText.GetText(TextId.CommonLabelBits);
            labelPosStop.Text = CoordinatorText.GetText(TextId.CommonLabelStop);
            labelPosParity.Text = CoordinatorText.GetText(TextId.CommonLabelParity);
            
            // ptz group box
            groupBoxPtz.Text = CoordinatorText.GetText(TextId.DynacolorSystemGroupBoxPtz);
            labelUnitId.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelUnitId);
            labelPtzBaudRate.Text = CoordinatorText.GetText(TextId.CommonLabelBaudRate);
            labelPtzBits.Text = CoordinatorText.GetText(TextId.CommonLabelBits);
            labelPtzStop.Text = CoordinatorText.GetText(TextId.CommonLabelStop);
            labelPtzParity.Text = CoordinatorText.GetText(TextId.CommonLabelParity);

            // audio groupbox
            groupBoxAudioKeyBeep.Text = CoordinatorText.GetText(TextId.DynacolorSystemGroupBoxAudioKeyBeep);
            labelAudio.Text = CoordinatorText.GetText(TextId.DynacolorsystemLabelAudioOutput);
            labelKeeyBeep.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelKeyBeep);

            // date / time item
            groupBoxDateTime.Text = CoordinatorText.GetText(TextId.DynacolorSystemGroupBoxDateTime);
            labelDateFormat.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelDateFormat);
            labelTimeFormat.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelTimeFormat);
            labelTimeZone.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelTimeZone);
            
            // daylight savings items
            groupBoxDaylightSavings.Text = CoordinatorText.GetText(TextId.DynacolorSystemGroupboxDstEnabled);
            labelDstBegin.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelDstBegin);
            labelDstEnd.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelDstEnd);
            labelDstEnabled.Text = CoordinatorText.GetText(TextId.DynacolorSystemLabelDstEnabled);

            // error Messages Text
            _msgCirularRecording = CoordinatorText.GetText(TextId.DynacolorSystemMesageCircularRecording);
            // These messages are kept in fields rather than put on controls;
            // UpdateBulkConfigControls and IsValid display them later.
            _msgBlanksNotAllowed = CoordinatorText.GetText(TextId.DynacolorCamerasValidationMessageNoBlanks);
            _msgValidStringCharacters = CoordinatorText.GetText(TextId.DynacolorCamerasValidationMessageInvalidCharacters);
        }

        /// <summary>
        /// Initial population of GUI controls
        /// </summary>
        private void InitControls()
        {
            //Common
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAudio, typeof(Tvr30StateDeviceEnums.AudioOutput));
            // The PTZ port lists BaudRate values while the POS port below lists TextBaudRate, so
            // the two baud-rate boxes can offer different choices; both parity boxes share the
            // Parity enum.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxPtzBaudRate, typeof(Tvr30StateDeviceEnums.BaudRate));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxPtzParity, typeof(Tvr30StateDeviceEnums.Parity));

            // POS
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxPosBaudRate, typeof(Tvr30StateDeviceEnums.TextBaudRate));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxPosParityValue, typeof(Tvr30StateDeviceEnums.Parity));
            
            // General
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxOverlayText, typeof(Tvr30StateDeviceEnums.PosOverlayMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDateFormat, typeof(Tvr30StateDeviceEnums.DateDisplayMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxTimeFormat, typeof(Tvr30StateDeviceEnums.TimeDisplayMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDstBias, typeof(Tvr30StateDeviceEnums.DstBias));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxTimeZone, typeof(Tvr30StateDeviceEnums.TimeZone));
            // Start and end DST rules use the same month, week and weekday lists, so SaveState can
            // read both through SelectedIndex in the same way.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDstStartMonth, typeof(Tvr30StateDeviceEnums.DstMonth));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDstStartDayOfWeek, typeof(Tvr30StateDeviceEnums.DstDayOfWeek));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDstStartDate, typeof(Tvr30StateDeviceEnums.DstDay));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDstEndMonth, typeof(Tvr30StateDeviceEnums.DstMonth));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDstEndDate, typeof(Tvr30StateDeviceEnums.DstDay));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxDstEndDayOfWeek, typeof(Tvr30StateDeviceEnums.DstDayOfWeek));
            
            // get the HDD count from device
            if (_config != null
                && !string.IsNullOrEmpty(_config.Software))
            {
                // Queries the driver only when a configuration with firmware text is present;
                // otherwise _hddCount stays 0 and the hard drive label later shows 0 when hardware
                // text exists.
                _hddCount = _tvr30Driver.GetHddInfo().Count;
            }
        }

        /// <summary>
        /// updates the GUI controls from _config object
        /// </summary>
        private void UpdateControls()
        {
            // Load calls this before setting _init, so it fills the controls once; any later call
            // returns without touching them.
            if (_init)
            {
                return;
            }
            
            if (_config == null)
            {
                return;
            }

            // Bulk mode is decided before the values are filled, so the device ID and free space
            // are shown only for a single device.
            UpdateBulkConfigControls(_config.IsBulk);

            // Non-empty hardware text is taken as proof that device information was read; without
            // it every read-only value label is blanked.
            if (!string.IsNullOrEmpty(_config.Hardware))
            {
                // readonly system information
                // device must have been connected, so get system info
                labelModelNameValue.Text = _config.ModelName;
                labelFpgaValue.Text = _config.Hardware;
                // Strips the GB suffix and parses the rest, for example "500 GB" becomes "500" and
                // then 500; Int32.Parse throws if what remains is not an integer.
                labelDiskCapacityValue.Text = Converters.StorageCapacityToString(Int32.Parse(_config.TotalSize.Replace("GB", String.Empty).Trim()));
                labelFirmwareValue.Text = _config.Software;
                labelCamerasValue.Text = _config.MaxChannels.ToString();
                // Alarm inputs are shown as equal to the channel count, and alarm outputs are 3
                // for a 16-channel unit and 2 for any other count.
                labelAlarmInputsValue.Text = _config.MaxChannels.ToString();
                labelAlarmOutputsValue.Text = (_config.MaxChannels == 16) ? "3" : "2";
                labelHarddriveValue.Text = _hddCount.ToString();
            }
            else
            {
                labelModelNameValue.Text = string.Empty;
                labelFpgaValue.Text = string.Empty;
                labelDiskCapacityValue.Text = string.Empty;
                labelFirmwareValue.Text = string.Empty;
                labelCamerasValue.Text = string.Empty;
                labelAlarmInputsValue.Text = string.Empty;
                labelAlarmOutputsValue.Text = string.Empty;
                labelHarddriveValue.Text = string.Empty;
                labelFreeSizeValue.Text = string.Empty;
            }

            ConfigUtilities.SetValue(numericUnitIdValue, _config.UnitId);
            // A missing nullable setting is passed as null rather than a default value, so the
            // control can show that no value is known.
            ConfigUtilities.SetValue(comboBoxPtzBaudRate, (_config.BaudRate.HasValue) ? (int?)_config.BaudRate : null);
            ConfigUtilities.SetValue(numericPtzBitsValue, _config.Bits);
            ConfigUtilities.SetValue(numericPtzStopValue, _config.Stop);
            ConfigUtilities.SetValue(comboBoxPtzParity, (_config.Parity.HasValue) ? (int?)_config.Parity : null);
            ConfigUtilities.SetValue(comboBoxAudio, (_config.AudioOutput.HasValue) ? (int?)_config.AudioOutput : null);
            // The key beep enum is turned into a bool for the check box, and SaveState turns it
            // back with BoolToEnum.
            ConfigUtilities.SetValue(checkBoxKeyBeep, (_config.KeyBeep.HasValue) ? (bool?)Tvr30StateDeviceEnums.EnumToBool(_config.KeyBeep.Value) : null);
            ConfigUtilities.SetValue(comboBoxPosBaudRate, (_config.TextBaudRate.HasValue) ? (int?)_config.TextBaudRate : null);
            ConfigUtilities.SetValue(numericPosBitsValue, _config.TextBits);
            ConfigUtilities.SetValue(numericPosStopValue, _config.TextStop);
            ConfigUtilities.SetValue(comboBoxPosParityValue, (_config.TextParity.HasValue) ? (int?)_config.TextParity : null);
            ConfigUtilities.SetValue(comboBoxOverlayText, (_config.PosTextMode.HasValue) ? (int?)_config.PosTextMode : null);
            ConfigUtilities.SetValue(comboBoxDateFormat, (_config.DateDisplayMode.HasValue) ? (int?)_config.DateDisplayMode : null);
            ConfigUtilities.SetValue(comboBoxTimeFormat, (_config.TimeDisplayMode.HasValue) ? (int?)_config.TimeDisplayMode : null);
            ConfigUtilities.SetValue(comboBoxDstBias, (_config.DstBias.HasValue) ? (int?)_config.DstBias : null);

            // The stored DST start is a single packed integer; the interop helper splits it into
            // month, week, weekday, hour and minute for separate controls.
            if (_config.DstStart.HasValue)
            {
                DstTimeInfo dstTimeInfo = Tvr30DriverInterop.GetDstInfoFromValue((int)_config.DstStart);
                ConfigUtilities.SetValue(comboBoxDstStartMonth, dstTimeInfo.Month);
                ConfigUtilities.SetValue(comboBoxDstStartDayOfWeek, dstTimeInfo.WeekDay);
                ConfigUtilities.SetValue(comboBoxDstStartDate, dstTimeInfo.Week);

                // Only the hour and minute of the picker matter because SaveState reads nothing
                // else; today's date fills the remaining fields.
                ConfigUtilities.SetValue(dateTimePickerDstBegin,
                    new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dstTimeInfo.Hour,
                    dstTimeInfo.Minute, 0));
            }

            if (_config.DstEnd.HasValue)
            {
                DstTimeInfo dstTimeInfo = Tvr30DriverInterop.GetDstInfoFromValue((int)_config.DstEnd);
                ConfigUtilities.SetValue(comboBoxDstEndMonth, dstTimeInfo.Month);
                ConfigUtilities.SetValue(comboBoxDstEndDayOfWeek, dstTimeInfo.WeekDay);
                ConfigUtilities.SetValue(comboBoxDstEndDate, dstTimeInfo.Week);

                ConfigUtilities.SetValue(dateTimePickerDstEnd,
                    new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dstTimeInfo.Hour,
                    dstTimeInfo.Minute, 0));
            }

            // DST enabled and the time zone are set last, after the start and end rules.
            ConfigUtilities.SetValue(checkBoxDstEnabled, (_config.DaylightSavings.HasValue) ?
                                                            (bool?)Tvr30StateDeviceEnums.EnumToBool(_config.DaylightSavings.Value) : null);
            ConfigUtilities.SetValue(comboBoxTimeZone, (_config.TimeZone.HasValue) ? (int?)_config.TimeZone : null);
        }

        /// <summary>
        /// bulk configruation disable device time and date time controls
        /// </summary>
        /// <param name="isBulk"></param>
        private void UpdateBulkConfigControls(bool isBulk)
        {
            // bulk config handler
            if (isBulk)
            {
                textBoxDeviceId.Enabled = false;
                labelDeviceTime.Enabled = false;
                dateTimePickerDeviceTime.Enabled = false;
            }
            else
            {
                // When the configuration has no time zone, the whole date/time group is disabled.
                groupBoxDateTime.Enabled = _config.TimeZone.HasValue;

                // if not bulk, display the unitname.
                // so if the format is not chahged, save state won't change
                // the format when bulk task is done.
                textBoxDeviceId.Text = _config.UnitName;

                // free space
                labelFreeSizeValue.Text = _config.FreeSize.Contains("OVERWRITE") || _config.FreeSize.Contains("Circular")
                    ? _msgCirularRecording : _config.FreeSize;
                labelDeviceTime.Enabled = true;
                dateTimePickerDeviceTime.Enabled = true;
            }
        }

        /// <summary>
        /// copy the GUI values to the _config object
        /// </summary>
        private void SaveState()
        {
            // Before the Load handler completes, the controls do not yet reflect _config, so
            // copying them back would overwrite real settings with blank or default values.
            if (!_init)
            {
                return;
            }

            // Reference colour for the edited-flag test: numeric and text values are copied only
            // when their background differs from it.
            Color ltFromChanged = SystemColors.Control;

            // audio
            if (comboBoxAudio.SelectedValue != null)
            {
                // A null SelectedValue means no item is selected, and the stored setting is kept;
                // the same rule applies to every combo box below.
                _config.AudioOutput = (Tvr30StateDeviceEnums.AudioOutput)comboBoxAudio.SelectedValue;
            }

            // key beep
            if (checkBoxKeyBeep.CheckState != CheckState.Indeterminate)
            {
                // An indeterminate check box means the value is unknown, so the stored key beep is
                // left untouched.
                _config.KeyBeep = Tvr30StateDeviceEnums.BoolToEnum(checkBoxKeyBeep.Checked);
            }

            if (numericUnitIdValue.BackColor != ltFromChanged)
            {
                _config.UnitId = (int)numericUnitIdValue.Value;
            }

            // ptz baud rate
            if (comboBoxPtzBaudRate.SelectedValue != null)
            {
                _config.BaudRate = (Tvr30StateDeviceEnums.BaudRate)comboBoxPtzBaudRate.SelectedValue;
            }

            if (numericPtzBitsValue.BackColor != ltFromChanged)
            {
                _config.Bits = (int)numericPtzBitsValue.Value;
            }

            if (numericPtzStopValue.BackColor != ltFromChanged)
            {
                _config.Stop = (int)numericPtzStopValue.Value;
            }

            if (comboBoxPtzParity.SelectedValue != null)
            {
                _config.Parity = (Tvr30StateDeviceEnums.Parity)comboBoxPtzParity.SelectedValue;
            }

            // save overlay text
            if (comboBoxOverlayText.SelectedValue != null)
            {
                _config.PosTextMode = ((Tvr30StateDeviceEnums.PosOverlayMode)comboBoxOverlayText.SelectedValue);
            }

            // The device name follows the same background-colour rule as the numeric boxes, so an
            // unmarked name box leaves UnitName as it was.
            if (textBoxDeviceId.BackColor != ltFromChanged)
            {
                _config.UnitName = (textBoxDeviceId.Text);
            }

            // pos baud rate
            if (comboBoxPosBaudRate.SelectedValue != null)
            {
                _config.TextBaudRate = (Tvr30StateDeviceEnums.TextBaudRate)comboBoxPosBaudRate.SelectedValue;
            }

            if (numericPosBitsValue.BackColor != ltFromChanged)
            {
                _config.TextBits = (int)numericPosBitsValue.Value;
            }

            if (numericPosStopValue.BackColor != ltFromChanged)
            {
                _config.TextStop = (int)numericPosStopValue.Value;
            }

            if (comboBoxPosParityValue.SelectedValue != null)
            {
                _config.TextParity = (Tvr30StateDeviceEnums.Parity)comboBoxPosParityValue.SelectedValue;
            }

            // save overlay text
            if (comboBoxOverlayText.SelectedValue != null)
            {
                _config.PosTextMode = ((Tvr30StateDeviceEnums.PosOverlayMode)comboBoxOverlayText.SelectedValue);
            }

            // date format
            if (comboBoxDateFormat.SelectedValue != null)
            {
                _config.DateDisplayMode = (Tvr30StateDeviceEnums.DateDisplayMode)comboBoxDateFormat.SelectedValue;
            }

            // time format
            if (comboBoxTimeFormat.SelectedValue != null)
            {
                _config.TimeDisplayMode = (Tvr30StateDeviceEnums.TimeDisplayMode)comboBoxTimeFormat.SelectedValue;
            }

            // time zone
            if (comboBoxTimeZone.SelectedValue != null)
            {
                _config.TimeZone = (Tvr30StateDeviceEnums.TimeZone)comboBoxTimeZone.SelectedValue;
            }

            // daylight savings
            if (checkBoxDstEnabled.CheckState != CheckState.Indeterminate)
            {
                // Maps checked to 1 and unchecked to 0 of OnOffState; an indeterminate state keeps
                // the stored value.
                _config.DaylightSavings = (Tvr30StateDeviceEnums.OnOffState)((checkBoxDstEnabled.Checked) ? 1 : 0);
            }

            if (comboBoxDstBias.SelectedValue != null)
            {
                _config.DstBias = (Tvr30StateDeviceEnums.DstBias)comboBoxDstBias.SelectedValue;
            }
            
            // parse on GUI control items to set dstStart Value
            DstTimeInfo dstTimeInfo = new DstTimeInfo();
            // The packed DST values are built from zero-based list positions, for example March at
            // index 2, not from SelectedValue; an empty selection gives -1.
            dstTimeInfo.Month = comboBoxDstStartMonth.SelectedIndex;
            dstTimeInfo.Week = comboBoxDstStartDate.SelectedIndex;
            dstTimeInfo.WeekDay = comboBoxDstStartDayOfWeek.SelectedIndex;
            dstTimeInfo.Hour = dateTimePickerDstBegin.Value.Hour;
            dstTimeInfo.Minute = dateTimePickerDstBegin.Value.Minute;

            if (comboBoxDstBias.SelectedValue != null)
            {
                // Bias values of 30, 60, 90 and 120 minutes are kept as they are, and any other
                // value falls back to 30; with no selection, BiasMin stays at the new
                // DstTimeInfo's default.
                switch ((int)comboBoxDstBias.SelectedValue)
                {
                    case 30:
                        dstTimeInfo.BiasMin = 30;
                        break;
                    case 60:
                        dstTimeInfo.BiasMin = 60;
                        break;
                    case 90:
                        dstTimeInfo.BiasMin = 90;
                        break;
                    case 120:
                        dstTimeInfo.BiasMin = 120;
                        break;
                    default:
                        dstTimeInfo.BiasMin = 30;
                        break;
                }
            }

            // convert dst information to integer
            int dstStartValue = Tvr30DriverInterop.GetValueFromDstInfo(dstTimeInfo);
            // The packed value is written only when it differs from the stored one or none is
            // stored, so an unchanged rule leaves DstStart as it was.
            if (_config.DstStart != dstStartValue || _config.DstStart == null)
            {
                _config.DstStart = dstStartValue;
            }

            // parse on GUI control items to set dstEnd Value;
            DstTimeInfo dstTimeInfo2 = new DstTimeInfo();
            dstTimeInfo2.Month = comboBoxDstEndMonth.SelectedIndex;
            dstTimeInfo2.Week = comboBoxDstEndDate.SelectedIndex;
            dstTimeInfo2.WeekDay = comboBoxDstEndDayOfWeek.SelectedIndex;
            dstTimeInfo2.Hour = dateTimePickerDstEnd.Value.Hour;
            dstTimeInfo2.Minute = dateTimePickerDstEnd.Value.Minute;
            // The end rule has no bias control of its own and reuses the start rule's bias, so
            // both packed values carry the same offset.
            dstTimeInfo2.BiasMin = dstTimeInfo.BiasMin;  //use the bias from StartTime;

            // convert dst information to integer
            int dstEndValue = Tvr30DriverInterop.GetValueFromDstInfo(dstTimeInfo2);
            if (_config.DstEnd != dstEndValue || _config.DstEnd == null)
            {
                _config.DstEnd = dstEndValue;
            }
        }

        /// <summary>
        /// Recursively add on change event handler to all controls
        /// </summary>
        /// <param name="ctrl"></param>
        private void AddOnChangeHandlerToInputControls(Control ctrl)
        {
            // Walks the control tree depth-first, attaching the change handler to the event that
            // signals an edit for each input type; only controls that match none of the listed
            // types and have children are searched further, which reaches the inputs inside group
            // boxes.
            foreach (Control control in ctrl.Controls)
            {
                //Recursive call if control has child controls
                if (control is TextBox)
                {
                    ((TextBox)control).TextChanged += new EventHandler(InputControls_OnChange);
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).CheckedChanged += new EventHandler(InputControls_OnChange);
                }
                else if (control is RadioButton)
                {
                    ((RadioButton)control).CheckedChanged += new EventHandler(InputControls_OnChange);
                }
                else if (control is ListBox)
                {
                    ((ListBox)control).SelectedIndexChanged += new EventHandler(InputControls_OnChange);
                }
                else if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedIndexChanged += new EventHandler(InputControls_OnChange);
                }
                else if (control.Controls.Count > 0)
                {
                    AddOnChangeHandlerToInputControls(control);
                }
            }
        }


        #endregion

        public bool IsValid()
        {
            bool isValid = true;
            // bulk config handler
            if (_config.IsBulk)
            {
                // In bulk mode, a device ID box whose background still equals SystemColors.Control
                // counts as valid without checking its text.
                if (textBoxDeviceId.BackColor == SystemColors.Control)
                {
                    return true;
                }
            }

            // Spaces are rejected here in addition to whatever IsValidTvr30StringName refuses, so
            // an ID such as "Front Door" fails.
            if (!Tvr30StateDevice.IsValidTvr30StringName(textBoxDeviceId.Text) || textBoxDeviceId.Text.Contains(" "))
            {
                // show error provider control
                if (string.IsNullOrEmpty(textBoxDeviceId.Text))
                {
                    // An empty ID gets the no-blanks message, and any other rejected text gets the
                    // invalid-characters message.
                    errorProvider.SetError(textBoxDeviceId,_msgBlanksNotAllowed);
                }
                else
                {
                    errorProvider.SetError(textBoxDeviceId, _msgValidStringCharacters);
                }

                errorProvider.SetIconAlignment(textBoxDeviceId, ErrorIconAlignment.MiddleRight);

                isValid = false;
            }
            else
            {
                // clear error provider
                errorProvider.Clear();
            }

            return isValid; 
        }

        void _timerUpdateDeviceTime_Tick(object sender, EventArgs e)
        {
            // The handler is detached while the timer itself moves the picker, because otherwise
            // each programmatic update would raise ValueChanged and stop the timer it came from.
            dateTimePickerDeviceTime.ValueChanged -= new EventHandler(dateTimePickerDeviceTime_ValueChanged);
            UpdateClock();
            dateTimePickerDeviceTime.ValueChanged += new EventHandler(dateTimePickerDeviceTime_ValueChanged);
            
        }

        private void UpdateClock()
        {
            // The driver signals an unreadable clock with DateTime.MinValue, and in that case the
            // picker keeps its previous time.
            DateTime deviceTime = _tvr30Driver.GetDeviceDateTime();
            // only update it if time is valid
            if (deviceTime != DateTime.MinValue)
            {
                dateTimePickerDeviceTime.Value = _tvr30Driver.GetDeviceDateTime();
            }
        }

        private void dateTimePickerDeviceTime_ValueChanged(object sender, EventArgs e)
        {
            // Any change to the picker while the handler is attached stops polling, so the next
            // tick cannot overwrite the user's time before Save sends it.
            _timerUpdateDeviceTime.Stop();
        }

        private void dateTimePickerDeviceTime_KeyDown(object sender, KeyEventArgs e)
        {
            // A keystroke also stops polling, so partially typed input is not replaced on the next
            // tick even before ValueChanged fires.
            _timerUpdateDeviceTime.Stop();
        }
    }
}
