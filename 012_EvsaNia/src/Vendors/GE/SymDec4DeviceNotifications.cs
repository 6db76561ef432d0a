/*
 * Shows and edits a device state's notification settings: a per-event email switch chosen through
 * an event-type list, plus three email recipients and an SMTP server and port shared by all event
 * types. A constructor given a state localizes the controls, fills the event list, hooks change
 * tracking onto the inputs, loads the state and then clears the reboot flag. Changing the event
 * type saves the current page first and restores the old selection if validation fails. Recipients
 * are stored as separate name and domain parts, joined with '@' for display and split on '@' when
 * saved.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace EvsaNia.Vendors.GE
{
    public partial class SymDec4DeviceNotifications : UserControl
    {
        protected SymDec4StateDevice _deviceState;
        /// <summary>
        /// Set by any input change after construction and exposed through ShouldRebootDevice.
        /// </summary>
        protected Boolean _shouldRebootDevice;

        protected int currentSelectedNotificationTypeIndex;
        protected ConfigMode _configMode;

        /// <summary>
        /// The NotificationConfigs entry for the selected event type, picked by LoadState with
        /// (int)_notificationType; SaveState writes the email switch into it.
        /// </summary>
        protected SymDec4StateNotification.NotificationConfig _currentNotificationConfig;
        /// <summary>
        /// Starts at the enum's zero value, so the first LoadState shows the config at index 0
        /// until another type is picked.
        /// </summary>
        protected SymDec4Enums.NotificationType _notificationType;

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

        public bool ShouldRebootDevice
        {
            get { return _shouldRebootDevice; }
            set { _shouldRebootDevice = value; }
        }

        /// <summary>
        /// Builds and localizes the controls without touching any device state; the state-taking
        /// constructor chains here first so the controls exist before they are filled.
        /// </summary>
        public SymDec4DeviceNotifications()
        {
            InitializeComponent();
            LocalizeControls();
        }

        public SymDec4DeviceNotifications(SymDec4StateDevice deviceState) : this(deviceState, ConfigMode.Single)
        {

        }

        public SymDec4DeviceNotifications(SymDec4StateDevice deviceState, ConfigMode configMode)
            : this()
        {
            this._deviceState = deviceState;
            _configMode = configMode;

            // InitControls is virtual and runs before LoadState, so the event list is filled
            // before the state is shown.
            InitControls();
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, this.InputControls_OnChange);

            LoadState();

            // Cleared after LoadState, so a change handler fired while values are loaded does not
            // leave the device marked for reboot.
            _shouldRebootDevice = false;
        }

        private void LocalizeControls()
        {
            this.Tag = CoordinatorText.GetText(TextId.CommonTabNameNotifications);

            groupBoxNotifications.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationGroupBoxNotifications);
            groupBoxSystemSettings.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationGroupBoxSystemSettings);

            checkBoxSendEmail.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationCheckBoxSendEmail);

            labelNotificationDescription.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationLabelNotificationInstruction);
            labelNetworkNotificationType.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationLabelNotificationType);

            labelEmailAddress1.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationLabelEmailAddress1);
            labelEmailAddress2.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationLabelEmailAddress2);
            labelEmailAddress3.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationLabelEmailLocalUser);

            labelSmtpServer.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationLabelSmtpServer);
            labelSmtpPort.Text = CoordinatorText.GetText(TextId.GeDeviceNotificationLabelSmtpPort);
        }

        protected virtual void InitControls()
        {
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxNotificationType, typeof(SymDec4Enums.NotificationType));
        }

        /// <summary>
        /// Checks every field instead of stopping at the first failure, so all errors show
        /// together; clearing the provider first removes icons left by an earlier check.
        /// </summary>
        public bool IsValidData()
        {
            bool retVal = true;

            errorProvider.Clear();
            string error;

            if (!DataValidation.IsValidEmailAddress(ConfigUtilities.GetValue(textBoxEmailAddress1), out error, true))
            {
                errorProvider.SetError(textBoxEmailAddress1, error);
                retVal = false;
            }

            if (!DataValidation.IsValidEmailAddress(ConfigUtilities.GetValue(textBoxEmailAddress2), out error, true))
            {
                errorProvider.SetError(textBoxEmailAddress2, error);
                retVal = false;
            }

            if (!DataValidation.IsValidEmailAddress(ConfigUtilities.GetValue(textBoxEmailAddress3), out error, true))
            {
                errorProvider.SetError(textBoxEmailAddress3, error);
                retVal = false;
            }

            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxSmtpServer), out error, false))
            {
                if (!textBoxSmtpServer.Text.Equals("0.0.0.0"))
                {
                    errorProvider.SetError(textBoxSmtpServer, error);
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Validates, then copies the controls into the device state; returns false and changes
        /// nothing when validation fails, and exceptions reach the caller.
        /// </summary>
        public bool Save()
        {
            bool retVal = true;
            try
            {
                if (IsValidData())                    
                {
                    SaveState();
                }
                else
                {
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                retVal = false;
                throw ex;
            }
            return retVal;
        }

        /// <summary>
        /// Only the email switch is stored per event type; the addresses and SMTP settings go to
        /// fields shared by all types.
        /// </summary>
        private void SaveState()
        {
            _currentNotificationConfig.EmailNotificationEnabled = ConfigUtilities.GetValue(checkBoxSendEmail);

            string tempString = ConfigUtilities.GetValue(textBoxEmailAddress1);
            char[] splitter = new char[] { '@' };
            String[] temp;
            if (tempString != null)
            {
                if (tempString != String.Empty)
                {
                    // Trimmed text is split on every '@': the first piece becomes the name and the
                    // second the domain, so name@host gives name and host, while a@b@c gives a and
                    // b. A null value leaves both stored parts unchanged; an empty one clears
                    // them.
                    tempString = tempString.Trim();
                    temp = tempString.Split(splitter);
                    _deviceState.NotificationState.NetworkEmailUser1Name = temp[0];
                    _deviceState.NotificationState.NetworkEmailUser1Domain = temp[1];
                }
                else
                {
                    _deviceState.NotificationState.NetworkEmailUser1Name = String.Empty;
                    _deviceState.NotificationState.NetworkEmailUser1Domain = String.Empty;
                }
            }

            tempString = ConfigUtilities.GetValue(textBoxEmailAddress2);
            if (tempString != null)
            {
                if (tempString != String.Empty)
                {
                    tempString = tempString.Trim();
                    temp = tempString.Split(splitter);
                    _deviceState.NotificationState.NetworkEmailUser2Name = temp[0];
                    _deviceState.NotificationState.NetworkEmailUser2Domain = temp[1];
                }
                else
                {
                    _deviceState.NotificationState.NetworkEmailUser2Name = String.Empty;
                    _deviceState.NotificationState.NetworkEmailUser2Domain = String.Empty;
                }
            }

            tempString = ConfigUtilities.GetValue(textBoxEmailAddress3);
            if (tempString != null)
            {
                if (tempString != String.Empty)
                {
                    tempString = tempString.Trim();
                    temp = tempString.Split(splitter);
                    _deviceState.NotificationState.NetworkEmailUser3Name = temp[0];
                    _deviceState.NotificationState.NetworkEmailUser3Domain = temp[1];
                }
                else
                {
                    _deviceState.NotificationState.NetworkEmailUser3Name = String.Empty;
                    _deviceState.NotificationState.NetworkEmailUser3Domain = String.Empty;
                }
            }

            _deviceState.NotificationState.NetworkEmailSmtpServer = ConfigUtilities.GetValue(textBoxSmtpServer);
            _deviceState.NotificationState.NetworkEmailSmtpPort = ConfigUtilities.GetValue(numericUpDownSmtpPort);

        }

        /// <summary>
        /// Picks the config for _notificationType, then fills the controls from _deviceState, which
        /// must already be set.
        /// </summary>
        private void LoadState()
        {
            _currentNotificationConfig = _deviceState.NotificationState.NotificationConfigs[(int)_notificationType];

            ConfigUtilities.SetValue(checkBoxSendEmail, _currentNotificationConfig.EmailNotificationEnabled);

            String tempString = string.Empty;

            // An address is shown only when both its name and domain are non-empty; otherwise the
            // box gets an empty string.
            if(_deviceState.NotificationState.NetworkEmailUser1Name != string.Empty && _deviceState.NotificationState.NetworkEmailUser1Domain != string.Empty)
            {
                tempString = _deviceState.NotificationState.NetworkEmailUser1Name + "@" + _deviceState.NotificationState.NetworkEmailUser1Domain;
            }

            // In BulkBlank mode the address boxes get null instead of the stored value, so they
            // start blank; the SMTP fields are still filled from the state.
            if (_configMode == ConfigMode.BulkBlank)
            {
                ConfigUtilities.SetValue(textBoxEmailAddress1, null);
            }
            else
            {
                ConfigUtilities.SetValue(textBoxEmailAddress1, tempString);
            }

            tempString = string.Empty;
            if (_deviceState.NotificationState.NetworkEmailUser2Name != string.Empty && _deviceState.NotificationState.NetworkEmailUser2Domain != string.Empty)
            {
                tempString = _deviceState.NotificationState.NetworkEmailUser2Name + "@" + _deviceState.NotificationState.NetworkEmailUser2Domain;
            }

            if (_configMode == ConfigMode.BulkBlank)
            {
                ConfigUtilities.SetValue(textBoxEmailAddress2, null);
            }
            else
            {
                ConfigUtilities.SetValue(textBoxEmailAddress2, tempString);
            }

            tempString = string.Empty;
            if (_deviceState.NotificationState.NetworkEmailUser3Name != string.Empty && _deviceState.NotificationState.NetworkEmailUser3Domain != string.Empty)
            {
                tempString = _deviceState.NotificationState.NetworkEmailUser3Name + "@" + _deviceState.NotificationState.NetworkEmailUser3Domain;
            }

            if (_configMode == ConfigMode.BulkBlank)
            {
                ConfigUtilities.SetValue(textBoxEmailAddress3, null);
            }
            else
            {
                ConfigUtilities.SetValue(textBoxEmailAddress3, tempString);
            }

            ConfigUtilities.SetValue(textBoxSmtpServer, _deviceState.NotificationState.NetworkEmailSmtpServer);
            ConfigUtilities.SetValue(numericUpDownSmtpPort, _deviceState.NotificationState.NetworkEmailSmtpPort);
        }

        private void InputControls_OnChange(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            // Any edit to a hooked input marks the device for reboot; controls other than
            // checkboxes also get their background reset to the window color.
            _shouldRebootDevice = true;
            if (!(c is CheckBox))
            {
                c.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        private void comboBoxNotificationType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Save stores the page for the old event type before the new one is loaded; on failure
            // the list is set back to the old type, so the shown page and the selected type stay
            // matched.
            if (this.Save())
            {
                _notificationType = (SymDec4Enums.NotificationType)ConfigUtilities.GetValue(this.comboBoxNotificationType);

                LoadState();
            }
            else
            {
                ConfigUtilities.SetValue(this.comboBoxNotificationType, (int)_notificationType);
            }
        }

        /// <summary>
        /// Chooses the control class by device type: SymDec1 gets the subclass, SymDec4 this class,
        /// and any other type throws.
        /// </summary>
        public static UserControl GetUI(SymDec4StateDevice deviceState, ConfigMode configMode) 
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec1:
                    return new SymDec1DeviceNotifications(deviceState, configMode);
                case DeviceType.SymDec4:
                    return new SymDec4DeviceNotifications(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }        
        }
    }
}
