/*
 * Binds one shared Mv3PlusStateDevice to the controls of a WinForms settings panel for general,
 * multiplex and audio options. The constructor builds and localizes the controls, then fills the
 * video mode, display mode and resting camera lists from the device state, so DeviceState must be
 * assigned before InitializeData runs. LoadData copies the device values into the controls and
 * SaveData copies them back into the same object; both rely on the lists already being filled,
 * because several values are stored as list positions. IsValid checks only the vehicle id and
 * marks failures on the error provider. The buttons open modal dialogs that receive the same
 * device state object, and a one-second timer counts the seconds since construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Class for DordaLia MV3+ System general configuration user interface.
    /// </summary>
    public partial class Mv3PlusDeviceConfigurationSystemUi : System.Windows.Forms.UserControl
    {
        #region Properties

        /// <summary>
        /// WinForms timer, so Tick runs on the UI thread; it starts in the constructor and is
        /// stopped only in buttonDateTime_Click.
        /// </summary>
        private System.Windows.Forms.Timer _deviceTimer = new Timer();
        /// <summary>
        /// Raised by one on every tick from construction onward, so it approximates elapsed
        /// seconds; nothing in this class resets it.
        /// </summary>
        public int SecondsFromConfigurationLoad;
        private Mv3PlusStateDevice DeviceState;
        /// <summary>
        /// Starts true and is read only after the date-time dialog closes; if it is false by then,
        /// the timer stops and SecondsFromConfigurationLoad freezes.
        /// </summary>
        public Boolean IsTimerUpdateRequired = true;

        #endregion Properties

        #region Methods

        #region Construction

        /// <summary>
        /// Order matters: controls must exist before they are localized, and DeviceState must be
        /// set before InitializeData reads its camera list.
        /// </summary>
        public Mv3PlusDeviceConfigurationSystemUi(Mv3PlusStateDevice deviceState)
        {
            InitializeComponent();
            LocalizeControls();

            DeviceState = deviceState;

            InitializeData();

            // With a 1000 ms interval, each tick adds one second to the counter.
            _deviceTimer.Interval = 1000; // 1000 milliseconds = 1 second
            _deviceTimer.Tick += DeviceTimer_Tick;
            _deviceTimer.Start();
        }

        #endregion Construction

        #region Event Handler

        private void DeviceTimer_Tick(Object sender, EventArgs e)
        {
            SecondsFromConfigurationLoad++;
        }

        #endregion Event Handler

        #region Localization

        /// <summary>
        /// Localize the control strings
        /// </summary>
        private void LocalizeControls()
        {
            // Replaces the designer texts with localized ones; labelRecord, labelAudioLevel,
            // label1, label2, checkBoxAudioOutputEnable and groupBoxDeviceInformation are not
            // touched here and keep their designer text.
            groupBoxAudio.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxAudio);
            groupBoxAudioInput.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxInput);
            groupBoxAudioOutput.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxOutput);
            groupBoxGeneralSettings.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxGeneral);
            groupBoxMiscellaneous.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxMiscellaneous);
            groupBoxMuxSetup.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxMultiplexRelay);
            buttonCom.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonCOMPorts);
            buttonDataManagement.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonDataManagement);
            buttonDateTime.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonDateTime);
            buttonSystemInformation.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonSystemInformation);
            labelAudioInput.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelInput);
            labelAudioInputName.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationSystemSettingsLabelInput);
            labelDepotAssignment.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelDepotAssignment);
            labelDisplayMode.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelDisplayMode);
            labelDwellTime.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelDwellTime);
            labelPowerDelayOff.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelPowerDelayOff);
            labelPowerDelayOn.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelPowerDelayOn);
            labelRestingCamera.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelRestingCamera);
            labelVehicleId.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelVehicleId);
            labelVideoMode.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelVideoMode);
            checkBoxAudioInputEnable.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxEnableAudio1);
            checkBoxBuzzerEnable.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxBuzzerEnable);
            checkBoxEnableCycleMode.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationCheckBoxCycleMode);
            radioButtonOutputChannel01.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationRadioButtonAudioChannel01);
            radioButtonOutputChannel02.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationRadioButtonAudioChannel02);
        }

        #endregion Localization

        #region Data

        /// <summary>
        /// Fills the three selection lists whose positions LoadData and SaveData later use as
        /// stored values.
        /// </summary>
        private void InitializeData()
        {
            PopulateVideoMode();
            PopulateDisplayMode();
            PopulateCamerasList();
        }

        /// <summary>
        /// EnableOrDisableDwellTimeStatus is called explicitly at the end so the dwell time
        /// control's enabled state follows the loaded cycle-mode check box, whether or not loading
        /// raised CheckedChanged.
        /// </summary>
        public void LoadData()
        {
            LoadGeneralSettings();
            LoadMultiplexSetup();
            LoadAudioSetup();
            EnableOrDisableDwellTimeStatus();
        }

        /// <summary>
        /// Writes into the same DeviceState object the control was built with; it runs no
        /// validation itself.
        /// </summary>
        public void SaveData()
        {
            SaveGeneralSettings();
            SaveMultiplexSetup();
            SaveAudioSetup();
        }

        private void PopulateVideoMode()
        {
            // Clearing DataSource first forces a fresh binding. Enum.GetNames lists names in order
            // of underlying value, and Load and Save cast SelectedIndex directly to and from
            // VideoMode, so the mapping holds while the enum values run 0, 1, 2 without gaps.
            comboBoxVideoMode.DataSource = null;
            comboBoxVideoMode.DataSource = Enum.GetNames(typeof(Mv3PlusHttpEnums.VideoMode));
        }

        private void PopulateDisplayMode()
        {
            // 1-UP and 4-UP are always offered; 6-UP, 8-UP and 9-UP are added only when the device
            // has exactly 8 cameras.
            List<KeyValuePair<Mv3PlusHttpEnums.IOMultiplexDisplayMode, String>> _displayModeValues = new List<KeyValuePair<Mv3PlusHttpEnums.IOMultiplexDisplayMode, string>>();

            _displayModeValues.Add(new KeyValuePair<Mv3PlusHttpEnums.IOMultiplexDisplayMode, string>(Mv3PlusHttpEnums.IOMultiplexDisplayMode.OneUp, "1-UP"));
            _displayModeValues.Add(new KeyValuePair<Mv3PlusHttpEnums.IOMultiplexDisplayMode, string>(Mv3PlusHttpEnums.IOMultiplexDisplayMode.FourUp, "4-UP"));

            if (this.DeviceState.Cameras.Count == 8)
            {
                _displayModeValues.Add(new KeyValuePair<Mv3PlusHttpEnums.IOMultiplexDisplayMode, string>(Mv3PlusHttpEnums.IOMultiplexDisplayMode.SixUp, "6-UP"));
                _displayModeValues.Add(new KeyValuePair<Mv3PlusHttpEnums.IOMultiplexDisplayMode, string>(Mv3PlusHttpEnums.IOMultiplexDisplayMode.EightUp, "8-UP"));
                _displayModeValues.Add(new KeyValuePair<Mv3PlusHttpEnums.IOMultiplexDisplayMode, string>(Mv3PlusHttpEnums.IOMultiplexDisplayMode.NineUp, "9-UP"));
            }

            // The designer's "1" to "8" items are removed before binding. With ValueMember set to
            // Key, SelectedValue is the enum value that LoadMultiplexSetup assigns and
            // SaveMultiplexSetup casts back.
            comboBoxDisplayMode.DisplayMember = null;
            comboBoxDisplayMode.Items.Clear();
            comboBoxDisplayMode.DataSource = new BindingSource(_displayModeValues, null);
            comboBoxDisplayMode.DisplayMember = "Value";
            comboBoxDisplayMode.ValueMember = "Key";
        }

        private void PopulateCamerasList()
        {
            // Replaces the designer items with camera titles in DeviceState.Cameras order, so list
            // position equals ChannelNumber; for example, the third camera is index 2 and is saved
            // as ChannelNumber 2.
            comboBoxRestingCamera.Items.Clear();
            foreach (StateDeviceCamera _eachStateDeviceCamera in this.DeviceState.Cameras)
            {
                comboBoxRestingCamera.Items.Add(_eachStateDeviceCamera.Title);
            }
        }

        private void LoadGeneralSettings()
        {
            ConfigUtilities.SetValue(checkBoxBuzzerEnable, DeviceState.GeneralSettings.BuzzerSettingEnable);
            ConfigUtilities.SetValue(numericUpDownPowedelayOn, DeviceState.GeneralSettings.DelayOn);
            ConfigUtilities.SetValue(numericUpDownPowedelayOff, DeviceState.GeneralSettings.DelayOff);
            ConfigUtilities.SetValue(textBoxVehicleId, DeviceState.GeneralSettings.VehicleId);
            ConfigUtilities.SetValue(textBoxDepotName, DeviceState.GeneralSettings.DepotName);
            // When no video standard is stored, the combo keeps whatever selection it already had.
            if (DeviceState.GeneralSettings.VideoStandardType.HasValue)
                comboBoxVideoMode.SelectedIndex = (int)(DeviceState.GeneralSettings.VideoStandardType.Value);

        }

        private void LoadMultiplexSetup()
        {
            // A null display mode clears the selection with index -1; SaveMultiplexSetup then
            // leaves DisplayMode untouched, and EnableOrDisableRestingCamera disables the resting
            // camera because -1 is not 0.
            if (this.DeviceState.OsdCameraCycle.DisplayMode.HasValue)
                comboBoxDisplayMode.SelectedValue = DeviceState.OsdCameraCycle.DisplayMode;
            else
                comboBoxDisplayMode.SelectedIndex = -1;

            ConfigUtilities.SetValue(checkBoxEnableCycleMode, DeviceState.OsdCameraCycle.CycleModeEnabled);

            // Without a stored dwell time, the numeric control keeps its previous value.
            if (this.DeviceState.OsdCameraCycle.DwellTime.HasValue)
                ConfigUtilities.SetValue(numericUpDownDwellTime, DeviceState.OsdCameraCycle.DwellTime);

            // ChannelNumber is used as a zero-based position in the resting camera list.
            if (this.DeviceState.OsdCameraCycle.ChannelNumber.HasValue)
                comboBoxRestingCamera.SelectedIndex = this.DeviceState.OsdCameraCycle.ChannelNumber.Value;
        }

        private void LoadAudioSetup()
        {
            ConfigUtilities.SetValue(checkBoxAudioInputEnable, DeviceState.stateDeviceAudio.AudioInputEnabled);
            ConfigUtilities.SetValue(checkBoxAudioInput01Record, DeviceState.stateDeviceAudio.RecordAudio01Enabled);
            ConfigUtilities.SetValue(checkBoxAudioInput02Record, DeviceState.stateDeviceAudio.RecordAudio02Enabled);
            ConfigUtilities.SetValue(textBoxAudioInput1, DeviceState.stateDeviceAudio.AudioInput01Title);
            ConfigUtilities.SetValue(textBoxAudioInput2, DeviceState.stateDeviceAudio.AudioInput02Title);
            ConfigUtilities.SetValue(checkBoxAudioOutputEnable, DeviceState.stateDeviceAudio.AudioOutputEnabled);
            ConfigUtilities.SetValue(radioButtonOutputChannel01, DeviceState.stateDeviceAudio.OutputAudio01Enabled);
            ConfigUtilities.SetValue(radioButtonOutputChannel02, DeviceState.stateDeviceAudio.OutputAudio02Enabled);
            // The device stores levels offset by 8 and the UI shows -7 to 7: device 8 shows 0, 1
            // shows -7 and 15 shows 7. Stored levels must lie in 1 to 15, or the NumericUpDown
            // rejects the value.
            int Value = (int)DeviceState.stateDeviceAudio.Audio1Level.Value - 8;
            numericUpDownAudio1Level.Value = Value;
            Value = (int)DeviceState.stateDeviceAudio.Audio2Level.Value - 8;
            numericUpDownAudio2Level.Value = Value;
           
        }

        private void SaveGeneralSettings()
        {
            DeviceState.GeneralSettings.BuzzerSettingEnable = ConfigUtilities.GetValue(checkBoxBuzzerEnable);
            DeviceState.GeneralSettings.DelayOn = ConfigUtilities.GetValue(numericUpDownPowedelayOn);
            DeviceState.GeneralSettings.DelayOff = ConfigUtilities.GetValue(numericUpDownPowedelayOff);
            DeviceState.GeneralSettings.VehicleId = ConfigUtilities.GetValue(textBoxVehicleId);
            DeviceState.GeneralSettings.DepotName = ConfigUtilities.GetValue(textBoxDepotName);
            // Saves the list position as the enum value, the inverse of the cast in
            // LoadGeneralSettings.
            DeviceState.GeneralSettings.VideoStandardType = (Mv3PlusHttpEnums.VideoMode)comboBoxVideoMode.SelectedIndex;
        }

        private void SaveMultiplexSetup()
        {
            // SelectedValue is null when nothing is selected; in that case the previously stored
            // DisplayMode is kept.
            if (comboBoxDisplayMode.SelectedValue != null)
                this.DeviceState.OsdCameraCycle.DisplayMode = (Mv3PlusHttpEnums.IOMultiplexDisplayMode)comboBoxDisplayMode.SelectedValue;
            this.DeviceState.OsdCameraCycle.CycleModeEnabled = ConfigUtilities.GetValue(checkBoxEnableCycleMode);
            // Dwell time is saved even while its control is disabled because cycle mode is off.
            this.DeviceState.OsdCameraCycle.DwellTime = ConfigUtilities.GetValue(numericUpDownDwellTime);

            // With no camera selected, the stored ChannelNumber is left as it was.
            if (comboBoxRestingCamera.SelectedIndex != -1)
                this.DeviceState.OsdCameraCycle.ChannelNumber = comboBoxRestingCamera.SelectedIndex;
        }

        private void SaveAudioSetup()
        {
            DeviceState.stateDeviceAudio.AudioInputEnabled = ConfigUtilities.GetValue(checkBoxAudioInputEnable);
            DeviceState.stateDeviceAudio.RecordAudio01Enabled = ConfigUtilities.GetValue(checkBoxAudioInput01Record);
            DeviceState.stateDeviceAudio.RecordAudio02Enabled = ConfigUtilities.GetValue(checkBoxAudioInput02Record);
            DeviceState.stateDeviceAudio.AudioInput01Title = ConfigUtilities.GetValue(textBoxAudioInput1);
            DeviceState.stateDeviceAudio.AudioInput02Title = ConfigUtilities.GetValue(textBoxAudioInput2);
            DeviceState.stateDeviceAudio.AudioOutputEnabled = ConfigUtilities.GetValue(checkBoxAudioOutputEnable);
            DeviceState.stateDeviceAudio.OutputAudio01Enabled = ConfigUtilities.GetValue(radioButtonOutputChannel01);
            DeviceState.stateDeviceAudio.OutputAudio02Enabled = ConfigUtilities.GetValue(radioButtonOutputChannel02);
            // Inverse of the load offset: a UI level of -7 is stored as 1 and 7 is stored as 15.
            DeviceState.stateDeviceAudio.Audio1Level = (int)numericUpDownAudio1Level.Value + 8 ;
            DeviceState.stateDeviceAudio.Audio2Level = (int)numericUpDownAudio2Level.Value + 8;
    
        }

        #endregion Data

        #region Event Handling
        /// <summary>
        /// Handling system information click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSystemInformation_Click(Object sender, EventArgs e)
        {
            // The dialog is modal and receives the same device state object, so it works on the
            // values this panel shows.
            Mv3PlusDeviceConfigurationSystemInformation _systemInformationState = new Mv3PlusDeviceConfigurationSystemInformation(DeviceState);
            _systemInformationState.ShowDialog();
        }

        #endregion Event Handling

        #region Validation

        /// <summary>
        /// Validate user input
        /// </summary>
        /// <returns></returns>
        public Boolean IsValid()
        {
            // Each failing check adds one; the input is valid only when the count stays zero.
            Int32 invalidControls = 0;

            // Clear any existing validation errors
            errorProvider.Clear();

            invalidControls = invalidControls + IsValidVehicleId;

            return (invalidControls == 0);
        }

        /// <summary>
        /// Validate vehicle id
        /// </summary>
        /// <returns></returns>
        public int IsValidVehicleId
        {
            get
            {
                // Whitespace-only input counts as blank because the text is trimmed first.
                if (String.IsNullOrEmpty(textBoxVehicleId.Text.Trim()))
                {
                    errorProvider.SetError(textBoxVehicleId, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                    return 1;
                }
                // Matches any character that is not whitespace, a word character, a digit, '.',
                // ',', '@', '-' or '_'. For example, "Bus 12-A" passes, while "Bus#12" fails on
                // '#'.
                Regex _invalidVehicleIdRegExp = new Regex(@"([^\s\w\d\.,@\-_])");
                if (_invalidVehicleIdRegExp.IsMatch(textBoxVehicleId.Text.Trim()))
                {
                    errorProvider.SetError(textBoxVehicleId, CoordinatorText.GetText(TextId.DordaliaMv3PlusErrorMessageInvalidVehicleId));
                    return 1;
                }
                return 0;
            }
        }
        #endregion Validation

        private void buttonDateTime_Click(object sender, EventArgs e)
        {
            // Receives this control as well as the device state; the dialog is filled before it is
            // shown, and after it closes the flag decides whether the timer keeps running.
            Mv3PlusDeviceConfigurationSystemDateTime _dateTimeState = new Mv3PlusDeviceConfigurationSystemDateTime(DeviceState,this);
            _dateTimeState.LoadData();
            _dateTimeState.ShowDialog();

            if (!IsTimerUpdateRequired)
                _deviceTimer.Stop();
 
        }

        /// <summary>
        /// Method is used to enable or disable the dwell time text box
        /// </summary>
        private void EnableOrDisableDwellTimeStatus()
        {
            // The dwell time can be edited only while cycle mode is checked.
            if (this.checkBoxEnableCycleMode.Checked)
            {
                this.numericUpDownDwellTime.Enabled = true;
            }
            else
            {
                this.numericUpDownDwellTime.Enabled = false;
            }
        }


        /// <summary>
        /// Keeps the dwell time's enabled state in step with each user change to cycle mode.
        /// </summary>
        private void checkBoxEnableCycleMode_CheckedChanged(object sender, EventArgs e)
        {
            EnableOrDisableDwellTimeStatus();
        }
        #endregion Methods

        private void buttonDataManagement_Click(object sender, EventArgs e)
        {
            // Loads its data from the shared device state before being shown modally.
            Mv3PlusDeviceConfigurationSystemDataManagement _dataManagement = new Mv3PlusDeviceConfigurationSystemDataManagement(DeviceState);
            _dataManagement.LoadData();
            _dataManagement.ShowDialog();
        }

        private void buttonCom_Click(object sender, EventArgs e)
        {
            // Same pattern as data management: the device state is passed in and LoadData runs
            // before ShowDialog.
            Mv3PlusDeviceConfigurationSystemComPorts _comPortsState = new Mv3PlusDeviceConfigurationSystemComPorts(DeviceState);
            _comPortsState.LoadData();
            _comPortsState.ShowDialog();
        }

        /// <summary>
        /// Fires both on user changes and when LoadMultiplexSetup sets the selection, so the
        /// resting camera state follows loaded values too.
        /// </summary>
        private void comboBoxDisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableOrDisableRestingCamera();
        }

        private void Mv3PlusDeviceConfigurationSystemUi_Load(object sender, EventArgs e)
        {
            // Syncs both enable states when the control is first loaded, covering values that were
            // set before it was displayed.
            EnableOrDisableRestingCamera();
            EnableOrDisableDwellTimeStatus();
        }

        private void EnableOrDisableRestingCamera() 
        {
            // Only the first display-mode entry, 1-UP given the list order, enables the resting
            // camera; any other entry, or no selection, disables it.
            if (comboBoxDisplayMode.SelectedIndex != 0)
            {
                comboBoxRestingCamera.Enabled = false;
            }
            else
            {
                comboBoxRestingCamera.Enabled = true;
            }
        }
    }
}
