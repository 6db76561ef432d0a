/*
 * A settings page for a device's network configuration: it copies values from the device state's
 * NetworkState into the controls, validates what the user edits, and writes the controls back into
 * that same NetworkState. The full constructor runs InitControls, LoadState and
 * DisableControlsForBulk in that order. Save runs IsValidData and, only when every check passes,
 * SaveState. The Ethernet-type and name-service combo boxes save the page before their dependent
 * controls are refilled, and on a failed save they put back the last committed choice.
 * _currentEthernetType and _currentDnsType hold that committed choice between these calls. In any
 * mode other than Single, the Ethernet type, IP address and listen port are left out of validation
 * and saving and are disabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public partial class SymSafeDeviceNetwork : UserControl
    {
        /// <summary>
        /// The state object this page reads from and writes to. It is set once by the full
        /// constructor, which rejects null.
        /// </summary>
        private SymSafeStateDevice _deviceState;
        /// <summary>
        /// Single edits one device and uses every field. Any other mode disables the
        /// device-specific address controls and skips them in validation and saving.
        /// </summary>
        private ConfigMode _configMode;
        /// <summary>
        /// The Ethernet type that was last shown and committed. The selection-change handler uses
        /// it to restore the combo box when Save fails. It stays null until UpdateEthernetControls
        /// or SaveState sets it.
        /// </summary>
        private SymEnums.NetworkEthernetType? _currentEthernetType;
        /// <summary>
        /// The name service whose fields the shared host name, user name and password boxes
        /// currently hold. IsValidData and SaveState read it to decide which service those boxes
        /// belong to, so it must change only after the old values have been saved.
        /// </summary>
        private SymEnums.NetworkNameServiceType? _currentDnsType;
        /// <summary>
        /// The camera list that the camera combo box is bound to. Keys are zero-based indexes and
        /// values are one-based display text.
        /// </summary>
        private Dictionary<int, String> _cameras;


        public SymSafeStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }
        /// <summary>
        /// The designer builds the controls and LocalizeControls then replaces their text. This
        /// constructor leaves _deviceState null, so only the full constructor can load or save a
        /// device.
        /// </summary>
        public SymSafeDeviceNetwork()
        {
            InitializeComponent();
            LocalizeControls();
        }
        /// <summary>
        /// Defaults to ConfigMode.Single, in which every field is editable.
        /// </summary>
        public SymSafeDeviceNetwork(SymSafeStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }
        public SymSafeDeviceNetwork(SymSafeStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            // The check runs before anything touches the state. InitControls reads NumberOfCameras
            // and LoadState reads NetworkState, and both would fail on null.
            if (deviceState == null) { throw new Exception("Sym Device State can not be null."); }

            _deviceState = deviceState;
            _configMode = configMode;

            // InitControls has to run before LoadState. The enum combo boxes and the camera list
            // must hold their items before values can be selected in them.
            InitControls();
            LoadState();
            // This runs last so that the disabled state set here is not undone by the Enabled
            // changes LoadState makes through UpdateEthernetControls.
            DisableControlsForBulk();
        }
        /// <summary>
        /// Replaces the designer's default captions with localized text. The Tag becomes the
        /// localized tab name in place of the designer's "Network". The confirm-password label set
        /// here is overwritten later by UpdateNameServiceControls, which picks a confirm-key
        /// caption when TZO is the service.
        /// </summary>
        private void LocalizeControls()
        {
            this.Tag = CoordinatorText.GetText(TextId.CommonTabNameNetwork);
            checkBoxSerialAutoConnect.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkCheckboxSerialAutoConnect);
            groupBoxNetworkSettings.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkGroupBoxSettings);
            groupBoxPppoeSettings.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkGroupBoxPppoeSettings);
            groupBoxNetworkAdvancedSettings.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkGroupBoxAdvancedSettings);
            groupBoxDynamicDns.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkGroupBoxDynamicDns);
            groupBoxSerialPassthrough.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkGroupBoxSerialPassthrough);
            labelEthernetType.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelEthernetType);
            labelIpAddress.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelIpAddress);
            labelSubnetMask.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelSubnetMask);
            labelGateway.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelGateway);
            labelDnsPrimaryServer.Text = CoordinatorText.GetText(TextId.CommonLabelDnsServer1);
            labelDnsSecondaryServer.Text = CoordinatorText.GetText(TextId.CommonLabelDnsServer2);
            labelEthernetPassword.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelEthernetPassword);
            labelEthernetPasswordConfirm.Text = CoordinatorText.GetText(TextId.CommonLabelPasswordConfirm);
            labelPppoeUserName.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelPppoeUserName);
            labelPppoePassword.Text = CoordinatorText.GetText(TextId.CommonLabelPassword);
            labelPppoePasswordConfirm.Text = CoordinatorText.GetText(TextId.CommonLabelPasswordConfirm);
            labelWebBrowserPort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelWebBrowserPort);
            labelNtpServer1.Text = CoordinatorText.GetText(TextId.CommonLabelNtpServer1);
            labelNtpServer2.Text = CoordinatorText.GetText(TextId.CommonLabelNtpServer2);
            labelNtpUpdateInterval.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelNtpUpdateInterval);
            labelNameService.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelNameService);
            labelHostName.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelHostName);
            labelUserName.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelUserName);
            labelTzoEmail.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelEmail);
            labelDnsPassword.Text = CoordinatorText.GetText(TextId.CommonLabelPassword);
            labelTzoKey.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelKey);
            labelDnsPasswordConfirm.Text = CoordinatorText.GetText(TextId.CommonLabelPasswordConfirm);
            labelGnuDipServerAddress.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelServerAddress);
            labelMtuSize.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelMtuSize);
            labelBandwidthLimit.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelBandwidthLimit);
            labelControlPort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelControlPort);
            labelVideoPort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelVideoPort);
            labelSerialMode.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelSerialMode);
            labelSerialRemoteIp.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelSerialRemoteIpAddress);
            labelSerialRemotePort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelSerialRemotePort);
            labelSerialPort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelSerialPort);
            labelEthernetWarningMessage.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelEthernetWarningMessage);

            checkBoxReceiverControlEnable.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkCheckBoxReceiverControlPortEnable);
            checkBoxSenderControlEnable.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkCheckBoxSenderControlPortEnable);
            checkBoxStreamingUnitToUnit.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkCheckBoxUnitToUnit);
            labelStreamingCamera.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelStreamingCamera);
            labelStreamingIpAddress.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelStreamingIpAddress);
            labelStreamingProtocol.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelStreamingProtocol);
            labelMulticast.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelMulticast);
            labelStreamingPort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelStreamingPort);
            labelSenderControlPort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelSenderControlPort);
            labelReceiverControlPort.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelReceiverControlPort);
        }
        /// <summary>
        /// These are the same controls that IsValidData, SaveState and LoadState treat only in
        /// Single mode. Disabling them keeps the user from editing values that would not be saved.
        /// </summary>
        private void DisableControlsForBulk()
        {
            if (_configMode != ConfigMode.Single)
            {
                labelEthernetType.Enabled = false;
                comboBoxEthernetType.Enabled = false;
                labelIpAddress.Enabled = false;
                textBoxIpAddress.Enabled = false;
                labelControlPort.Enabled = false;
                numericUpDownListenPort.Enabled = false;
            }
        }
        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void InitControls()
        {
            // Wires InputControls_OnChange into the input controls, so that editing a field resets
            // its background color.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, new System.EventHandler(InputControls_OnChange));

            // The TZO email and key rows move up to y=78 and y=107, the same rows as the user name
            // and password. UpdateNameServiceControls never shows both sets at once, so the TZO
            // fields take the place of the hidden DynDNS/GnuDIP fields instead of leaving a gap.
            labelTzoEmail.Location = new Point(13, 78);
            textBoxTzoEmail.Location = new Point(154, 78);
            labelTzoKey.Location = new Point(13, 107);
            textBoxTzoKey.Location = new Point(154, 107);

            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxEthernetType, typeof(SymEnums.NetworkEthernetType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMtuSize, typeof(SymEnums.NetworkTcpMtuSize));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxNtpUpdateInterval, typeof(SymEnums.NetworkNtpUpdateInterval));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxNameService, typeof(SymEnums.NetworkNameServiceType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxSerialMode, typeof(SymEnums.NetworkPassthroughMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxSerialPort, typeof(SymEnums.NetworkPassthroughSerialPort));

            // The designer's fixed items "1" to "16" are cleared so that the list matches the
            // device's real camera count.
            comboBoxCamera.Items.Clear();
            _cameras = new Dictionary<int, string>();
            // For example, NumberOfCameras = 4 gives the pairs {0:"1", 1:"2", 2:"3", 3:"4"}. A
            // count of zero leaves the combo box empty.
            for (int i = 0; i < _deviceState.NumberOfCameras; i++)
            {
                _cameras.Add(i, (i+1).ToString());
            }
            // After binding, the selected value is the zero-based key and the shown text is the
            // one-based number.
            comboBoxCamera.DataSource = new BindingSource(_cameras, null);
            comboBoxCamera.DisplayMember = "value";
            comboBoxCamera.ValueMember = "key";

            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxStreamingProtocol, typeof(SymEnums.NetworkStreamingProtocol));
        }
        /// <summary>
        /// Checks every field and marks each failure on errorProvider. It does not stop at the
        /// first error, so the user sees all problems at once. It returns true only when no check
        /// failed.
        /// </summary>
        public bool IsValidData()
        {
            bool isValid = true;
            string errorMessage = string.Empty;
            // Clearing first removes the markers from an earlier call, so only the current
            // problems are shown.
            errorProvider.Clear();

            // The IP address is checked only in Single mode. In other modes its box is disabled
            // and SaveState never writes it.
            if (_configMode == ConfigMode.Single)
            {
                if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxIpAddress), out errorMessage, false))
                {
                    errorProvider.SetError(textBoxIpAddress, errorMessage);
                    isValid = false;
                }
            }
            // The confirmation is compared only when the password's characters pass. A password
            // with bad characters therefore gets one marker instead of two.
            if (!GeDataValidation.ContainValidCharacters(ConfigUtilities.GetValue(textBoxEthernetPassword), out errorMessage, true))
            {
                errorProvider.SetError(textBoxEthernetPassword, errorMessage);
                isValid = false;
            }
            else
            {
                if (!DataValidation.IsPasswordConfirmed(ConfigUtilities.GetValue(textBoxEthernetPassword), ConfigUtilities.GetValue(textBoxEthernetPasswordConfirm), out errorMessage))
                {
                    errorProvider.SetError(textBoxEthernetPassword, errorMessage);
                    errorProvider.SetError(textBoxEthernetPasswordConfirm, errorMessage);
                    isValid = false;
                }
            }

            if (!GeDataValidation.ContainValidCharacters(ConfigUtilities.GetValue(textBoxPppoePassword), out errorMessage, true))
            {
                errorProvider.SetError(textBoxPppoePassword, errorMessage);
                isValid = false;
            }
            else
            {
                if (!DataValidation.IsPasswordConfirmed(ConfigUtilities.GetValue(textBoxPppoePassword), ConfigUtilities.GetValue(textBoxPppoePasswordConfirm), out errorMessage))
                {
                    errorProvider.SetError(textBoxPppoePassword, errorMessage);
                    errorProvider.SetError(textBoxPppoePasswordConfirm, errorMessage);
                    isValid = false;
                }
            }

            if (!GeDataValidation.ContainValidCharacters(ConfigUtilities.GetValue(textBoxDnsPassword), out errorMessage, true))
            {
                errorProvider.SetError(textBoxDnsPassword, errorMessage);
                isValid = false;
            }
            else
            {
                // DynDNS and GnuDIP share this password box and its confirm box. TZO uses the
                // confirm box for the key instead, so the password is not compared there. With no
                // service type set, neither comparison runs.
                if (_currentDnsType.HasValue && _currentDnsType.Value != SymEnums.NetworkNameServiceType.TZO)
                {
                    if (!DataValidation.IsPasswordConfirmed(ConfigUtilities.GetValue(textBoxDnsPassword), ConfigUtilities.GetValue(textBoxDnsPasswordConfirm), out errorMessage))
                    {
                        errorProvider.SetError(textBoxDnsPassword, errorMessage);
                        errorProvider.SetError(textBoxDnsPasswordConfirm, errorMessage);
                        isValid = false;
                    }
                }
            }
            // For TZO, the confirm box (relabelled by UpdateNameServiceControls) must match the
            // key. The check runs whatever the result of the password character check above.
            if (_currentDnsType.HasValue && _currentDnsType.Value == SymEnums.NetworkNameServiceType.TZO)
            {
                if (!DataValidation.IsPasswordConfirmed(ConfigUtilities.GetValue(textBoxTzoKey), ConfigUtilities.GetValue(textBoxDnsPasswordConfirm), out errorMessage))
                {
                    errorProvider.SetError(textBoxTzoKey, errorMessage);
                    errorProvider.SetError(textBoxDnsPasswordConfirm, errorMessage);
                    isValid = false;
                }
            }

            // The email, GnuDIP server and streaming address checks run even when their fields are
            // hidden for the current service. Their values then come from whatever was loaded into
            // them.
            if (!DataValidation.IsValidEmailAddress(ConfigUtilities.GetValue(textBoxTzoEmail), out errorMessage, true))
            {
                errorProvider.SetError(textBoxTzoEmail, errorMessage);
                isValid = false;
            }

            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxGnuDipServerAddress), out errorMessage, true))
            {
                errorProvider.SetError(textBoxGnuDipServerAddress, errorMessage);
                isValid = false;
            }
            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxSubnetMask), out errorMessage, false))
            {
                errorProvider.SetError(textBoxSubnetMask, errorMessage);
                isValid = false;
            }
            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxGateway), out errorMessage, false) && !textBoxGateway.Text.Equals("0.0.0.0"))
            {
                errorProvider.SetError(textBoxGateway, errorMessage);
                isValid = false;
            }
            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxDnsServerPrimary), out errorMessage, false))
            {
                errorProvider.SetError(textBoxDnsServerPrimary, errorMessage);
                isValid = false;
            }
            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxDnsServerSecondary), out errorMessage, false))
            {
                errorProvider.SetError(textBoxDnsServerSecondary, errorMessage);
                isValid = false;
            }

            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxNtpServer1), out errorMessage, false) && !textBoxNtpServer1.Text.Equals("0.0.0.0"))
            {
                errorProvider.SetError(textBoxNtpServer1, errorMessage);
                isValid = false;
            }
            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxNtpServer2), out errorMessage, false) && !textBoxNtpServer2.Text.Equals("0.0.0.0"))
            {
                errorProvider.SetError(textBoxNtpServer2, errorMessage);
                isValid = false;
            }
            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxSerialRemoteIpAddress), out errorMessage, true) && !textBoxSerialRemoteIpAddress.Text.Equals("0.0.0.0"))
            {
                errorProvider.SetError(textBoxSerialRemoteIpAddress, errorMessage);
                isValid = false;
            }

            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxStreamingIpAddress), out errorMessage, true))
            {
                errorProvider.SetError(textBoxStreamingIpAddress, errorMessage);
                isValid = false;
            }
            // The multicast box is checked even though its group box is hidden by the designer.
            if (!DataValidation.IsValidIpAddress(ConfigUtilities.GetValue(textBoxMulticast), out errorMessage, true))
            {
                isValid = false;
                errorProvider.SetError(textBoxMulticast, errorMessage);
            }

            return isValid;
        }
        /// <summary>
        /// Returns false when validation fails, and in that case nothing is written to the state.
        /// Exceptions from validation or SaveState are passed on to the caller rather than turned
        /// into a false result.
        /// </summary>
        public bool Save()
        {
            bool isSuccessful = true;
            try
            {
                if (IsValidData())
                {
                    SaveState();
                }
                else
                {
                    isSuccessful = false;
                }
            }
            catch (Exception ex)
            {
                isSuccessful = false;
                throw ex;
            }
            return isSuccessful;
        }
        /// <summary>
        /// Copies the controls into NetworkState. IsValidData must have passed first, because
        /// values are written without further checks.
        /// </summary>
        private void SaveState()
        {
            // The device-specific Ethernet type, address and listen port are written only in
            // Single mode, matching DisableControlsForBulk.
            if (_configMode == ConfigMode.Single)
            {
                _deviceState.NetworkState.IpSettingEthernetType = (SymEnums.NetworkEthernetType?)ConfigUtilities.GetValue(comboBoxEthernetType);
                _deviceState.NetworkState.IpSettingAddress = ConfigUtilities.GetValue(textBoxIpAddress);
                _deviceState.NetworkState.IpAdvancedSettingListenPort = ConfigUtilities.GetValue(numericUpDownListenPort);
            }

            _deviceState.NetworkState.IpSettingSubnetMask = ConfigUtilities.GetValue(textBoxSubnetMask);
            _deviceState.NetworkState.IpSettingGateway = ConfigUtilities.GetValue(textBoxGateway);
            _deviceState.NetworkState.IpSettingDnsServerPrimary = ConfigUtilities.GetValue(textBoxDnsServerPrimary);
            _deviceState.NetworkState.IpSettingDnsServerSecondary = ConfigUtilities.GetValue(textBoxDnsServerSecondary);
            _deviceState.NetworkState.IpSettingPassword = ConfigUtilities.GetValue(textBoxEthernetPassword);
            _deviceState.NetworkState.IpSettingPppoeUserName = ConfigUtilities.GetValue(textBoxPppoeUserName);
            _deviceState.NetworkState.IpSettingPppoePassword = ConfigUtilities.GetValue(textBoxPppoePassword);
            _deviceState.NetworkState.ServiceHttpPort = ConfigUtilities.GetValue(numericUpDownWebBrowserPort);

            // The new service type is stored from the combo box, but the branch below chooses by
            // _currentDnsType, the service whose values the shared boxes still hold. For example,
            // when the user moves from DynDNS to TZO, the handler calls Save before refilling the
            // boxes. The host name, user name and password on screen are stored into the
            // ServiceDns* fields, and ServiceNameType becomes TZO.
            _deviceState.NetworkState.ServiceNameType = (SymEnums.NetworkNameServiceType?)ConfigUtilities.GetValue(comboBoxNameService);
            if (_currentDnsType == SymEnums.NetworkNameServiceType.Off)
            {
                _deviceState.NetworkState.ServiceDisabledDomainName = ConfigUtilities.GetValue(textBoxDnsHostName);
            }
            else if (_currentDnsType == SymEnums.NetworkNameServiceType.DynDNS)
            {
                _deviceState.NetworkState.ServiceDnsDomainName = ConfigUtilities.GetValue(textBoxDnsHostName);
                _deviceState.NetworkState.ServiceDnsUserName = ConfigUtilities.GetValue(textBoxDnsUserName);
                _deviceState.NetworkState.ServiceDnsPassword = ConfigUtilities.GetValue(textBoxDnsPassword);
            }
            else if (_currentDnsType == SymEnums.NetworkNameServiceType.TZO)
            {
                _deviceState.NetworkState.ServiceTzoDomainName = ConfigUtilities.GetValue(textBoxDnsHostName);
                _deviceState.NetworkState.ServiceTzoEmail = ConfigUtilities.GetValue(textBoxTzoEmail);
                _deviceState.NetworkState.ServiceTzoKey = ConfigUtilities.GetValue(textBoxTzoKey);
            }
            else if (_currentDnsType == SymEnums.NetworkNameServiceType.GnuDIP)
            {
                _deviceState.NetworkState.ServiceGnuDipDomainName = ConfigUtilities.GetValue(textBoxDnsHostName);
                _deviceState.NetworkState.ServiceGnuDipUserName = ConfigUtilities.GetValue(textBoxDnsUserName);
                _deviceState.NetworkState.ServiceGnuDipPassword = ConfigUtilities.GetValue(textBoxDnsPassword);
                _deviceState.NetworkState.ServiceGnuDipServerAddress = ConfigUtilities.GetValue(textBoxGnuDipServerAddress);
            }

            // Only now do the committed selections catch up with the combo boxes. For the Ethernet
            // type this happens even in non-Single mode, although the type itself was not written
            // to the state.
            _currentEthernetType = (SymEnums.NetworkEthernetType?)ConfigUtilities.GetValue(comboBoxEthernetType);
            _currentDnsType = (SymEnums.NetworkNameServiceType?)ConfigUtilities.GetValue(comboBoxNameService);

            _deviceState.NetworkState.IpAdvancedSettingTcpMtuSize = (SymEnums.NetworkTcpMtuSize?)ConfigUtilities.GetValue(comboBoxMtuSize);
            _deviceState.NetworkState.IpAdvancedSettingBandwidthLimit = ConfigUtilities.GetValue(numericUpDownBandwidthLimit);
            _deviceState.NetworkState.IpAdvancedSettingVideoPort = ConfigUtilities.GetValue(numericUpDownVideoPort);

            _deviceState.NetworkState.ServiceNtpPrimaryServerIpAddress = ConfigUtilities.GetValue(textBoxNtpServer1);
            _deviceState.NetworkState.ServiceNtpBackupServerIpAddress = ConfigUtilities.GetValue(textBoxNtpServer2);
            _deviceState.NetworkState.ServiceNtpUpdateInterval = (SymEnums.NetworkNtpUpdateInterval?)ConfigUtilities.GetValue(comboBoxNtpUpdateInterval);

            _deviceState.NetworkState.PassthroughMode = (SymEnums.NetworkPassthroughMode?)ConfigUtilities.GetValue(comboBoxSerialMode);
            _deviceState.NetworkState.PassthroughSerialPort = (SymEnums.NetworkPassthroughSerialPort?)ConfigUtilities.GetValue(comboBoxSerialPort);
            _deviceState.NetworkState.PassthroughRemoteIpAddress = ConfigUtilities.GetValue(textBoxSerialRemoteIpAddress);
            _deviceState.NetworkState.PassthroughPort = ConfigUtilities.GetValue(numericUpDownRemotePort);
            // In Server mode this is always false, because UpdateSerialPassthroughControls
            // unchecks and disables the box.
            _deviceState.NetworkState.PassthroughAutoConnectEnable = ConfigUtilities.GetValue(checkBoxSerialAutoConnect);

            _deviceState.NetworkState.StreamingUnitToUnitEnabled = ConfigUtilities.GetValue(checkBoxStreamingUnitToUnit);
            _deviceState.NetworkState.StreamingCamera = ConfigUtilities.GetValue(comboBoxCamera);
            _deviceState.NetworkState.StreamingIpAddress = ConfigUtilities.GetValue(textBoxStreamingIpAddress);
            _deviceState.NetworkState.IpAdvancedSettingStreamingProtocol = (SymEnums.NetworkStreamingProtocol?)ConfigUtilities.GetValue(comboBoxStreamingProtocol);
            _deviceState.NetworkState.IpAdvancedSettingMulticastIpAddress = ConfigUtilities.GetValue(textBoxMulticast);
            _deviceState.NetworkState.IpAdvancedSettingStreamingPort = ConfigUtilities.GetValue(numericUpDownStreamingPort);
            _deviceState.NetworkState.IpAdvancedSettingSenderControlPort = ConfigUtilities.GetValue(numericUpDownSenderControlPort);
            _deviceState.NetworkState.IpAdvancedSettingSenderControlEnabled = ConfigUtilities.GetValue(checkBoxSenderControlEnable);
            _deviceState.NetworkState.IpAdvancedSettingReceiverControlPort = ConfigUtilities.GetValue(numericUpDownReceiverControlPort);
            _deviceState.NetworkState.IpAdvancedSettingReceiverEnabled = ConfigUtilities.GetValue(checkBoxReceiverControlEnable);
        }
        /// <summary>
        /// Copies NetworkState into the controls. The dependent-control updates run right after the
        /// values they depend on, so that the enabled and visible states match the loaded
        /// selections.
        /// </summary>
        private void LoadState()
        {
            if (_configMode == ConfigMode.Single)
            {
                ConfigUtilities.SetValue(comboBoxEthernetType, (int?)_deviceState.NetworkState.IpSettingEthernetType);
                ConfigUtilities.SetValue(textBoxIpAddress, _deviceState.NetworkState.IpSettingAddress);
                ConfigUtilities.SetValue(numericUpDownListenPort, _deviceState.NetworkState.IpAdvancedSettingListenPort);
                // Called only in Single mode. In other modes the Ethernet type is cleared, the
                // Enabled states of the address and PPPoE controls are left as they are, and
                // _currentEthernetType stays null.
                UpdateEthernetControls();
            }
            else
            {
                ConfigUtilities.SetValue(comboBoxEthernetType, (int?)null);
            }

            ConfigUtilities.SetValue(textBoxSubnetMask, _deviceState.NetworkState.IpSettingSubnetMask);
            ConfigUtilities.SetValue(textBoxGateway, _deviceState.NetworkState.IpSettingGateway);
            ConfigUtilities.SetValue(textBoxDnsServerPrimary, _deviceState.NetworkState.IpSettingDnsServerPrimary);
            ConfigUtilities.SetValue(textBoxDnsServerSecondary, _deviceState.NetworkState.IpSettingDnsServerSecondary);
            ConfigUtilities.SetValue(textBoxEthernetPassword, _deviceState.NetworkState.IpSettingPassword);
            // Both the entry box and the confirm box get the stored password, so an unchanged page
            // passes the confirmation check. The PPPoE pair below works the same way.
            ConfigUtilities.SetValue(textBoxEthernetPasswordConfirm, _deviceState.NetworkState.IpSettingPassword);
            ConfigUtilities.SetValue(textBoxPppoeUserName, _deviceState.NetworkState.IpSettingPppoeUserName);
            ConfigUtilities.SetValue(textBoxPppoePassword, _deviceState.NetworkState.IpSettingPppoePassword);
            ConfigUtilities.SetValue(textBoxPppoePasswordConfirm, _deviceState.NetworkState.IpSettingPppoePassword);
            ConfigUtilities.SetValue(numericUpDownWebBrowserPort, _deviceState.NetworkState.ServiceHttpPort);

            ConfigUtilities.SetValue(comboBoxNameService, (int?)_deviceState.NetworkState.ServiceNameType);
            // Clears the host name first, so that if no branch in UpdateNameServiceControls
            // matches, for example when no service type is stored, the box is left empty.
            ConfigUtilities.SetValue(textBoxDnsHostName, (string)null);
            UpdateNameServiceControls();

            ConfigUtilities.SetValue(comboBoxMtuSize, (int?)_deviceState.NetworkState.IpAdvancedSettingTcpMtuSize);
            ConfigUtilities.SetValue(numericUpDownBandwidthLimit, _deviceState.NetworkState.IpAdvancedSettingBandwidthLimit);
            ConfigUtilities.SetValue(numericUpDownVideoPort, _deviceState.NetworkState.IpAdvancedSettingVideoPort);

            ConfigUtilities.SetValue(textBoxNtpServer1, _deviceState.NetworkState.ServiceNtpPrimaryServerIpAddress);
            ConfigUtilities.SetValue(textBoxNtpServer2, _deviceState.NetworkState.ServiceNtpBackupServerIpAddress);
            ConfigUtilities.SetValue(comboBoxNtpUpdateInterval, (int?)_deviceState.NetworkState.ServiceNtpUpdateInterval);

            ConfigUtilities.SetValue(comboBoxSerialMode, (int?)_deviceState.NetworkState.PassthroughMode);
            ConfigUtilities.SetValue(comboBoxSerialPort, (int?)_deviceState.NetworkState.PassthroughSerialPort);
            ConfigUtilities.SetValue(textBoxSerialRemoteIpAddress, _deviceState.NetworkState.PassthroughRemoteIpAddress);
            ConfigUtilities.SetValue(numericUpDownRemotePort, _deviceState.NetworkState.PassthroughPort);
            ConfigUtilities.SetValue(checkBoxSerialAutoConnect, _deviceState.NetworkState.PassthroughAutoConnectEnable);
            // Runs after the auto-connect value is loaded, so that Server mode can override the
            // stored value with an unchecked, disabled box.
            UpdateSerialPassthroughControls();

            ConfigUtilities.SetValue(checkBoxStreamingUnitToUnit, _deviceState.NetworkState.StreamingUnitToUnitEnabled);
            ConfigUtilities.SetValue(comboBoxCamera, _deviceState.NetworkState.StreamingCamera);
            ConfigUtilities.SetValue(textBoxStreamingIpAddress, _deviceState.NetworkState.StreamingIpAddress);
            
            ConfigUtilities.SetValue(comboBoxStreamingProtocol, (int?)_deviceState.NetworkState.IpAdvancedSettingStreamingProtocol);
            ConfigUtilities.SetValue(textBoxMulticast, _deviceState.NetworkState.IpAdvancedSettingMulticastIpAddress);
            ConfigUtilities.SetValue(numericUpDownStreamingPort, _deviceState.NetworkState.IpAdvancedSettingStreamingPort);
            ConfigUtilities.SetValue(numericUpDownSenderControlPort, _deviceState.NetworkState.IpAdvancedSettingSenderControlPort);
            ConfigUtilities.SetValue(checkBoxSenderControlEnable, _deviceState.NetworkState.IpAdvancedSettingSenderControlEnabled);
            ConfigUtilities.SetValue(numericUpDownReceiverControlPort, _deviceState.NetworkState.IpAdvancedSettingReceiverControlPort);
            ConfigUtilities.SetValue(checkBoxReceiverControlEnable, _deviceState.NetworkState.IpAdvancedSettingReceiverEnabled);
        }

        /// <summary>
        /// Disables every address control and the PPPoE group, then enables the ones the selected
        /// type needs. A type that matches no branch, such as DHCP, leaves all of them disabled. It
        /// also records the selection in _currentEthernetType.
        /// </summary>
        private void UpdateEthernetControls()
        {
            textBoxIpAddress.Enabled = false;
            textBoxSubnetMask.Enabled = false;
            textBoxGateway.Enabled = false;
            textBoxDnsServerPrimary.Enabled = false;
            textBoxDnsServerSecondary.Enabled = false;
            groupBoxPppoeSettings.Enabled = false;
            _currentEthernetType = (SymEnums.NetworkEthernetType?)ConfigUtilities.GetValue(comboBoxEthernetType);
            if (ConfigUtilities.GetValue(comboBoxEthernetType) == (int)SymEnums.NetworkEthernetType.StaticIP)
            {
                // Even for a static IP, the address box stays disabled outside Single mode, in
                // line with DisableControlsForBulk.
                if (_configMode == ConfigMode.Single)
                {
                    textBoxIpAddress.Enabled = true;
                }
                textBoxSubnetMask.Enabled = true;
                textBoxGateway.Enabled = true;
                textBoxDnsServerPrimary.Enabled = true;
                textBoxDnsServerSecondary.Enabled = true;
            }
            else if (ConfigUtilities.GetValue(comboBoxEthernetType) == (int)SymEnums.NetworkEthernetType.DHCP)
            {
            }
            else if (ConfigUtilities.GetValue(comboBoxEthernetType) == (int)SymEnums.NetworkEthernetType.PPPoE)
            {
                groupBoxPppoeSettings.Enabled = true;
                // Refills the PPPoE user name and password from the saved state each time PPPoE is
                // chosen. The confirm box is not refilled here.
                ConfigUtilities.SetValue(textBoxPppoeUserName, _deviceState.NetworkState.IpSettingPppoeUserName);
                ConfigUtilities.SetValue(textBoxPppoePassword, _deviceState.NetworkState.IpSettingPppoePassword);
            }
        }
        /// <summary>
        /// Hides every service-specific field, then shows only those the selected service uses. The
        /// host name box is never hidden, and it is refilled from the stored domain name of
        /// whichever service is selected, so each service keeps its own host name. Off shows only
        /// the host name.
        /// </summary>
        private void UpdateNameServiceControls()
        {
            labelUserName.Visible = false;
            textBoxDnsUserName.Visible = false;
            labelDnsPassword.Visible = false;
            textBoxDnsPassword.Visible = false;
            labelDnsPasswordConfirm.Visible = false;
            textBoxDnsPasswordConfirm.Visible = false;
            labelTzoEmail.Visible = false;
            textBoxTzoEmail.Visible = false;
            labelTzoKey.Visible = false;
            textBoxTzoKey.Visible = false;
            labelGnuDipServerAddress.Visible = false;
            textBoxGnuDipServerAddress.Visible = false;

            // Recorded before the fields are filled, so that the next IsValidData or SaveState
            // treats these boxes as belonging to the new service.
            _currentDnsType = (SymEnums.NetworkNameServiceType?)ConfigUtilities.GetValue(comboBoxNameService);
            if (ConfigUtilities.GetValue(comboBoxNameService) == (int)SymEnums.NetworkNameServiceType.Off)
            {
                ConfigUtilities.SetValue(textBoxDnsHostName, _deviceState.NetworkState.ServiceDisabledDomainName);
            }
            else if (ConfigUtilities.GetValue(comboBoxNameService) == (int)SymEnums.NetworkNameServiceType.DynDNS)
            {
                ConfigUtilities.SetValue(textBoxDnsHostName, _deviceState.NetworkState.ServiceDnsDomainName);
                ConfigUtilities.SetValue(textBoxDnsUserName, _deviceState.NetworkState.ServiceDnsUserName);
                ConfigUtilities.SetValue(textBoxDnsPassword, _deviceState.NetworkState.ServiceDnsPassword);
                ConfigUtilities.SetValue(textBoxDnsPasswordConfirm, _deviceState.NetworkState.ServiceDnsPassword);
                textBoxDnsUserName.Visible = true;
                textBoxDnsPassword.Visible = true;
                textBoxDnsPasswordConfirm.Visible = true;
                labelUserName.Visible = true;
                labelDnsPassword.Visible = true;
                labelDnsPasswordConfirm.Visible = true;
                // The caption is reset here because selecting TZO changes this shared label to a
                // confirm-key caption.
                labelDnsPasswordConfirm.Text = CoordinatorText.GetText(TextId.CommonLabelPasswordConfirm);
            }
            else if (ConfigUtilities.GetValue(comboBoxNameService) == (int)SymEnums.NetworkNameServiceType.GnuDIP)
            {
                ConfigUtilities.SetValue(textBoxDnsHostName, _deviceState.NetworkState.ServiceGnuDipDomainName);
                ConfigUtilities.SetValue(textBoxDnsUserName, _deviceState.NetworkState.ServiceGnuDipUserName);
                ConfigUtilities.SetValue(textBoxDnsPassword, _deviceState.NetworkState.ServiceGnuDipPassword);
                ConfigUtilities.SetValue(textBoxDnsPasswordConfirm, _deviceState.NetworkState.ServiceGnuDipPassword);
                ConfigUtilities.SetValue(textBoxGnuDipServerAddress, _deviceState.NetworkState.ServiceGnuDipServerAddress);
                textBoxDnsUserName.Visible = true;
                textBoxDnsPassword.Visible = true;
                textBoxDnsPasswordConfirm.Visible = true;
                textBoxGnuDipServerAddress.Visible = true;
                labelUserName.Visible = true;
                labelDnsPassword.Visible = true;
                labelDnsPasswordConfirm.Visible = true;
                labelDnsPasswordConfirm.Text = CoordinatorText.GetText(TextId.CommonLabelPasswordConfirm);
                labelGnuDipServerAddress.Visible = true;
            }
            else if (ConfigUtilities.GetValue(comboBoxNameService) == (int)SymEnums.NetworkNameServiceType.TZO)
            {
                ConfigUtilities.SetValue(textBoxDnsHostName, _deviceState.NetworkState.ServiceTzoDomainName);
                ConfigUtilities.SetValue(textBoxTzoEmail, _deviceState.NetworkState.ServiceTzoEmail);
                ConfigUtilities.SetValue(textBoxTzoKey, _deviceState.NetworkState.ServiceTzoKey);
                // For TZO, the confirm box holds the key so that an unchanged key passes the TZO
                // check in IsValidData.
                ConfigUtilities.SetValue(textBoxDnsPasswordConfirm, _deviceState.NetworkState.ServiceTzoKey);
                textBoxTzoEmail.Visible = true;
                textBoxTzoKey.Visible = true;
                textBoxDnsPasswordConfirm.Visible = true;
                labelTzoEmail.Visible = true;
                labelTzoKey.Visible = true;
                labelDnsPasswordConfirm.Visible = true;
                labelDnsPasswordConfirm.Text = CoordinatorText.GetText(TextId.GeDeviceNetworkLabelKeyConfirm);
            }
        }
        /// <summary>
        /// The handler for every input's change event. It resets a field's background to the normal
        /// window color. Check boxes are excluded from the reset.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            if (!(control is CheckBox)) { control.BackColor = SystemColors.Window; }
        }
        /// <summary>
        /// Save runs first so that the outgoing service's values are stored under that service
        /// before the boxes are refilled. If validation fails, the combo box goes back to the last
        /// committed service and the edited values stay in place for correction.
        /// </summary>
        private void comboBoxNameService_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Save())
            {
                UpdateNameServiceControls();
            }
            else
            {
                // No state is written on this path, so the page stays consistent with
                // _currentDnsType.
                ConfigUtilities.SetValue(comboBoxNameService, (int?)_currentDnsType);
            }
        }
        /// <summary>
        /// Works like the name-service handler: save, then enable the controls for the new type, or
        /// restore the previous type when the save fails.
        /// </summary>
        private void comboBoxEthernetType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Save())
            {
                UpdateEthernetControls();
            }
            else
            {
                ConfigUtilities.SetValue(comboBoxEthernetType, (int?)_currentEthernetType);
            }
        }
        /// <summary>
        /// Unlike the other two combo-box handlers, this one does not save. It only updates the
        /// auto-connect box.
        /// </summary>
        private void comboBoxSerialMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateSerialPassthroughControls();
        }
        /// <summary>
        /// In Server mode auto-connect is forced off and locked. In every other mode the box is
        /// enabled and keeps its current check state.
        /// </summary>
        private void UpdateSerialPassthroughControls()
        {
            if (ConfigUtilities.GetValue(comboBoxSerialMode) == (int)SymEnums.NetworkPassthroughMode.Server)
            {
                ConfigUtilities.SetValue(checkBoxSerialAutoConnect, (bool?)false);
                checkBoxSerialAutoConnect.Enabled = false;
            }
            else
            {
                checkBoxSerialAutoConnect.Enabled = true;
            }
        }
        /// <summary>
        /// Returns the network page that matches the device type: SymDec16DeviceNetwork for
        /// SymDec16 and this class for SymSafe. Any other type throws. A null deviceState fails at
        /// the switch, before either constructor's null check is reached.
        /// </summary>
        public static UserControl GetUI(SymSafeStateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec16:
                    return new SymDec16DeviceNetwork(deviceState, configMode);
                case DeviceType.SymSafe:
                    return new SymSafeDeviceNetwork(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
