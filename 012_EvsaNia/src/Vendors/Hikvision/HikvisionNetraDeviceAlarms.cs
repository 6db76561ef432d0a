/*
 * Edits a device's alarm inputs, alarm outputs and alarm audio and buzzer settings, all held in
 * one device state object that this control reads and writes directly. On Load the labels are
 * localized, the selectors are filled, and the first input and first output are copied into the
 * editing controls. Only one input and one output are shown at a time: changing a selector first
 * writes the controls back into the old entry, then loads the new one. Save writes the shown
 * entries and audio settings back, but only once Load has run. Copy buttons spread the current
 * entry's settings to checked entries, other buttons open modal dialogs, and static factories
 * choose a device-specific subclass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The mode given at construction decides two things: whether picking another input loads its
    /// stored values (Single, BulkFromDevice) or blanks the controls, and whether schedule, copy,
    /// advanced and audio output controls are disabled (any mode other than Single). Subclasses
    /// override the virtual populate, show and copy methods to change behaviour per device.
    /// </summary>
    public class HikvisionNetraDeviceAlarms : UserControl
    {
        /// <summary>
        /// List item shared by the selectors and copy-to lists. ToString returns Name, so the lists
        /// display the name, while handlers cast the selected object back to read Index.
        /// </summary>
        protected class AlarmInputName
        {
            /// <summary>
            /// For input items this is the position in the input list. For output items it holds
            /// the digital output's Number, and the handlers use it directly as an index into
            /// OutputAlarms.
            /// </summary>
            public int Index;

            public string Name;

            public AlarmInputName(int index, string name)
            {
                Index = index;
                Name = name;
            }

            public override string ToString() => Name;
        }

        /// <summary>
        /// The model being edited. Copies and selection changes write into it immediately, not only
        /// on Save.
        /// </summary>
        protected HikvisionStateDevice _deviceState;

        /// <summary>
        /// Read in the input selection handler and in InitControls to decide which controls stay
        /// enabled.
        /// </summary>
        protected ConfigMode _mode;

        /// <summary>
        /// Index into OutputAlarms of the output currently shown in the controls. It starts at 0,
        /// which matches the output that Load shows first.
        /// </summary>
        protected int _currentSelectedAlarmOutput;

        /// <summary>
        /// Index into InputAlarms of the input currently shown. Handlers must save the controls
        /// into this entry before changing it, or the edits land on the newly selected entry.
        /// </summary>
        protected int _currentSelectedAlarmInput;

        /// <summary>
        /// Set from the audio state in InitAlarmAudioControls. A value of zero disables the audio
        /// output combo and the advanced settings group.
        /// </summary>
        protected int _numOfAudioFiles;

        protected int _currentAudio;

        protected int _currentAudioImport;

        /// <summary>
        /// Points at AlarmState.AlarmAudio. It is taken in InitAlarmAudioControls and re-pointed
        /// after the audio dialog returns OK, so the audio load and save methods always act on the
        /// object currently in the model.
        /// </summary>
        private HikvisionStateDeviceAlarmAudio _alarmAudioState;

        /// <summary>
        /// Becomes true at the end of Load. Until then Save returns without writing, so a page that
        /// was never shown does not overwrite the model with the controls' initial values.
        /// </summary>
        protected bool _isStateLoaded;

        /// <summary>
        /// Filled lazily by GetOutputAlarmDurationValues and reused on later calls.
        /// </summary>
        protected Dictionary<int, string> _outputAlarmDurationValues = new Dictionary<int, string>();

        private System.ComponentModel.IContainer components;

        private TextBox textBoxInputAlarmTitle;

        private Label labelInpuAlarmTitle;

        private Label labelOutputAlarmDuration;

        private GroupBox groupBoxAlarmInput;

        private GroupBox groupBoxAlarmOutput;

        protected ComboBox comboBoxAlarmInNum;

        private Label labelAlarmInput;

        private Button buttonAlarmOutSchedule;

        private Button buttonAlarmInSchedule;

        private Label labelAlarmInputDescription;

        private Button buttonAdvancedSetup;

        private Label labelAlarmInScheduleDescription;

        private Label labelAlarmInCopyToDescription;

        private Button buttonAlarmInCopy;

        private Label labelAlarmInCopyTo;

        protected Label labelAlarmOutCopyTo;

        protected Label labelAlarmOutCopyToDescription;

        protected Button buttonAlarmOutCopy;

        private Label labelAlarmOutScheduleDescription;

        private Label label3;

        private Label label9;

        protected ComboBox comboBoxAlarmOutputNumber;

        private Label labelAlarmOutputNumber;

        protected ComboBox comboBoxAlarmOutputDuration;

        private Label labelAsterisk;

        private Label labelRebootWarning;

        private Label labelRebootWarningAsterisk;

        protected CheckedListBox checkedListBox_AlarmInCopyTo;

        protected CheckedListBox checkedListBox_AlarmOutCopyTo;

        protected ErrorProvider errorProvider;

        protected ComboBox comboBoxInputAlarmType;

        protected Label labelInputAlarmType;

        private Label labelCamBuzTime;

        private Label labelSysBuzTime;

        private Label label2;

        protected Button cmdAlarmAudio;

        protected ComboBox comboBoxAudioOutput;

        protected Label labelAudioOutput;

        protected ComboBox comboBoxCamBuzTime;

        protected ComboBox comboBoxSysBuzTime;

        protected GroupBox groupBoxAdvancedSettings;

        private Panel panelNotes;

        private TextBox textBoxAlmOutName;

        private Label labelAlarmOutputTitle;

        /// <summary>
        /// Replacing the state after Load does not reload the controls. The loaded controls keep
        /// showing values from the old object.
        /// </summary>
        public HikvisionStateDevice DeviceState
        {
            get => _deviceState;
            set { _deviceState = value; }
        }

        /// <summary>
        /// Builds only the controls. DeviceState must be set before the control loads, because Load
        /// and InitControls read it without a null check outside design mode.
        /// </summary>
        public HikvisionNetraDeviceAlarms() => InitializeComponent();

        /// <summary>
        /// Uses ConfigMode.Single, so selecting an input saves and loads real values and no
        /// controls are disabled by mode.
        /// </summary>
        public HikvisionNetraDeviceAlarms(HikvisionStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        { }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls exist before the mode and state
        /// are stored.
        /// </summary>
        public HikvisionNetraDeviceAlarms(HikvisionStateDevice deviceState, ConfigMode mode)
            : this()
        {
            _mode = mode;
            _deviceState = deviceState;
        }

        /// <summary>
        /// Keys are the values stored in AlarmDuration through the bound combo; for example, the
        /// stored value 3 shows as "1 minute". The dictionary is filled only when empty, so
        /// repeated calls return the same instance without duplicate-key errors. Subclasses may
        /// override it to offer another list.
        /// </summary>
        protected virtual Dictionary<int, string> GetOutputAlarmDurationValues()
        {
            if (_outputAlarmDurationValues.Count == 0)
            {
                _outputAlarmDurationValues.Add(0, "5 seconds");
                _outputAlarmDurationValues.Add(1, "10 seconds");
                _outputAlarmDurationValues.Add(2, "30 seconds");
                _outputAlarmDurationValues.Add(3, "1 minute");
                _outputAlarmDurationValues.Add(4, "2 minutes");
                _outputAlarmDurationValues.Add(5, "5 minutes");
                _outputAlarmDurationValues.Add(6, "10 minutes");
                _outputAlarmDurationValues.Add(7, "Manual");
            }

            return _outputAlarmDurationValues;
        }

        /// <summary>
        /// Returns true without touching the model if Load never ran. Otherwise it clears error
        /// marks and writes the shown input, output and audio values into the model. Any failure
        /// reaches the caller as the rethrown exception, not as a false return.
        /// </summary>
        public bool Save()
        {
            if (!_isStateLoaded)
            {
                return true;
            }

            var result = true;
            try
            {
                errorProvider.Clear();
                SaveState();
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// No field on this page is checked. It only removes error marks left by an earlier copy
        /// attempt and reports success.
        /// </summary>
        public bool IsValidData()
        {
            errorProvider.Clear();
            return true;
        }

        #region Methods

        /// <summary>
        /// Adds one item per input, labelled "A-&gt;" plus the index plus one, so index 0 shows
        /// "A-&gt;1". The selector and the copy-to list receive matching items, so an Index read
        /// from either list points at the same InputAlarms entry. Clearing first replaces the fixed
        /// items added in InitializeComponent.
        /// </summary>
        protected virtual void PopulateComboBoxChannel()
        {
            if (_deviceState == null)
            {
                return;
            }

            comboBoxAlarmInNum.Items.Clear();
            checkedListBox_AlarmInCopyTo.Items.Clear();

            for (var i = 0; i < _deviceState.AlarmState.InputAlarms.Count; i++)
            {
                var name = $"A->{i + 1}";
                comboBoxAlarmInNum.Items.Add(new AlarmInputName(i, name));
                checkedListBox_AlarmInCopyTo.Items.Add(new AlarmInputName(i, name));
            }
        }

        /// <summary>
        /// Returns before clearing when there is no state or no output alarms, which leaves the
        /// fixed items from InitializeComponent in place. The items come from the device driver's
        /// DigitalOutputs, not from OutputAlarms. Each item takes its text from AlarmType and its
        /// Index from Number.
        /// </summary>
        protected virtual void PopulateComboBoxAlmOutput()
        {
            if (_deviceState == null || _deviceState.AlarmState.OutputAlarms.Count == 0)
            {
                return;
            }

            var output = _deviceState.DeviceDriver.Device.DigitalOutputs;
            comboBoxAlarmOutputNumber.Items.Clear();
            checkedListBox_AlarmOutCopyTo.Items.Clear();

            for (var i = 0; i < output.Count; i++)
            {
                comboBoxAlarmOutputNumber.Items.Add(new AlarmInputName(output[i].Number, output[i].AlarmType));
                checkedListBox_AlarmOutCopyTo.Items.Add(new AlarmInputName(output[i].Number, output[i].AlarmType));
            }
        }

        #endregion

        #region Event Handlers

        private void buttonAdvancedSetup_Click(object sender, EventArgs e)
        {
            ShowAdvanceDialog();
        }

        /// <summary>
        /// Builds a device-type-specific dialog for the current input, along with the camera list
        /// and mode, and hands it the audio file names. The dialog result is not read here, so
        /// anything it changes must already be in the objects passed to it.
        /// </summary>
        protected virtual void ShowAdvanceDialog()
        {
            using (var alarmSetupForm = HikvisionNetraDeviceAlarmsAdvanced.GetUI(_deviceState.DeviceType,
                _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput],
                _deviceState.Cameras, _mode))
            {
                List<string> items = new List<string>();
                var audio = _deviceState.AlarmState.AlarmAudio;
                // The loop is bounded by NumberOfAlarmAudioFile rather than by the file list's own
                // count. For example, a value of 2 passes only the first two file names.
                for (int index = 0; index < audio.NumberOfAlarmAudioFile; ++index)
                {
                    items.Add(audio.AlarmAudioFiles[index].FileName);
                }

                alarmSetupForm.AlarmAudioFiles = items;
                alarmSetupForm.ShowDialog();
            }
        }

        private void buttonAlarmInSchedule_Click(object sender, EventArgs e) => ShowAlarmInputSchedule();

        /// <summary>
        /// Hands the current input's Schedules list to the schedule dialog with eight visible
        /// periods. The result is ignored, so edits take effect only through that list object.
        /// </summary>
        protected virtual void ShowAlarmInputSchedule()
        {
            using (var scheduleForm =
                new HikvisionDeviceAlarmsInSchedule(
                    DeviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].Schedules) { VisiblePeriodCount = 8 })
            {
                scheduleForm.ClearRebootLabel();
                scheduleForm.ShowDialog(this);
            }
        }

        private void buttonAlarmOutSchedule_Click(object sender, EventArgs e)
        {
            ShowAlarmOutputSchedule();
        }

        /// <summary>
        /// Same as the input schedule, but for the output at _currentSelectedAlarmOutput.
        /// </summary>
        protected virtual void ShowAlarmOutputSchedule()
        {
            using (var scheduleForm =
                new HikvisionDeviceAlarmsOutSchedule(
                    DeviceState.Alarms.OutputAlarms[_currentSelectedAlarmOutput].Schedules) { VisiblePeriodCount = 8 })
            {
                scheduleForm.ClearRebootLabel();
                scheduleForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows a wait cursor during the copy. The checks are cleared afterwards whether or not
        /// anything was copied.
        /// </summary>
        private void buttonAlarmInCopy_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            CopyAlarmInputs();
            CopyAlarmInClearAllCheckedItems();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// First saves the controls into the current input, so the copy includes unsaved edits in
        /// the title and type fields. With nothing checked, it marks the list with an error and
        /// copies nothing. AlarmTitle is never copied, so each target keeps its own title.
        /// </summary>
        protected virtual void CopyAlarmInputs()
        {
            SaveStateInputAlarm(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]);
            errorProvider.Clear();
            if (checkedListBox_AlarmInCopyTo.CheckedItems.Count == 0)
            {
                var errorMessage = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsErrorMessageAlarmCopyTo);
                errorProvider.SetError(checkedListBox_AlarmInCopyTo, errorMessage);
                return;
            }

            for (var i = 0; i < checkedListBox_AlarmInCopyTo.Items.Count; i++)
            {
                if (checkedListBox_AlarmInCopyTo.GetItemChecked(i))
                {
                    // SetSelected lets the checked item be read back through SelectedItem. As a
                    // side effect it moves the list's selection to each checked row in turn.
                    checkedListBox_AlarmInCopyTo.SetSelected(i, true);
                    var alarmInput = (AlarmInputName)checkedListBox_AlarmInCopyTo.SelectedItem;
                    // Sensor type, the act-on-alarm flag and schedules are copied only to other
                    // inputs. Each schedule is rebuilt with Copy, so the source and target do not
                    // share schedule objects.
                    if (alarmInput.Index != _currentSelectedAlarmInput)
                    {
                        _deviceState.Alarms.InputAlarms[alarmInput.Index].SensorType =
                            _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].SensorType;

                        _deviceState.Alarms.InputAlarms[alarmInput.Index].IfActOnAlarm =
                            _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].IfActOnAlarm;
                        _deviceState.Alarms.InputAlarms[alarmInput.Index].Schedules =
                            _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].Schedules.ConvertAll(
                                sch =>
                                {
                                    HikvisionStateCamera.HikvisionStateCameraSchedule temp =
                                        new HikvisionStateCamera.HikvisionStateCameraSchedule();
                                    temp.Copy(sch);
                                    return temp;
                                });
                    }

                    // These fields are assigned for every checked item, including the source
                    // itself. For the source the values stay the same, though its lists are
                    // replaced by equal copies.
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].ExceptionTypeFullScreenOnAlarm =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].ExceptionTypeFullScreenOnAlarm;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].ExceptionTypeBuzzerOnAlarm =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].ExceptionTypeBuzzerOnAlarm;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].ExceptionTypeUploadToClientOnAlarm =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].ExceptionTypeUploadToClientOnAlarm;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].ExceptionTypeSendEmailOnAlarm =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].ExceptionTypeSendEmailOnAlarm;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].ExceptionTypeTriggerAlarmOutOnAlarm =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].ExceptionTypeTriggerAlarmOutOnAlarm;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].TriggerOutputAlarm1 =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].TriggerOutputAlarm1;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].TriggerOutputAlarm2 =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].TriggerOutputAlarm2;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].TriggerOutputAlarm3 =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].TriggerOutputAlarm3;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].TriggerOutputAlarm4 =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].TriggerOutputAlarm4;
                    // The new lists hold bool? and int? values, so a target's lists are
                    // independent of the source. Editing one input's trigger, record or PTZ
                    // settings later does not change the others.
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].TriggerIPAlarmOutput =
                        new List<bool?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]
                            .TriggerIPAlarmOutput);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].RecordCameras =
                        new List<bool?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].RecordCameras);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].PtzIfPreset =
                        new List<bool?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].PtzIfPreset);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].PtzPresetNumber =
                        new List<int?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].PtzPresetNumber);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].PtzIfPresetTour =
                        new List<bool?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].PtzIfPresetTour);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].PtzPresetTourNumber =
                        new List<int?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]
                            .PtzPresetTourNumber);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].PtzIfShadowTour =
                        new List<bool?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].PtzIfShadowTour);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].PtzShadowTourNumber =
                        new List<int?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].PtzShadowTourNumber);
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].PtzIfNone =
                        new List<bool?>(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].PtzIfNone);

                    _deviceState.Alarms.InputAlarms[alarmInput.Index].ExceptionTypeUploadFTPOn =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].ExceptionTypeUploadFTPOn;
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].ExceptionTypePlayAudioOn =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].ExceptionTypePlayAudioOn;
                    // Assigned by reference, like the enum and flag fields above.
                    _deviceState.Alarms.InputAlarms[alarmInput.Index].TriggerAlarmAudioFile =
                        _deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput].TriggerAlarmAudioFile;
                }
            }
        }

        /// <summary>
        /// Unchecks every item, so the next copy starts with an empty target set.
        /// </summary>
        private void CopyAlarmInClearAllCheckedItems()
        {
            for (var i = 0; i < checkedListBox_AlarmInCopyTo.Items.Count; i++)
            {
                checkedListBox_AlarmInCopyTo.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Copies the current output's stored duration and schedules, without first saving the
        /// controls into it. A duration chosen in the combo after the last selection change or Save
        /// is therefore not what gets copied. The checks are cleared in both branches.
        /// </summary>
        private void buttonAlarmOutCopy_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            errorProvider.Clear();
            if (checkedListBox_AlarmOutCopyTo.CheckedItems.Count == 0)
            {
                var errorMessage = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsErrorMessageAlarmCopyTo);
                errorProvider.SetError(checkedListBox_AlarmOutCopyTo, errorMessage);
            }
            else
            {
                for (var i = 0; i < checkedListBox_AlarmOutCopyTo.Items.Count; i++)
                {
                    if (checkedListBox_AlarmOutCopyTo.GetItemChecked(i))
                    {
                        checkedListBox_AlarmOutCopyTo.SetSelected(i, true);
                        // Index here is the output Number set in PopulateComboBoxAlmOutput, used
                        // as an index into OutputAlarms.
                        var alarmOutSelected = (AlarmInputName)checkedListBox_AlarmOutCopyTo.SelectedItem;
                        if (alarmOutSelected.Index != _currentSelectedAlarmOutput)
                        {
                            // The duration and schedules are copied into the target, which keeps
                            // its own name; each schedule is a new object, so later edits through
                            // either index do not show in the other.
                            _deviceState.Alarms.OutputAlarms[alarmOutSelected.Index].AlarmDuration =
                                _deviceState.Alarms.OutputAlarms[_currentSelectedAlarmOutput].AlarmDuration;
                            _deviceState.Alarms.OutputAlarms[alarmOutSelected.Index].Schedules =
                                _deviceState.Alarms.OutputAlarms[_currentSelectedAlarmOutput].Schedules.ConvertAll(
                                    sch =>
                                    {
                                        HikvisionStateCamera.HikvisionStateCameraSchedule temp =
                                            new HikvisionStateCamera.HikvisionStateCameraSchedule();
                                        temp.Copy(sch);
                                        return temp;
                                    });
                        }
                    }
                }
            }

            CopyAlarmOutClearAllCheckedItems();

            Cursor = Cursors.Default;
        }

        private void CopyAlarmOutClearAllCheckedItems()
        {
            for (var i = 0; i < checkedListBox_AlarmOutCopyTo.Items.Count; i++)
            {
                checkedListBox_AlarmOutCopyTo.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// In Single and BulkFromDevice modes it saves the old input, switches the index and loads
        /// the new one; this order keeps edits on the entry they were made for. Other modes blank
        /// the controls and switch the index without saving or loading, so a later Save writes the
        /// blank title and unselected type into the newly chosen input.
        /// </summary>
        protected virtual void comboBoxAlarmInputNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_mode == ConfigMode.Single || _mode == ConfigMode.BulkFromDevice)
            {
                SaveStateInputAlarm(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]);
                var stateSelectedAlarmInput = (AlarmInputName)comboBoxAlarmInNum.SelectedItem;
                _currentSelectedAlarmInput = stateSelectedAlarmInput.Index;
                LoadStateInputAlarm(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]);
            }
            else
            {
                CreateBlankControls();
                var stateSelectedAlarmInput = (AlarmInputName)comboBoxAlarmInNum.SelectedItem;
                _currentSelectedAlarmInput = stateSelectedAlarmInput.Index;
            }
        }

        /// <summary>
        /// Same save, switch and load order as for inputs, for outputs, with no mode branch. It
        /// fires only on user selection; the programmatic SelectedIndex set in InitControls does
        /// not trigger it.
        /// </summary>
        private void comboBoxAlarmOutputNumber_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SaveStateOutputAlarm(_deviceState.Alarms.OutputAlarms[_currentSelectedAlarmOutput]);
            var stateSelectedAlarmOutput = (AlarmInputName)comboBoxAlarmOutputNumber.SelectedItem;
            _currentSelectedAlarmOutput = stateSelectedAlarmOutput.Index;
            LoadStateOutputAlarm(_deviceState.Alarms.OutputAlarms[_currentSelectedAlarmOutput]);
        }

        /// <summary>
        /// Attached to the page's input controls by ConfigUtilities. Any edited control except a
        /// check box has its background restored to the normal window colour.
        /// </summary>
        protected void InputControls_OnChange(object sender, EventArgs e)
        {
            var control = (Control)sender;
            if (!(control is CheckBox))
            {
                control.BackColor = SystemColors.Window;
            }
        }

        #endregion

        #region Init Methods

        /// <summary>
        /// Sets the tab caption, held in Tag, and replaces every label, group and button text set
        /// in InitializeComponent with text fetched by id.
        /// </summary>
        protected void LocalizeControls()
        {
            Tag = CoordinatorText.GetText(TextId.CommonTabNameAlarms);
            groupBoxAlarmInput.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsGroupBoxAlarmInputs);
            labelAlarmInputDescription.Text =
                CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmInputsSetupDescription);
            labelAlarmInput.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmInput);
            labelInpuAlarmTitle.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmInputTitle);
            labelInputAlarmType.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmInputType);
            labelAlarmInScheduleDescription.Text =
                CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmInputScheduleSetupDescription);
            buttonAlarmInSchedule.Text = CoordinatorText.GetText(TextId.CommonButtonSchedule);
            buttonAdvancedSetup.Text = CoordinatorText.GetText(TextId.CommonButtonAdvanced);
            labelAlarmInCopyToDescription.Text =
                CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmInputCopyToDescription);
            labelAlarmInCopyTo.Text = CoordinatorText.GetText(TextId.CommonLabelCopyTo);
            buttonAlarmInCopy.Text = CoordinatorText.GetText(TextId.CommonButtonCopy);
            groupBoxAlarmOutput.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsGroupBoxAlarmOutputs);
            labelAlarmOutScheduleDescription.Text =
                CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmOutputScheduleSetupDescription);
            labelAlarmOutputNumber.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmOutputNumber);
            labelOutputAlarmDuration.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmOutputDuration);
            buttonAlarmOutSchedule.Text = CoordinatorText.GetText(TextId.CommonButtonSchedule);
            labelAlarmOutCopyToDescription.Text =
                CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmOutputCopyToDescription);
            labelAlarmOutCopyTo.Text = CoordinatorText.GetText(TextId.CommonLabelCopyTo);
            buttonAlarmOutCopy.Text = CoordinatorText.GetText(TextId.CommonButtonCopy);
            labelAlarmOutputTitle.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmsLabelAlarmInputTitle);
            groupBoxAdvancedSettings.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmAdvanceSettings);
            cmdAlarmAudio.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmAudioTitle);
            labelAudioOutput.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmLabelAudioOutput);
            labelSysBuzTime.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmLabelSysBuzTime);
            labelCamBuzTime.Text = CoordinatorText.GetText(TextId.HikvisionDeviceAlarmLabelCameraBuzTime);
            labelRebootWarning.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCommonRebootWarning);
        }

        /// <summary>
        /// Runs during Load before any values are loaded. It attaches change handlers, then
        /// disables a group whose list is empty, or else fills its selector, binds its value combo
        /// and selects the first item. Audio controls are set up next. Last come the mode and
        /// hot-spare restrictions, which override any enabling done earlier.
        /// </summary>
        protected void InitControls()
        {
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
            if (_deviceState.AlarmState.InputAlarms.Count == 0)
            {
                groupBoxAlarmInput.Enabled = false;
            }
            else
            {
                PopulateComboBoxChannel();
                var alarmInputTypes = new Dictionary<int, string>();
                // Keys 0 and 1 are the stored SensorType values that SetValue and GetValue use
                // with this combo.
                alarmInputTypes.Add(0, "NO");
                alarmInputTypes.Add(1, "NC");

                ConfigUtilities.BindComboBoxWithValues(comboBoxInputAlarmType, alarmInputTypes);
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so no
                // save or load runs during initialization.
                comboBoxInputAlarmType.SelectedIndex = 0;
                if (comboBoxAlarmInNum.Items.Count > 0)
                {
                    comboBoxAlarmInNum.SelectedIndex = 0;
                }
            }

            if (_deviceState.AlarmState.OutputAlarms.Count == 0)
            {
                groupBoxAlarmOutput.Enabled = false;
            }
            else
            {
                PopulateComboBoxAlmOutput();
                var outputAlarmDurationValues = GetOutputAlarmDurationValues();
                ConfigUtilities.BindComboBoxWithValues(comboBoxAlarmOutputDuration, outputAlarmDurationValues);
                if (comboBoxAlarmOutputNumber.Items.Count > 0)
                {
                    comboBoxAlarmOutputNumber.SelectedIndex = 0;
                }
            }

            InitAlarmAudioControls();

            // The hot-spare branch takes precedence. For such devices the mode-based disabling
            // below is skipped, since both groups are disabled as a whole.
            if (_deviceState.isHotSpareRedundantDevice == true)
            {
                InitControlsOfHotSpareRedundantDevice();
            }
            else if (_mode != ConfigMode.Single)
            {
                buttonAlarmInSchedule.Enabled = false;
                buttonAlarmOutSchedule.Enabled = false;

                labelAlarmInCopyTo.Enabled = false;
                checkedListBox_AlarmInCopyTo.Enabled = false;
                buttonAlarmInCopy.Enabled = false;
                labelAlarmOutCopyTo.Enabled = false;
                checkedListBox_AlarmOutCopyTo.Enabled = false;
                buttonAlarmOutCopy.Enabled = false;

                buttonAdvancedSetup.Enabled = false;

                cmdAlarmAudio.Enabled = false;
                labelAudioOutput.Enabled = false;
                comboBoxAudioOutput.Enabled = false;
            }
        }

        /// <summary>
        /// Leaves the buzzer combos and the advanced settings group as EnableAlarmAudioControls set
        /// them. Only the alarm groups and the audio output controls are turned off.
        /// </summary>
        protected void InitControlsOfHotSpareRedundantDevice()
        {
            groupBoxAlarmInput.Enabled = false;
            groupBoxAlarmOutput.Enabled = false;
            cmdAlarmAudio.Enabled = false;
            comboBoxAudioOutput.Enabled = false;
            labelAudioOutput.Enabled = false;
        }

        /// <summary>
        /// Clears the title and sets the type combo to no selection, index -1. Used in bulk modes
        /// in place of loading a stored input.
        /// </summary>
        protected void CreateBlankControls()
        {
            textBoxInputAlarmTitle.Text = "";
            comboBoxInputAlarmType.SelectedIndex = -1;
        }

        #endregion

        #region State

        /// <summary>
        /// Audio is loaded last. It depends on _alarmAudioState, which InitAlarmAudioControls sets,
        /// so this must run after InitControls.
        /// </summary>
        protected void LoadState(HikvisionStateDeviceAlarmInput alarmInConfig,
            HikvisionStateDeviceAlarmOutput alarmOutConfig)
        {
            LoadStateInputAlarm(alarmInConfig);
            LoadStateOutputAlarm(alarmOutConfig);
            LoadStateAlarmAudio();
        }

        protected void LoadStateInputAlarm(HikvisionStateDeviceAlarmInput alarmInConfig)
        {
            ConfigUtilities.SetValue(textBoxInputAlarmTitle, alarmInConfig.AlarmTitle);
            ConfigUtilities.SetValue(comboBoxInputAlarmType, alarmInConfig.SensorType);
        }

        /// <summary>
        /// An InvalidOperationException from either SetValue call is swallowed, leaving the
        /// remaining controls as they were. Any other exception propagates.
        /// </summary>
        private void LoadStateOutputAlarm(HikvisionStateDeviceAlarmOutput alarmOutConfig)
        {
            try
            {
                ConfigUtilities.SetValue(comboBoxAlarmOutputDuration, alarmOutConfig.AlarmDuration);
                ConfigUtilities.SetValue(textBoxAlmOutName, alarmOutConfig.AlarmOutputName);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// The input and output are written only when both lists are non-empty, the same condition
        /// Load uses to load them. Audio settings are always written.
        /// </summary>
        private void SaveState()
        {
            if (_deviceState.Alarms.InputAlarms.Count > 0 && _deviceState.Alarms.OutputAlarms.Count > 0)
            {
                SaveStateInputAlarm(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput]);
                SaveStateOutputAlarm(_deviceState.Alarms.OutputAlarms[_currentSelectedAlarmOutput]);
            }

            SaveStateAlarmAudio();
        }

        /// <summary>
        /// Mirror of LoadStateOutputAlarm: the duration combo and name box are read back into the
        /// given output.
        /// </summary>
        private void SaveStateOutputAlarm(HikvisionStateDeviceAlarmOutput alarmOutConfig)
        {
            alarmOutConfig.AlarmDuration = ConfigUtilities.GetValue(comboBoxAlarmOutputDuration);
            alarmOutConfig.AlarmOutputName = ConfigUtilities.GetValue(textBoxAlmOutName);
        }

        /// <summary>
        /// Mirror of LoadStateInputAlarm, also used before copying and before switching inputs, so
        /// the entry being left keeps its edits.
        /// </summary>
        protected void SaveStateInputAlarm(HikvisionStateDeviceAlarmInput alarmInConfig)
        {
            alarmInConfig.AlarmTitle = ConfigUtilities.GetValue(textBoxInputAlarmTitle);
            alarmInConfig.SensorType = ConfigUtilities.GetValue(comboBoxInputAlarmType);
        }

        #endregion

        /// <summary>
        /// Chooses the page class by device type: both Tvr11 variants share one subclass, and
        /// unknown types get this base class. All three are built in Single mode.
        /// </summary>
        public static HikvisionNetraDeviceAlarms GetUi(HikvisionStateDevice deviceState)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.Tvr11:
                case DeviceType.Tvr11Sas:
                    return new Tvr11DeviceAlarms(deviceState);
                case DeviceType.Garnofen50:
                    return new Garnofen50DeviceAlarms(deviceState);
                default:
                    return new HikvisionNetraDeviceAlarms(deviceState);
            }
        }

        /// <summary>
        /// Same device-type choice as GetUi, but it passes the caller's mode through, so bulk modes
        /// get their disabled controls and blanking behaviour.
        /// </summary>
        public static HikvisionNetraDeviceAlarms GetBulkConfigurationUi(HikvisionStateDevice deviceState,
            ConfigMode mode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.Tvr11:
                case DeviceType.Tvr11Sas:
                    return new Tvr11DeviceAlarms(deviceState, mode);
                case DeviceType.Garnofen50:
                    return new Garnofen50DeviceAlarms(deviceState, mode);
                default:
                    return new HikvisionNetraDeviceAlarms(deviceState, mode);
            }
        }

        #region Alarm Audio

        /// <summary>
        /// Skipped in the designer. Otherwise it localizes, initializes, then loads either the
        /// current input, output 0 and audio, or only audio when either alarm list is empty. The
        /// loaded flag is set last, so a Save attempted earlier writes nothing.
        /// </summary>
        protected virtual void HikvisionNetraDeviceAlarms_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            LocalizeControls();
            InitControls();
            if (_deviceState.Alarms.InputAlarms.Count > 0 && _deviceState.Alarms.OutputAlarms.Count > 0)
            {
                LoadState(_deviceState.Alarms.InputAlarms[_currentSelectedAlarmInput],
                    _deviceState.Alarms.OutputAlarms[0]);
            }
            else
            {
                LoadStateAlarmAudio();
            }

            _isStateLoaded = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the audio and buzzer combos before taking the audio state. The audio output combo
        /// and advanced settings group are enabled only when there is at least one audio file. For
        /// example, with zero files both are disabled, and the enabled checks in the audio load and
        /// save methods then skip AudioPort.
        /// </summary>
        protected void InitAlarmAudioControls()
        {
            PopulateAlarmAudioOutput();
            PopulatedAlarmBuzz();
            _alarmAudioState = _deviceState.AlarmState.AlarmAudio;
            _numOfAudioFiles = _alarmAudioState.NumberOfAlarmAudioFile;
            var enableControls = _numOfAudioFiles > 0;
            EnableAlarmAudioControls(enableControls);
            _currentAudio = 0;
            _currentAudioImport = 0;
        }

        protected virtual void EnableAlarmAudioControls(bool enable)
        {
            comboBoxAudioOutput.Enabled = enable;
            groupBoxAdvancedSettings.Enabled = enable;
        }

        /// <summary>
        /// Keys 0 to 2 are the AudioPort values read and written through this combo.
        /// </summary>
        protected void PopulateAlarmAudioOutput()
        {
            var items = new Dictionary<int, string> { { 0, "HDMI" }, { 1, "Audio Output1" }, { 2, "Audio Output2" } };

            ConfigUtilities.BindComboBoxWithValues(comboBoxAudioOutput, items);
        }

        /// <summary>
        /// Both buzzer combos are bound from the same dictionary. The keys are the stored
        /// SystemBuzzTime and CameraBuzzTime values, with key 0 listed last.
        /// </summary>
        protected void PopulatedAlarmBuzz()
        {
            var items = new Dictionary<int, string>
            {
                { 1, "Mute" },
                { 2, "5s" },
                { 3, "10s" },
                { 4, "20s" },
                { 5, "30s" },
                { 6, "60s" },
                { 7, "120s" },
                { 8, "240s" },
                { 0, "Constant" }
            };
            ConfigUtilities.BindComboBoxWithValues(comboBoxCamBuzTime, items);
            ConfigUtilities.BindComboBoxWithValues(comboBoxSysBuzTime, items);
        }

        /// <summary>
        /// AudioPort is loaded only while its combo is enabled, which it is not after a non-Single
        /// or hot-spare InitControls. The buzzer times are always loaded.
        /// </summary>
        protected void LoadStateAlarmAudio()
        {
            if (comboBoxAudioOutput.Enabled)
            {
                ConfigUtilities.SetValue(comboBoxAudioOutput, _alarmAudioState.AudioPort);
            }

            ConfigUtilities.SetValue(comboBoxCamBuzTime, _alarmAudioState.CameraBuzzTime);
            ConfigUtilities.SetValue(comboBoxSysBuzTime, _alarmAudioState.SystemBuzzTime);
        }

        /// <summary>
        /// Follows the same enabled check as loading, so a disabled audio output combo never
        /// overwrites the stored AudioPort.
        /// </summary>
        protected void SaveStateAlarmAudio()
        {
            if (comboBoxAudioOutput.Enabled)
            {
                _alarmAudioState.AudioPort = ConfigUtilities.GetValue(comboBoxAudioOutput);
            }

            _alarmAudioState.SystemBuzzTime = ConfigUtilities.GetValue(comboBoxSysBuzTime);
            _alarmAudioState.CameraBuzzTime = ConfigUtilities.GetValue(comboBoxCamBuzTime);
        }

        private void cmdAlarmAudio_Click(object sender, EventArgs e)
        {
            ProcessAlarmAudio();
        }

        /// <summary>
        /// Opens the audio dialog modally on the device state. On OK, the model's AlarmAudio is
        /// replaced by the dialog's configuration and _alarmAudioState is re-pointed, so the buzzer
        /// and port values saved later go into the new object. On any other result nothing changes.
        /// </summary>
        protected void ProcessAlarmAudio()
        {
            using (var audioForm = new HikvisionNetraDeviceAlarmAudio(_deviceState))
            {
                if (audioForm.ShowDialog(this) == DialogResult.OK)
                {
                    _deviceState.AlarmState.AlarmAudio = audioForm.AlarmAudioConfiguration;
                    _alarmAudioState = _deviceState.AlarmState.AlarmAudio;
                }
            }
        }

        #endregion

        /// <summary>
        /// The components container owns the error provider created in InitializeComponent, so
        /// disposing it also releases the provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds and positions every control and wires the Click, SelectionChangeCommitted and
        /// Load handlers. The fixed items added to the selectors and copy-to lists here remain only
        /// when the populate methods return early or are not called.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            labelInputAlarmType = new System.Windows.Forms.Label();
            comboBoxInputAlarmType = new System.Windows.Forms.ComboBox();
            textBoxInputAlarmTitle = new System.Windows.Forms.TextBox();
            labelInpuAlarmTitle = new System.Windows.Forms.Label();
            labelOutputAlarmDuration = new System.Windows.Forms.Label();
            comboBoxAlarmOutputDuration = new System.Windows.Forms.ComboBox();
            groupBoxAlarmInput = new System.Windows.Forms.GroupBox();
            checkedListBox_AlarmInCopyTo = new System.Windows.Forms.CheckedListBox();
            labelAsterisk = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            labelAlarmInCopyToDescription = new System.Windows.Forms.Label();
            buttonAlarmInCopy = new System.Windows.Forms.Button();
            labelAlarmInCopyTo = new System.Windows.Forms.Label();
            buttonAdvancedSetup = new System.Windows.Forms.Button();
            labelAlarmInScheduleDescription = new System.Windows.Forms.Label();
            labelAlarmInputDescription = new System.Windows.Forms.Label();
            buttonAlarmInSchedule = new System.Windows.Forms.Button();
            comboBoxAlarmInNum = new System.Windows.Forms.ComboBox();
            labelAlarmInput = new System.Windows.Forms.Label();
            groupBoxAlarmOutput = new System.Windows.Forms.GroupBox();
            textBoxAlmOutName = new System.Windows.Forms.TextBox();
            checkedListBox_AlarmOutCopyTo = new System.Windows.Forms.CheckedListBox();
            comboBoxAlarmOutputNumber = new System.Windows.Forms.ComboBox();
            labelAlarmOutputNumber = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            labelAlarmOutScheduleDescription = new System.Windows.Forms.Label();
            labelAlarmOutCopyTo = new System.Windows.Forms.Label();
            labelAlarmOutCopyToDescription = new System.Windows.Forms.Label();
            buttonAlarmOutCopy = new System.Windows.Forms.Button();
            buttonAlarmOutSchedule = new System.Windows.Forms.Button();
            errorProvider = new System.Windows.Forms.ErrorProvider(components);
            labelRebootWarning = new System.Windows.Forms.Label();
            labelRebootWarningAsterisk = new System.Windows.Forms.Label();
            cmdAlarmAudio = new System.Windows.Forms.Button();
            groupBoxAdvancedSettings = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            comboBoxAudioOutput = new System.Windows.Forms.ComboBox();
            labelAudioOutput = new System.Windows.Forms.Label();
            comboBoxCamBuzTime = new System.Windows.Forms.ComboBox();
            labelCamBuzTime = new System.Windows.Forms.Label();
            comboBoxSysBuzTime = new System.Windows.Forms.ComboBox();
            labelSysBuzTime = new System.Windows.Forms.Label();
            panelNotes = new System.Windows.Forms.Panel();
            labelAlarmOutputTitle = new System.Windows.Forms.Label();
            groupBoxAlarmInput.SuspendLayout();
            groupBoxAlarmOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            groupBoxAdvancedSettings.SuspendLayout();
            panelNotes.SuspendLayout();
            SuspendLayout();
            // 
            // labelInputAlarmType
            // 
            labelInputAlarmType.AutoEllipsis = true;
            labelInputAlarmType.ForeColor = System.Drawing.SystemColors.ControlText;
            labelInputAlarmType.Location = new System.Drawing.Point(30, 122);
            labelInputAlarmType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelInputAlarmType.Name = "labelInputAlarmType";
            labelInputAlarmType.Size = new System.Drawing.Size(75, 13);
            labelInputAlarmType.TabIndex = 5;
            labelInputAlarmType.Text = "Input Type:";
            // 
            // comboBoxInputAlarmType
            // 
            comboBoxInputAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxInputAlarmType.FormattingEnabled = true;
            comboBoxInputAlarmType.Items.AddRange(new object[] { "Normal open", "Normal close" });
            comboBoxInputAlarmType.Location = new System.Drawing.Point(109, 118);
            comboBoxInputAlarmType.Margin = new System.Windows.Forms.Padding(2);
            comboBoxInputAlarmType.Name = "comboBoxInputAlarmType";
            comboBoxInputAlarmType.Size = new System.Drawing.Size(123, 21);
            comboBoxInputAlarmType.TabIndex = 3;
            // 
            // textBoxInputAlarmTitle
            // 
            textBoxInputAlarmTitle.Location = new System.Drawing.Point(109, 88);
            textBoxInputAlarmTitle.Margin = new System.Windows.Forms.Padding(2);
            textBoxInputAlarmTitle.MaxLength = 32;
            textBoxInputAlarmTitle.Name = "textBoxInputAlarmTitle";
            textBoxInputAlarmTitle.Size = new System.Drawing.Size(123, 20);
            textBoxInputAlarmTitle.TabIndex = 2;
            // 
            // labelInpuAlarmTitle
            // 
            labelInpuAlarmTitle.AutoEllipsis = true;
            labelInpuAlarmTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            labelInpuAlarmTitle.Location = new System.Drawing.Point(30, 88);
            labelInpuAlarmTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelInpuAlarmTitle.Name = "labelInpuAlarmTitle";
            labelInpuAlarmTitle.Size = new System.Drawing.Size(74, 17);
            labelInpuAlarmTitle.TabIndex = 1;
            labelInpuAlarmTitle.Text = "Alarm Title:";
            // 
            // labelOutputAlarmDuration
            // 
            labelOutputAlarmDuration.AutoEllipsis = true;
            labelOutputAlarmDuration.ForeColor = System.Drawing.SystemColors.ControlText;
            labelOutputAlarmDuration.Location = new System.Drawing.Point(25, 72);
            labelOutputAlarmDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelOutputAlarmDuration.Name = "labelOutputAlarmDuration";
            labelOutputAlarmDuration.Size = new System.Drawing.Size(79, 13);
            labelOutputAlarmDuration.TabIndex = 1;
            labelOutputAlarmDuration.Text = "Alarm Duration:";
            // 
            // comboBoxAlarmOutputDuration
            // 
            comboBoxAlarmOutputDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlarmOutputDuration.FormattingEnabled = true;
            comboBoxAlarmOutputDuration.Items.AddRange(new object[] { "5 seconds", "10 seconds", "30 seconds", "1 minute", "2 minutes", "5 minutes", "10 minutes", "Manual", "Text Insert" });
            comboBoxAlarmOutputDuration.Location = new System.Drawing.Point(109, 68);
            comboBoxAlarmOutputDuration.Margin = new System.Windows.Forms.Padding(2);
            comboBoxAlarmOutputDuration.Name = "comboBoxAlarmOutputDuration";
            comboBoxAlarmOutputDuration.Size = new System.Drawing.Size(123, 21);
            comboBoxAlarmOutputDuration.TabIndex = 1;
            // 
            // groupBoxAlarmInput
            // 
            groupBoxAlarmInput.Controls.Add(checkedListBox_AlarmInCopyTo);
            groupBoxAlarmInput.Controls.Add(labelAsterisk);
            groupBoxAlarmInput.Controls.Add(label3);
            groupBoxAlarmInput.Controls.Add(labelAlarmInCopyToDescription);
            groupBoxAlarmInput.Controls.Add(buttonAlarmInCopy);
            groupBoxAlarmInput.Controls.Add(labelAlarmInCopyTo);
            groupBoxAlarmInput.Controls.Add(buttonAdvancedSetup);
            groupBoxAlarmInput.Controls.Add(labelAlarmInScheduleDescription);
            groupBoxAlarmInput.Controls.Add(labelAlarmInputDescription);
            groupBoxAlarmInput.Controls.Add(buttonAlarmInSchedule);
            groupBoxAlarmInput.Controls.Add(comboBoxAlarmInNum);
            groupBoxAlarmInput.Controls.Add(labelAlarmInput);
            groupBoxAlarmInput.Controls.Add(comboBoxInputAlarmType);
            groupBoxAlarmInput.Controls.Add(labelInputAlarmType);
            groupBoxAlarmInput.Controls.Add(textBoxInputAlarmTitle);
            groupBoxAlarmInput.Controls.Add(labelInpuAlarmTitle);
            groupBoxAlarmInput.ForeColor = System.Drawing.SystemColors.ControlText;
            groupBoxAlarmInput.Location = new System.Drawing.Point(18, 3);
            groupBoxAlarmInput.Name = "groupBoxAlarmInput";
            groupBoxAlarmInput.Size = new System.Drawing.Size(396, 339);
            groupBoxAlarmInput.TabIndex = 0;
            groupBoxAlarmInput.TabStop = false;
            groupBoxAlarmInput.Text = "Alarm Input";
            // 
            // checkedListBox_AlarmInCopyTo
            // 
            checkedListBox_AlarmInCopyTo.CheckOnClick = true;
            checkedListBox_AlarmInCopyTo.FormattingEnabled = true;
            checkedListBox_AlarmInCopyTo.Items.AddRange(new object[] { "1", "2", "3", "4" });
            checkedListBox_AlarmInCopyTo.Location = new System.Drawing.Point(109, 263);
            checkedListBox_AlarmInCopyTo.Name = "checkedListBox_AlarmInCopyTo";
            checkedListBox_AlarmInCopyTo.Size = new System.Drawing.Size(120, 64);
            checkedListBox_AlarmInCopyTo.TabIndex = 6;
            // 
            // labelAsterisk
            // 
            labelAsterisk.AutoSize = true;
            labelAsterisk.ForeColor = System.Drawing.Color.Teal;
            labelAsterisk.Location = new System.Drawing.Point(19, 122);
            labelAsterisk.Name = "labelAsterisk";
            labelAsterisk.Size = new System.Drawing.Size(11, 13);
            labelAsterisk.TabIndex = 32;
            labelAsterisk.Text = "*";
            // 
            // label3
            // 
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Location = new System.Drawing.Point(18, 232);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(352, 1);
            label3.TabIndex = 31;
            // 
            // labelAlarmInCopyToDescription
            // 
            labelAlarmInCopyToDescription.AutoEllipsis = true;
            labelAlarmInCopyToDescription.ForeColor = System.Drawing.Color.Teal;
            labelAlarmInCopyToDescription.Location = new System.Drawing.Point(15, 240);
            labelAlarmInCopyToDescription.Name = "labelAlarmInCopyToDescription";
            labelAlarmInCopyToDescription.Size = new System.Drawing.Size(365, 13);
            labelAlarmInCopyToDescription.TabIndex = 30;
            labelAlarmInCopyToDescription.Text = "Copy these input-alarm settings to other inputs";
            // 
            // buttonAlarmInCopy
            // 
            buttonAlarmInCopy.AutoEllipsis = true;
            buttonAlarmInCopy.BackColor = System.Drawing.SystemColors.Control;
            buttonAlarmInCopy.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonAlarmInCopy.Location = new System.Drawing.Point(269, 263);
            buttonAlarmInCopy.Name = "buttonAlarmInCopy";
            buttonAlarmInCopy.Size = new System.Drawing.Size(101, 23);
            buttonAlarmInCopy.TabIndex = 7;
            buttonAlarmInCopy.Text = "Copy";
            buttonAlarmInCopy.UseVisualStyleBackColor = true;
            buttonAlarmInCopy.Click += buttonAlarmInCopy_Click;
            // 
            // labelAlarmInCopyTo
            // 
            labelAlarmInCopyTo.AutoEllipsis = true;
            labelAlarmInCopyTo.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAlarmInCopyTo.Location = new System.Drawing.Point(30, 263);
            labelAlarmInCopyTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelAlarmInCopyTo.Name = "labelAlarmInCopyTo";
            labelAlarmInCopyTo.Size = new System.Drawing.Size(75, 16);
            labelAlarmInCopyTo.TabIndex = 28;
            labelAlarmInCopyTo.Text = "Copy To:";
            labelAlarmInCopyTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonAdvancedSetup
            // 
            buttonAdvancedSetup.AutoEllipsis = true;
            buttonAdvancedSetup.BackColor = System.Drawing.SystemColors.Control;
            buttonAdvancedSetup.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonAdvancedSetup.Location = new System.Drawing.Point(131, 188);
            buttonAdvancedSetup.Name = "buttonAdvancedSetup";
            buttonAdvancedSetup.Size = new System.Drawing.Size(101, 23);
            buttonAdvancedSetup.TabIndex = 5;
            buttonAdvancedSetup.Text = "Advanced...";
            buttonAdvancedSetup.UseVisualStyleBackColor = true;
            buttonAdvancedSetup.Click += buttonAdvancedSetup_Click;
            // 
            // labelAlarmInScheduleDescription
            // 
            labelAlarmInScheduleDescription.AutoEllipsis = true;
            labelAlarmInScheduleDescription.ForeColor = System.Drawing.Color.Teal;
            labelAlarmInScheduleDescription.Location = new System.Drawing.Point(19, 164);
            labelAlarmInScheduleDescription.Name = "labelAlarmInScheduleDescription";
            labelAlarmInScheduleDescription.Size = new System.Drawing.Size(248, 15);
            labelAlarmInScheduleDescription.TabIndex = 22;
            labelAlarmInScheduleDescription.Text = "Input alarm scheduling";
            // 
            // labelAlarmInputDescription
            // 
            labelAlarmInputDescription.AutoEllipsis = true;
            labelAlarmInputDescription.ForeColor = System.Drawing.Color.Teal;
            labelAlarmInputDescription.Location = new System.Drawing.Point(15, 22);
            labelAlarmInputDescription.Name = "labelAlarmInputDescription";
            labelAlarmInputDescription.Size = new System.Drawing.Size(371, 23);
            labelAlarmInputDescription.TabIndex = 0;
            labelAlarmInputDescription.Text = "Choose an input alarm to configure";
            // 
            // buttonAlarmInSchedule
            // 
            buttonAlarmInSchedule.AutoEllipsis = true;
            buttonAlarmInSchedule.BackColor = System.Drawing.SystemColors.Control;
            buttonAlarmInSchedule.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonAlarmInSchedule.Location = new System.Drawing.Point(22, 188);
            buttonAlarmInSchedule.Name = "buttonAlarmInSchedule";
            buttonAlarmInSchedule.Size = new System.Drawing.Size(101, 23);
            buttonAlarmInSchedule.TabIndex = 4;
            buttonAlarmInSchedule.Text = "Schedule...";
            buttonAlarmInSchedule.UseVisualStyleBackColor = true;
            buttonAlarmInSchedule.Click += buttonAlarmInSchedule_Click;
            // 
            // comboBoxAlarmInNum
            // 
            comboBoxAlarmInNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlarmInNum.FormattingEnabled = true;
            comboBoxAlarmInNum.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16" });
            comboBoxAlarmInNum.Location = new System.Drawing.Point(109, 57);
            comboBoxAlarmInNum.Margin = new System.Windows.Forms.Padding(2);
            comboBoxAlarmInNum.Name = "comboBoxAlarmInNum";
            comboBoxAlarmInNum.Size = new System.Drawing.Size(64, 21);
            comboBoxAlarmInNum.TabIndex = 1;
            comboBoxAlarmInNum.SelectionChangeCommitted += comboBoxAlarmInputNumber_SelectionChangeCommitted;
            // 
            // labelAlarmInput
            // 
            labelAlarmInput.AutoEllipsis = true;
            labelAlarmInput.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAlarmInput.Location = new System.Drawing.Point(30, 61);
            labelAlarmInput.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelAlarmInput.Name = "labelAlarmInput";
            labelAlarmInput.Size = new System.Drawing.Size(75, 17);
            labelAlarmInput.TabIndex = 19;
            labelAlarmInput.Text = "Alarm Input:";
            // 
            // groupBoxAlarmOutput
            // 
            groupBoxAlarmOutput.Controls.Add(labelAlarmOutputTitle);
            groupBoxAlarmOutput.Controls.Add(textBoxAlmOutName);
            groupBoxAlarmOutput.Controls.Add(checkedListBox_AlarmOutCopyTo);
            groupBoxAlarmOutput.Controls.Add(comboBoxAlarmOutputNumber);
            groupBoxAlarmOutput.Controls.Add(labelAlarmOutputNumber);
            groupBoxAlarmOutput.Controls.Add(label9);
            groupBoxAlarmOutput.Controls.Add(labelAlarmOutScheduleDescription);
            groupBoxAlarmOutput.Controls.Add(labelAlarmOutCopyTo);
            groupBoxAlarmOutput.Controls.Add(labelAlarmOutCopyToDescription);
            groupBoxAlarmOutput.Controls.Add(buttonAlarmOutCopy);
            groupBoxAlarmOutput.Controls.Add(buttonAlarmOutSchedule);
            groupBoxAlarmOutput.Controls.Add(comboBoxAlarmOutputDuration);
            groupBoxAlarmOutput.Controls.Add(labelOutputAlarmDuration);
            groupBoxAlarmOutput.ForeColor = System.Drawing.SystemColors.ControlText;
            groupBoxAlarmOutput.Location = new System.Drawing.Point(18, 348);
            groupBoxAlarmOutput.Name = "groupBoxAlarmOutput";
            groupBoxAlarmOutput.Size = new System.Drawing.Size(396, 210);
            groupBoxAlarmOutput.TabIndex = 1;
            groupBoxAlarmOutput.TabStop = false;
            groupBoxAlarmOutput.Text = "Alarm Output";
            // 
            // textBoxAlmOutName
            // 
            textBoxAlmOutName.Location = new System.Drawing.Point(260, 39);
            textBoxAlmOutName.Margin = new System.Windows.Forms.Padding(2);
            textBoxAlmOutName.MaxLength = 32;
            textBoxAlmOutName.Name = "textBoxAlmOutName";
            textBoxAlmOutName.Size = new System.Drawing.Size(123, 20);
            textBoxAlmOutName.TabIndex = 39;
            // 
            // checkedListBox_AlarmOutCopyTo
            // 
            checkedListBox_AlarmOutCopyTo.CheckOnClick = true;
            checkedListBox_AlarmOutCopyTo.FormattingEnabled = true;
            checkedListBox_AlarmOutCopyTo.Items.AddRange(new object[] { "1", "2", "3", "4" });
            checkedListBox_AlarmOutCopyTo.Location = new System.Drawing.Point(109, 137);
            checkedListBox_AlarmOutCopyTo.Name = "checkedListBox_AlarmOutCopyTo";
            checkedListBox_AlarmOutCopyTo.Size = new System.Drawing.Size(120, 64);
            checkedListBox_AlarmOutCopyTo.TabIndex = 3;
            // 
            // comboBoxAlarmOutputNumber
            // 
            comboBoxAlarmOutputNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAlarmOutputNumber.FormattingEnabled = true;
            comboBoxAlarmOutputNumber.Items.AddRange(new object[] { "1", "2", "3", "4" });
            comboBoxAlarmOutputNumber.Location = new System.Drawing.Point(109, 39);
            comboBoxAlarmOutputNumber.Margin = new System.Windows.Forms.Padding(2);
            comboBoxAlarmOutputNumber.Name = "comboBoxAlarmOutputNumber";
            comboBoxAlarmOutputNumber.Size = new System.Drawing.Size(64, 21);
            comboBoxAlarmOutputNumber.TabIndex = 0;
            comboBoxAlarmOutputNumber.SelectionChangeCommitted += comboBoxAlarmOutputNumber_SelectionChangeCommitted;
            // 
            // labelAlarmOutputNumber
            // 
            labelAlarmOutputNumber.AutoEllipsis = true;
            labelAlarmOutputNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAlarmOutputNumber.Location = new System.Drawing.Point(25, 43);
            labelAlarmOutputNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelAlarmOutputNumber.Name = "labelAlarmOutputNumber";
            labelAlarmOutputNumber.Size = new System.Drawing.Size(80, 13);
            labelAlarmOutputNumber.TabIndex = 38;
            labelAlarmOutputNumber.Text = "Alarm Output:";
            // 
            // label9
            // 
            label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label9.Location = new System.Drawing.Point(18, 101);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(355, 1);
            label9.TabIndex = 36;
            // 
            // labelAlarmOutScheduleDescription
            // 
            labelAlarmOutScheduleDescription.AutoEllipsis = true;
            labelAlarmOutScheduleDescription.ForeColor = System.Drawing.Color.Teal;
            labelAlarmOutScheduleDescription.Location = new System.Drawing.Point(15, 21);
            labelAlarmOutScheduleDescription.Name = "labelAlarmOutScheduleDescription";
            labelAlarmOutScheduleDescription.Size = new System.Drawing.Size(365, 13);
            labelAlarmOutScheduleDescription.TabIndex = 35;
            labelAlarmOutScheduleDescription.Text = "Choose an output alarm to configure";
            // 
            // labelAlarmOutCopyTo
            // 
            labelAlarmOutCopyTo.AutoEllipsis = true;
            labelAlarmOutCopyTo.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAlarmOutCopyTo.Location = new System.Drawing.Point(25, 137);
            labelAlarmOutCopyTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelAlarmOutCopyTo.Name = "labelAlarmOutCopyTo";
            labelAlarmOutCopyTo.Size = new System.Drawing.Size(80, 13);
            labelAlarmOutCopyTo.TabIndex = 34;
            labelAlarmOutCopyTo.Text = "Copy To:";
            labelAlarmOutCopyTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelAlarmOutCopyToDescription
            // 
            labelAlarmOutCopyToDescription.AutoEllipsis = true;
            labelAlarmOutCopyToDescription.ForeColor = System.Drawing.Color.Teal;
            labelAlarmOutCopyToDescription.Location = new System.Drawing.Point(15, 112);
            labelAlarmOutCopyToDescription.Name = "labelAlarmOutCopyToDescription";
            labelAlarmOutCopyToDescription.Size = new System.Drawing.Size(371, 13);
            labelAlarmOutCopyToDescription.TabIndex = 33;
            labelAlarmOutCopyToDescription.Text = "Copy these output-alarm settings to other outputs";
            // 
            // buttonAlarmOutCopy
            // 
            buttonAlarmOutCopy.AutoEllipsis = true;
            buttonAlarmOutCopy.BackColor = System.Drawing.SystemColors.Control;
            buttonAlarmOutCopy.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonAlarmOutCopy.Location = new System.Drawing.Point(269, 135);
            buttonAlarmOutCopy.Name = "buttonAlarmOutCopy";
            buttonAlarmOutCopy.Size = new System.Drawing.Size(101, 23);
            buttonAlarmOutCopy.TabIndex = 4;
            buttonAlarmOutCopy.Text = "Copy";
            buttonAlarmOutCopy.UseVisualStyleBackColor = true;
            buttonAlarmOutCopy.Click += buttonAlarmOutCopy_Click;
            // 
            // buttonAlarmOutSchedule
            // 
            buttonAlarmOutSchedule.AutoEllipsis = true;
            buttonAlarmOutSchedule.BackColor = System.Drawing.SystemColors.Control;
            buttonAlarmOutSchedule.ForeColor = System.Drawing.SystemColors.ControlText;
            buttonAlarmOutSchedule.Location = new System.Drawing.Point(269, 67);
            buttonAlarmOutSchedule.Name = "buttonAlarmOutSchedule";
            buttonAlarmOutSchedule.Size = new System.Drawing.Size(101, 23);
            buttonAlarmOutSchedule.TabIndex = 2;
            buttonAlarmOutSchedule.Text = "Schedule...";
            buttonAlarmOutSchedule.UseVisualStyleBackColor = true;
            buttonAlarmOutSchedule.Click += buttonAlarmOutSchedule_Click;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // labelRebootWarning
            // 
            labelRebootWarning.AutoEllipsis = true;
            labelRebootWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            labelRebootWarning.ForeColor = System.Drawing.Color.Teal;
            labelRebootWarning.Location = new System.Drawing.Point(8, 0);
            labelRebootWarning.Name = "labelRebootWarning";
            labelRebootWarning.Size = new System.Drawing.Size(698, 19);
            labelRebootWarning.TabIndex = 56;
            labelRebootWarning.Text = "Changing this setting requires the device to be rebooted before the change is applied";
            labelRebootWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRebootWarningAsterisk
            // 
            labelRebootWarningAsterisk.AutoEllipsis = true;
            labelRebootWarningAsterisk.Dock = System.Windows.Forms.DockStyle.Left;
            labelRebootWarningAsterisk.ForeColor = System.Drawing.Color.Teal;
            labelRebootWarningAsterisk.Location = new System.Drawing.Point(0, 0);
            labelRebootWarningAsterisk.Name = "labelRebootWarningAsterisk";
            labelRebootWarningAsterisk.Size = new System.Drawing.Size(8, 19);
            labelRebootWarningAsterisk.TabIndex = 57;
            labelRebootWarningAsterisk.Text = "*";
            labelRebootWarningAsterisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdAlarmAudio
            // 
            cmdAlarmAudio.Location = new System.Drawing.Point(137, 21);
            cmdAlarmAudio.Name = "cmdAlarmAudio";
            cmdAlarmAudio.Size = new System.Drawing.Size(112, 23);
            cmdAlarmAudio.TabIndex = 0;
            cmdAlarmAudio.Text = "Alarm Audio";
            cmdAlarmAudio.UseVisualStyleBackColor = true;
            cmdAlarmAudio.Click += cmdAlarmAudio_Click;
            // 
            // groupBoxAdvancedSettings
            // 
            groupBoxAdvancedSettings.Controls.Add(cmdAlarmAudio);
            groupBoxAdvancedSettings.Controls.Add(label2);
            groupBoxAdvancedSettings.Controls.Add(comboBoxAudioOutput);
            groupBoxAdvancedSettings.Controls.Add(labelAudioOutput);
            groupBoxAdvancedSettings.Controls.Add(comboBoxCamBuzTime);
            groupBoxAdvancedSettings.Controls.Add(labelCamBuzTime);
            groupBoxAdvancedSettings.Controls.Add(comboBoxSysBuzTime);
            groupBoxAdvancedSettings.Controls.Add(labelSysBuzTime);
            groupBoxAdvancedSettings.Location = new System.Drawing.Point(430, 3);
            groupBoxAdvancedSettings.Name = "groupBoxAdvancedSettings";
            groupBoxAdvancedSettings.Size = new System.Drawing.Size(255, 210);
            groupBoxAdvancedSettings.TabIndex = 2;
            groupBoxAdvancedSettings.TabStop = false;
            groupBoxAdvancedSettings.Text = "Advanced Settings";
            // 
            // label2
            // 
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Location = new System.Drawing.Point(20, 101);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(225, 1);
            label2.TabIndex = 44;
            // 
            // comboBoxAudioOutput
            // 
            comboBoxAudioOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAudioOutput.FormattingEnabled = true;
            comboBoxAudioOutput.Location = new System.Drawing.Point(137, 64);
            comboBoxAudioOutput.Name = "comboBoxAudioOutput";
            comboBoxAudioOutput.Size = new System.Drawing.Size(112, 21);
            comboBoxAudioOutput.TabIndex = 1;
            // 
            // labelAudioOutput
            // 
            labelAudioOutput.AutoEllipsis = true;
            labelAudioOutput.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAudioOutput.Location = new System.Drawing.Point(14, 67);
            labelAudioOutput.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelAudioOutput.Name = "labelAudioOutput";
            labelAudioOutput.Size = new System.Drawing.Size(119, 13);
            labelAudioOutput.TabIndex = 43;
            labelAudioOutput.Text = "Audio Output:";
            // 
            // comboBoxCamBuzTime
            // 
            comboBoxCamBuzTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCamBuzTime.FormattingEnabled = true;
            comboBoxCamBuzTime.Location = new System.Drawing.Point(138, 162);
            comboBoxCamBuzTime.Name = "comboBoxCamBuzTime";
            comboBoxCamBuzTime.Size = new System.Drawing.Size(111, 21);
            comboBoxCamBuzTime.TabIndex = 3;
            // 
            // labelCamBuzTime
            // 
            labelCamBuzTime.AutoEllipsis = true;
            labelCamBuzTime.ForeColor = System.Drawing.SystemColors.ControlText;
            labelCamBuzTime.Location = new System.Drawing.Point(14, 166);
            labelCamBuzTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelCamBuzTime.Name = "labelCamBuzTime";
            labelCamBuzTime.Size = new System.Drawing.Size(119, 13);
            labelCamBuzTime.TabIndex = 41;
            labelCamBuzTime.Text = "Camera Buzzer Time:";
            // 
            // comboBoxSysBuzTime
            // 
            comboBoxSysBuzTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxSysBuzTime.FormattingEnabled = true;
            comboBoxSysBuzTime.Location = new System.Drawing.Point(138, 120);
            comboBoxSysBuzTime.Name = "comboBoxSysBuzTime";
            comboBoxSysBuzTime.Size = new System.Drawing.Size(111, 21);
            comboBoxSysBuzTime.TabIndex = 2;
            // 
            // labelSysBuzTime
            // 
            labelSysBuzTime.AutoEllipsis = true;
            labelSysBuzTime.ForeColor = System.Drawing.SystemColors.ControlText;
            labelSysBuzTime.Location = new System.Drawing.Point(14, 123);
            labelSysBuzTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelSysBuzTime.Name = "labelSysBuzTime";
            labelSysBuzTime.Size = new System.Drawing.Size(119, 13);
            labelSysBuzTime.TabIndex = 39;
            labelSysBuzTime.Text = "System Buzzer Time:";
            // 
            // panelNotes
            // 
            panelNotes.Controls.Add(labelRebootWarning);
            panelNotes.Controls.Add(labelRebootWarningAsterisk);
            panelNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelNotes.Location = new System.Drawing.Point(0, 595);
            panelNotes.Name = "panelNotes";
            panelNotes.Size = new System.Drawing.Size(706, 19);
            panelNotes.TabIndex = 58;
            // 
            // labelAlarmOutputTitle
            // 
            labelAlarmOutputTitle.AutoEllipsis = true;
            labelAlarmOutputTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            labelAlarmOutputTitle.Location = new System.Drawing.Point(179, 43);
            labelAlarmOutputTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            labelAlarmOutputTitle.Name = "labelAlarmOutputTitle";
            labelAlarmOutputTitle.Size = new System.Drawing.Size(74, 17);
            labelAlarmOutputTitle.TabIndex = 40;
            labelAlarmOutputTitle.Text = "Alarm Title:";
            // 
            // HikvisionNetraDeviceAlarms
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(panelNotes);
            Controls.Add(groupBoxAdvancedSettings);
            Controls.Add(groupBoxAlarmOutput);
            Controls.Add(groupBoxAlarmInput);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "HikvisionNetraDeviceAlarms";
            Size = new System.Drawing.Size(706, 614);
            Tag = "Alarms";
            Load += HikvisionNetraDeviceAlarms_Load;
            groupBoxAlarmInput.ResumeLayout(false);
            groupBoxAlarmInput.PerformLayout();
            groupBoxAlarmOutput.ResumeLayout(false);
            groupBoxAlarmOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            groupBoxAdvancedSettings.ResumeLayout(false);
            panelNotes.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
