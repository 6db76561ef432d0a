/*
 * A WinForms panel for editing a device's recording configuration: disk maintenance, per-camera
 * recording rates and event type, alarm and event durations, audio mode and a set of recording
 * timers. The constructor builds the lists, then LoadState copies values from the shared
 * LegacyStateDevice into the controls. Save and SaveState copy them back. Switching camera or
 * timer always saves the controls into the old selection, repoints _currentCameraState or
 * _currentRecordTimer, then reloads, so both references must be set before any load or save. The
 * copy-to section pushes the current camera's settings onto the cameras whose numbered checkboxes
 * are ticked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using EvsaNia.Vendors;

namespace EvsaNia.Vendors.GE
{
    public partial class LegacyDvmreEztDeviceRecording : UserControl
    {
        /// <summary>
        /// Shared device model that this panel reads in LoadState and writes in SaveState; it is
        /// null after the parameterless constructor.
        /// </summary>
        protected LegacyStateDevice _deviceState;
        /// <summary>
        /// Zero-based camera index, matching both comboBoxCamera.SelectedIndex and CamerasState.
        /// </summary>
        protected int _currentCameraIndex;
        /// <summary>
        /// Camera whose per-camera fields (event type, durations, rates) LoadState shows and
        /// SaveState writes.
        /// </summary>
        private LegacyStateCamera _currentCameraState;
        private ConfigMode _configMode;
        /// <summary>
        /// Timer entry from SystemState.RecordingTimers that the timer controls currently edit.
        /// </summary>
        private LegacyStateSystem.RecordingTimer _currentRecordTimer;
        /// <summary>
        /// Frame-rate choices keyed 0 to 20, rebuilt in UpdateRecordingFrameRateControls.
        /// </summary>
        private Dictionary<int, string> _dictionaryFrameRates;
        private Dictionary<int, string> _dictionaryAlarmRates;
        /// <summary>
        /// Macro choices: key 0 shows "None" and keys 1..N show camera numbers.
        /// </summary>
        private Dictionary<int, string> _dictionaryAlarmMacro;
        private Dictionary<int, string> _dictionaryEventCameras;
        /// <summary>
        /// True only while the full constructor runs, so UpdateRecordingFrameRateControls does not
        /// call Save before LoadState has filled the controls.
        /// </summary>
        private bool _isInitializing;

        // Used for data binding
        public LegacyStateDevice DeviceState
        {
            get { return _deviceState; ; }
            // Assigning here only swaps the reference; the controls are not reloaded until the
            // next LoadState.
            set { _deviceState = value; }
        }

        public LegacyDvmreEztDeviceRecording()
        {
            // Only designer layout and localized text happen here; without a device state no lists
            // are filled.
            InitializeComponent();
            LocalizeControls();
        }

        /// <summary>
        /// Defaults to ConfigMode.Single, which keeps the copy-to controls enabled.
        /// </summary>
        public LegacyDvmreEztDeviceRecording(LegacyStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public LegacyDvmreEztDeviceRecording(LegacyStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            // Set before InitControls so the frame-rate refresh it triggers skips its Save call.
            _isInitializing = true;

            _deviceState = deviceState;
            _configMode = configMode;

            // InitControls must run before LoadState: it sets _currentCameraState and
            // _currentRecordTimer, which LoadState dereferences.
            InitControls();
            LoadState();

            // Disable based on configMode
            DisableControlsForBulk();

            _isInitializing = false;
        }

        /// <summary>
        /// cameraNumber is a zero-based index into CamerasState and the camera combo.
        /// </summary>
        internal void SetSingleCameraMode(int cameraNumber)
        {
            _currentCameraIndex = cameraNumber;
            comboBoxCamera.SelectedIndex = _currentCameraIndex;
            _currentCameraState = _currentCameraState = _deviceState.CamerasState[_currentCameraIndex];
            comboBoxCamera.Enabled = false;

            // The controls are not saved first, so any unsaved edits for the previous camera are
            // replaced by the new camera's values.
            LoadState();
        }

        private void LocalizeControls()
        {
            // Tag carries the localized tab name, replacing the designer value.
            this.Tag = CoordinatorText.GetText(TextId.CommonTabNameRecording);
            groupBoxDiskMaintenance.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxDiskMaintenance);
            groupBoxCameraSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxCameraSettings);
            groupBoxRecording.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxRecording);
            groupBoxEventSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxEventSettings);
            groupBoxAlarmEventSettings.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxAlarmEventSettings);
            groupBoxAudioSetup.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxAudioSetup);
            groupBoxRecordTimers.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingGroupBoxRecordTimers);

            // LABELS
            checkBoxLinkToEvent.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasCheckBoxLinkToEvent);
            labelRecordingLock.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordLock);
            labelRetentionPeriodOff.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRetentionPeriodOff);
            labelOverwriteMode.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelOverwriteMode);
            labelRetentionPeriod.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDaysTillAutoDelete);
            labelCamera.Text = CoordinatorText.GetText(TextId.CommonLabelCamera);
            labelTimelapseRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelCompressionTimelapseRate);
            labelEventRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelCompressionEventRate);
            labelActivityRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelCompressionActivityRate);
            labelAlarmRate.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelCompressionAlarmRate);
            labelDurationPreEvent.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPreEvent);
            labelDurationPostEvent.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPostEvent);
            labelDurationPreAlarm.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelDurationPreAlarm);
            labelAudio.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelAudio);
            labelRecordTimer.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimer);
            labelRecordTimerDay.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerDay);
            labelRecordTimerStart.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerStartTime);
            labelRecordTimerEnd.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerEndTime);
            labelRecordTimerStatus.Text = CoordinatorText.GetText(TextId.GeDeviceRecordingLabelRecordTimerStatus);
            labelCameraCopyToDescription.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCameraInstruction);
            labelCameraCopyTo.Text = CoordinatorText.GetText(TextId.GeDeviceCamerasLabelCopyCamera);
        }

        /// <summary>
        /// Any mode other than Single disables the whole copy-to section, so settings can only be
        /// copied between cameras when editing one device.
        /// </summary>
        private void DisableControlsForBulk()
        {
            if (_configMode != ConfigMode.Single)
            {
                labelCameraCopyToDescription.Enabled = false;
                labelCameraCopyTo.Enabled = false;
                groupBoxCopyCameras.Enabled = false;
                buttonCopyTo.Enabled = false;
                buttonCopySelectAll.Enabled = false;
                buttonCopyClear.Enabled = false;
            }
        }

        private void InitControls()
        {
            // Setup event handlers and tooltips.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, new EventHandler(InputControls_OnChange));

            _dictionaryAlarmMacro = new Dictionary<int, string>();
            _dictionaryAlarmMacro.Add(0, "None");

            _dictionaryEventCameras = new Dictionary<int, string>();
            // For 4 cameras this adds macro keys 1..4 and event-camera keys 0..3, each shown as
            // "1".."4".
            for (int camIndex = 0; camIndex < _deviceState.NumberOfCameras; camIndex++)
            {
                comboBoxLinkToMacro.Items.Add(camIndex + 1);
                _dictionaryAlarmMacro.Add(camIndex + 1, (camIndex + 1).ToString());
                _dictionaryEventCameras.Add(camIndex, (camIndex + 1).ToString());
            }

            _dictionaryEventCameras.Add(_deviceState.NumberOfCameras, "--"); //LoadState() might set to default of none to one camera 

            // With DisplayMember "value" and ValueMember "key", the combo shows the text and its
            // value is the integer key.
            comboBoxLinkToMacro.DataSource = new System.Windows.Forms.BindingSource(_dictionaryAlarmMacro, null);
            comboBoxLinkToMacro.DisplayMember = "value";
            comboBoxLinkToMacro.ValueMember = "key";

            // Must come before UpdateRecordingFrameRateControls below, which reads
            // _currentCameraState.
            PopulateComboBoxCamera();
            PopulateComboBoxRecordTimer();

            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxEventType, typeof(LegacyEnums.RecordingEventType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxOverwriteMode, typeof(LegacyEnums.RecordingDiskOverwriteMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordingLock, typeof(LegacyEnums.RecordingLock));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordAlarmRate, typeof(LegacyEnums.RecordingSpeed48Pps));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordTimerDay, typeof(LegacyEnums.RecordingTimerDate));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordTimerStatus, typeof(LegacyEnums.RecordingTimerStatus));

            // The quality list depends on the device model: one enum for models matched by this
            // check, another for the rest.
            if (Utilities.IsLegacyHydraplex(_deviceState.SysInfoDeviceModel))
            {
                ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordQuality, typeof(LegacyEnums.RecordingQualityHydraplex));
            }
            else
            {
                ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordQuality, typeof(LegacyEnums.RecordingQuality));
            }

            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxAudio, typeof(LegacyEnums.AudioMode));

            // Rebuilds the rate lists for the current video format and camera count. It also
            // repopulates the alarm-rate combo, replacing the list set a few lines above.
            UpdateRecordingFrameRateControls();
            UpdateCameraCopyControls();
            UpdateAudioControls();
        }

        private void UpdateAudioControls()
        {
            // A null HasAudioHardware means unknown and leaves the audio group visible; only a
            // known false hides it.
            if (_deviceState.HasAudioHardware != null)
            {
                if (!_deviceState.HasAudioHardware.Value)
                {
                    groupBoxAudioSetup.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows the copy checkboxes numbered 1..NumberOfCameras. All of them start hidden in the
        /// designer.
        /// </summary>
        private void UpdateCameraCopyControls()
        {
            int toCameraIndex;

            foreach (Control control in groupBoxCopyCameras.Controls)
            {
                if (control is CheckBox)
                {
                    // The checkbox Text must parse as a number: Text "3" gives index 2, which is
                    // shown when NumberOfCameras is 3 or more.
                    toCameraIndex = int.Parse(((CheckBox)control).Text) - 1;

                    if (toCameraIndex < _deviceState.NumberOfCameras)
                    {
                        control.Visible = true;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
        }

        public bool IsValidData()
        {
            // Always true, so Save either returns true or throws.
            return true;
        }

        /// <summary>
        /// Returns true after writing the controls into the state, and rethrows any exception
        /// raised while saving.
        /// </summary>
        public bool Save()
        {
            bool ret = true;

            try
            {
                if (IsValidData())
                {
                    SaveState();
                }
                else
                {
                    ret = false;
                }
            }
            catch (Exception f)
            {
                ret = false;
                throw f;
            }

            return ret;
        }

        private void SaveState()
        {
            // Overwrite mode is loaded for display only and not written back here.
            _deviceState.SystemState.RecordingDaysTillAutoDelete = ConfigUtilities.GetValue(numericUpDownDaysTillAutoDelete);
            _deviceState.SystemState.RecordingLock = (LegacyEnums.RecordingLock?)ConfigUtilities.GetValue(comboBoxRecordingLock);
            _deviceState.SystemState.RecordingAudioMode = (LegacyEnums.AudioMode?)ConfigUtilities.GetValue(comboBoxAudio);

            // Common Recording Settings
            for (int currentCameraIndex = 0; currentCameraIndex < _deviceState.NumberOfCameras; currentCameraIndex++)
            {
                // The shared recording fields below are written to every camera, not only the
                // selected one.
                _deviceState.CamerasState[currentCameraIndex].RecordingSettings.Quality = ConfigUtilities.GetValue(comboBoxRecordQuality);
                _deviceState.CamerasState[currentCameraIndex].RecordingSettings.TimelapseFrameRate = ConfigUtilities.GetValue(comboBoxRecordNormalRate);
                _deviceState.CamerasState[currentCameraIndex].RecordingSettings.EventFrameRate = ConfigUtilities.GetValue(comboBoxRecordEventRate);
                _deviceState.CamerasState[currentCameraIndex].RecordingSettings.ActivityFrameRate = ConfigUtilities.GetValue(comboBoxRecordActivityRate);
                _deviceState.CamerasState[currentCameraIndex].RecordingSettings.DurationPreEvent = ConfigUtilities.GetValue(numericUpDownDurationPreEvent);
                _deviceState.CamerasState[currentCameraIndex].RecordingSettings.DurationPostEvent = ConfigUtilities.GetValue(numericUpDownDurationPostEvent);

                // Normally, in a non-group widget, you save the motion setting for a camera INSIDE the motion widget.  However, at the bottom of the recording
                // widget it has a checkbox for that setting.  That's why you're seeing it here.
                _deviceState.CamerasState[currentCameraIndex].CameraSettings.MotionLinkToEventEnabled = ConfigUtilities.GetValue(checkBoxLinkToEvent);

            }            
            // The alarm rate is device-wide, so it goes to SystemState outside the loop.
            _deviceState.SystemState.RecordingAlarmRate = (LegacyEnums.RecordingSpeed48Pps?)ConfigUtilities.GetValue(comboBoxRecordAlarmRate);

            // Specific Camera Settings
            _currentCameraState.RecordingSettings.EventType = (LegacyEnums.RecordingEventType?)ConfigUtilities.GetValue(comboBoxEventType);

            // Record timer settings
            _currentRecordTimer.Day = (LegacyEnums.RecordingTimerDate?)ConfigUtilities.GetValue(comboBoxRecordTimerDay);
            // Writes the selected timer's day, macro link, status and times from the timer
            // controls.
            _currentRecordTimer.LinkToMacro = (LegacyEnums.MacroLink?)ConfigUtilities.GetValue(comboBoxLinkToMacro);
            _currentRecordTimer.Status = (LegacyEnums.RecordingTimerStatus?)ConfigUtilities.GetValue(comboBoxRecordTimerStatus);
            // Only Hour and Minute are taken from the pickers, so their date part has no effect.
            _currentRecordTimer.StartHour = dateTimePickerRecordTimerStart.Value.Hour;
            _currentRecordTimer.StartMinute = dateTimePickerRecordTimerStart.Value.Minute;
            _currentRecordTimer.EndHour = dateTimePickerRecordTimerEnd.Value.Hour;
            _currentRecordTimer.EndMinute = dateTimePickerRecordTimerEnd.Value.Minute;

            // Alarm/Event Settings
            _deviceState.AlarmState.DurationPreAlarm = ConfigUtilities.GetValue(numericUpDownDurationPreAlarm);
        }

        /// <summary>
        /// Requires _currentCameraState and _currentRecordTimer to be set. Device-wide values come
        /// from SystemState and AlarmState, per-camera values from the selected camera, and timer
        /// values from the selected timer.
        /// </summary>
        private void LoadState()
        {
            ConfigUtilities.SetValue(comboBoxOverwriteMode, (int?)_deviceState.SystemState.RecordingDiskOverwriteMode);
            ConfigUtilities.SetValue(numericUpDownDaysTillAutoDelete, _deviceState.SystemState.RecordingDaysTillAutoDelete);
            ConfigUtilities.SetValue(comboBoxRecordingLock, (int?)_deviceState.SystemState.RecordingLock);
            ConfigUtilities.SetValue(comboBoxAudio, (int?)_deviceState.SystemState.RecordingAudioMode);

            // Common Recording Settings
            ConfigUtilities.SetValue(comboBoxRecordQuality, _currentCameraState.RecordingSettings.Quality);
            ConfigUtilities.SetValue(comboBoxRecordNormalRate, _currentCameraState.RecordingSettings.TimelapseFrameRate);
            ConfigUtilities.SetValue(comboBoxRecordEventRate, _currentCameraState.RecordingSettings.EventFrameRate);
            ConfigUtilities.SetValue(comboBoxRecordActivityRate, _currentCameraState.RecordingSettings.ActivityFrameRate);
            ConfigUtilities.SetValue(checkBoxLinkToEvent, _currentCameraState.CameraSettings.MotionLinkToEventEnabled);
            ConfigUtilities.SetValue(comboBoxRecordAlarmRate, (int?)_deviceState.SystemState.RecordingAlarmRate);

            // Specific Camera Settings
            ConfigUtilities.SetValue(comboBoxEventType, (int?)_currentCameraState.RecordingSettings.EventType);
            ConfigUtilities.SetValue(numericUpDownDurationPreEvent, _currentCameraState.RecordingSettings.DurationPreEvent);
            ConfigUtilities.SetValue(numericUpDownDurationPostEvent, _currentCameraState.RecordingSettings.DurationPostEvent);

            // Record timer settings
            ConfigUtilities.SetValue(comboBoxRecordTimerDay, (int?)_currentRecordTimer.Day);
            ConfigUtilities.SetValue(comboBoxLinkToMacro, (int?)_currentRecordTimer.LinkToMacro);
            ConfigUtilities.SetValue(comboBoxRecordTimerStatus, (int?)_currentRecordTimer.Status);

            // The pickers show only HH:mm, so a fixed calendar day just carries the time; midnight
            // is used when no time is stored.
            DateTime? defaultDateTime = new DateTime(2010, 6, 20, 0, 0, 0);

            if (_currentRecordTimer.StartHour != null && _currentRecordTimer.StartMinute != null)
            {
                defaultDateTime = new DateTime(2010, 6, 20, _currentRecordTimer.StartHour.Value, _currentRecordTimer.StartMinute.Value, 0);
            }

            ConfigUtilities.SetValue(dateTimePickerRecordTimerStart, defaultDateTime);

            // If the end time is null, defaultDateTime still holds the start time. For example, a
            // start of 08:30 and no end time shows 08:30 in both pickers.
            if (_currentRecordTimer.EndHour != null && _currentRecordTimer.EndMinute != null)
            {
                defaultDateTime = new DateTime(2010,6,20, _currentRecordTimer.EndHour.Value, _currentRecordTimer.EndMinute.Value, 0);
            }

            ConfigUtilities.SetValue(dateTimePickerRecordTimerEnd, defaultDateTime);

            // Alarm/Event Settings
            ConfigUtilities.SetValue(numericUpDownDurationPreAlarm, _deviceState.AlarmState.DurationPreAlarm);
        }

        /// <summary>
        /// Rebuilds the timelapse, event and activity rate lists from Utilities for the device's
        /// video format, valid camera count and model, then reselects the current camera's stored
        /// rates.
        /// </summary>
        public void UpdateRecordingFrameRateControls()
        {
            // We rely on the current video mode to get the frame rates in NTSC (30)or PAL (25).  The comobobox should only have it's list populated when this control
            // is visible.  So when it it visible, we need to rebuild the itmes in the list, and don't forget to maintain whatever is currently selected.

            // Save the current state 
            if (!_isInitializing)
            {
                // Outside construction, the current selections are saved first so that rebinding
                // the lists below does not lose edits.
                Save();
            }

            // Initialize the list items
            _dictionaryFrameRates = new Dictionary<int, string>();
            _dictionaryAlarmRates = new Dictionary<int, string>();
            
            Dictionary<string, Dictionary<string, string>> _dictOfDictRates = 
                new Dictionary<string, Dictionary<string, string>>();
            Utilities.GetLegacyRates(_dictOfDictRates, (int)_deviceState.VideoFormat, Utilities.GetLegacyNumberOfValidCameras(_deviceState), DeviceState.SysInfoDeviceModel);
            Utilities.GetAlarmRates(_dictOfDictRates, (int)_deviceState.VideoFormat, Utilities.GetLegacyNumberOfValidCameras(_deviceState), DeviceState.SysInfoDeviceModel);

            // Utilities must fill "LegacyRates" with keys "0".."20" and "GlobalAlarm" with
            // "0".."5"; a missing key throws KeyNotFoundException in the loops below.
            Dictionary<string, string> dictionaryFramerates = _dictOfDictRates["LegacyRates"];
            Dictionary<string, string> dictionaryAlarmrates = _dictOfDictRates["GlobalAlarm"];
            
            // Populate user visible lists.
            for (int rateIndex = 0; rateIndex < 21; rateIndex++)
            {
                _dictionaryFrameRates.Add(rateIndex, dictionaryFramerates[rateIndex.ToString()]);
            }

            for (int rateIndex = 0; rateIndex < 6; rateIndex++)
            {
                _dictionaryAlarmRates.Add(rateIndex, dictionaryAlarmrates[rateIndex.ToString()]);
            }
            
            // Each combo gets its own BindingSource; binding all three to one source would make
            // them share a current position, so changing one would change the others.
            comboBoxRecordNormalRate.DataSource = new System.Windows.Forms.BindingSource(_dictionaryFrameRates, null);
            comboBoxRecordNormalRate.DisplayMember = "value";
            comboBoxRecordNormalRate.ValueMember = "key";

            comboBoxRecordEventRate.DataSource = new System.Windows.Forms.BindingSource(_dictionaryFrameRates, null);
            comboBoxRecordEventRate.DisplayMember = "value";
            comboBoxRecordEventRate.ValueMember = "key";

            comboBoxRecordActivityRate.DataSource = new System.Windows.Forms.BindingSource(_dictionaryFrameRates, null);
            comboBoxRecordActivityRate.DisplayMember = "value";
            comboBoxRecordActivityRate.ValueMember = "key";

            // The new data source resets the selection, so the stored rates are applied again
            // here.
            ConfigUtilities.SetValue(comboBoxRecordNormalRate, _currentCameraState.RecordingSettings.TimelapseFrameRate);
            ConfigUtilities.SetValue(comboBoxRecordEventRate, _currentCameraState.RecordingSettings.EventFrameRate);
            ConfigUtilities.SetValue(comboBoxRecordActivityRate, _currentCameraState.RecordingSettings.ActivityFrameRate);

            UpdateGlobalAlarmRate();
        }


        // The alarm rate is dependant on the number of cameras installed.
        private void UpdateGlobalAlarmRate()
        {
            // With 1 valid camera the 30 Pps enum is used, with 2 the 60 Pps enum, and with any
            // other count the 48 Pps enum.
            switch (Utilities.GetLegacyNumberOfValidCameras(_deviceState))
            {
                case 1:
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordAlarmRate, typeof(LegacyEnums.RecordingSpeed30Pps));
                    break;
                case 2:
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordAlarmRate, typeof(LegacyEnums.RecordingSpeed60Pps));
                    break;
                default:
                    ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordAlarmRate, typeof(LegacyEnums.RecordingSpeed48Pps));
                    break;
            }
            
            // Repopulating clears the selection, so the stored device alarm rate is restored
            // afterwards.
            ConfigUtilities.SetValue(comboBoxRecordAlarmRate, (int?)_deviceState.SystemState.RecordingAlarmRate);
            
        }

        /// <summary>
        /// Fills the list with 1..NumberOfCameras and selects the first camera. With zero cameras,
        /// setting SelectedIndex to 0 throws ArgumentOutOfRangeException.
        /// </summary>
        private void PopulateComboBoxCamera()
        {
            comboBoxCamera.Items.Clear();

            for (int startNumber = 0; startNumber < _deviceState.NumberOfCameras; startNumber++)
            {
                comboBoxCamera.Items.Add(startNumber + 1);
            }

            _currentCameraIndex = 0;
            comboBoxCamera.SelectedIndex = _currentCameraIndex;
            _currentCameraState = _deviceState.CamerasState[_currentCameraIndex];
        }

        /// <summary>
        /// Lists timers as 1..N and makes the first one current; an empty RecordingTimers array
        /// makes SelectedIndex 0 throw.
        /// </summary>
        private void PopulateComboBoxRecordTimer()
        {
            comboBoxRecordTimer.Items.Clear();
        

            for (int startNumber = 0; startNumber < _deviceState.SystemState.RecordingTimers.Length; startNumber++)
            {
                comboBoxRecordTimer.Items.Add(startNumber + 1);
            }

            comboBoxRecordTimer.SelectedIndex = 0;
            _currentRecordTimer = _deviceState.SystemState.RecordingTimers[0];
        }

        /// <summary>
        /// Restores the window background on change, except for checkboxes, undoing any highlight
        /// set on an input control.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            Control control = (Control)sender;

            // All controls except check boxes set their background color to white
            if (!(control is CheckBox))
            {
                control.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        private void comboBoxCamera_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectCamera(comboBoxCamera.SelectedIndex);
        }

        /// <summary>
        /// The order matters: saving before repointing _currentCameraState stores the edits under
        /// the old camera, not the new one.
        /// </summary>
        private void SelectCamera(int newCameraIndex)
        {
            // Save the current controls to the state
            SaveState();

            _currentCameraIndex = newCameraIndex;
            _currentCameraState = _deviceState.CamerasState[newCameraIndex];

            // Load the state associated with the control to the new camera
            LoadState();
        }

        /// <summary>
        /// Saves into the old timer before switching; the combo's SelectedIndex already holds the
        /// new choice and indexes RecordingTimers directly.
        /// </summary>
        private void comboBoxRecordTimer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Save();
            _currentRecordTimer = _deviceState.SystemState.RecordingTimers[comboBoxRecordTimer.SelectedIndex];
            LoadState();
        }

        private void buttonCopyTo_Click(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Pushes the on-screen values into the state first, so the source camera's state
                // holds what is being copied.
                Save();  // This is super important to reset the state of the current device.

                int toCameraIndex;

                // Checkboxes hidden by UpdateCameraCopyControls can still be ticked by Select All,
                // so the index bound below decides which cameras receive the copy.
                foreach (Control control in groupBoxCopyCameras.Controls)
                {
                    if (control is CheckBox && ((CheckBox)control).Checked)
                    {
                        // Parse integer from text and determine if it's in the current chacheall
                        toCameraIndex = int.Parse(((CheckBox)control).Text) - 1; //subtract 1 ensures minimum value is 0 as our arrays are 0 zero based
                        // The source camera is skipped. For example, with camera 1 (index 0)
                        // selected and boxes "1" and "3" ticked, only index 2 receives the copy.
                        if (toCameraIndex != _currentCameraIndex && toCameraIndex < _deviceState.CamerasState.Length)  // The one less than allows for telling difference between 2 cameras when 3 camera array on the DVMRe
                        {
                            // The first argument is the target camera state and the second the
                            // current (source) camera state.
                            _deviceState.SaveStateCameraRecordingEventType(_deviceState.CamerasState[toCameraIndex], _deviceState.CamerasState[_currentCameraIndex]);
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonCopySelectAll_Click(object sender, EventArgs e)
        {
            SetCopyCamera(true);
        }

        private void buttonCopyClear_Click(object sender, EventArgs e)
        {
            SetCopyCamera(false);
        }

        /// <summary>
        /// Sets every CheckBox in the copy group, hidden ones included.
        /// </summary>
        private void SetCopyCamera(bool isChecked)
        {
            foreach (Control control in groupBoxCopyCameras.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = isChecked;
                }
            }
        }

        /// <summary>
        /// Factory for the recording tab: only DeviceType.DvmreEzt is supported, and any other
        /// device type throws.
        /// </summary>
        public static UserControl GetUI(LegacyStateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.DvmreEzt:
                    return new LegacyDvmreEztDeviceRecording(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
