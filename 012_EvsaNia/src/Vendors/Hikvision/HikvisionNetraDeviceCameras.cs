/*
 * A WinForms user control that edits the per-camera settings held in a device state object. The
 * constructor stores the device state and a ConfigMode and replaces the designer texts with
 * localized ones. The Load event then runs InitControls, which fills the combo lists, and
 * LoadState, which copies the chosen camera's values into the controls. Changing camera in the
 * channel combo validates the current camera, writes the controls back with SaveState, then loads
 * the new camera. The public Save methods do the same final write. All of this works through
 * _deviceState, _currentChannel and _currentCameraState, and InitControls must bind the combos
 * before LoadState selects values in them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Every change to a camera is made on the HikvisionStateCamera objects inside
    /// _deviceState.Cameras. Nothing here sends settings to the device itself.
    /// </summary>
    public class HikvisionNetraDeviceCameras : UserControl
    {
        /// <summary>
        /// Decides which controls can be used. Single allows per-camera dialogs, title editing and
        /// copy-to. Every other mode disables them. BulkBlank also takes the PTZ list from a
        /// built-in table instead of the driver.
        /// </summary>
        protected ConfigMode _mode;
        protected int _currentEventTypeIndex;
        /// <summary>
        /// Set only by the two-argument constructor. The parameterless constructor leaves it null,
        /// and the Load handler relies on the DesignMode check to avoid reading it.
        /// </summary>
        protected HikvisionStateDevice _deviceState;
        /// <summary>
        /// The camera entry that the controls currently show and that SaveState writes into. It is
        /// set by LoadState, SelectCamera and SetSingleCameraMode.
        /// </summary>
        protected HikvisionStateCamera _currentCameraState;
        /// <summary>
        /// A position in _deviceState.Cameras, not the camera's own CameraIndex. It is also the
        /// value key of the channel combo and of the copy-to checkbox tags.
        /// </summary>
        protected int _currentChannel;
        /// <summary>
        /// A snapshot of Cameras.Count taken in the constructor. The channel combo and the copy-to
        /// list iterate up to this count.
        /// </summary>
        protected int _cameraCount;
        /// <summary>
        /// Set by SetSingleCameraMode. When true, InitControls leaves the channel combo alone and
        /// EnableControls keeps the copy group disabled.
        /// </summary>
        protected bool _singleCameraMode;

        /// <summary>
        /// The last selected video input mode. Only 255 (the "Customize" key) lets
        /// EnableImageSettings turn on the brightness, contrast, saturation and hue boxes.
        /// </summary>
        protected int _currentInputMode;

        /// <summary>
        /// Localized message shown by IsValidData next to an empty title.
        /// </summary>
        private string errorCameraTitleCannotBeBlank;
        /// <summary>
        /// Set only after Load has run InitControls and LoadState. Until then Save returns true
        /// without writing, so controls still holding designer defaults cannot overwrite camera
        /// state.
        /// </summary>
        protected bool _isStateLoaded;

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.ComboBox comboBoxChannel;
        protected System.Windows.Forms.Label labelEventType;
        private System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.Button buttonMotionSchedule;
        protected System.Windows.Forms.Button buttonCameraTamperingSchedule;
        protected System.Windows.Forms.Button buttonMotionGrid;
        protected System.Windows.Forms.Button buttonCameraTamperingGrid;
        protected System.Windows.Forms.Button buttonPrivacyGrid;
        protected System.Windows.Forms.CheckBox checkBoxShowInNavigator;
        protected System.Windows.Forms.CheckBox checkBoxDisplayTitle;
        protected System.Windows.Forms.CheckBox checkBoxDisplayDateTime;
        protected System.Windows.Forms.ComboBox comboBoxDateTimeFormat;
        protected System.Windows.Forms.Label labelCameraHasBeenDisabled;
        protected System.Windows.Forms.NumericUpDown hueNumericUpDown;
        protected System.Windows.Forms.NumericUpDown saturationNumericUpDown;
        protected System.Windows.Forms.NumericUpDown contrastNumericUpDown;
        protected System.Windows.Forms.NumericUpDown brightnessNumericUpDown;
        protected System.Windows.Forms.Button buttonTextOverlay;
        protected System.Windows.Forms.Button buttonCopyTo;
        protected System.Windows.Forms.Label labelSaturation;
        protected System.Windows.Forms.Label labelHue;
        protected System.Windows.Forms.Label labelContrast;
        protected System.Windows.Forms.Label labelBrightness;
        protected System.Windows.Forms.Label labelCopyTo;
        protected System.Windows.Forms.Label labelDateTimeFormat;
        protected System.Windows.Forms.CheckBox checkBoxAudioOutput2;
        protected System.Windows.Forms.CheckBox checkBoxAudioOutput1;
        protected System.Windows.Forms.CheckBox checkBoxCovert;
        protected System.Windows.Forms.TextBox textBoxChannelTitle;
        protected System.Windows.Forms.Label labelChannel;
        protected System.Windows.Forms.CheckBox checkBoxPrivacyMasking;
        protected System.Windows.Forms.CheckBox checkBoxCameraTampering;
        protected System.Windows.Forms.Label labelChannelTitle;
        protected System.Windows.Forms.Button buttonClear;
        protected System.Windows.Forms.Button buttonSelectAll;
        protected System.Windows.Forms.Button cmdLinkRules;
        protected System.Windows.Forms.Label labelCopyWarning;
        protected System.Windows.Forms.CheckBox checkBoxVideoLoss;
        protected System.Windows.Forms.CheckBox checkBoxMotionDetection;
        protected System.Windows.Forms.Button buttonVideoLossSchedule;
        protected System.Windows.Forms.Label label_Asterisk;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.GroupBox groupBoxDisplay;
        protected System.Windows.Forms.GroupBox groupBoxEvents;
        protected System.Windows.Forms.GroupBox groupBoxAdjustVideo;
        protected System.Windows.Forms.GroupBox groupBoxMisc;
        protected System.Windows.Forms.Label labelVideoInput;
        protected System.Windows.Forms.ComboBox comboVideoInputEffect;
        protected System.Windows.Forms.CheckBox checkboxDisplayWeek;
        protected System.Windows.Forms.ComboBox comboTimeFormat;
        protected System.Windows.Forms.Label labelTimeFormat;
        protected System.Windows.Forms.ComboBox comboDisplayMode;
        protected System.Windows.Forms.Label labelDisplayMode;
        protected System.Windows.Forms.ComboBox comboBoxPosition;
        protected System.Windows.Forms.Label labelPosition;
        protected System.Windows.Forms.GroupBox groupBoxPtz;
        protected System.Windows.Forms.NumericUpDown numericUpDown_PTZAddress;
        protected System.Windows.Forms.ComboBox comboBoxPTZType;
        protected System.Windows.Forms.CheckBox checkBoxEnablePtz;
        private System.Windows.Forms.Panel panelNote;
        protected System.Windows.Forms.GroupBox groupBoxCopyTheseCameraSettings;
        protected System.Windows.Forms.Panel panelSettings;
        protected System.Windows.Forms.Label label1PtzAddress;
        protected System.Windows.Forms.Label labelPtzProtocol;
        protected System.Windows.Forms.Label lablePtzSettingEncoderMessage;
        protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCopyCameras;
        /// <summary>
        /// Static, so one dictionary is shared by every instance in the process. It is filled only
        /// while empty, so whichever source fills it first, the driver list or the built-in table,
        /// is what later calls return.
        /// </summary>
        private static Dictionary<int, string> _ptzProtocols = new Dictionary<int, string>();
        protected System.Windows.Forms.Button buttonPoeInfo;

        /// <summary>
        /// Builds only the designer controls. Every field keeps its default value.
        /// </summary>
        public HikvisionNetraDeviceCameras()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so InitializeComponent has created the
        /// controls before LocalizeControls overwrites their texts.
        /// </summary>
        public HikvisionNetraDeviceCameras(HikvisionStateDevice deviceState, ConfigMode mode)
            : this()
        {
            _deviceState = deviceState;
            // The count is fixed here. Cameras added to the list later are not shown in the combo
            // or the copy-to list.
            _cameraCount = _deviceState.Cameras.Count;

            _mode = mode;
            this.LocalizeControls();
        }

        /// <summary>
        /// Returns a map from PTZ protocol type code to display name, used as the values of
        /// comboBoxPTZType. In BulkBlank mode there is no driver to ask, so the built-in table is
        /// used. Otherwise the driver's PTZProtocolList is read the first time, by casting
        /// DeviceDriver to HikvisionNetraDriver; that cast throws InvalidCastException for any
        /// other driver type.
        /// </summary>
        protected virtual Dictionary<int, string> GetPTZProtocols()
        {
            if (_mode == ConfigMode.BulkBlank)
            {
                _ptzProtocols = InitBlankPTZProtocols();
                return _ptzProtocols;
            }

            if (_ptzProtocols.Count == 0)
            {
                NET_DVR_PTZCFG ptzProtocol = ((HikvisionNetraDriver)_deviceState.DeviceDriver).PTZProtocolList;
                // Only the first ptzNum entries of the protocols array are read.
                for (int i = 0; i < ptzProtocol.ptzNum; i++)
                {
                    string PTZProtocolName = ptzProtocol.protocols[i].Description;
                    // Dictionary.Add throws ArgumentException if the driver reports the same type
                    // code twice.
                    _ptzProtocols.Add((int)ptzProtocol.protocols[i].type, PTZProtocolName);
                }
            }
            return _ptzProtocols;
        }

        /// <summary>
        /// Fills the shared dictionary with a fixed table of 63 entries, keys 0 to 62. It does this
        /// only when the dictionary is empty. If the driver list was already loaded, that list is
        /// returned unchanged.
        /// </summary>
        protected Dictionary<int, string> InitBlankPTZProtocols()
        {
            if (_ptzProtocols.Count == 0)
            {
                _ptzProtocols.Add(0, "HIKVISION");
                _ptzProtocols.Add(1, "VIDO B-01");
                _ptzProtocols.Add(2, "LG MULTIX");
                _ptzProtocols.Add(3, "Samsung");
                _ptzProtocols.Add(4, "SAE");
                _ptzProtocols.Add(5, "YAAN-1");
                _ptzProtocols.Add(6, "Tiandy");
                _ptzProtocols.Add(7, "RedApple");
                _ptzProtocols.Add(8, "PELCO-P");
                _ptzProtocols.Add(9, "PELCO-D");
                _ptzProtocols.Add(10, "TIANDY-PELCO-P");
                _ptzProtocols.Add(11, "TIANDY-PELCO-D");
                _ptzProtocols.Add(12, "1602-PROTOCOL");
                _ptzProtocols.Add(13, "IntegrativeP");
                _ptzProtocols.Add(14, "SONY-EVI-D30/31");
                _ptzProtocols.Add(15, "SONY-EVI-D70");
                _ptzProtocols.Add(16, "SONY-EVI-D100/P");
                _ptzProtocols.Add(17, "TCL-PELCO-P");
                _ptzProtocols.Add(18, "TCL-PELCO-D");
                _ptzProtocols.Add(19, "TC-PELCO-P");
                _ptzProtocols.Add(20, "TC-PELCO-D");
                _ptzProtocols.Add(21, "Honeywell");
                _ptzProtocols.Add(22, "Kony");
                _ptzProtocols.Add(23, "YF-06");
                _ptzProtocols.Add(24, "ADV");
                _ptzProtocols.Add(25, "PIH-1016");
                _ptzProtocols.Add(26, "YOULI");
                _ptzProtocols.Add(27, "Infinovadcp001a");
                _ptzProtocols.Add(28, "3609hd");
                _ptzProtocols.Add(29, "A-01");
                _ptzProtocols.Add(30, "AB-P");
                _ptzProtocols.Add(31, "AB-D");
                _ptzProtocols.Add(32, "ALSON");
                _ptzProtocols.Add(33, "ANTEN");
                _ptzProtocols.Add(34, "BBV-RS422");
                _ptzProtocols.Add(35, "BEWATOR-PELCO-D");
                _ptzProtocols.Add(36, "KC3360S");
                _ptzProtocols.Add(37, "LILIN");
                _ptzProtocols.Add(38, "RM110");
                _ptzProtocols.Add(39, "ACES");
                _ptzProtocols.Add(40, "DSCP");
                _ptzProtocols.Add(41, "PLD");
                _ptzProtocols.Add(42, "HY");
                _ptzProtocols.Add(43, "NITRO");
                _ptzProtocols.Add(44, "PELCO-RS422TY");
                _ptzProtocols.Add(45, "PHILPS-3");
                _ptzProtocols.Add(46, "VC-2000PTC-C");
                _ptzProtocols.Add(47, "LC-D2104");
                _ptzProtocols.Add(48, "TIANMIN-PELCO-P");
                _ptzProtocols.Add(49, "TIANMIN-PELCO-D");
                _ptzProtocols.Add(50, "Siemens");
                _ptzProtocols.Add(51, "SPD-2200");
                _ptzProtocols.Add(52, "DRAGON");
                _ptzProtocols.Add(53, "TL-HHX2000");
                _ptzProtocols.Add(54, "TL-PELCO-P");
                _ptzProtocols.Add(55, "TL-V1200");
                _ptzProtocols.Add(56, "VIDO B-02");
                _ptzProtocols.Add(57, "NAIJIE");
                _ptzProtocols.Add(58, "MAOWANG");
                _ptzProtocols.Add(59, "SHINEI");
                _ptzProtocols.Add(60, "YAAN-2");
                _ptzProtocols.Add(61, "PANASONIC_CS850");
                _ptzProtocols.Add(62, "GE RS-485");
            }
            return _ptzProtocols;
        }

        /// <summary>
        /// Replaces the designer's default texts with strings looked up through CoordinatorText.
        /// Tag receives the tab name, which replaces the designer's "Cameras".
        /// </summary>
        private void LocalizeControls()
        {
            this.Tag = CoordinatorText.GetText(TextId.CommonTabNameCameras);
            this.panelSettings.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasGroupBoxCameraSettings);
            this.labelChannel.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelCameraNumber);
            this.labelChannelTitle.Text = CoordinatorText.GetText(TextId.CommonLabelCameraTitle);
            this.checkBoxShowInNavigator.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxCameraNotInUse);
            this.checkBoxCovert.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelCovert);
            this.groupBoxAdjustVideo.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelAdjustVideo);
            this.labelVideoInput.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraLabelVideoInputEffect);
            this.labelBrightness.Text = CoordinatorText.GetText(TextId.CommonLabelBrightness);
            this.labelContrast.Text = CoordinatorText.GetText(TextId.CommonLabelContrast);
            this.labelSaturation.Text = CoordinatorText.GetText(TextId.CommonLabelSaturation);
            this.labelHue.Text = CoordinatorText.GetText(TextId.CommonLabelHue);

            this.groupBoxDisplay.Text = CoordinatorText.GetText(TextId.DeviceSystemGroupBoxOnScreenDisplaySettings);
            this.checkBoxDisplayTitle.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxDisplayCameraTitle);
            this.checkBoxDisplayDateTime.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxDisplayDateTime);
            this.labelDateTimeFormat.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraLabelDateFormat);
            this.labelTimeFormat.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraLabelTimeFormat);
            this.labelDisplayMode.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraLabelDisplayMode);
            this.checkboxDisplayWeek.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraLabelDisplayWeek);
            this.labelPosition.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraLabelNamePosition);

            this.groupBoxEvents.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelEvents);
            this.checkBoxMotionDetection.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxMotionDetection);
            this.checkBoxVideoLoss.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxVideoLoss);
            this.checkBoxCameraTampering.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxCameraTampering);
            this.checkBoxPrivacyMasking.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxPrivacyMasking);
            this.buttonMotionSchedule.Text = CoordinatorText.GetText(TextId.CommonButtonSchedule);
            this.buttonVideoLossSchedule.Text = CoordinatorText.GetText(TextId.CommonButtonSchedule);
            this.buttonCameraTamperingSchedule.Text = CoordinatorText.GetText(TextId.CommonButtonSchedule);
            this.buttonMotionGrid.Text = CoordinatorText.GetText(TextId.CommonButtonGrid);
            this.buttonCameraTamperingGrid.Text = CoordinatorText.GetText(TextId.CommonButtonGrid);
            this.buttonPrivacyGrid.Text = CoordinatorText.GetText(TextId.CommonButtonGrid);
            this.labelEventType.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelLinkingMethod);
            this.cmdLinkRules.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasGroupBoxRules);
            this.groupBoxCopyTheseCameraSettings.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelCopyToDescription);
            this.labelCopyTo.Text = CoordinatorText.GetText(TextId.CommonLabelCopyTo);
            this.buttonCopyTo.Text = CoordinatorText.GetText(TextId.CommonButtonCopy);
            this.buttonSelectAll.Text = CoordinatorText.GetText(TextId.CommonButtonSelectAll);
            this.buttonClear.Text = CoordinatorText.GetText(TextId.CommonButtonClear);

            // Kept in a field rather than put on a control, because it is only shown when
            // IsValidData finds an empty title.
            this.errorCameraTitleCannotBeBlank = CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed);

            this.labelCameraHasBeenDisabled.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCameraHasBeenDisabled);
            this.labelCopyWarning.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelCopyWarning);
            this.buttonTextOverlay.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraCommandTextOverlay);

            // Both audio checkboxes share one localized string, told apart by the appended " 1"
            // and " 2".
            this.checkBoxAudioOutput1.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraCheckboxAudioOutput) + " 1";
            this.checkBoxAudioOutput2.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCameraCheckboxAudioOutput) + " 2";

            this.groupBoxPtz.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasGroupBoxPtz);
            this.labelPtzProtocol.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelPtzProtocol);
            this.label1PtzAddress.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelPtzAddress);
            this.checkBoxEnablePtz.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasCheckBoxPtzEnabled);
            this.lablePtzSettingEncoderMessage.Text = CoordinatorText.GetText(TextId.HikvisionEncoderPtzNotSupportedMessage);

            this.buttonPoeInfo.Text = CoordinatorText.GetText(TextId.HikvisionDevicePoeButtonPowerInfo);
        }

        /// <summary>
        /// Registered by InitControls for the input controls. When an input changes, its background
        /// goes back to the window colour. Checkboxes are skipped.
        /// </summary>
        private void InputControls_OnChange(System.Object sender, System.EventArgs e)
        {
            Control control = (Control)sender;
            if (!(control is CheckBox))
            {
                control.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Runs once from the Load handler, before LoadState. The combos must hold their key/value
        /// lists first, because LoadState selects by key and a key that is not in the list cannot
        /// be shown.
        /// </summary>
        protected void InitControls()
        {
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);

            //PTZ
            var ptzProtocols = GetPTZProtocols();
            // The dictionary keys are the protocol type codes that SaveStatePtz later stores as
            // PtzDecoderType.
            ConfigUtilities.BindComboBoxWithValues(this.comboBoxPTZType, ptzProtocols);

            // Only keys 0, 1 and 4 are offered. The key is the DateTimeFormat value stored in
            // camera state, so a stored value outside these three has no matching entry.
            var DateTimeFormat = new Dictionary<int, string>
            {
                {0, "YYYY-MM-DD"},
                {1, "MM-DD-YYYY"},
                {4, "DD-MM-YYYY"},
            };
            ConfigUtilities.BindComboBoxWithValues(this.comboBoxDateTimeFormat, DateTimeFormat);

            // In single camera mode, SetSingleCameraMode has already fixed and disabled the combo,
            // so the combo is not rebuilt.
            if (!_singleCameraMode)
            {
                PopulateComboBoxChannel();
                // need reset selected cameraIndex in current configMode
                if (this.comboBoxChannel.Items.Count > 0)
                {
                    // PopulateComboBoxChannel has just set _currentChannel to the first listed
                    // key, so this selects the first camera in the list.
                    this.comboBoxChannel.SelectedValue = _currentChannel;
                }
            }

            // Outside Single mode the dialogs that edit one camera's schedules, grids and overlay
            // are disabled, and so are copy-to, PTZ enable and covert. The matching Enable*
            // methods keep these buttons off again when checkboxes change.
            if (_mode != ConfigMode.Single)
            {
                this.checkBoxShowInNavigator.Enabled = false;
                this.buttonCameraTamperingSchedule.Enabled = false;
                this.buttonCameraTamperingGrid.Enabled = false;
                this.buttonPrivacyGrid.Enabled = false;
                this.buttonMotionSchedule.Enabled = false;
                this.buttonMotionGrid.Enabled = false;
                this.buttonVideoLossSchedule.Enabled = false;
                this.buttonTextOverlay.Enabled = false;

                this.labelCopyTo.Enabled = false;
                this.flowLayoutPanelCopyCameras.Enabled = false;
                this.buttonCopyTo.Enabled = false;
                this.buttonSelectAll.Enabled = false;
                this.buttonClear.Enabled = false;
         
                this.checkBoxEnablePtz.Enabled = false;
                
                this.checkBoxCovert.Enabled = false;
            }

            InitVideoInputEffect();
            InitOSDControls();

            // Both the position combo and its label are hidden every time, whatever mode is in
            // use.
            this.comboBoxPosition.Visible = false;
            this.labelPosition.Visible = false;
        }

        /// <summary>
        /// The keys are the values stored as TimeFormat and DateTimeDisplaySetting. The
        /// display-mode keys start at 1, which is why PopulateOSD replaces anything below 1.
        /// </summary>
        protected virtual void InitOSDControls()
        {
            var timeFormat = new Dictionary<int, string>
            {
                {0, "24-hour"},
                {1, "12-hour"}
            };
            ConfigUtilities.BindComboBoxWithValues(comboTimeFormat, timeFormat);

            var displayList = new Dictionary<int, string>
            {
                { 1, "Transparent & Flash" },
                { 2, "Transparent & Non-Flash" },
                { 3, "Non-Transparent & Flash" },
                { 4, "Non-Transparent & Non-Flash" }
            };
            ConfigUtilities.BindComboBoxWithValues(comboDisplayMode, displayList);
        }

        /// <summary>
        /// Copies the on-screen display settings into their controls. It does nothing when
        /// TimeFormat has no value, and then the OSD controls keep whatever the previous camera
        /// left in them.
        /// </summary>
        protected virtual void PopulateOSD()
        {
            if (!_currentCameraState.TimeFormat.HasValue)
            {
                return;
            }

            ConfigUtilities.SetValue(comboTimeFormat, _currentCameraState.TimeFormat);

            // A stored value below 1 has no entry among keys 1 to 4. It is replaced with 4
            // ("Non-Transparent & Non-Flash"), and the camera state itself is changed during the
            // load. For example, a stored 0 becomes 4.
            if (_currentCameraState.DateTimeDisplaySetting < 1)
            {
                _currentCameraState.DateTimeDisplaySetting = 4;
            }
            ConfigUtilities.SetValue(comboDisplayMode, _currentCameraState.DateTimeDisplaySetting);
            ConfigUtilities.SetValue(checkboxDisplayWeek, _currentCameraState.IsDisplayWeek);
        }

        /// <summary>
        /// Binds the position combo from the camera's abilities. The channel-name position list is
        /// used if it has entries, otherwise the OSD position list. If both are empty, a two-entry
        /// fallback with keys 0 and 2 is used.
        /// </summary>
        protected void InitOSDPosition()
        {
            Dictionary<int, string> display = new Dictionary<int, string>();
            if (_currentCameraState.IPCameraAbilities.ChannelNamePosAbilities.Count > 0)
            {
                // Binds the abilities dictionary object itself rather than a copy.
                display = _currentCameraState.IPCameraAbilities.ChannelNamePosAbilities;
            }
            else if (_currentCameraState.IPCameraAbilities.OSDPosAbilities.Count > 0)
            {
                display = _currentCameraState.IPCameraAbilities.OSDPosAbilities;
            }
            else
            {
                display.Add(0, "Top Left");
                display.Add(2, "Bottom Left");
            }
            ConfigUtilities.BindComboBoxWithValues(this.comboBoxPosition, display);
        }

        /// <summary>
        /// Keys 0 to 3 are preset modes. Key 255 is "Customize", the one value that enables manual
        /// image adjustment.
        /// </summary>
        protected virtual void InitVideoInputEffect()
        {
            Dictionary<int, string> Effect = new Dictionary<int, string>();
            Effect.Add(0, "Standard");
            Effect.Add(1, "Indoor");
            Effect.Add(2, "Dim Light");
            Effect.Add(3, "Outdoor");
            Effect.Add(255, "Customize");
            ConfigUtilities.BindComboBoxWithValues(this.comboVideoInputEffect, Effect);
        }

        /// <summary>
        /// Leaves the combo, _currentInputMode and the slider state unchanged when the camera has
        /// no VideoInputMode. Otherwise it selects the mode, records it and re-applies the slider
        /// enabling.
        /// </summary>
        protected void PopulateVideoInputEffect()
        {
            if (!_currentCameraState.VideoInputMode.HasValue)
            {
                return;
            }

            ConfigUtilities.SetValue(comboVideoInputEffect, _currentCameraState.VideoInputMode);
            _currentInputMode = (int)_currentCameraState.VideoInputMode;
            EnableImageSettings();
        }

        /// <summary>
        /// The sliders are editable only when the adjust-video group is usable and the mode is 255.
        /// In WinForms, Enabled also reads false when a parent such as panelSettings is disabled.
        /// For example, mode 3 (Outdoor) turns the sliders off, while 255 on an enabled camera
        /// turns them on.
        /// </summary>
        protected void EnableImageSettings()
        {
            var enableImageSettings = this.groupBoxAdjustVideo.Enabled && _currentInputMode == 255;

            this.brightnessNumericUpDown.Enabled = enableImageSettings;
            this.contrastNumericUpDown.Enabled = enableImageSettings;
            this.saturationNumericUpDown.Enabled = enableImageSettings;
            this.hueNumericUpDown.Enabled = enableImageSettings;
        }

        /// <summary>
        /// Lists analog cameras in every mode, but IP cameras only in Single mode. Each key is the
        /// position in the list. Analog titles are position + 1. IP titles are numbered CameraIndex
        /// - 32 + 1, so CameraIndex 32 is "IP Camera 1" and 35 is "IP Camera 4".
        /// </summary>
        protected virtual void PopulateComboBoxChannel()
        {
            this.comboBoxChannel.Items.Clear();

            Dictionary<int, string> cameras = new Dictionary<int, string>();
            for (int i = 0; i < _cameraCount; i++)
            {
                HikvisionStateCamera cameraState = _deviceState.Cameras[i];
                if (!cameraState.IsIPCamera || _mode == ConfigMode.Single)
                {
                    string Title = System.Convert.ToString(i + 1);
                    if (cameraState.IsIPCamera)
                    {
                        Title = string.Format("IP Camera {0}", cameraState.CameraIndex - 32 + 1);
                    }
                    cameras.Add(i, Title);
                }
            }
            ConfigUtilities.BindComboBoxWithValues(this.comboBoxChannel, cameras);
            // Starts on the first listed camera. First() throws InvalidOperationException if
            // nothing was listed, for example when every camera is an IP camera outside Single
            // mode.
            _currentChannel = cameras.First().Key;
            // The copy-to list is rebuilt together with the channel combo.
            PopulateCopyCameras();
        }

        /// <summary>
        /// Creates one checkbox per camera, including IP cameras the channel combo may have left
        /// out. The Text is 1-based for the user. The Tag holds the 0-based list position as a
        /// string, which button_CopyTo_Click converts back to an index.
        /// </summary>
        protected virtual void PopulateCopyCameras()
        {
            this.flowLayoutPanelCopyCameras.Controls.Clear();

            for (int i = 0; i < _cameraCount; i++)
            {
                CheckBox checkBox = new CheckBox();
                string cameraIndex = string.Format("{0}", i + 1);
                checkBox.Text = cameraIndex;
                checkBox.Name = "checkBoxCopyToCamera" + cameraIndex;
                checkBox.Size = new System.Drawing.Size(38, 17);
                checkBox.Tag = System.Convert.ToString(i);
                this.flowLayoutPanelCopyCameras.Controls.Add(checkBox);
            }
        }

        /// <summary>
        /// Shows the covert checkbox and sets it from the camera state.
        /// </summary>
        protected virtual void PopulateCovertCamera()
        {
            this.checkBoxCovert.Visible = true;
            ConfigUtilities.SetValue(checkBoxCovert, _currentCameraState.IsCovert);
        }

        /// <summary>
        /// The enable argument is the camera's Enabled flag. A disabled camera therefore gets the
        /// whole settings panel disabled. Its title label stays enabled in Single mode, but the
        /// text box is editable only for an enabled camera in Single mode.
        /// </summary>
        protected virtual void EnableControls(bool enable)
        {
            this.textBoxChannelTitle.Enabled = enable && _mode == ConfigMode.Single;
            this.labelChannelTitle.Enabled = _mode == ConfigMode.Single;
            this.checkBoxDisplayTitle.Enabled = enable;

            this.panelSettings.Enabled = enable;
            // Copy-to needs Single mode and must not be in single camera mode, where only one
            // camera is being edited.
            this.groupBoxCopyTheseCameraSettings.Enabled = enable && _mode == ConfigMode.Single && !_singleCameraMode;

            // In BulkBlank mode PTZ stays disabled whatever the camera's state.
            if (_mode == ConfigMode.BulkBlank)
            {
                this.groupBoxPtz.Enabled = false;
            }
            else
            {
                this.groupBoxPtz.Enabled = enable;
            }
            // Visibility is reset on each call, so the button appears only while the device
            // reports a PoE power switch.
            buttonPoeInfo.Visible = false;
            if (_deviceState.StateNetraPoePower.IsPoEPowerSwitch)
            {
                buttonPoeInfo.Visible = true;
            }
        }

        /// <summary>
        /// The schedule and grid buttons open dialogs for one camera. They follow the checkbox only
        /// in Single mode and stay disabled otherwise.
        /// </summary>
        protected virtual void EnableMotionDetection(bool enable)
        {
            this.buttonMotionSchedule.Enabled = enable && _mode == ConfigMode.Single;
            this.buttonMotionGrid.Enabled = enable && _mode == ConfigMode.Single;
        }

        /// <summary>
        /// Same rule as motion detection: both tampering buttons need the checkbox on and Single
        /// mode.
        /// </summary>
        protected virtual void EnableCameraTampering(bool enable)
        {
            this.buttonCameraTamperingSchedule.Enabled = enable && _mode == ConfigMode.Single;
            this.buttonCameraTamperingGrid.Enabled = enable && _mode == ConfigMode.Single;
        }

        /// <summary>
        /// The privacy grid button follows the checkbox, but only in Single mode.
        /// </summary>
        protected virtual void EnablePrivacyMasking(bool enable)
        {
            this.buttonPrivacyGrid.Enabled = enable && _mode == ConfigMode.Single;
        }

        /// <summary>
        /// Copies the camera at _currentChannel into the controls. For an enabled camera, every
        /// section is loaded. For a disabled one, only title, navigator flag and covert are loaded;
        /// the other controls keep the previous camera's values but sit inside the disabled panel.
        /// Video input and OSD settings are loaded in both cases.
        /// </summary>
        protected virtual void LoadState()
        {
            _currentCameraState = _deviceState.Cameras[_currentChannel];

            // Enabling comes first, because EnableImageSettings, called later from
            // PopulateVideoInputEffect, reads the group's enabled state.
            this.EnableControls(_currentCameraState.Enabled);

            ConfigUtilities.SetValue(this.checkBoxCovert, _currentCameraState.IsCovert);

            if (_currentCameraState.Enabled)
            {
                ConfigUtilities.SetValue(this.checkBoxShowInNavigator, _currentCameraState.IsVisible);

                ConfigUtilities.SetValue(this.checkBoxAudioOutput1, _currentCameraState.IsAudioOuputEnabled1);
                ConfigUtilities.SetValue(this.checkBoxAudioOutput2, _currentCameraState.IsAudioOuputEnabled2);

                // Bulk modes do not show one camera's title, so the text box is left untouched
                // there.
                if (_mode == ConfigMode.Single)
                {
                    ConfigUtilities.SetValue(this.textBoxChannelTitle, _currentCameraState.Title);
                }

                ConfigUtilities.SetValue(this.checkBoxDisplayTitle, _currentCameraState.IsDisplayTitle);
                ConfigUtilities.SetValue(this.checkBoxDisplayDateTime, _currentCameraState.IsShowDateTime);
                // Called directly because setting a checkbox in code may not have raised
                // CheckedChanged yet, and the week checkbox must follow the loaded value.
                this.EnableDisplayWeek();
                ConfigUtilities.SetValue(this.comboBoxDateTimeFormat, _currentCameraState.DateTimeFormat);

                ConfigUtilities.SetValue(this.checkBoxMotionDetection, _currentCameraState.IsMotionDetectionEnabled);
                ConfigUtilities.SetValue(this.checkBoxVideoLoss, _currentCameraState.IsVideoLossEnabled);
                // Tampering and privacy are stored as integers. The checkboxes show them as on
                // when the value is above 0, so a stored level of 3 shows as checked.
                ConfigUtilities.SetValue(this.checkBoxCameraTampering, _currentCameraState.CameraTampering > 0);
                ConfigUtilities.SetValue(this.checkBoxPrivacyMasking, _currentCameraState.PrivacyMask > 0);

                ConfigUtilities.SetValue(this.brightnessNumericUpDown, _currentCameraState.Brightness);
                ConfigUtilities.SetValue(this.contrastNumericUpDown, _currentCameraState.Contrast);
                ConfigUtilities.SetValue(this.saturationNumericUpDown, _currentCameraState.Saturation);
                ConfigUtilities.SetValue(this.hueNumericUpDown, _currentCameraState.Hue);

                this.LoadStatePTZ(_currentCameraState.IsEncoderCamera);
            }
            else
            {
                // A null or empty title clears the text box directly instead of going through
                // SetValue.
                if (string.IsNullOrEmpty(_currentCameraState.Title))
                {
                    this.textBoxChannelTitle.Text = "";
                }
                else
                {
                    ConfigUtilities.SetValue(this.textBoxChannelTitle, _currentCameraState.Title);
                }
                ConfigUtilities.SetValue(this.checkBoxShowInNavigator, _currentCameraState.IsVisible);
            }

            this.PopulateVideoInputEffect();
            this.PopulateOSD();
        }

        /// <summary>
        /// For encoder cameras, protocol and address are disabled and the red message explains why.
        /// For panoramic cameras, protocol and the enable checkbox are disabled and the checkbox is
        /// shown unchecked even if PTZ is stored as enabled. These enabled states matter later,
        /// because SaveStatePtz writes back only enabled controls.
        /// </summary>
        protected virtual void LoadStatePTZ(bool isEncoderCamera)
        {
            comboBoxPTZType.Enabled = !isEncoderCamera && !_currentCameraState.IsPanoramicCamera;
            numericUpDown_PTZAddress.Enabled = !isEncoderCamera;
            lablePtzSettingEncoderMessage.Visible = isEncoderCamera;
            checkBoxEnablePtz.Enabled = !_currentCameraState.IsPanoramicCamera;

            // When IsPtzEnabled has no value the checkbox keeps its previous state.
            if (_currentCameraState.IsPtzEnabled.HasValue)
            {
                ConfigUtilities.SetValue(this.checkBoxEnablePtz, _currentCameraState.IsPtzEnabled.Value && !_currentCameraState.IsPanoramicCamera);
            }

            ConfigUtilities.SetValue(this.comboBoxPTZType, _currentCameraState.PtzDecoderType);
            ConfigUtilities.SetValue(this.numericUpDown_PTZAddress, _currentCameraState.PtzDecoderAddress);
        }

        /// <summary>
        /// Writes the controls back into _currentCameraState. The navigator flag is saved for every
        /// camera. Everything else is saved only for enabled cameras, because a disabled camera's
        /// controls still hold another camera's values. It is called before switching camera,
        /// before copy-to and by Save.
        /// </summary>
        protected virtual void SaveState()
        {
            _currentCameraState.IsVisible = ConfigUtilities.GetValue(this.checkBoxShowInNavigator);
            if (!_currentCameraState.Enabled)
            {
                return;
            }

            _currentCameraState.IsAudioOuputEnabled1 = ConfigUtilities.GetValue(this.checkBoxAudioOutput1);
            _currentCameraState.IsAudioOuputEnabled2 = ConfigUtilities.GetValue(this.checkBoxAudioOutput2);

            // The title is taken from the text box in every mode, including bulk modes, where
            // LoadState does not fill the box.
            _currentCameraState.Title = ConfigUtilities.GetValue(this.textBoxChannelTitle);
            _currentCameraState.IsDisplayTitle = ConfigUtilities.GetValue(this.checkBoxDisplayTitle);

            _currentCameraState.IsMotionDetectionEnabled = ConfigUtilities.GetValue(this.checkBoxMotionDetection);
            _currentCameraState.IsVideoLossEnabled = ConfigUtilities.GetValue(this.checkBoxVideoLoss);

            if (ConfigUtilities.GetValue(this.checkBoxCameraTampering) != null)
            {
                if (this.checkBoxCameraTampering.Checked)
                {
                    // A checked box keeps an existing level above 1 and otherwise stores 1. This
                    // keeps the sensitivity chosen in the tampering grid, for example 3 stays 3,
                    // while null or 0 becomes 1. An unchecked box stores 0.
                    _currentCameraState.CameraTampering = ((_currentCameraState.CameraTampering == null) || (_currentCameraState.CameraTampering <= 1)) ? 1 : _currentCameraState.CameraTampering;
                }
                else
                {
                    _currentCameraState.CameraTampering = 0;
                }
            }
            if (ConfigUtilities.GetValue(this.checkBoxPrivacyMasking) != null)
            {
                // Privacy masking is stored only as on/off: 1 or 0.
                _currentCameraState.PrivacyMask = this.checkBoxPrivacyMasking.Checked ? 1 : 0;
            }

            _currentCameraState.Brightness = ConfigUtilities.GetValue(this.brightnessNumericUpDown);
            _currentCameraState.Contrast = ConfigUtilities.GetValue(this.contrastNumericUpDown);
            _currentCameraState.Saturation = ConfigUtilities.GetValue(this.saturationNumericUpDown);


            // Hue is written only while its control is visible.
            if (hueNumericUpDown.Visible)
            {
                _currentCameraState.Hue = ConfigUtilities.GetValue(this.hueNumericUpDown);
            }

            _currentCameraState.IsShowDateTime = ConfigUtilities.GetValue(this.checkBoxDisplayDateTime);
            if (_currentCameraState.IsShowDateTime.HasValue && _currentCameraState.IsShowDateTime.Value && _deviceState.DeviceType != DeviceType.Tvr10)
            {
                _currentCameraState.DateTimeDisplaySetting = 4;
            }
            _currentCameraState.DateTimeFormat = ConfigUtilities.GetValue(this.comboBoxDateTimeFormat);

            // These OSD and video-input values are taken from their combos even when PopulateOSD
            // or PopulateVideoInputEffect returned early for this camera.
            _currentCameraState.VideoInputMode = ConfigUtilities.GetValue(this.comboVideoInputEffect);
            _currentCameraState.TimeFormat = ConfigUtilities.GetValue(this.comboTimeFormat);
            _currentCameraState.DateTimeDisplaySetting = ConfigUtilities.GetValue(this.comboDisplayMode);
            _currentCameraState.IsDisplayWeek = ConfigUtilities.GetValue(this.checkboxDisplayWeek);

            _currentCameraState.IsCovert = ConfigUtilities.GetValue(this.checkBoxCovert);

            // PTZ is saved last, through its own method so it can be overridden separately.
            SaveStatePtz();
        }

        /// <summary>
        /// The enabled flag is always saved. Protocol and address are saved only when their
        /// controls are enabled, so encoder and panoramic cameras keep their stored values.
        /// </summary>
        protected virtual void SaveStatePtz()
        {
            _currentCameraState.IsPtzEnabled = ConfigUtilities.GetValue(this.checkBoxEnablePtz);

            if (comboBoxPTZType.Enabled)
            {
                _currentCameraState.PtzDecoderType = ConfigUtilities.GetValue(this.comboBoxPTZType);
            }
            if (numericUpDown_PTZAddress.Enabled)
            {
                _currentCameraState.PtzDecoderAddress = ConfigUtilities.GetValue(this.numericUpDown_PTZAddress);
            }
        }

        /// <summary>
        /// Opens the schedule dialog on the camera's MotionSchedules with 8 visible periods. The
        /// dialog result is ignored and nothing is assigned back to the camera state here.
        /// </summary>
        protected virtual void ShowMotionSchedule()
        {
            using (HikvisionDeviceCamerasMotionSchedule motionSchedule = new HikvisionDeviceCamerasMotionSchedule(_currentCameraState.MotionSchedules))
            {
                motionSchedule.VisiblePeriodCount = 8;
                motionSchedule.ClearRebootLabel();
                motionSchedule.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the motion grid with the driver, camera index, current scope and sensitivity.
        /// MotionDetectionSensitivity.Value and MotionDetectionTargetSize.Value throw
        /// InvalidOperationException if they have no value. On OK, scope, sensitivity and target
        /// size are copied back. Cancel leaves the state as it was.
        /// </summary>
        protected virtual void ShowMotionArea()
        {
            HikvisionDeviceCamerasMotionGrid motionGrid = new HikvisionDeviceCamerasMotionGrid(_deviceState.DeviceDriver, _currentCameraState.CameraIndex, _currentCameraState.MotionScope, _currentCameraState.MotionDetectionSensitivity.Value);
            // VideoFormat 2 selects PAL. Any other value selects NTSC.
            motionGrid.VideoFormat = _currentCameraState.VideoFormat == 2 ? VideoStandard.Pal : VideoStandard.Ntsc;
            this.Cursor = Cursors.WaitCursor;

            motionGrid.SupportTargetSize = true;
            motionGrid.MotionTargetSize = _currentCameraState.MotionDetectionTargetSize.Value;
            motionGrid.MotionTargetMinValue = 1;

            if (motionGrid.ShowDialog(this) == DialogResult.OK)
            {
                _currentCameraState.MotionScope = motionGrid.MotionScope;
                _currentCameraState.MotionDetectionSensitivity = motionGrid.MotionSensitivity;
                _currentCameraState.MotionDetectionTargetSize = motionGrid.MotionTargetSize;
            }

            // Disposed by hand after the dialog closes, then the cursor is restored.
            motionGrid.Dispose();
            motionGrid = null;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as the motion schedule, applied to VideoLossSchedules.
        /// </summary>
        protected virtual void ShowVideoLossSchedule()
        {
            using (HikvisionDeviceCamerasVideoLossSchedule videoLossSchedule = new HikvisionDeviceCamerasVideoLossSchedule(_currentCameraState.VideoLossSchedules))
            {
                videoLossSchedule.VisiblePeriodCount = 8;
                videoLossSchedule.ClearRebootLabel();
                videoLossSchedule.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same pattern as the motion schedule, applied to CameraTamperingSchedules.
        /// </summary>
        protected virtual void ShowCameraTamperingSchedule()
        {
            using (HikvisionDeviceCamerasTamperingSchedule cameraTamperingSchedule = new HikvisionDeviceCamerasTamperingSchedule(_currentCameraState.CameraTamperingSchedules))
            {
                cameraTamperingSchedule.VisiblePeriodCount = 8;
                cameraTamperingSchedule.ClearRebootLabel();
                cameraTamperingSchedule.ShowDialog(this);
            }
        }

        /// <summary>
        /// Edits the tampering rectangle and sensitivity. Both CamerTamperingArea and
        /// CameraTampering are read through .Value and must have values.
        /// </summary>
        protected virtual void ShowCameraTamperingArea()
        {
            // Rectangle is a struct, so alarmArea is a local copy. Its changes only reach the
            // camera when the copy is assigned back.
            Rectangle alarmArea = _currentCameraState.CamerTamperingArea.Value;
            int x = alarmArea.X, y = alarmArea.Y, width = alarmArea.Width, height = alarmArea.Height;
            using (HikvisionDeviceCamerasTamperingGrid tamperingGrid = new HikvisionDeviceCamerasTamperingGrid(_deviceState.DeviceDriver, _currentCameraState.CameraIndex, x, y, width, height))
            {
                tamperingGrid.VideoFormat = _currentCameraState.VideoFormat == 2 ? VideoStandard.Pal : VideoStandard.Ntsc;
                this.Cursor = Cursors.WaitCursor;

                // The stored tampering level is the dialog's sensitivity + 1, so stored 3 opens as
                // 2. Dialog 0 comes back as 1, which keeps the value above 0 and the tampering
                // checkbox checked.
                tamperingGrid.MotionSensitivity = _currentCameraState.CameraTampering.Value - 1;
                if (tamperingGrid.ShowDialog(this) == DialogResult.OK)
                {
                    alarmArea.X = (int)tamperingGrid.TopLeftX;
                    alarmArea.Y = (int)tamperingGrid.TopLeftY;
                    alarmArea.Width = (int)tamperingGrid.HideAlarmWidth;
                    alarmArea.Height = (int)tamperingGrid.HideAlarmHeight;

                    _currentCameraState.CamerTamperingArea = alarmArea;
                    _currentCameraState.CameraTampering = tamperingGrid.MotionSensitivity + 1;
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The order matters: the current camera is saved before the index changes. Loading first
        /// would overwrite the pending edits with the new camera's values.
        /// </summary>
        protected virtual void SelectCamera(int cameraIndex)
        {
            this.SaveState();

            _currentChannel = cameraIndex;
            _currentCameraState = _deviceState.Cameras[cameraIndex];

            this.LoadState();
        }

        /// <summary>
        /// Skips everything in the designer. With no cameras it disables the inputs and returns
        /// without setting _isStateLoaded, so Save later returns true without writing.
        /// </summary>
        private void HikvisionNetraDeviceCameras_Load(System.Object sender, System.EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            if (_deviceState.Cameras.Count == 0)
            {
                this.labelChannel.Enabled = false;
                this.labelChannelTitle.Enabled = false;
                this.comboBoxChannel.Enabled = false;
                this.checkBoxShowInNavigator.Enabled = false;
                this.checkBoxCovert.Enabled = false;
                this.EnableControls(false);
                return;
            }

            // The wait cursor covers the combo binding and the first state load.
            this.Cursor = Cursors.WaitCursor;
            this.InitControls();
            this.LoadState();
            _isStateLoaded = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wired to SelectionChangeCommitted, which fires only for user changes. If the current
        /// camera fails validation, the combo is put back to _currentChannel, so the edits and the
        /// error icon stay on that camera.
        /// </summary>
        private void comboBoxChannel_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (this.IsValidData())
            {
                this.SelectCamera((int)comboBoxChannel.SelectedValue);
            }
            else
            {
                comboBoxChannel.SelectedValue = _currentChannel;
            }
        }

        private void button_MotionSchedule_Click(object sender, System.EventArgs e)
        {
            this.ShowMotionSchedule();
        }

        /// <summary>
        /// Re-evaluates the motion buttons each time the checkbox changes, including when LoadState
        /// sets it.
        /// </summary>
        private void checkBoxMotionDetection_CheckedChanged(object sender, System.EventArgs e)
        {
            this.EnableMotionDetection(this.checkBoxMotionDetection.Checked);
        }

        private void checkBoxVideoLoss_CheckedChanged(object sender, System.EventArgs e)
        {
            // Video loss has a schedule button but no grid, so it is handled inline with the same
            // Single-mode rule.
            this.buttonVideoLossSchedule.Enabled = this.checkBoxVideoLoss.Checked && _mode == ConfigMode.Single;
        }

        /// <summary>
        /// Re-evaluates the tampering buttons from the checkbox state.
        /// </summary>
        private void checkBoxCameraTampering_CheckedChanged(object sender, System.EventArgs e)
        {
            this.EnableCameraTampering(this.checkBoxCameraTampering.Checked);
        }

        private void button_VideoLossSchedule_Click(object sender, System.EventArgs e)
        {
            this.ShowVideoLossSchedule();
        }

        private void button_CameraTamperingSchedule_Click(object sender, System.EventArgs e)
        {
            this.ShowCameraTamperingSchedule();
        }

        private void button_MotionArea_Click(object sender, System.EventArgs e)
        {
            this.ShowMotionArea();
        }

        private void button_CameraTamperingArea_Click(object sender, System.EventArgs e)
        {
            this.ShowCameraTamperingArea();
        }

        private void button_PrivacyArea_Click(object sender, System.EventArgs e)
        {
            this.ShowPrivacyArea();
        }

        /// <summary>
        /// Opens the privacy zone editor without a sensitivity setting. On OK the camera's
        /// PrivacyZones is replaced with the dialog's result.
        /// </summary>
        protected virtual void ShowPrivacyArea()
        {
            using (HikvisionDeviceCamerasPrivacyZones privacyZones = new HikvisionDeviceCamerasPrivacyZones(_deviceState.DeviceDriver, _currentCameraState.CameraIndex, _currentCameraState.PrivacyZones))
            {
                this.Cursor = Cursors.WaitCursor;
                privacyZones.SupportSensitivity = false;
                privacyZones.VideoFormat = _currentCameraState.VideoFormat == 2 ? VideoStandard.Pal : VideoStandard.Ntsc;
                if (privacyZones.ShowDialog(this) == DialogResult.OK)
                {
                    _currentCameraState.PrivacyZones = privacyZones.PrivacyZones;
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Re-evaluates the privacy grid button from the checkbox state.
        /// </summary>
        private void checkBoxPrivacyMasking_CheckedChanged(object sender, System.EventArgs e)
        {
            this.EnablePrivacyMasking(this.checkBoxPrivacyMasking.Checked);
        }

        /// <summary>
        /// Passes the current overlay list in. Only on OK is the edited list assigned back. The
        /// dialog is shown without an owner.
        /// </summary>
        private void button_TextOverlay_Click(object sender, System.EventArgs e)
        {
            using (HikvisionDeviceCamerasTextOverlay cameraTextOverlay = new HikvisionDeviceCamerasTextOverlay())
            {
                cameraTextOverlay.TextOverlayConfig = _currentCameraState.TextOverlayList;
                if (cameraTextOverlay.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                _currentCameraState.TextOverlayList = cameraTextOverlay.TextOverlayConfig;
            }
        }

        /// <summary>
        /// Saves the visible camera first, so the copy carries the current edits. Each checked
        /// box's Tag gives a target list position. The source camera itself is skipped. The cursor
        /// is restored in the finally block even if a copy throws.
        /// </summary>
        private void button_CopyTo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.SaveState();

                foreach (Control control in this.flowLayoutPanelCopyCameras.Controls)
                {
                    CheckBox checkBox = control as CheckBox;
                    if (checkBox == null)
                    {
                        continue;
                    }
                    if (checkBox.Checked)
                    {
                        int camera = System.Convert.ToInt32(control.Tag);
                        if (camera == _currentChannel)
                        {
                            continue;
                        }

                        // The target camera copies from the source state object; which properties
                        // move is decided by CopyCameraProperties.
                        _deviceState.Cameras[camera].CopyCameraProperties(_currentCameraState);
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Public, so a host can check the page before leaving it. With no camera loaded, or a
        /// disabled camera, it always passes. In Single mode an empty title fails and the error
        /// icon is set on the text box.
        /// </summary>
        public bool IsValidData()
        {
            this.errorProvider.Clear();
            if (_currentCameraState == null)
            {
                return true;
            }
            if (!_currentCameraState.Enabled)
            {
                return true;
            }
            if (_mode == ConfigMode.Single && ConfigUtilities.GetValue(this.textBoxChannelTitle) != null && this.textBoxChannelTitle.Text.Length == 0)
            {
                string errorMessage = this.errorCameraTitleCannotBeBlank;
                this.errorProvider.SetError(this.textBoxChannelTitle, errorMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets each copy checkbox's Checked to its Visible, so hidden boxes end up cleared rather
        /// than selected.
        /// </summary>
        private void buttonSelectAll_Click(object sender, System.EventArgs e)
        {
            foreach (Control control in this.flowLayoutPanelCopyCameras.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = ((CheckBox)control).Visible;
                }
            }
        }

        /// <summary>
        /// Unchecks every copy-to checkbox.
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            foreach (Control control in this.flowLayoutPanelCopyCameras.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
        }

        private void cmdLinkRules_Click(object sender, System.EventArgs e)
        {
            ShowAdvanceDialog();
        }

        /// <summary>
        /// Opens the rules dialog for the current channel, with the device's camera list and its
        /// first input alarm. Only the first 16 alarm audio slots are read. Those with a nonzero
        /// file size are passed on in slot order, so if only slots 0 and 5 are filled, two names
        /// are passed.
        /// </summary>
        protected virtual void ShowAdvanceDialog()
        {
            using (HikvisionNetraDeviceCameraMotionDetectionRules cameraEvents = HikvisionNetraDeviceCameraMotionDetectionRules.GetUI(_deviceState.DeviceType, _currentChannel, _deviceState.Cameras, _deviceState.Alarms.InputAlarms[0], _mode))
            {
                List<string> audioFileNames = new List<string>();
                HikvisionStateDeviceAlarmAudio alarmAudioFiles = _deviceState.AlarmState.AlarmAudio;
                for (int i = 0; i < 16; i++)
                {
                    if (alarmAudioFiles.AlarmAudioFiles[i].FileSize != 0)
                    {
                        audioFileNames.Add(alarmAudioFiles.AlarmAudioFiles[i].FileName);
                    }
                }
                cameraEvents.AlarmAudioFiles = audioFileNames;
                cameraEvents.ShowDialog(this);
            }
        }

        /// <summary>
        /// The user picked a new input mode. It is recorded at once so the sliders enable or
        /// disable without waiting for a save.
        /// </summary>
        private void comboVideoInputEffect_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            this._currentInputMode = (int)ConfigUtilities.GetValue(this.comboVideoInputEffect);
            this.EnableImageSettings();
        }

        /// <summary>
        /// Keeps the week checkbox in step with the date/time checkbox.
        /// </summary>
        private void checkBoxDisplayDateTime_CheckedChanged(object sender, System.EventArgs e)
        {
            this.EnableDisplayWeek();
        }

        /// <summary>
        /// Display week can be set only while date and time are displayed.
        /// </summary>
        protected virtual void EnableDisplayWeek()
        {
            if (checkBoxDisplayDateTime.Checked)
            {
                checkboxDisplayWeek.Enabled = true;
            }
            else
            {
                checkboxDisplayWeek.Enabled = false;
            }
        }

        /// <summary>
        /// The host's save entry point. It returns true without writing when there are no cameras
        /// or Load has not run. Otherwise it validates and writes the current camera. It returns
        /// false only for an empty title in Single mode.
        /// </summary>
        public virtual bool Save()
        {
            if (_deviceState.Cameras.Count == 0)
            {
                return true;
            }
            if (!_isStateLoaded)
            {
                return true;
            }
            this.errorProvider.Clear();
            if (IsValidData())
            {
                this.SaveState();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Puts the given camera's title into the text box, then runs the normal save. If state was
        /// never loaded, nothing is written and the title stays only in the text box.
        /// </summary>
        public virtual void Save(Camera camera)
        {
            this.textBoxChannelTitle.Text = camera.Title;
            Save();
        }

        /// <summary>
        /// Locks the control to one camera. For InitControls and EnableControls to see the flag,
        /// this must run before the Load event. cameraNumber is used both as the combo index and as
        /// the CameraIndex to look for. If no camera matches, _currentChannel is left unchanged and
        /// _currentCameraState becomes null.
        /// </summary>
        public virtual void SetSingleCameraMode(int cameraNumber)
        {
            _singleCameraMode = true;
            comboBoxChannel.SelectedIndex = cameraNumber;
            comboBoxChannel.Enabled = false;
            _currentCameraState = _deviceState.Cameras.Find(c => c.CameraIndex == cameraNumber);
            int channel = _deviceState.Cameras.FindIndex(c => c.CameraIndex == cameraNumber);
            if (channel >= 0)
            {
                _currentChannel = channel;
            }
        }

        /// <summary>
        /// The returned control has not loaded any camera state yet. That happens when its Load
        /// event fires.
        /// </summary>
        public static HikvisionNetraDeviceCameras GetUI(HikvisionStateDevice configurationUIObject)
        {
            HikvisionNetraDeviceCameras ctrl;
            // Garnofen50 devices get their own subclass. Every other device uses this class, always in
            // Single mode.
            if (configurationUIObject.DeviceType == DeviceType.Garnofen50)
            {
                ctrl = new Garnofen50DeviceCameras(configurationUIObject, ConfigMode.Single);
            }
            else
            {
                ctrl = new HikvisionNetraDeviceCameras(configurationUIObject, ConfigMode.Single);
            }

            return ctrl;
        }

        /// <summary>
        /// The mode passed here decides which controls InitControls and EnableControls disable, and
        /// whether PTZ names come from the built-in table.
        /// </summary>
        public static HikvisionNetraDeviceCameras GetBulkConfigurationUI(HikvisionStateDevice deviceState, ConfigMode mode)
        {
            HikvisionNetraDeviceCameras ctrl;
            // Bulk configuration always uses this base class, even for Garnofen50 devices.
            ctrl = new HikvisionNetraDeviceCameras(deviceState, mode);

            return ctrl;
        }

        private void buttonPoeInfo_Click(object sender, System.EventArgs e)
        {
            ShowPoeInfo();
        }

        /// <summary>
        /// Opens a modal PoE power dialog for the whole device, not just the current camera.
        /// </summary>
        protected void ShowPoeInfo()
        {
            using (HikvisionNetraDevicePoeInfo poeInfo = new HikvisionNetraDevicePoeInfo(_deviceState))
            {
                poeInfo.ShowDialog(this);
            }
        }

        /// <summary>
        /// The designer container owns components such as the error provider, and it is disposed
        /// along with this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires all the event handlers used above and sets the limits the code
        /// relies on: PTZ address 0 to 253, video adjustments 0 to 255, title length 32. The
        /// channel combo's preset "1" to "16" strings are replaced by PopulateComboBoxChannel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonPrivacyGrid = new System.Windows.Forms.Button();
            this.buttonCameraTamperingGrid = new System.Windows.Forms.Button();
            this.buttonMotionGrid = new System.Windows.Forms.Button();
            this.buttonCameraTamperingSchedule = new System.Windows.Forms.Button();
            this.buttonVideoLossSchedule = new System.Windows.Forms.Button();
            this.buttonMotionSchedule = new System.Windows.Forms.Button();
            this.checkBoxPrivacyMasking = new System.Windows.Forms.CheckBox();
            this.checkBoxCameraTampering = new System.Windows.Forms.CheckBox();
            this.checkBoxVideoLoss = new System.Windows.Forms.CheckBox();
            this.checkBoxMotionDetection = new System.Windows.Forms.CheckBox();
            this.groupBoxCopyTheseCameraSettings = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelCopyCameras = new System.Windows.Forms.FlowLayoutPanel();
            this.panelNote = new System.Windows.Forms.Panel();
            this.labelCopyWarning = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCopyTo = new System.Windows.Forms.Button();
            this.labelCopyTo = new System.Windows.Forms.Label();
            this.label_Asterisk = new System.Windows.Forms.Label();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.groupBoxPtz = new System.Windows.Forms.GroupBox();
            this.lablePtzSettingEncoderMessage = new System.Windows.Forms.Label();
            this.numericUpDown_PTZAddress = new System.Windows.Forms.NumericUpDown();
            this.label1PtzAddress = new System.Windows.Forms.Label();
            this.comboBoxPTZType = new System.Windows.Forms.ComboBox();
            this.labelPtzProtocol = new System.Windows.Forms.Label();
            this.checkBoxEnablePtz = new System.Windows.Forms.CheckBox();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.checkBoxAudioOutput1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAudioOutput2 = new System.Windows.Forms.CheckBox();
            this.buttonTextOverlay = new System.Windows.Forms.Button();
            this.groupBoxDisplay = new System.Windows.Forms.GroupBox();
            this.comboBoxPosition = new System.Windows.Forms.ComboBox();
            this.labelPosition = new System.Windows.Forms.Label();
            this.comboTimeFormat = new System.Windows.Forms.ComboBox();
            this.labelTimeFormat = new System.Windows.Forms.Label();
            this.comboDisplayMode = new System.Windows.Forms.ComboBox();
            this.labelDisplayMode = new System.Windows.Forms.Label();
            this.checkboxDisplayWeek = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayDateTime = new System.Windows.Forms.CheckBox();
            this.labelDateTimeFormat = new System.Windows.Forms.Label();
            this.comboBoxDateTimeFormat = new System.Windows.Forms.ComboBox();
            this.checkBoxDisplayTitle = new System.Windows.Forms.CheckBox();
            this.groupBoxEvents = new System.Windows.Forms.GroupBox();
            this.cmdLinkRules = new System.Windows.Forms.Button();
            this.labelEventType = new System.Windows.Forms.Label();
            this.groupBoxAdjustVideo = new System.Windows.Forms.GroupBox();
            this.labelVideoInput = new System.Windows.Forms.Label();
            this.comboVideoInputEffect = new System.Windows.Forms.ComboBox();
            this.contrastNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelBrightness = new System.Windows.Forms.Label();
            this.labelContrast = new System.Windows.Forms.Label();
            this.labelHue = new System.Windows.Forms.Label();
            this.labelSaturation = new System.Windows.Forms.Label();
            this.brightnessNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.saturationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.checkBoxShowInNavigator = new System.Windows.Forms.CheckBox();
            this.labelChannelTitle = new System.Windows.Forms.Label();
            this.textBoxChannelTitle = new System.Windows.Forms.TextBox();
            this.comboBoxChannel = new System.Windows.Forms.ComboBox();
            this.labelChannel = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelCameraHasBeenDisabled = new System.Windows.Forms.Label();
            this.checkBoxCovert = new System.Windows.Forms.CheckBox();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.buttonPoeInfo = new System.Windows.Forms.Button();
            this.groupBoxCopyTheseCameraSettings.SuspendLayout();
            this.panelNote.SuspendLayout();
            this.groupBoxPtz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PTZAddress)).BeginInit();
            this.groupBoxMisc.SuspendLayout();
            this.groupBoxDisplay.SuspendLayout();
            this.groupBoxEvents.SuspendLayout();
            this.groupBoxAdjustVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contrastNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonPrivacyGrid
            // 
            this.buttonPrivacyGrid.AutoEllipsis = true;
            this.buttonPrivacyGrid.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPrivacyGrid.Enabled = false;
            this.buttonPrivacyGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonPrivacyGrid.Location = new System.Drawing.Point(252, 100);
            this.buttonPrivacyGrid.Name = "buttonPrivacyGrid";
            this.buttonPrivacyGrid.Size = new System.Drawing.Size(64, 23);
            this.buttonPrivacyGrid.TabIndex = 17;
            this.buttonPrivacyGrid.Text = "Grid";
            this.buttonPrivacyGrid.UseVisualStyleBackColor = true;
            this.buttonPrivacyGrid.Click += new System.EventHandler(this.button_PrivacyArea_Click);
            // 
            // buttonCameraTamperingGrid
            // 
            this.buttonCameraTamperingGrid.AutoEllipsis = true;
            this.buttonCameraTamperingGrid.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCameraTamperingGrid.Enabled = false;
            this.buttonCameraTamperingGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCameraTamperingGrid.Location = new System.Drawing.Point(252, 73);
            this.buttonCameraTamperingGrid.Name = "buttonCameraTamperingGrid";
            this.buttonCameraTamperingGrid.Size = new System.Drawing.Size(64, 23);
            this.buttonCameraTamperingGrid.TabIndex = 15;
            this.buttonCameraTamperingGrid.Text = "Grid";
            this.buttonCameraTamperingGrid.UseVisualStyleBackColor = true;
            this.buttonCameraTamperingGrid.Click += new System.EventHandler(this.button_CameraTamperingArea_Click);
            // 
            // buttonMotionGrid
            // 
            this.buttonMotionGrid.AutoEllipsis = true;
            this.buttonMotionGrid.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMotionGrid.Enabled = false;
            this.buttonMotionGrid.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonMotionGrid.Location = new System.Drawing.Point(252, 19);
            this.buttonMotionGrid.Name = "buttonMotionGrid";
            this.buttonMotionGrid.Size = new System.Drawing.Size(64, 23);
            this.buttonMotionGrid.TabIndex = 10;
            this.buttonMotionGrid.Text = "Grid";
            this.buttonMotionGrid.UseVisualStyleBackColor = true;
            this.buttonMotionGrid.Click += new System.EventHandler(this.button_MotionArea_Click);
            // 
            // buttonCameraTamperingSchedule
            // 
            this.buttonCameraTamperingSchedule.AutoEllipsis = true;
            this.buttonCameraTamperingSchedule.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCameraTamperingSchedule.Enabled = false;
            this.buttonCameraTamperingSchedule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCameraTamperingSchedule.Location = new System.Drawing.Point(146, 73);
            this.buttonCameraTamperingSchedule.Name = "buttonCameraTamperingSchedule";
            this.buttonCameraTamperingSchedule.Size = new System.Drawing.Size(100, 23);
            this.buttonCameraTamperingSchedule.TabIndex = 14;
            this.buttonCameraTamperingSchedule.Text = "Schedule";
            this.buttonCameraTamperingSchedule.UseVisualStyleBackColor = true;
            this.buttonCameraTamperingSchedule.Click += new System.EventHandler(this.button_CameraTamperingSchedule_Click);
            // 
            // buttonVideoLossSchedule
            // 
            this.buttonVideoLossSchedule.AutoEllipsis = true;
            this.buttonVideoLossSchedule.BackColor = System.Drawing.SystemColors.Control;
            this.buttonVideoLossSchedule.Enabled = false;
            this.buttonVideoLossSchedule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonVideoLossSchedule.Location = new System.Drawing.Point(146, 46);
            this.buttonVideoLossSchedule.Name = "buttonVideoLossSchedule";
            this.buttonVideoLossSchedule.Size = new System.Drawing.Size(100, 23);
            this.buttonVideoLossSchedule.TabIndex = 12;
            this.buttonVideoLossSchedule.Text = "Schedule";
            this.buttonVideoLossSchedule.UseVisualStyleBackColor = true;
            this.buttonVideoLossSchedule.Click += new System.EventHandler(this.button_VideoLossSchedule_Click);
            // 
            // buttonMotionSchedule
            // 
            this.buttonMotionSchedule.AutoEllipsis = true;
            this.buttonMotionSchedule.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMotionSchedule.Enabled = false;
            this.buttonMotionSchedule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonMotionSchedule.Location = new System.Drawing.Point(146, 19);
            this.buttonMotionSchedule.Name = "buttonMotionSchedule";
            this.buttonMotionSchedule.Size = new System.Drawing.Size(100, 23);
            this.buttonMotionSchedule.TabIndex = 9;
            this.buttonMotionSchedule.Text = "Schedule";
            this.buttonMotionSchedule.UseVisualStyleBackColor = true;
            this.buttonMotionSchedule.Click += new System.EventHandler(this.button_MotionSchedule_Click);
            // 
            // checkBoxPrivacyMasking
            // 
            this.checkBoxPrivacyMasking.AutoEllipsis = true;
            this.checkBoxPrivacyMasking.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxPrivacyMasking.Location = new System.Drawing.Point(18, 100);
            this.checkBoxPrivacyMasking.Name = "checkBoxPrivacyMasking";
            this.checkBoxPrivacyMasking.Size = new System.Drawing.Size(203, 17);
            this.checkBoxPrivacyMasking.TabIndex = 16;
            this.checkBoxPrivacyMasking.Text = "Privacy Masking";
            this.checkBoxPrivacyMasking.UseVisualStyleBackColor = true;
            this.checkBoxPrivacyMasking.CheckedChanged += new System.EventHandler(this.checkBoxPrivacyMasking_CheckedChanged);
            // 
            // checkBoxCameraTampering
            // 
            this.checkBoxCameraTampering.AutoEllipsis = true;
            this.checkBoxCameraTampering.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCameraTampering.Location = new System.Drawing.Point(18, 73);
            this.checkBoxCameraTampering.Name = "checkBoxCameraTampering";
            this.checkBoxCameraTampering.Size = new System.Drawing.Size(122, 17);
            this.checkBoxCameraTampering.TabIndex = 13;
            this.checkBoxCameraTampering.Text = "Camera Tampering";
            this.checkBoxCameraTampering.UseVisualStyleBackColor = true;
            this.checkBoxCameraTampering.CheckedChanged += new System.EventHandler(this.checkBoxCameraTampering_CheckedChanged);
            // 
            // checkBoxVideoLoss
            // 
            this.checkBoxVideoLoss.AutoEllipsis = true;
            this.checkBoxVideoLoss.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxVideoLoss.Location = new System.Drawing.Point(18, 46);
            this.checkBoxVideoLoss.Name = "checkBoxVideoLoss";
            this.checkBoxVideoLoss.Size = new System.Drawing.Size(122, 17);
            this.checkBoxVideoLoss.TabIndex = 11;
            this.checkBoxVideoLoss.Text = "Video Loss";
            this.checkBoxVideoLoss.UseVisualStyleBackColor = true;
            this.checkBoxVideoLoss.CheckedChanged += new System.EventHandler(this.checkBoxVideoLoss_CheckedChanged);
            // 
            // checkBoxMotionDetection
            // 
            this.checkBoxMotionDetection.AutoEllipsis = true;
            this.checkBoxMotionDetection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxMotionDetection.Location = new System.Drawing.Point(18, 19);
            this.checkBoxMotionDetection.Name = "checkBoxMotionDetection";
            this.checkBoxMotionDetection.Size = new System.Drawing.Size(122, 17);
            this.checkBoxMotionDetection.TabIndex = 8;
            this.checkBoxMotionDetection.Text = "Motion Detection";
            this.checkBoxMotionDetection.UseVisualStyleBackColor = true;
            this.checkBoxMotionDetection.CheckedChanged += new System.EventHandler(this.checkBoxMotionDetection_CheckedChanged);
            // 
            // groupBoxCopyTheseCameraSettings
            // 
            this.groupBoxCopyTheseCameraSettings.Controls.Add(this.flowLayoutPanelCopyCameras);
            this.groupBoxCopyTheseCameraSettings.Controls.Add(this.panelNote);
            this.groupBoxCopyTheseCameraSettings.Controls.Add(this.buttonCopyTo);
            this.groupBoxCopyTheseCameraSettings.Controls.Add(this.labelCopyTo);
            this.groupBoxCopyTheseCameraSettings.Controls.Add(this.label_Asterisk);
            this.groupBoxCopyTheseCameraSettings.Controls.Add(this.buttonSelectAll);
            this.groupBoxCopyTheseCameraSettings.Controls.Add(this.buttonClear);
            this.groupBoxCopyTheseCameraSettings.Location = new System.Drawing.Point(12, 382);
            this.groupBoxCopyTheseCameraSettings.Name = "groupBoxCopyTheseCameraSettings";
            this.groupBoxCopyTheseCameraSettings.Size = new System.Drawing.Size(666, 134);
            this.groupBoxCopyTheseCameraSettings.TabIndex = 66;
            this.groupBoxCopyTheseCameraSettings.TabStop = false;
            this.groupBoxCopyTheseCameraSettings.Text = "Copy these camera settings to other cameras";
            // 
            // flowLayoutPanelCopyCameras
            // 
            this.flowLayoutPanelCopyCameras.AutoScroll = true;
            this.flowLayoutPanelCopyCameras.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelCopyCameras.Location = new System.Drawing.Point(103, 32);
            this.flowLayoutPanelCopyCameras.Name = "flowLayoutPanelCopyCameras";
            this.flowLayoutPanelCopyCameras.Size = new System.Drawing.Size(376, 50);
            this.flowLayoutPanelCopyCameras.TabIndex = 95;
            // 
            // panelNote
            // 
            this.panelNote.Controls.Add(this.labelCopyWarning);
            this.panelNote.Controls.Add(this.label1);
            this.panelNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNote.Location = new System.Drawing.Point(3, 99);
            this.panelNote.Name = "panelNote";
            this.panelNote.Size = new System.Drawing.Size(660, 32);
            this.panelNote.TabIndex = 94;
            // 
            // labelCopyWarning
            // 
            this.labelCopyWarning.AutoEllipsis = true;
            this.labelCopyWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCopyWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCopyWarning.ForeColor = System.Drawing.Color.Teal;
            this.labelCopyWarning.Location = new System.Drawing.Point(10, 0);
            this.labelCopyWarning.Name = "labelCopyWarning";
            this.labelCopyWarning.Size = new System.Drawing.Size(650, 32);
            this.labelCopyWarning.TabIndex = 85;
            this.labelCopyWarning.Text = "Event Grids and Text Overlay will not be copied";
            this.labelCopyWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Teal;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 32);
            this.label1.TabIndex = 87;
            this.label1.Text = "*";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.AutoEllipsis = true;
            this.buttonCopyTo.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCopyTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCopyTo.Location = new System.Drawing.Point(495, 15);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(101, 23);
            this.buttonCopyTo.TabIndex = 21;
            this.buttonCopyTo.Text = "Copy";
            this.buttonCopyTo.UseVisualStyleBackColor = true;
            this.buttonCopyTo.Click += new System.EventHandler(this.button_CopyTo_Click);
            // 
            // labelCopyTo
            // 
            this.labelCopyTo.AutoEllipsis = true;
            this.labelCopyTo.BackColor = System.Drawing.Color.Transparent;
            this.labelCopyTo.Location = new System.Drawing.Point(25, 36);
            this.labelCopyTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCopyTo.Name = "labelCopyTo";
            this.labelCopyTo.Size = new System.Drawing.Size(71, 13);
            this.labelCopyTo.TabIndex = 61;
            this.labelCopyTo.Text = "Copy to:";
            // 
            // label_Asterisk
            // 
            this.label_Asterisk.AutoSize = true;
            this.label_Asterisk.BackColor = System.Drawing.Color.Transparent;
            this.label_Asterisk.ForeColor = System.Drawing.Color.Teal;
            this.label_Asterisk.Location = new System.Drawing.Point(14, 38);
            this.label_Asterisk.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Asterisk.Name = "label_Asterisk";
            this.label_Asterisk.Size = new System.Drawing.Size(11, 13);
            this.label_Asterisk.TabIndex = 85;
            this.label_Asterisk.Text = "*";
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.AutoEllipsis = true;
            this.buttonSelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonSelectAll.Location = new System.Drawing.Point(495, 42);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(101, 23);
            this.buttonSelectAll.TabIndex = 87;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.AutoEllipsis = true;
            this.buttonClear.BackColor = System.Drawing.SystemColors.Control;
            this.buttonClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonClear.Location = new System.Drawing.Point(495, 70);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(101, 23);
            this.buttonClear.TabIndex = 88;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // groupBoxPtz
            // 
            this.groupBoxPtz.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPtz.Controls.Add(this.lablePtzSettingEncoderMessage);
            this.groupBoxPtz.Controls.Add(this.numericUpDown_PTZAddress);
            this.groupBoxPtz.Controls.Add(this.label1PtzAddress);
            this.groupBoxPtz.Controls.Add(this.comboBoxPTZType);
            this.groupBoxPtz.Controls.Add(this.labelPtzProtocol);
            this.groupBoxPtz.Controls.Add(this.checkBoxEnablePtz);
            this.groupBoxPtz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPtz.Location = new System.Drawing.Point(351, 258);
            this.groupBoxPtz.Name = "groupBoxPtz";
            this.groupBoxPtz.Size = new System.Drawing.Size(327, 118);
            this.groupBoxPtz.TabIndex = 93;
            this.groupBoxPtz.TabStop = false;
            this.groupBoxPtz.Text = "PTZ";
            // 
            // lablePtzSettingEncoderMessage
            // 
            this.lablePtzSettingEncoderMessage.AutoEllipsis = true;
            this.lablePtzSettingEncoderMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lablePtzSettingEncoderMessage.ForeColor = System.Drawing.Color.Red;
            this.lablePtzSettingEncoderMessage.Location = new System.Drawing.Point(17, 85);
            this.lablePtzSettingEncoderMessage.Name = "lablePtzSettingEncoderMessage";
            this.lablePtzSettingEncoderMessage.Size = new System.Drawing.Size(299, 32);
            this.lablePtzSettingEncoderMessage.TabIndex = 69;
            this.lablePtzSettingEncoderMessage.Text = "The address and protocol need to be set directly in the encoder.";
            this.lablePtzSettingEncoderMessage.Visible = false;
            // 
            // numericUpDown_PTZAddress
            // 
            this.numericUpDown_PTZAddress.Location = new System.Drawing.Point(146, 62);
            this.numericUpDown_PTZAddress.Maximum = new decimal(new int[] {
            253,
            0,
            0,
            0});
            this.numericUpDown_PTZAddress.Name = "numericUpDown_PTZAddress";
            this.numericUpDown_PTZAddress.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_PTZAddress.TabIndex = 1;
            // 
            // label1PtzAddress
            // 
            this.label1PtzAddress.AutoEllipsis = true;
            this.label1PtzAddress.Location = new System.Drawing.Point(17, 66);
            this.label1PtzAddress.Name = "label1PtzAddress";
            this.label1PtzAddress.Size = new System.Drawing.Size(108, 13);
            this.label1PtzAddress.TabIndex = 22;
            this.label1PtzAddress.Text = "PTZ Address:";
            // 
            // comboBoxPTZType
            // 
            this.comboBoxPTZType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPTZType.FormattingEnabled = true;
            this.comboBoxPTZType.Location = new System.Drawing.Point(146, 37);
            this.comboBoxPTZType.Name = "comboBoxPTZType";
            this.comboBoxPTZType.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPTZType.TabIndex = 0;
            // 
            // labelPtzProtocol
            // 
            this.labelPtzProtocol.AutoEllipsis = true;
            this.labelPtzProtocol.Location = new System.Drawing.Point(17, 41);
            this.labelPtzProtocol.Name = "labelPtzProtocol";
            this.labelPtzProtocol.Size = new System.Drawing.Size(109, 13);
            this.labelPtzProtocol.TabIndex = 21;
            this.labelPtzProtocol.Text = "PTZ Protocol:";
            // 
            // checkBoxEnablePtz
            // 
            this.checkBoxEnablePtz.AutoEllipsis = true;
            this.checkBoxEnablePtz.Location = new System.Drawing.Point(17, 17);
            this.checkBoxEnablePtz.Name = "checkBoxEnablePtz";
            this.checkBoxEnablePtz.Size = new System.Drawing.Size(122, 17);
            this.checkBoxEnablePtz.TabIndex = 2;
            this.checkBoxEnablePtz.Text = "PTZ Enabled";
            this.checkBoxEnablePtz.UseVisualStyleBackColor = true;
            // 
            // groupBoxMisc
            // 
            this.groupBoxMisc.Controls.Add(this.checkBoxAudioOutput1);
            this.groupBoxMisc.Controls.Add(this.checkBoxAudioOutput2);
            this.groupBoxMisc.Controls.Add(this.buttonTextOverlay);
            this.groupBoxMisc.Location = new System.Drawing.Point(351, 188);
            this.groupBoxMisc.Name = "groupBoxMisc";
            this.groupBoxMisc.Size = new System.Drawing.Size(327, 66);
            this.groupBoxMisc.TabIndex = 92;
            this.groupBoxMisc.TabStop = false;
            // 
            // checkBoxAudioOutput1
            // 
            this.checkBoxAudioOutput1.AutoEllipsis = true;
            this.checkBoxAudioOutput1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAudioOutput1.Location = new System.Drawing.Point(18, 13);
            this.checkBoxAudioOutput1.Name = "checkBoxAudioOutput1";
            this.checkBoxAudioOutput1.Size = new System.Drawing.Size(122, 17);
            this.checkBoxAudioOutput1.TabIndex = 18;
            this.checkBoxAudioOutput1.Text = "Audio Output 1";
            this.checkBoxAudioOutput1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudioOutput2
            // 
            this.checkBoxAudioOutput2.AutoEllipsis = true;
            this.checkBoxAudioOutput2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAudioOutput2.Location = new System.Drawing.Point(18, 36);
            this.checkBoxAudioOutput2.Name = "checkBoxAudioOutput2";
            this.checkBoxAudioOutput2.Size = new System.Drawing.Size(122, 17);
            this.checkBoxAudioOutput2.TabIndex = 19;
            this.checkBoxAudioOutput2.Text = "Audio Output 2";
            this.checkBoxAudioOutput2.UseVisualStyleBackColor = true;
            // 
            // buttonTextOverlay
            // 
            this.buttonTextOverlay.AutoEllipsis = true;
            this.buttonTextOverlay.BackColor = System.Drawing.SystemColors.Control;
            this.buttonTextOverlay.ForeColor = System.Drawing.Color.Black;
            this.buttonTextOverlay.Location = new System.Drawing.Point(189, 13);
            this.buttonTextOverlay.Name = "buttonTextOverlay";
            this.buttonTextOverlay.Size = new System.Drawing.Size(127, 21);
            this.buttonTextOverlay.TabIndex = 7;
            this.buttonTextOverlay.Text = "Text Overlay";
            this.buttonTextOverlay.UseVisualStyleBackColor = true;
            this.buttonTextOverlay.Click += new System.EventHandler(this.button_TextOverlay_Click);
            // 
            // groupBoxDisplay
            // 
            this.groupBoxDisplay.Controls.Add(this.comboBoxPosition);
            this.groupBoxDisplay.Controls.Add(this.labelPosition);
            this.groupBoxDisplay.Controls.Add(this.comboTimeFormat);
            this.groupBoxDisplay.Controls.Add(this.labelTimeFormat);
            this.groupBoxDisplay.Controls.Add(this.comboDisplayMode);
            this.groupBoxDisplay.Controls.Add(this.labelDisplayMode);
            this.groupBoxDisplay.Controls.Add(this.checkboxDisplayWeek);
            this.groupBoxDisplay.Controls.Add(this.checkBoxDisplayDateTime);
            this.groupBoxDisplay.Controls.Add(this.labelDateTimeFormat);
            this.groupBoxDisplay.Controls.Add(this.comboBoxDateTimeFormat);
            this.groupBoxDisplay.Controls.Add(this.checkBoxDisplayTitle);
            this.groupBoxDisplay.Location = new System.Drawing.Point(12, 5);
            this.groupBoxDisplay.Name = "groupBoxDisplay";
            this.groupBoxDisplay.Size = new System.Drawing.Size(324, 177);
            this.groupBoxDisplay.TabIndex = 91;
            this.groupBoxDisplay.TabStop = false;
            this.groupBoxDisplay.Text = "Display Settings";
            // 
            // comboBoxPosition
            // 
            this.comboBoxPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPosition.FormattingEnabled = true;
            this.comboBoxPosition.Location = new System.Drawing.Point(133, 147);
            this.comboBoxPosition.Name = "comboBoxPosition";
            this.comboBoxPosition.Size = new System.Drawing.Size(176, 21);
            this.comboBoxPosition.TabIndex = 101;
            // 
            // labelPosition
            // 
            this.labelPosition.Location = new System.Drawing.Point(9, 148);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(100, 14);
            this.labelPosition.TabIndex = 100;
            this.labelPosition.Text = "Name Position:";
            // 
            // comboTimeFormat
            // 
            this.comboTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTimeFormat.FormattingEnabled = true;
            this.comboTimeFormat.Location = new System.Drawing.Point(132, 93);
            this.comboTimeFormat.Name = "comboTimeFormat";
            this.comboTimeFormat.Size = new System.Drawing.Size(176, 21);
            this.comboTimeFormat.TabIndex = 97;
            // 
            // labelTimeFormat
            // 
            this.labelTimeFormat.Location = new System.Drawing.Point(9, 95);
            this.labelTimeFormat.Name = "labelTimeFormat";
            this.labelTimeFormat.Size = new System.Drawing.Size(100, 13);
            this.labelTimeFormat.TabIndex = 96;
            this.labelTimeFormat.Text = "Time Format";
            // 
            // comboDisplayMode
            // 
            this.comboDisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDisplayMode.FormattingEnabled = true;
            this.comboDisplayMode.Location = new System.Drawing.Point(132, 120);
            this.comboDisplayMode.Name = "comboDisplayMode";
            this.comboDisplayMode.Size = new System.Drawing.Size(176, 21);
            this.comboDisplayMode.TabIndex = 99;
            // 
            // labelDisplayMode
            // 
            this.labelDisplayMode.Location = new System.Drawing.Point(9, 122);
            this.labelDisplayMode.Name = "labelDisplayMode";
            this.labelDisplayMode.Size = new System.Drawing.Size(100, 13);
            this.labelDisplayMode.TabIndex = 98;
            this.labelDisplayMode.Text = "Display Mode";
            // 
            // checkboxDisplayWeek
            // 
            this.checkboxDisplayWeek.Location = new System.Drawing.Point(12, 46);
            this.checkboxDisplayWeek.Name = "checkboxDisplayWeek";
            this.checkboxDisplayWeek.Size = new System.Drawing.Size(111, 17);
            this.checkboxDisplayWeek.TabIndex = 92;
            this.checkboxDisplayWeek.Text = "Display Week";
            this.checkboxDisplayWeek.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayDateTime
            // 
            this.checkBoxDisplayDateTime.AutoEllipsis = true;
            this.checkBoxDisplayDateTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayDateTime.Location = new System.Drawing.Point(137, 23);
            this.checkBoxDisplayDateTime.Name = "checkBoxDisplayDateTime";
            this.checkBoxDisplayDateTime.Size = new System.Drawing.Size(139, 17);
            this.checkBoxDisplayDateTime.TabIndex = 5;
            this.checkBoxDisplayDateTime.Text = "Display Date  and Time";
            this.checkBoxDisplayDateTime.UseVisualStyleBackColor = true;
            this.checkBoxDisplayDateTime.CheckedChanged += new System.EventHandler(this.checkBoxDisplayDateTime_CheckedChanged);
            // 
            // labelDateTimeFormat
            // 
            this.labelDateTimeFormat.AutoEllipsis = true;
            this.labelDateTimeFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDateTimeFormat.Location = new System.Drawing.Point(9, 70);
            this.labelDateTimeFormat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDateTimeFormat.Name = "labelDateTimeFormat";
            this.labelDateTimeFormat.Size = new System.Drawing.Size(100, 13);
            this.labelDateTimeFormat.TabIndex = 67;
            this.labelDateTimeFormat.Text = "Date Format:";
            // 
            // comboBoxDateTimeFormat
            // 
            this.comboBoxDateTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateTimeFormat.FormattingEnabled = true;
            this.comboBoxDateTimeFormat.Location = new System.Drawing.Point(132, 67);
            this.comboBoxDateTimeFormat.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDateTimeFormat.Name = "comboBoxDateTimeFormat";
            this.comboBoxDateTimeFormat.Size = new System.Drawing.Size(176, 21);
            this.comboBoxDateTimeFormat.TabIndex = 6;
            // 
            // checkBoxDisplayTitle
            // 
            this.checkBoxDisplayTitle.AutoEllipsis = true;
            this.checkBoxDisplayTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxDisplayTitle.Location = new System.Drawing.Point(12, 23);
            this.checkBoxDisplayTitle.Name = "checkBoxDisplayTitle";
            this.checkBoxDisplayTitle.Size = new System.Drawing.Size(111, 17);
            this.checkBoxDisplayTitle.TabIndex = 4;
            this.checkBoxDisplayTitle.Text = "Display Title";
            this.checkBoxDisplayTitle.UseVisualStyleBackColor = true;
            // 
            // groupBoxEvents
            // 
            this.groupBoxEvents.Controls.Add(this.buttonVideoLossSchedule);
            this.groupBoxEvents.Controls.Add(this.cmdLinkRules);
            this.groupBoxEvents.Controls.Add(this.checkBoxMotionDetection);
            this.groupBoxEvents.Controls.Add(this.checkBoxVideoLoss);
            this.groupBoxEvents.Controls.Add(this.checkBoxCameraTampering);
            this.groupBoxEvents.Controls.Add(this.checkBoxPrivacyMasking);
            this.groupBoxEvents.Controls.Add(this.buttonMotionSchedule);
            this.groupBoxEvents.Controls.Add(this.buttonCameraTamperingSchedule);
            this.groupBoxEvents.Controls.Add(this.buttonMotionGrid);
            this.groupBoxEvents.Controls.Add(this.buttonCameraTamperingGrid);
            this.groupBoxEvents.Controls.Add(this.buttonPrivacyGrid);
            this.groupBoxEvents.Controls.Add(this.labelEventType);
            this.groupBoxEvents.Location = new System.Drawing.Point(351, 5);
            this.groupBoxEvents.Name = "groupBoxEvents";
            this.groupBoxEvents.Size = new System.Drawing.Size(327, 177);
            this.groupBoxEvents.TabIndex = 90;
            this.groupBoxEvents.TabStop = false;
            this.groupBoxEvents.Text = "Events";
            // 
            // cmdLinkRules
            // 
            this.cmdLinkRules.AutoEllipsis = true;
            this.cmdLinkRules.Location = new System.Drawing.Point(146, 141);
            this.cmdLinkRules.Name = "cmdLinkRules";
            this.cmdLinkRules.Size = new System.Drawing.Size(100, 21);
            this.cmdLinkRules.TabIndex = 4;
            this.cmdLinkRules.Text = "Rules";
            this.cmdLinkRules.UseVisualStyleBackColor = true;
            this.cmdLinkRules.Click += new System.EventHandler(this.cmdLinkRules_Click);
            // 
            // labelEventType
            // 
            this.labelEventType.AutoEllipsis = true;
            this.labelEventType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEventType.Location = new System.Drawing.Point(19, 146);
            this.labelEventType.Name = "labelEventType";
            this.labelEventType.Size = new System.Drawing.Size(99, 13);
            this.labelEventType.TabIndex = 0;
            this.labelEventType.Text = "Linking Method:";
            // 
            // groupBoxAdjustVideo
            // 
            this.groupBoxAdjustVideo.Controls.Add(this.labelVideoInput);
            this.groupBoxAdjustVideo.Controls.Add(this.comboVideoInputEffect);
            this.groupBoxAdjustVideo.Controls.Add(this.contrastNumericUpDown);
            this.groupBoxAdjustVideo.Controls.Add(this.labelBrightness);
            this.groupBoxAdjustVideo.Controls.Add(this.labelContrast);
            this.groupBoxAdjustVideo.Controls.Add(this.labelHue);
            this.groupBoxAdjustVideo.Controls.Add(this.labelSaturation);
            this.groupBoxAdjustVideo.Controls.Add(this.brightnessNumericUpDown);
            this.groupBoxAdjustVideo.Controls.Add(this.saturationNumericUpDown);
            this.groupBoxAdjustVideo.Controls.Add(this.hueNumericUpDown);
            this.groupBoxAdjustVideo.Location = new System.Drawing.Point(12, 188);
            this.groupBoxAdjustVideo.Name = "groupBoxAdjustVideo";
            this.groupBoxAdjustVideo.Size = new System.Drawing.Size(324, 188);
            this.groupBoxAdjustVideo.TabIndex = 89;
            this.groupBoxAdjustVideo.TabStop = false;
            this.groupBoxAdjustVideo.Text = "Adjust Video";
            // 
            // labelVideoInput
            // 
            this.labelVideoInput.AutoEllipsis = true;
            this.labelVideoInput.Location = new System.Drawing.Point(13, 20);
            this.labelVideoInput.Name = "labelVideoInput";
            this.labelVideoInput.Size = new System.Drawing.Size(110, 13);
            this.labelVideoInput.TabIndex = 91;
            this.labelVideoInput.Text = "Video Input Mode";
            // 
            // comboVideoInputEffect
            // 
            this.comboVideoInputEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboVideoInputEffect.FormattingEnabled = true;
            this.comboVideoInputEffect.Location = new System.Drawing.Point(132, 17);
            this.comboVideoInputEffect.Name = "comboVideoInputEffect";
            this.comboVideoInputEffect.Size = new System.Drawing.Size(176, 21);
            this.comboVideoInputEffect.TabIndex = 92;
            this.comboVideoInputEffect.SelectionChangeCommitted += new System.EventHandler(this.comboVideoInputEffect_SelectionChangeCommitted);
            // 
            // contrastNumericUpDown
            // 
            this.contrastNumericUpDown.Location = new System.Drawing.Point(137, 74);
            this.contrastNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.contrastNumericUpDown.Name = "contrastNumericUpDown";
            this.contrastNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.contrastNumericUpDown.TabIndex = 1;
            // 
            // labelBrightness
            // 
            this.labelBrightness.AutoEllipsis = true;
            this.labelBrightness.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBrightness.Location = new System.Drawing.Point(13, 47);
            this.labelBrightness.Name = "labelBrightness";
            this.labelBrightness.Size = new System.Drawing.Size(101, 13);
            this.labelBrightness.TabIndex = 19;
            this.labelBrightness.Text = "Brightness:";
            // 
            // labelContrast
            // 
            this.labelContrast.AutoEllipsis = true;
            this.labelContrast.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelContrast.Location = new System.Drawing.Point(13, 76);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(101, 13);
            this.labelContrast.TabIndex = 20;
            this.labelContrast.Text = "Contrast:";
            // 
            // labelHue
            // 
            this.labelHue.AutoEllipsis = true;
            this.labelHue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHue.Location = new System.Drawing.Point(13, 135);
            this.labelHue.Name = "labelHue";
            this.labelHue.Size = new System.Drawing.Size(101, 13);
            this.labelHue.TabIndex = 21;
            this.labelHue.Text = "Hue:";
            // 
            // labelSaturation
            // 
            this.labelSaturation.AutoEllipsis = true;
            this.labelSaturation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSaturation.Location = new System.Drawing.Point(13, 106);
            this.labelSaturation.Name = "labelSaturation";
            this.labelSaturation.Size = new System.Drawing.Size(101, 13);
            this.labelSaturation.TabIndex = 22;
            this.labelSaturation.Text = "Saturation:";
            // 
            // brightnessNumericUpDown
            // 
            this.brightnessNumericUpDown.Location = new System.Drawing.Point(137, 45);
            this.brightnessNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.brightnessNumericUpDown.Name = "brightnessNumericUpDown";
            this.brightnessNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.brightnessNumericUpDown.TabIndex = 0;
            // 
            // saturationNumericUpDown
            // 
            this.saturationNumericUpDown.Location = new System.Drawing.Point(137, 104);
            this.saturationNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.saturationNumericUpDown.Name = "saturationNumericUpDown";
            this.saturationNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.saturationNumericUpDown.TabIndex = 2;
            // 
            // hueNumericUpDown
            // 
            this.hueNumericUpDown.Location = new System.Drawing.Point(137, 133);
            this.hueNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hueNumericUpDown.Name = "hueNumericUpDown";
            this.hueNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.hueNumericUpDown.TabIndex = 3;
            // 
            // checkBoxShowInNavigator
            // 
            this.checkBoxShowInNavigator.AutoEllipsis = true;
            this.checkBoxShowInNavigator.Checked = true;
            this.checkBoxShowInNavigator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowInNavigator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxShowInNavigator.Location = new System.Drawing.Point(416, 73);
            this.checkBoxShowInNavigator.Name = "checkBoxShowInNavigator";
            this.checkBoxShowInNavigator.Size = new System.Drawing.Size(246, 17);
            this.checkBoxShowInNavigator.TabIndex = 3;
            this.checkBoxShowInNavigator.Text = "Show Camera in Navigator";
            this.checkBoxShowInNavigator.UseVisualStyleBackColor = true;
            // 
            // labelChannelTitle
            // 
            this.labelChannelTitle.AutoEllipsis = true;
            this.labelChannelTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelChannelTitle.Location = new System.Drawing.Point(69, 75);
            this.labelChannelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelChannelTitle.Name = "labelChannelTitle";
            this.labelChannelTitle.Size = new System.Drawing.Size(98, 13);
            this.labelChannelTitle.TabIndex = 55;
            this.labelChannelTitle.Text = "Title:";
            // 
            // textBoxChannelTitle
            // 
            this.textBoxChannelTitle.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxChannelTitle.Location = new System.Drawing.Point(174, 71);
            this.textBoxChannelTitle.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxChannelTitle.MaxLength = 32;
            this.textBoxChannelTitle.Name = "textBoxChannelTitle";
            this.textBoxChannelTitle.Size = new System.Drawing.Size(125, 20);
            this.textBoxChannelTitle.TabIndex = 2;
            // 
            // comboBoxChannel
            // 
            this.comboBoxChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannel.FormattingEnabled = true;
            this.comboBoxChannel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.comboBoxChannel.Location = new System.Drawing.Point(174, 43);
            this.comboBoxChannel.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxChannel.Name = "comboBoxChannel";
            this.comboBoxChannel.Size = new System.Drawing.Size(122, 21);
            this.comboBoxChannel.TabIndex = 0;
            this.comboBoxChannel.SelectionChangeCommitted += new System.EventHandler(this.comboBoxChannel_SelectionChangeCommitted);
            // 
            // labelChannel
            // 
            this.labelChannel.AutoEllipsis = true;
            this.labelChannel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelChannel.Location = new System.Drawing.Point(69, 47);
            this.labelChannel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(99, 13);
            this.labelChannel.TabIndex = 53;
            this.labelChannel.Text = "Camera:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // labelCameraHasBeenDisabled
            // 
            this.labelCameraHasBeenDisabled.AutoEllipsis = true;
            this.labelCameraHasBeenDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCameraHasBeenDisabled.ForeColor = System.Drawing.Color.Red;
            this.labelCameraHasBeenDisabled.Location = new System.Drawing.Point(416, 9);
            this.labelCameraHasBeenDisabled.Name = "labelCameraHasBeenDisabled";
            this.labelCameraHasBeenDisabled.Size = new System.Drawing.Size(266, 32);
            this.labelCameraHasBeenDisabled.TabIndex = 65;
            this.labelCameraHasBeenDisabled.Text = "To configure this camera, you have to enable this camera and save the configurati" +
    "on first.";
            this.labelCameraHasBeenDisabled.Visible = false;
            // 
            // checkBoxCovert
            // 
            this.checkBoxCovert.AutoEllipsis = true;
            this.checkBoxCovert.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxCovert.Location = new System.Drawing.Point(416, 45);
            this.checkBoxCovert.Name = "checkBoxCovert";
            this.checkBoxCovert.Size = new System.Drawing.Size(144, 17);
            this.checkBoxCovert.TabIndex = 1;
            this.checkBoxCovert.Text = "Covert";
            this.checkBoxCovert.UseVisualStyleBackColor = true;
            // 
            // panelSettings
            // 
            this.panelSettings.Controls.Add(this.groupBoxCopyTheseCameraSettings);
            this.panelSettings.Controls.Add(this.groupBoxDisplay);
            this.panelSettings.Controls.Add(this.groupBoxAdjustVideo);
            this.panelSettings.Controls.Add(this.groupBoxPtz);
            this.panelSettings.Controls.Add(this.groupBoxEvents);
            this.panelSettings.Controls.Add(this.groupBoxMisc);
            this.panelSettings.Location = new System.Drawing.Point(3, 96);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(693, 523);
            this.panelSettings.TabIndex = 66;
            // 
            // buttonPoeInfo
            // 
            this.buttonPoeInfo.AutoEllipsis = true;
            this.buttonPoeInfo.Location = new System.Drawing.Point(582, 44);
            this.buttonPoeInfo.Name = "buttonPoeInfo";
            this.buttonPoeInfo.Size = new System.Drawing.Size(100, 23);
            this.buttonPoeInfo.TabIndex = 67;
            this.buttonPoeInfo.Text = "PoE Info";
            this.buttonPoeInfo.UseVisualStyleBackColor = true;
            this.buttonPoeInfo.Click += new System.EventHandler(this.buttonPoeInfo_Click);
            // 
            // HikvisionNetraDeviceCameras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.buttonPoeInfo);
            this.Controls.Add(this.panelSettings);
            this.Controls.Add(this.checkBoxCovert);
            this.Controls.Add(this.labelCameraHasBeenDisabled);
            this.Controls.Add(this.checkBoxShowInNavigator);
            this.Controls.Add(this.labelChannelTitle);
            this.Controls.Add(this.textBoxChannelTitle);
            this.Controls.Add(this.comboBoxChannel);
            this.Controls.Add(this.labelChannel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "HikvisionNetraDeviceCameras";
            this.Size = new System.Drawing.Size(704, 641);
            this.Tag = "Cameras";
            this.Load += new System.EventHandler(this.HikvisionNetraDeviceCameras_Load);
            this.groupBoxCopyTheseCameraSettings.ResumeLayout(false);
            this.groupBoxCopyTheseCameraSettings.PerformLayout();
            this.panelNote.ResumeLayout(false);
            this.groupBoxPtz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PTZAddress)).EndInit();
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxDisplay.ResumeLayout(false);
            this.groupBoxEvents.ResumeLayout(false);
            this.groupBoxAdjustVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contrastNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
