/*
 * Builds a settings dialog over DeviceState.WirelessSettings. The constructor adds one control per
 * setting through the base class's Add helpers. LoadData copies the stored values into those
 * controls, and SaveData copies them back. The network-type combo decides which address boxes are
 * enabled, both after loading and whenever its selection changes. IsValid checks the static
 * addresses only when that combo is on StaticIP. The DHCP address is shown but never written back.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// The wireless (Wireless-N) settings dialog opened from the network page: basic, security and
    /// network parameters of DeviceState.WirelessSettings. The DHCP values are shown read-only.
    /// </summary>
    public class Mv3PlusDeviceConfigurationWirelessSettings : Mv3PlusSettingsDialog
    {
        private readonly NumericUpDown _numericUpDownBasicMode;
        private readonly ComboBox _comboBoxBasicNetMode;
        private readonly TextBox _textBoxSsid;
        private readonly NumericUpDown _numericUpDownChannel;
        private readonly ComboBox _comboBoxSecurityMode;
        private readonly ComboBox _comboBoxAuthentication;
        private readonly TextBox _textBoxSharedKey;
        private readonly CheckBox _checkBoxUnmask;
        /// <summary>
        /// Labelled as key length, but it is loaded from and saved to SecurityNetworkType, within 0
        /// to 256 inclusive.
        /// </summary>
        private readonly NumericUpDown _numericUpDownKeyLength;
        private readonly CheckBox _checkBoxNetworkEnabled;
        private readonly ComboBox _comboBoxNetworkType;
        private readonly TextBox _textBoxIpAddress;
        private readonly TextBox _textBoxSubnetMask;
        private readonly TextBox _textBoxGateway;
        private readonly TextBox _textBoxDns1;
        private readonly TextBox _textBoxDns2;
        /// <summary>
        /// Read-only and absent from SaveData, so DhcpIpAddress flows one way only, from state to
        /// screen.
        /// </summary>
        private readonly TextBox _textBoxDhcp;

        public Mv3PlusDeviceConfigurationWirelessSettings(Mv3PlusStateDevice deviceState)
            : base(deviceState, CoordinatorText.GetText(TextId.DordaLiaMv3PlusConfigurationButtonWireless))
        {
            _numericUpDownBasicMode = AddNumericUpDown("Mode", 0, 255);
            _comboBoxBasicNetMode = AddComboBox("Network mode", typeof(Mv3PlusHttpEnums.WirelessNetworkMode));
            _textBoxSsid = AddTextBox("SSID");
            // Caps the SSID at 32 characters, so longer text cannot be typed or pasted into the
            // box.
            _textBoxSsid.MaxLength = 32;
            _numericUpDownChannel = AddNumericUpDown("Channel (Ad-Hoc)", 0, 14);
            _comboBoxSecurityMode = AddComboBox("Security mode", typeof(Mv3PlusHttpEnums.WirelessSecurityMode));
            _comboBoxAuthentication = AddComboBox("Authentication", typeof(Mv3PlusHttpEnums.WirelessSecurityAuthentication));
            _textBoxSharedKey = AddTextBox("Pass phrase / key");
            _checkBoxUnmask = AddCheckBox("Unmask");
            _numericUpDownKeyLength = AddNumericUpDown("Key length (bits)", 0, 256);
            _checkBoxNetworkEnabled = AddCheckBox("Network enabled");
            _comboBoxNetworkType = AddComboBox("Network type", typeof(Mv3PlusHttpEnums.WirelessNetworkType));
            _textBoxIpAddress = AddTextBox("IP address");
            _textBoxSubnetMask = AddTextBox("Subnet mask");
            _textBoxGateway = AddTextBox("Gateway");
            _textBoxDns1 = AddTextBox("DNS server 1");
            _textBoxDns2 = AddTextBox("DNS server 2");
            _textBoxDhcp = AddTextBox("DHCP address");
            _textBoxDhcp.ReadOnly = true;

            // The key starts masked. The Unmask handler runs on every change of Checked, including
            // one made in code, so ticking shows the key in clear and unticking masks it again.
            _textBoxSharedKey.UseSystemPasswordChar = true;
            _checkBoxUnmask.CheckedChanged += (s, e) => _textBoxSharedKey.UseSystemPasswordChar = !_checkBoxUnmask.Checked;
            // Re-evaluates on each selection change, so switching to or away from StaticIP toggles
            // the five address boxes together.
            _comboBoxNetworkType.SelectedIndexChanged += (s, e) => EnableStaticControls();
        }

        /// <summary>
        /// Read on every access rather than cached, so each load and save works on whatever object
        /// DeviceState.WirelessSettings holds at that moment.
        /// </summary>
        private StateDeviceWireless Wireless
        {
            get { return DeviceState.WirelessSettings; }
        }

        public override void LoadData()
        {
            ConfigUtilities.SetValue(_numericUpDownBasicMode, Wireless.BasicMode);
            // Each enum value is cast to int? so a missing value stays null instead of becoming 0
            // on its way into the combo.
            ConfigUtilities.SetValue(_comboBoxBasicNetMode, (int?)Wireless.BasicNetMode);
            ConfigUtilities.SetValue(_textBoxSsid, Wireless.BasicSsid);
            ConfigUtilities.SetValue(_numericUpDownChannel, Wireless.BasicChannel);
            ConfigUtilities.SetValue(_comboBoxSecurityMode, (int?)Wireless.SecurityMode);
            ConfigUtilities.SetValue(_comboBoxAuthentication, (int?)Wireless.SecurityAuthentication);
            ConfigUtilities.SetValue(_textBoxSharedKey, Wireless.SecuritySharedKey);
            ConfigUtilities.SetValue(_checkBoxUnmask, Wireless.SecurityUnMaskEnabled);
            ConfigUtilities.SetValue(_numericUpDownKeyLength, Wireless.SecurityNetworkType);
            // The device keeps this flag as a number: null stays null, 0 unticks the box, and any
            // other value, such as 1 or 2, ticks it.
            ConfigUtilities.SetValue(_checkBoxNetworkEnabled, Wireless.NetworkEnabled == null ? (bool?)null : Wireless.NetworkEnabled != 0);
            ConfigUtilities.SetValue(_comboBoxNetworkType, (int?)Wireless.NetworkType);
            ConfigUtilities.SetValue(_textBoxIpAddress, Wireless.StaticIpAddress);
            ConfigUtilities.SetValue(_textBoxSubnetMask, Wireless.StaticSubnetMask);
            ConfigUtilities.SetValue(_textBoxGateway, Wireless.StaticGateway);
            ConfigUtilities.SetValue(_textBoxDns1, Wireless.StaticDnsServer1);
            ConfigUtilities.SetValue(_textBoxDns2, Wireless.StaticDnsServer2);
            ConfigUtilities.SetValue(_textBoxDhcp, Wireless.DhcpIpAddress);
            // Runs last, after the network-type combo holds its loaded value; called earlier, it
            // would enable the boxes for the combo's previous selection.
            EnableStaticControls();
        }

        public override void SaveData()
        {
            // Writes the editable controls back in the same order as LoadData; the read-only DHCP
            // box is left out.
            Wireless.BasicMode = ConfigUtilities.GetValue(_numericUpDownBasicMode);
            Wireless.BasicNetMode = (Mv3PlusHttpEnums.WirelessNetworkMode?)ConfigUtilities.GetValue(_comboBoxBasicNetMode);
            Wireless.BasicSsid = ConfigUtilities.GetValue(_textBoxSsid);
            Wireless.BasicChannel = ConfigUtilities.GetValue(_numericUpDownChannel);
            Wireless.SecurityMode = (Mv3PlusHttpEnums.WirelessSecurityMode?)ConfigUtilities.GetValue(_comboBoxSecurityMode);
            Wireless.SecurityAuthentication = (Mv3PlusHttpEnums.WirelessSecurityAuthentication?)ConfigUtilities.GetValue(_comboBoxAuthentication);
            Wireless.SecuritySharedKey = ConfigUtilities.GetValue(_textBoxSharedKey);
            Wireless.SecurityUnMaskEnabled = ConfigUtilities.GetValue(_checkBoxUnmask);
            Wireless.SecurityNetworkType = ConfigUtilities.GetValue(_numericUpDownKeyLength);
            // Only a ticked box gives 1; unticked and null both give 0, so a null flag loaded
            // earlier is saved as 0.
            Wireless.NetworkEnabled = ConfigUtilities.GetValue(_checkBoxNetworkEnabled) == true ? 1 : 0;
            Wireless.NetworkType = (Mv3PlusHttpEnums.WirelessNetworkType?)ConfigUtilities.GetValue(_comboBoxNetworkType);
            Wireless.StaticIpAddress = ConfigUtilities.GetValue(_textBoxIpAddress);
            Wireless.StaticSubnetMask = ConfigUtilities.GetValue(_textBoxSubnetMask);
            Wireless.StaticGateway = ConfigUtilities.GetValue(_textBoxGateway);
            Wireless.StaticDnsServer1 = ConfigUtilities.GetValue(_textBoxDns1);
            Wireless.StaticDnsServer2 = ConfigUtilities.GetValue(_textBoxDns2);
        }

        /// <summary>
        /// With a static address every address box must hold an IPv4 address.
        /// </summary>
        protected override bool IsValid()
        {
            // For DHCP or an unset combo nothing is checked, so leftover text in the disabled
            // address boxes never blocks saving.
            if ((Mv3PlusHttpEnums.WirelessNetworkType?)ConfigUtilities.GetValue(_comboBoxNetworkType) != Mv3PlusHttpEnums.WirelessNetworkType.StaticIP)
                return true;
            // Only the IP, mask and gateway boxes must hold valid addresses; the DNS boxes are not
            // checked. At the first failing box its error is shown, focus moves there and the
            // method returns false without checking the rest.
            foreach (TextBox textBox in new[] { _textBoxIpAddress, _textBoxSubnetMask, _textBoxGateway })
            {
                string error;
                if (!DataValidation.IsValidIpAddress(textBox.Text.Trim(), out error))
                {
                    MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox.Focus();
                    return false;
                }
            }
            return true;
        }

        private void EnableStaticControls()
        {
            // A null selection compares unequal to StaticIP, so with no type chosen all five
            // address boxes are disabled.
            bool isStatic = (Mv3PlusHttpEnums.WirelessNetworkType?)ConfigUtilities.GetValue(_comboBoxNetworkType) == Mv3PlusHttpEnums.WirelessNetworkType.StaticIP;
            _textBoxIpAddress.Enabled = isStatic;
            _textBoxSubnetMask.Enabled = isStatic;
            _textBoxGateway.Enabled = isStatic;
            _textBoxDns1.Enabled = isStatic;
            _textBoxDns2.Enabled = isStatic;
        }
    }
}
