/*
 * Binds an MV3 Plus device's network settings to a user control with three groups: the rear LAN, a
 * read-only service port and the alarm server. The constructor builds and localizes the controls
 * and fills the network type list, but it does not read the device. The caller runs LoadData to
 * copy values from the shared DeviceState into the controls, IsValid to flag bad entries, and
 * SaveData to write them back. The LAN network type combo decides which address set the LAN boxes
 * show and whether they can be edited. The wireless button opens a separate dialog on the same
 * DeviceState.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public partial class Mv3PlusDeviceConfigurationNetworkUi : UserControl
    {
        /// <summary>
        /// Shared device state. Every Load method reads its NetworkSettings, and every Save method
        /// and the wireless dialog write to it.
        /// </summary>
        private Mv3PlusStateDevice DeviceState;

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before LocalizeControls
        /// sets their text. The form stays empty until the caller invokes LoadData.
        /// </summary>
        public Mv3PlusDeviceConfigurationNetworkUi(Mv3PlusStateDevice deviceState)
        {
            InitializeComponent();
            LocalizeControls();
            DeviceState = deviceState;
            InitializeData();
        }

        /// <summary>
        /// Replaces the designer's fixed English captions with localized text. The front and rear
        /// groups share the same text ids, so both columns show the same labels. The label next to
        /// the discovery return address radio buttons keeps its designer text.
        /// </summary>
        private void LocalizeControls()
        {
            this.groupBoxAlarmServer.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxAlarmServer);
            this.groupBoxLan.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxRearLan);
            this.groupBoxServicePort.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationGroupBoxServicePort);            

            this.labelFrontNetworkType.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelNetworkType);
            this.labelFrontIpAddress.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelIPAddress);
            this.labelFrontSubnetMask.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelSubnetMask);
            this.labelFrontGateway.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelGateway);
            this.labelFrontDnsServer1.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelDNSServer1);
            this.labelFrontDnsServer2.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelDNSServer2);			
            this.labelFrontHttpPort.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelHttpPort);

            this.labelRearNetworkType.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelNetworkType);
            this.labelRearIpAddress.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelIPAddress);
            this.labelRearSubnetMask.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelSubnetMask);
            this.labelRearGateway.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelGateway);
            this.labelRearDnsServer1.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelDNSServer1);
            this.labelRearDnsServer2.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelDNSServer2);
            this.labelRearHttpPort.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelHttpPort);

            this.labelAlarmServerIp.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelServerIP);
            this.labelAlarmServerPollingTime.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelPollingTime);   
            this.labelAlarmServerPort.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationLabelPort);

            this.buttonWirelessSettings.Text = CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonWireless);
        }

        /// <summary>
        /// Runs once, from the constructor. It only fills the combo lists, which LoadData depends
        /// on because it selects items by index.
        /// </summary>
        private void InitializeData()
        {
            PopulateNetworkType();
        }

        /// <summary>
        /// Each Load method reads from DeviceState.NetworkSettings, so that object must be filled
        /// before this is called.
        /// </summary>
        public void LoadData()
        {
            LoadNetworkSettings();
            LoadServicePortSettings();
            LoadAlarmServerSettings();
        }

        /// <summary>
        /// Writes the control values into DeviceState. Nothing here checks them, so callers are
        /// expected to call IsValid first.
        /// </summary>
        public void SaveData()
        {
            SaveLanStaticSettings();
            SaveServicePortSettings();
            SaveAlarmServerSettings();
        }

        /// <summary>
        /// The LAN combo's item positions must match the enum's integer values, because load and
        /// save convert between them by casting SelectedIndex. Enum.GetNames returns names in value
        /// order, so this works only while the values run 0, 1, 2 and so on.
        /// </summary>
        private void PopulateNetworkType()
        {
            // Drops any earlier binding before the names array is bound.
            this.comboBoxNetworkType.DataSource = null;
            this.comboBoxNetworkType.DataSource = Enum.GetNames(typeof(Mv3PlusHttpEnums.NetworkType));
            // The service port combo gets a single item, so index 0 is the only selection it can
            // show. The designer also disables this combo.
            this.comboBoxServicePortNetworkType.Items.Add("Static IP");
        }

        /// <summary>
        /// A programmatic SelectedIndex change does not raise SelectionChangeCommitted, so loading
        /// does not run the combo handler.
        /// </summary>
        private void LoadNetworkSettings()
        {
            if (DeviceState.NetworkSettings.NetworkType != null)
                this.comboBoxNetworkType.SelectedIndex = (int)DeviceState.NetworkSettings.NetworkType;
            else
            {
                // With no stored type, nothing is selected and the LAN boxes are left as they
                // were.
                this.comboBoxNetworkType.SelectedIndex = -1;
                return;
            }

            // For StaticIP the boxes show the stored static values. For any other type they show
            // the DHCP-reported values and are locked.
            if (DeviceState.NetworkSettings.NetworkType == Mv3PlusHttpEnums.NetworkType.StaticIP)
                LoadLanStaticSettings();
            else
                LoadLanDhcpSettings();
        }

        /// <summary>
        /// Only fills values and does not change whether the boxes are enabled. The combo handler
        /// calls EnableLanStaticControls before it runs this.
        /// </summary>
        private void LoadLanStaticSettings()
        {
            ConfigUtilities.SetValue(this.textBoxIpAddress, DeviceState.NetworkSettings.StaticIpAddress);
            ConfigUtilities.SetValue(this.textBoxSubnetMask, DeviceState.NetworkSettings.StaticSubnetMask);
            ConfigUtilities.SetValue(this.textBoxGateway, DeviceState.NetworkSettings.StaticGateway);
            ConfigUtilities.SetValue(this.textBoxDnsServer1, DeviceState.NetworkSettings.StaticDnsServer1);
            ConfigUtilities.SetValue(this.textBoxDnsServer2, DeviceState.NetworkSettings.StaticDnsServer2);
            ConfigUtilities.SetValue(this.numericUpDownHttpPort, DeviceState.NetworkSettings.HttpPort);
        }

        /// <summary>
        /// The HTTP port comes from the same HttpPort field in both modes, and its spinner is never
        /// disabled.
        /// </summary>
        private void LoadLanDhcpSettings()
        {
            ConfigUtilities.SetValue(this.textBoxIpAddress, DeviceState.NetworkSettings.DhcpIpAddress);
            ConfigUtilities.SetValue(this.textBoxSubnetMask, DeviceState.NetworkSettings.DhcpSubnetMask);
            ConfigUtilities.SetValue(this.textBoxGateway, DeviceState.NetworkSettings.DhcpGateway);
            ConfigUtilities.SetValue(this.textBoxDnsServer1, DeviceState.NetworkSettings.DhcpDnsServer1);
            ConfigUtilities.SetValue(this.textBoxDnsServer2, DeviceState.NetworkSettings.DhcpDnsServer2);
            ConfigUtilities.SetValue(this.numericUpDownHttpPort, DeviceState.NetworkSettings.HttpPort);
            DisableLanDhcpControls();
        }

        private void LoadServicePortSettings()
        {
            // The stored value becomes the combo index directly. Only 0 matches the single "Static
            // IP" item.
            if (DeviceState.NetworkSettings.ServicePortNetworkType != null)
                this.comboBoxServicePortNetworkType.SelectedIndex = (int)DeviceState.NetworkSettings.ServicePortNetworkType;
            else
            {
                this.comboBoxServicePortNetworkType.SelectedIndex = -1;
            }
            ConfigUtilities.SetValue(this.textBoxServicePortIpAddress, DeviceState.NetworkSettings.ServicePortStaticIpAddress);
            ConfigUtilities.SetValue(this.textBoxServicePortSubnetMask, DeviceState.NetworkSettings.ServicePortStaticSubnetMask);
            ConfigUtilities.SetValue(this.textBoxServicePortGateway, DeviceState.NetworkSettings.ServicePortStaticGateway);
            ConfigUtilities.SetValue(this.textBoxServicePortDnsServer1, DeviceState.NetworkSettings.ServicePortStaticDnsServe1);
            ConfigUtilities.SetValue(this.textBoxServicePortDnsServer2, DeviceState.NetworkSettings.ServicePortStaticDnsServer2);
            ConfigUtilities.SetValue(this.numericUpDownServicePortHttpPort, DeviceState.NetworkSettings.ServicePortHttpPort);
        }
        
        /// <summary>
        /// The polling time is shown as text in a disabled box. SaveAlarmServerSettings never reads
        /// it back, so it cannot be changed from here.
        /// </summary>
        private void LoadAlarmServerSettings()
        {
            ConfigUtilities.SetValue(this.textBoxAlarmServerIp, DeviceState.NetworkSettings.AlarmServerIpAddress);
            ConfigUtilities.SetValue(this.numericUpDownAlarmServerPort, DeviceState.NetworkSettings.AlarmServerPort);
            ConfigUtilities.SetValue(this.textBoxPollingTime, DeviceState.NetworkSettings.PollingTime.ToString());

            // A priority of 1 selects rear Ethernet. Any other value, including 2, selects
            // wireless.
            if (DeviceState.NetworkSettings.NetworkTypePriority == 1)
                radioButtonRearEthernet.Checked = true;
            else
                radioButtonWireless.Checked = true;                
        }   

        /// <summary>
        /// Despite the mode, this always writes the LAN boxes into the Static fields. The stored
        /// type becomes whatever the combo shows. With nothing selected, index -1 is cast to the
        /// enum.
        /// </summary>
        private void SaveLanStaticSettings()
        {
            DeviceState.NetworkSettings.NetworkType = (Mv3PlusHttpEnums.NetworkType)this.comboBoxNetworkType.SelectedIndex;
            DeviceState.NetworkSettings.StaticIpAddress = ConfigUtilities.GetValue(this.textBoxIpAddress);
            DeviceState.NetworkSettings.StaticSubnetMask = ConfigUtilities.GetValue(this.textBoxSubnetMask);
            DeviceState.NetworkSettings.StaticGateway = ConfigUtilities.GetValue(this.textBoxGateway);
            DeviceState.NetworkSettings.StaticDnsServer1 = ConfigUtilities.GetValue(this.textBoxDnsServer1);
            DeviceState.NetworkSettings.StaticDnsServer2 = ConfigUtilities.GetValue(this.textBoxDnsServer2);
            DeviceState.NetworkSettings.HttpPort = ConfigUtilities.GetValue(this.numericUpDownHttpPort);
        }

        /// <summary>
        /// The service port controls are disabled in the designer, so this normally writes back the
        /// values LoadServicePortSettings put in.
        /// </summary>
        private void SaveServicePortSettings()
        {
            DeviceState.NetworkSettings.ServicePortNetworkType = (Mv3PlusHttpEnums.NetworkType)this.comboBoxServicePortNetworkType.SelectedIndex;
            DeviceState.NetworkSettings.ServicePortStaticIpAddress = ConfigUtilities.GetValue(this.textBoxServicePortIpAddress);
            DeviceState.NetworkSettings.ServicePortStaticSubnetMask = ConfigUtilities.GetValue(this.textBoxServicePortSubnetMask);
            DeviceState.NetworkSettings.ServicePortStaticGateway = ConfigUtilities.GetValue(this.textBoxServicePortGateway);
            DeviceState.NetworkSettings.ServicePortStaticDnsServe1 = ConfigUtilities.GetValue(this.textBoxServicePortDnsServer1);
            DeviceState.NetworkSettings.ServicePortStaticDnsServer2 = ConfigUtilities.GetValue(this.textBoxServicePortDnsServer2);
            DeviceState.NetworkSettings.ServicePortHttpPort = ConfigUtilities.GetValue(this.numericUpDownServicePortHttpPort);
        }

        private void SaveAlarmServerSettings()
        {
            DeviceState.NetworkSettings.AlarmServerIpAddress = ConfigUtilities.GetValue(this.textBoxAlarmServerIp);
            // The status message from the check is not used. Only the true or false result
            // matters.
            string status = string.Empty;
            if (DataValidation.IsValidIpAddress(this.textBoxAlarmServerIp.Text.Trim(), out status))
            {
                DeviceState.NetworkSettings.AlarmServerType = Mv3PlusHttpEnums.AlarmServerType.IpAddress;
            }
            else
            {
                DeviceState.NetworkSettings.AlarmServerType = Mv3PlusHttpEnums.AlarmServerType.String;
            }

            DeviceState.NetworkSettings.AlarmServerPort = ConfigUtilities.GetValue(this.numericUpDownAlarmServerPort);

            // This reverses LoadAlarmServerSettings: rear Ethernet saves 1 and wireless saves 2,
            // so a stored value other than 1 or 2 comes back as 2.
            if (radioButtonRearEthernet.Checked)
                DeviceState.NetworkSettings.NetworkTypePriority = 1;
            else
                DeviceState.NetworkSettings.NetworkTypePriority = 2;
        }     

        /// <summary>
        /// The HTTP port spinner is not in this list because it stays editable in both modes.
        /// </summary>
        private void EnableLanStaticControls()
        {
            this.textBoxIpAddress.Enabled = true;
            this.textBoxSubnetMask.Enabled = true;
            this.textBoxGateway.Enabled = true;
            this.textBoxDnsServer1.Enabled = true;
            this.textBoxDnsServer2.Enabled = true;
        }

        private void DisableLanDhcpControls()
        {
            this.textBoxIpAddress.Enabled = false;
            this.textBoxSubnetMask.Enabled = false;
            this.textBoxGateway.Enabled = false;
            this.textBoxDnsServer1.Enabled = false;
            this.textBoxDnsServer2.Enabled = false;
        }

        /// <summary>
        /// Fills the boxes with placeholders when the user switches to DHCP but the device has no
        /// stored DHCP type, so no older static values are left showing.
        /// </summary>
        private void InitializeDhcpControls()
        {
            this.textBoxIpAddress.Text = "0.0.0.0";
            this.textBoxSubnetMask.Text = "0.0.0.0";
            this.textBoxGateway.Text = "0.0.0.0";
            this.textBoxDnsServer1.Text = "0.0.0.0";
            this.textBoxDnsServer2.Text = "0.0.0.0";
        }
        
        /// <summary>
        /// Clears every earlier error icon first, so only problems from this pass are marked. The
        /// form is valid only when zero errors are counted, and the error text is discarded.
        /// </summary>
        public bool IsValid()
        {
            string errorMsg = string.Empty;
            errorProvider.Clear();
            if (IsValidIpNetworkSettings(ref errorMsg) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Checks every address box in the rear LAN, alarm server and service port groups, whether
        /// or not the box is enabled. Each box gets a blank check and then a format check, and both
        /// run. A box that fails both adds 2 to the count. Its icon then shows the second message,
        /// because ErrorProvider keeps one error per control.
        /// </summary>
        public int IsValidIpNetworkSettings(ref string errorMsg)
        {
            int numErrors = 0;
            if (string.IsNullOrEmpty(textBoxIpAddress.Text.Trim()))
            {
                errorProvider.SetError(textBoxIpAddress, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            // errorMsg is overwritten by each call, so after the method returns it holds only the
            // status from the last IP check.
            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxIpAddress.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxIpAddress, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidIpAddress));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxSubnetMask.Text.Trim()))
            {
                errorProvider.SetError(textBoxSubnetMask, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxSubnetMask.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxSubnetMask, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidSubnetMask));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxGateway.Text.Trim()))
            {
                errorProvider.SetError(textBoxGateway, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxGateway.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxGateway, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidGateway));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxDnsServer1.Text.Trim()))
            {
                errorProvider.SetError(textBoxDnsServer1, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxDnsServer1.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxDnsServer1, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidDNSServer));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxDnsServer2.Text.Trim()))
            {
                errorProvider.SetError(textBoxDnsServer2, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxDnsServer2.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxDnsServer2, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidDNSServer));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxAlarmServerIp.Text.Trim()))
            {
                errorProvider.SetError(textBoxAlarmServerIp, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            // The alarm server is checked as a host name rather than an IP address, so a name is
            // accepted here too. SaveAlarmServerSettings later marks it as a String type.
            if (!DataValidation.IsValidHostName(textBoxAlarmServerIp.Text.Trim()))
            {
                errorProvider.SetError(textBoxAlarmServerIp, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidIpAddress));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxServicePortIpAddress.Text.Trim()))
            {
                errorProvider.SetError(textBoxServicePortIpAddress, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxServicePortIpAddress.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxServicePortIpAddress, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidIpAddress));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxServicePortSubnetMask.Text.Trim()))
            {
                errorProvider.SetError(textBoxServicePortSubnetMask, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxServicePortSubnetMask.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxServicePortSubnetMask, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidSubnetMask));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxServicePortGateway.Text.Trim()))
            {
                errorProvider.SetError(textBoxServicePortGateway, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxServicePortGateway.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxServicePortGateway, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidGateway));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxServicePortDnsServer1.Text.Trim()))
            {
                errorProvider.SetError(textBoxServicePortDnsServer1, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxServicePortDnsServer1.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxServicePortDnsServer1, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidDNSServer));
                numErrors++;
            }

            if (string.IsNullOrEmpty(textBoxServicePortDnsServer2.Text.Trim()))
            {
                errorProvider.SetError(textBoxServicePortDnsServer2, CoordinatorText.GetText(TextId.CommonErrorMessageBlankNotAllowed));
                numErrors++;
            }

            if (!EvsaNia.DataValidation.IsValidIpAddress(textBoxServicePortDnsServer2.Text.Trim(), out errorMsg))
            {
                errorProvider.SetError(textBoxServicePortDnsServer2, CoordinatorText.GetText(TextId.CommonErrorMessageInvalidDNSServer));
                numErrors++;
            }
            // The return value is a count, not a flag. IsValid compares it with zero.
            return numErrors;
        }

        /// <summary>
        /// Opens the wireless dialog modally on the same DeviceState object. Its LoadData must run
        /// before ShowDialog so the fields are filled when it appears. The dialog's result is not
        /// checked.
        /// </summary>
        private void buttonNetworkSettings_Click(object sender, EventArgs e)
        {
            Mv3PlusDeviceConfigurationWirelessSettings wirelessConfigControl = new Mv3PlusDeviceConfigurationWirelessSettings(DeviceState);
            wirelessConfigControl.LoadData();
            wirelessConfigControl.ShowDialog();
        }

        /// <summary>
        /// Runs only when the user commits a new LAN type.
        /// </summary>
        private void comboBoxNetworkType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected index becomes the enum through the same position mapping
            // PopulateNetworkType sets up.
            Mv3PlusHttpEnums.NetworkType networkType = (Mv3PlusHttpEnums.NetworkType)this.comboBoxNetworkType.SelectedIndex;
            if (networkType == Mv3PlusHttpEnums.NetworkType.StaticIP)
            {
                // The boxes are enabled first, then the stored static values are loaded, which
                // replaces any DHCP values on screen.
                EnableLanStaticControls();
                LoadLanStaticSettings();
            }
            else
            {
                DisableLanDhcpControls();
                if (DeviceState.NetworkSettings.NetworkType == Mv3PlusHttpEnums.NetworkType.DHCP)
                    LoadLanDhcpSettings();
                else
                    InitializeDhcpControls();
            }
        }
    }
}
