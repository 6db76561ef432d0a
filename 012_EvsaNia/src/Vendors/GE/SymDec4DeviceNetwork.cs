using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The network page of the SymDec4 recorder, base of SymDec1DeviceNetwork. Written from its
    /// callers: the IP settings, the Ethernet password (entered twice) and the streaming settings
    /// of the network state. The listen, video, web browser and bandwidth fields and the dynamic
    /// DNS group are shown for the SymDec1 page to adjust; the state holds no values for them.
    /// </summary>
    public class SymDec4DeviceNetwork : UserControl
    {
        protected SymDec4StateDevice _deviceState;
        protected ConfigMode _configMode;
        protected ErrorProvider errorProvider = new ErrorProvider();
        protected GroupBox groupBoxNetworkSettings = new GroupBox();
        protected CheckBox checkBoxDhcpEnabled = new CheckBox();
        protected TextBox textBoxIpAddress = new TextBox();
        protected TextBox textBoxSubnetMask = new TextBox();
        protected TextBox textBoxGateway = new TextBox();
        protected TextBox textBoxDnsServerPrimary = new TextBox();
        protected TextBox textBoxHostName = new TextBox();
        protected TextBox textBoxEthernetPassword = new TextBox { UseSystemPasswordChar = true };
        protected TextBox textBoxEthernetPasswordConfirm = new TextBox { UseSystemPasswordChar = true };
        protected GroupBox groupBoxNetworkAdvancedSettings = new GroupBox();
        protected ComboBox comboBoxStreamingProtocol = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected ComboBox comboBoxCamera = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value" };
        protected Label labelQuadStreamIpAddress = new Label();
        protected TextBox textBoxSpeedStreamIpAddress = new TextBox();
        protected NumericUpDown numericUpDownStreamingPort = new NumericUpDown { Maximum = 65535 };
        protected Label labelSenderControlPort = new Label();
        protected NumericUpDown numericUpDownSenderControlPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 1 };
        protected Label labelReceiverControlPort = new Label();
        protected NumericUpDown numericUpDownReceiverControlPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 1 };
        protected NumericUpDown numericUpDownListenPort = new NumericUpDown { Maximum = 65535 };
        protected NumericUpDown numericUpDownVideoPort = new NumericUpDown { Maximum = 65535 };
        protected NumericUpDown numericUpDownWebBrowserPort = new NumericUpDown { Maximum = 65535 };
        protected NumericUpDown numericUpDownBandwidthLimit = new NumericUpDown { Maximum = 100000 };
        protected GroupBox groupBoxDynamicDns = new GroupBox();

        public SymDec4StateDevice DeviceState
        {
            get { return _deviceState; }
            set { _deviceState = value; }
        }

        /// <summary>
        /// For the designer only.
        /// </summary>
        public SymDec4DeviceNetwork()
        {
            int r = GePageLayout.RowHeight;
            GePageLayout.Group(this, groupBoxNetworkSettings, CoordinatorText.GetText(TextId.CommonTabNameNetwork), 6, 8);
            int y = 20;
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "DHCP:", checkBoxDhcpEnabled, y);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "IP address:", textBoxIpAddress, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "Subnet mask:", textBoxSubnetMask, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "Gateway:", textBoxGateway, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "DNS server:", textBoxDnsServerPrimary, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "Host name:", textBoxHostName, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "Ethernet password:", textBoxEthernetPassword, y += r);
            GePageLayout.Row(groupBoxNetworkSettings, new Label(), "Confirm password:", textBoxEthernetPasswordConfirm, y += r);

            GePageLayout.Group(this, groupBoxNetworkAdvancedSettings, "Advanced", groupBoxNetworkSettings.Bottom + 6, 10);
            y = 20;
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Streaming protocol:", comboBoxStreamingProtocol, y);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Camera:", comboBoxCamera, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, labelQuadStreamIpAddress, "Stream IP address:", textBoxSpeedStreamIpAddress, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Streaming port:", numericUpDownStreamingPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, labelSenderControlPort, "Sender control port:", numericUpDownSenderControlPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, labelReceiverControlPort, "Receiver control port:", numericUpDownReceiverControlPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Listen port:", numericUpDownListenPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Video port:", numericUpDownVideoPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Web browser port:", numericUpDownWebBrowserPort, y += r);
            GePageLayout.Row(groupBoxNetworkAdvancedSettings, new Label(), "Bandwidth limit:", numericUpDownBandwidthLimit, y += r);
            GePageLayout.Group(this, groupBoxDynamicDns, "Dynamic DNS", groupBoxNetworkAdvancedSettings.Bottom + 6, 1);
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxStreamingProtocol, typeof(VideoStreamingProtocol));
            for (int i = 0; i < 4; i++)
            {
                comboBoxCamera.Items.Add(new KeyValuePair<int, string>(i, (i + 1).ToString()));
            }
            Size = new System.Drawing.Size(720, 640);
        }

        public SymDec4DeviceNetwork(SymDec4StateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public SymDec4DeviceNetwork(SymDec4StateDevice deviceState, ConfigMode configMode)
            : this()
        {
            _deviceState = deviceState;
            _configMode = configMode;
            SymDec4StateNetwork network = _deviceState.NetworkState;
            ConfigUtilities.SetValue(checkBoxDhcpEnabled, network.IpSettingDhcpEnabled);
            ConfigUtilities.SetValue(textBoxIpAddress, network.IpSettingAddress);
            ConfigUtilities.SetValue(textBoxSubnetMask, network.IpSettingSubnetMask);
            ConfigUtilities.SetValue(textBoxGateway, network.IpSettingGateway);
            ConfigUtilities.SetValue(textBoxDnsServerPrimary, network.IpSettingDnsServerPrimary);
            ConfigUtilities.SetValue(textBoxHostName, network.IpSettingHostName);
            ConfigUtilities.SetValue(textBoxEthernetPassword, network.IpSettingEthernetPassword);
            ConfigUtilities.SetValue(textBoxEthernetPasswordConfirm, network.IpSettingEthernetPassword);
            ConfigUtilities.SetValue(comboBoxStreamingProtocol, network.IpAdvancedSettingStreamingProtocol);
            ConfigUtilities.SetValue(comboBoxCamera, network.IpAdvancedSettingStreamingCamera);
            ConfigUtilities.SetValue(textBoxSpeedStreamIpAddress, network.IpAdvancedSettingStreamingIpAddress);
            ConfigUtilities.SetValue(numericUpDownStreamingPort, network.IpAdvancedSettingStreamingPort);
            ConfigUtilities.SetValue(numericUpDownSenderControlPort, network.IpAdvancedSettingSenderControlPort);
            ConfigUtilities.SetValue(numericUpDownReceiverControlPort, network.IpAdvancedSettingReceiverControlPort);
        }

        /// <summary>The two password entries must match.</summary>
        public bool IsValidData()
        {
            bool valid = textBoxEthernetPassword.Text == textBoxEthernetPasswordConfirm.Text;
            errorProvider.SetError(textBoxEthernetPasswordConfirm, valid ? String.Empty : "The passwords do not match.");
            return valid;
        }

        public bool Save()
        {
            if (!IsValidData())
            {
                return false;
            }
            SymDec4StateNetwork network = _deviceState.NetworkState;
            network.IpSettingDhcpEnabled = ConfigUtilities.GetValue(checkBoxDhcpEnabled);
            network.IpSettingAddress = ConfigUtilities.GetValue(textBoxIpAddress);
            network.IpSettingSubnetMask = ConfigUtilities.GetValue(textBoxSubnetMask);
            network.IpSettingGateway = ConfigUtilities.GetValue(textBoxGateway);
            network.IpSettingDnsServerPrimary = ConfigUtilities.GetValue(textBoxDnsServerPrimary);
            network.IpSettingHostName = ConfigUtilities.GetValue(textBoxHostName);
            network.IpSettingEthernetPassword = ConfigUtilities.GetValue(textBoxEthernetPassword);
            network.IpAdvancedSettingStreamingProtocol = ConfigUtilities.GetValue(comboBoxStreamingProtocol);
            network.IpAdvancedSettingStreamingCamera = ConfigUtilities.GetValue(comboBoxCamera);
            network.IpAdvancedSettingStreamingIpAddress = ConfigUtilities.GetValue(textBoxSpeedStreamIpAddress);
            network.IpAdvancedSettingStreamingPort = ConfigUtilities.GetValue(numericUpDownStreamingPort);
            network.IpAdvancedSettingSenderControlPort = ConfigUtilities.GetValue(numericUpDownSenderControlPort);
            network.IpAdvancedSettingReceiverControlPort = ConfigUtilities.GetValue(numericUpDownReceiverControlPort);
            return true;
        }

        public static UserControl GetUI(SymDec4StateDevice deviceState, ConfigMode configMode)
        {
            switch (deviceState.DeviceType)
            {
                case DeviceType.SymDec1:
                    return new SymDec1DeviceNetwork(deviceState, configMode);
                case DeviceType.SymDec4:
                    return new SymDec4DeviceNetwork(deviceState, configMode);
                default:
                    throw new Exception("Device type not supported for this control.");
            }
        }
    }
}
