/*
 * Shows and edits a recorder's network state on one page. The constructor that takes a state
 * copies each value from NetworkState into its control once, and Save copies every control back,
 * so the page holds the edits in between and the state changes only on Save. The listen, video,
 * web browser and bandwidth fields and the dynamic DNS group are placed on the page but are
 * neither loaded nor saved here. GetUI chooses this class or the eZT or StoreSafe subclass from
 * the device type.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The network page of the DVMRe CT recorder, base of the eZT and StoreSafe network pages.
    /// Written from its callers: the IP, DNS and NTP settings of the network state and its MTU and
    /// name service choices. The listen, video, web browser and bandwidth fields and the dynamic
    /// DNS group are there for the subclasses to adjust; the state holds no values for them.
    /// </summary>
    public class LegacyDvmreCtDeviceNetwork : UserControl
    {
        /// <summary>
        /// Null after the parameterless constructor. Save reads NetworkState from it, so only a
        /// page built with a state can save.
        /// </summary>
        protected LegacyStateDevice _deviceState;
        /// <summary>
        /// Kept for subclasses; this class does not read it.
        /// </summary>
        protected ConfigMode _configMode;
        protected ErrorProvider errorProvider = new ErrorProvider();
        protected GroupBox groupBoxNetworkSettings = new GroupBox();
        protected CheckBox checkBoxDhcpEnabled = new CheckBox();
        protected TextBox textBoxIpAddress = new TextBox();
        protected TextBox textBoxSubnetMask = new TextBox();
        protected TextBox textBoxGateway = new TextBox();
        protected TextBox textBoxDnsServerPrimary = new TextBox();
        protected TextBox textBoxDnsServerSecondary = new TextBox();
        protected TextBox textBoxNtpPrimaryServer = new TextBox();
        protected TextBox textBoxNtpBackupServer = new TextBox();
        protected ComboBox comboBoxNtpUpdateInterval = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected GroupBox groupBoxNetworkAdvancedSettings = new GroupBox();
        /// <summary>
        /// These two labels are fields, unlike the others that are passed as new Label(), so
        /// subclasses can reach them along with their combo boxes.
        /// </summary>
        protected Label labelMtuSize = new Label();
        protected ComboBox comboBoxMtuSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected Label labelNameService = new Label();
        protected ComboBox comboBoxNameService = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The port fields accept 0..65535 (NumericUpDown's default minimum is 0), which is the
        /// full TCP port range. Bandwidth goes up to 100000.
        /// </summary>
        protected NumericUpDown numericUpDownListenPort = new NumericUpDown { Maximum = 65535 };
        protected NumericUpDown numericUpDownVideoPort = new NumericUpDown { Maximum = 65535 };
        protected NumericUpDown numericUpDownWebBrowserPort = new NumericUpDown { Maximum = 65535 };
        protected NumericUpDown numericUpDownBandwidthLimit = new NumericUpDown { Maximum = 100000 };
        protected GroupBox groupBoxDynamicDns = new GroupBox();

        /// <summary>
        /// Replacing the state does not refill the controls. The next Save writes the control
        /// values into the new state's NetworkState.
        /// </summary>
        public LegacyStateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public LegacyDvmreCtDeviceNetwork()
        {
            // Inside each group y starts at 20 and moves down by r before each later row, so rows
            // appear in the order written. The counts passed to Group, 9 and 6, match the rows
            // placed in each group.
            int r = GePageLayout.RowHeight;
            GePageLayout.Group(this, groupBoxNetworkSettings, CoordinatorText.GetText(TextId.CommonTabNameNetwork), 6, 9);
            int y = 20;
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "DHCP:", checkBoxDhcpEnabled, y);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "IP address:", textBoxIpAddress, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "Subnet mask:", textBoxSubnetMask, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "Gateway:", textBoxGateway, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "DNS server 1:", textBoxDnsServerPrimary, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "DNS server 2:", textBoxDnsServerSecondary, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "NTP server 1:", textBoxNtpPrimaryServer, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "NTP server 2:", textBoxNtpBackupServer, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "NTP update:", comboBoxNtpUpdateInterval, y += r);
            GePageLayout.Group(this, groupBoxNetworkAdvancedSettings, "Advanced", groupBoxNetworkSettings.Bottom + 6, 6);
            y = 20;
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, labelMtuSize, "TCP MTU size:", comboBoxMtuSize, y);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, labelNameService, "Name service:", comboBoxNameService, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Listen port:", numericUpDownListenPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Video port:", numericUpDownVideoPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Web browser port:", numericUpDownWebBrowserPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Bandwidth limit:", numericUpDownBandwidthLimit, y += r);
            // The dynamic DNS group reserves one row of space but gets no controls here. It sits 6
            // below the advanced group, just as the advanced group sits 6 below the first.
            GePageLayout.Group(this, groupBoxDynamicDns, "Dynamic DNS", groupBoxNetworkAdvancedSettings.Bottom + 6, 1);
            // The three combos list their enum values. Values pass in and out as int?, so a null
            // state value reaches SetValue as null.
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxNtpUpdateInterval, typeof(LegacyEnums.NetworkNtpUpdateInterval));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxMtuSize, typeof(LegacyEnums.NetworkTcpMtuSize));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxNameService, typeof(LegacyEnums.NetworkNameServiceType));
            Size = new System.Drawing.Size(720, 600);
        }

        public LegacyDvmreCtDeviceNetwork(LegacyStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        /// <summary>
        /// Values are loaded only here, and only once. The port and bandwidth NumericUpDowns keep
        /// their defaults because no state is read for them.
        /// </summary>
        public LegacyDvmreCtDeviceNetwork(LegacyStateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
            LegacyStateNetwork network = _deviceState.NetworkState;
            ConfigUtilities.SetValue(checkBoxDhcpEnabled, network.IpSettingDhcpEnabled);
            ConfigUtilities.SetValue(textBoxIpAddress, network.IpSettingAddress);
            ConfigUtilities.SetValue(textBoxSubnetMask, network.IpSettingSubnetMask);
            ConfigUtilities.SetValue(textBoxGateway, network.IpSettingGateway);
            ConfigUtilities.SetValue(textBoxDnsServerPrimary, network.IpSettingDnsServerPrimary);
            ConfigUtilities.SetValue(textBoxDnsServerSecondary, network.IpSettingDnsServerSecondary);
            ConfigUtilities.SetValue(textBoxNtpPrimaryServer, network.ServiceNtpPrimaryServerIpAddress);
            ConfigUtilities.SetValue(textBoxNtpBackupServer, network.ServiceNtpBackupServerIpAddress);
            // Nullable enums are cast to int? for the combos, and Save casts each int? back to its
            // enum type.
            ConfigUtilities.SetValue(comboBoxNtpUpdateInterval, (int?)network.ServiceNtpUpdateInterval);
            ConfigUtilities.SetValue(comboBoxMtuSize, (int?)network.IpAdvancedSettingTcpMtuSize);
            ConfigUtilities.SetValue(comboBoxNameService, (int?)network.ServiceNameType);
        }

        /// <summary>
        /// Always accepts; nothing here checks the address texts.
        /// </summary>
        public bool IsValidData()
        {
            return true;
        }

        /// <summary>
        /// Writes every loaded field back unconditionally, including the address fields while DHCP
        /// is checked. The port and bandwidth controls are not written.
        /// </summary>
        public bool Save()
        {
            LegacyStateNetwork network = _deviceState.NetworkState;
            network.IpSettingDhcpEnabled = ConfigUtilities.GetValue(checkBoxDhcpEnabled);
            network.IpSettingAddress = ConfigUtilities.GetValue(textBoxIpAddress);
            network.IpSettingSubnetMask = ConfigUtilities.GetValue(textBoxSubnetMask);
            network.IpSettingGateway = ConfigUtilities.GetValue(textBoxGateway);
            network.IpSettingDnsServerPrimary = ConfigUtilities.GetValue(textBoxDnsServerPrimary);
            network.IpSettingDnsServerSecondary = ConfigUtilities.GetValue(textBoxDnsServerSecondary);
            network.ServiceNtpPrimaryServerIpAddress = ConfigUtilities.GetValue(textBoxNtpPrimaryServer);
            network.ServiceNtpBackupServerIpAddress = ConfigUtilities.GetValue(textBoxNtpBackupServer);
            network.ServiceNtpUpdateInterval = (LegacyEnums.NetworkNtpUpdateInterval?)ConfigUtilities.GetValue(comboBoxNtpUpdateInterval);
            network.IpAdvancedSettingTcpMtuSize = (LegacyEnums.NetworkTcpMtuSize?)ConfigUtilities.GetValue(comboBoxMtuSize);
            network.ServiceNameType = (LegacyEnums.NetworkNameServiceType?)ConfigUtilities.GetValue(comboBoxNameService);
            return true;
        }

        /// <summary>
        /// Each of the three supported types gets its own page class. Any other type throws, so
        /// callers must pass only these.
        /// </summary>
        public static UserControl GetUI(LegacyStateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.DvmreCt:
                    return new LegacyDvmreCtDeviceNetwork(deviceState, configMode);
                case DeviceType.DvmreEzt:
                    return new LegacyDvmreEztDeviceNetwork(deviceState, configMode);
                case DeviceType.StoreSafe:
                    return new LegacyStoreSafeDeviceNetwork(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
