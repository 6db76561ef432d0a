// Written from the configuration pages' uses (Tvr60DeviceCameraMDRules and the other
// camera rules dialogs). Plain WinForms.
namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// The event types of a camera's rules dialog, by their index in its event type list: 0 motion,
    /// 1 video loss, 2 tampering (HikvisionNetraDeviceCameraMotionDetectionRules); snapshot data
    /// events follow.
    /// </summary>
    public enum EnumHikvisionEventType
    {
        Motion = 0,
        VideoLoss = 1,
        Tampering = 2,
        SnapData = 3
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// The network page of the newer recorders (Tvr12DeviceNetwork): address, ports, MTU, NTP, DDNS,
    /// PPPoE and NAT settings of HikvisionStateDevice.Network (the RTSP port in StateNetraAdvNet).
    /// The controls are filled when the page is shown; Save writes them back. The device's own
    /// address settings (DHCP, address, mask, gateway) are edited for one device only.
    /// </summary>
    public class HikvisionNetraDeviceNetwork : UserControl
    {
        /// <summary>
        /// The device this page reads in OnLoad and writes in Save. It is null only after the
        /// parameterless constructor, and then OnLoad fills nothing.
        /// </summary>
        protected HikvisionStateDevice _deviceState;
        /// <summary>
        /// Any mode other than ConfigMode.Single disables the DHCP, address, mask and gateway
        /// controls, and SaveState then leaves those four fields untouched.
        /// </summary>
        protected ConfigMode _mode;
        /// <summary>
        /// Set only after OnLoad has filled the controls. Until then IsValidData passes and Save
        /// writes nothing, so untouched defaults such as port 8000 or MTU 1500 never reach the
        /// state.
        /// </summary>
        protected bool _isStateLoaded;

        protected GroupBox groupBoxNetworkMain = new GroupBox { AutoSize = true };
        protected GroupBox groupBoxNtp = new GroupBox { AutoSize = true };
        protected GroupBox groupBoxDdns = new GroupBox { AutoSize = true };
        protected GroupBox groupBoxPPPoE = new GroupBox { AutoSize = true };
        protected GroupBox groupBoxOther = new GroupBox { AutoSize = true };
        /// <summary>
        /// Marks the text boxes that IsValidData rejects; its ContainerControl is set to this page
        /// in the constructor.
        /// </summary>
        protected ErrorProvider errorProvider = new ErrorProvider();

        protected CheckBox checkBoxDhcp = new CheckBox { AutoSize = true, Text = "DHCP" };
        protected TextBox textBoxIpAddress = new TextBox { Width = 140 };
        protected TextBox textBoxSubnetMask = new TextBox { Width = 140 };
        protected TextBox textBoxGateway = new TextBox { Width = 140 };
        protected TextBox textBoxDnsServer1 = new TextBox { Width = 140 };
        protected TextBox textBoxDnsServer2 = new TextBox { Width = 140 };
        protected TextBox textBoxMulticast = new TextBox { Width = 140 };
        protected Label labelMacAddressValue = new Label { AutoSize = true };
        /// <summary>
        /// These Value settings are what the boxes show before LoadState runs; LoadState then sets
        /// each one from the state.
        /// </summary>
        protected NumericUpDown numericUpDownControlPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 8000 };
        protected NumericUpDown numericUpDownHttpPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 80 };
        protected NumericUpDown numericUpDownRTSPPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 554 };
        /// <summary>
        /// The MTU box accepts 500 to 9676, starting at 1500.
        /// </summary>
        protected NumericUpDown numericUpDownMTU = new NumericUpDown { Minimum = 500, Maximum = 9676, Value = 1500 };

        protected CheckBox checkBoxNtpEnable = new CheckBox { AutoSize = true };
        protected TextBox textBoxNtpServer = new TextBox { Width = 140 };
        protected NumericUpDown numericUpDownNtpPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 123 };
        /// <summary>
        /// The sync interval box accepts 1 to 10080, in whatever unit the state's
        /// NtpTimeSyncInterval uses.
        /// </summary>
        protected NumericUpDown numericUpDownTimeSyncInterval = new NumericUpDown { Minimum = 1, Maximum = 10080, Value = 60 };

        protected CheckBox checkBoxDdnsEnable = new CheckBox { AutoSize = true };
        protected TextBox textBoxDdnsServerAddress = new TextBox { Width = 140 };
        protected TextBox textBoxDdnsDomainName = new TextBox { Width = 140 };
        protected TextBox textBoxDdnsUsername = new TextBox { Width = 140 };
        protected TextBox textBoxDdnsPassword = new TextBox { Width = 140, UseSystemPasswordChar = true };

        protected CheckBox checkBoxPppoeEnable = new CheckBox { AutoSize = true };
        protected TextBox textBoxPppoeUsername = new TextBox { Width = 140 };
        protected TextBox textBoxPppoePassword = new TextBox { Width = 140, UseSystemPasswordChar = true };

        protected CheckBox checkBoxNatEnable = new CheckBox { AutoSize = true, Text = "NAT" };
        /// <summary>
        /// The NAT port boxes accept 0, unlike the other port boxes on this page, whose minimum is
        /// 1.
        /// </summary>
        protected NumericUpDown numericUpDownNatServerPort = new NumericUpDown { Minimum = 0, Maximum = 65535 };
        protected NumericUpDown numericUpDownNatHttpPort = new NumericUpDown { Minimum = 0, Maximum = 65535 };

        /// <summary>
        /// Builds the whole layout; both state constructors chain here first, so every control
        /// exists before _deviceState and _mode are set and before OnLoad fills anything.
        /// </summary>
        public HikvisionNetraDeviceNetwork()
        {
            groupBoxNetworkMain.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkGroupBoxMain);
            groupBoxNtp.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkGroupBoxNtp);
            groupBoxDdns.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkGroupBoxDdns);
            // The PPPoE group box takes the same text as its enable check box.
            groupBoxPPPoE.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkAdvancedLabelEnablePppoe);
            groupBoxOther.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkGroupBoxOther);
            checkBoxNtpEnable.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkCheckBoxNtpEnable);
            checkBoxDdnsEnable.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkLabelEnableDdns);
            checkBoxPppoeEnable.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkAdvancedLabelEnablePppoe);
            // Each row is a label and control pair. A null first cell, used for the enable check
            // boxes, becomes an empty label in AddRows so the check box sits in the control
            // column. RTSP and MTU use fixed label texts rather than text ids.
            AddRows(groupBoxNetworkMain, new Control[] { null, checkBoxDhcp },
                Row(TextId.HikvisionDeviceNetworkLabelIpAddress, textBoxIpAddress), Row(TextId.HikvisionDeviceNetworkLabelSubnetMask, textBoxSubnetMask),
                Row(TextId.HikvisionDeviceNetworkLabelGateway, textBoxGateway), Row(TextId.HikvisionDeviceNetworkLabelDnsServer, textBoxDnsServer1),
                Row(TextId.HikvisionDeviceNetworkLabelDnsServer2, textBoxDnsServer2), Row(TextId.HikvisionDeviceNetworkLabelMulticast, textBoxMulticast),
                Row(TextId.HikvisionDeviceNetworkLabelMacAddress, labelMacAddressValue), Row(TextId.HikvisionDeviceNetworkLabelControlPort, numericUpDownControlPort),
                Row(TextId.HikvisionDeviceNetworkLabelHttpPort, numericUpDownHttpPort), new Control[] { new Label { Text = "RTSP", AutoSize = true }, numericUpDownRTSPPort },
                new Control[] { new Label { Text = "MTU", AutoSize = true }, numericUpDownMTU });
            AddRows(groupBoxNtp, new Control[] { null, checkBoxNtpEnable }, Row(TextId.HikvisionDeviceNetworkLabelNtpHost, textBoxNtpServer),
                Row(TextId.HikvisionDeviceNetworkLabelNtpPort, numericUpDownNtpPort), Row(TextId.HikvisionDeviceNetworkLabelTimeSyncInterval, numericUpDownTimeSyncInterval));
            AddRows(groupBoxDdns, new Control[] { null, checkBoxDdnsEnable }, Row(TextId.HikvisionDeviceNetworkLabelDdnsServerAddress, textBoxDdnsServerAddress),
                Row(TextId.HikvisionDeviceNetworkLabelDdnsHostName, textBoxDdnsDomainName), Row(TextId.HikvisionDeviceNetworkLabelDdnsUsername, textBoxDdnsUsername),
                Row(TextId.HikvisionDeviceNetworkLabelDdnsPassword, textBoxDdnsPassword));
            AddRows(groupBoxPPPoE, new Control[] { null, checkBoxPppoeEnable }, Row(TextId.HikvisionDeviceNetworkAdvancedLabelPppoeUser, textBoxPppoeUsername),
                Row(TextId.HikvisionDeviceNetworkAdvancedLabelPppoePassword, textBoxPppoePassword));
            // The NAT labels reuse the control port and HTTP port texts with "NAT " in front.
            AddRows(groupBoxOther, new Control[] { null, checkBoxNatEnable }, new Control[] { new Label { Text = "NAT " + CoordinatorText.GetText(TextId.HikvisionDeviceNetworkLabelControlPort), AutoSize = true }, numericUpDownNatServerPort },
                new Control[] { new Label { Text = "NAT " + CoordinatorText.GetText(TextId.HikvisionDeviceNetworkLabelHttpPort), AutoSize = true }, numericUpDownNatHttpPort });
            // A flow panel with AutoScroll lets the five groups wrap and scroll when the page is
            // smaller than they need.
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(8) };
            panel.Controls.AddRange(new Control[] { groupBoxNetworkMain, groupBoxNtp, groupBoxDdns, groupBoxPPPoE, groupBoxOther });
            Controls.Add(panel);
            Size = new Size(760, 560);
            errorProvider.ContainerControl = this;
            // Every change of the DHCP box, whether by the user or by LoadState, reruns
            // EnableAddressControls, so the address boxes follow it.
            checkBoxDhcp.CheckedChanged += (s, e) => EnableAddressControls();
        }

        /// <summary>
        /// Without a mode the page edits a single device, so the address controls stay editable.
        /// </summary>
        public HikvisionNetraDeviceNetwork(HikvisionStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public HikvisionNetraDeviceNetwork(HikvisionStateDevice deviceState, ConfigMode mode)
            : this()
        {
            _deviceState = deviceState;
            _mode = mode;
            // Tag is set to the common network tab text.
            Tag = CoordinatorText.GetText(TextId.CommonTabNameNetwork);
        }

        private static Control[] Row(TextId label, Control control)
        {
            // The label is anchored left so it sits at the left edge of its table cell beside the
            // control.
            return new Control[] { new Label { Text = CoordinatorText.GetText(label), AutoSize = true, Anchor = AnchorStyles.Left }, control };
        }

        private static void AddRows(GroupBox groupBox, params Control[][] rows)
        {
            // With two columns, the table places controls left to right and starts a new row after
            // every second control. Adding each row's two controls in turn therefore keeps label
            // and control together: {null, checkBoxDhcp} fills row 0, and the IP address pair
            // fills row 1.
            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            foreach (Control[] row in rows)
            {
                // An empty label fills the cell instead of leaving it out. Leaving it out would
                // shift every later control by one cell and pair each label with the wrong box.
                table.Controls.Add(row[0] ?? new Label());
                table.Controls.Add(row[1]);
            }
            groupBox.Controls.Add(table);
        }

        /// <summary>The device's own address is edited for one device only and not when DHCP gives it.</summary>
        private void EnableAddressControls()
        {
            // For example, in Single mode with DHCP checked, the DHCP box stays enabled and the
            // three address boxes are disabled; in any other mode all four are disabled whatever
            // the check box says.
            bool single = _mode == ConfigMode.Single;
            checkBoxDhcp.Enabled = single;
            textBoxIpAddress.Enabled = single && !checkBoxDhcp.Checked;
            textBoxSubnetMask.Enabled = single && !checkBoxDhcp.Checked;
            textBoxGateway.Enabled = single && !checkBoxDhcp.Checked;
        }

        /// <summary>Sets the controls up before the state is loaded (the device types' pages add their limits).</summary>
        protected virtual void InitControls()
        {
            // OnLoad calls this before LoadState. Here it only sets the enabling, from the DHCP
            // box's unchecked default.
            EnableAddressControls();
        }

        protected virtual void LoadState()
        {
            // LoadState reads every field from Network, except the RTSP port, which comes from
            // StateNetraAdvNet.
            HikVision.HikvisionStateDeviceNetwork network = _deviceState.Network;
            ConfigUtilities.SetValue(checkBoxDhcp, network.EnableDHCP);
            ConfigUtilities.SetValue(textBoxIpAddress, network.IpAddress);
            ConfigUtilities.SetValue(textBoxSubnetMask, network.SubnetMask);
            ConfigUtilities.SetValue(textBoxGateway, network.Gateway);
            ConfigUtilities.SetValue(textBoxDnsServer1, network.DnsServer1);
            ConfigUtilities.SetValue(textBoxDnsServer2, network.DnsServer2);
            ConfigUtilities.SetValue(textBoxMulticast, network.MulticastAddress);
            ConfigUtilities.SetValue(labelMacAddressValue, network.MacAddress);
            ConfigUtilities.SetValue(numericUpDownControlPort, network.ControlPort);
            ConfigUtilities.SetValue(numericUpDownHttpPort, network.HttpPort);
            ConfigUtilities.SetValue(numericUpDownMTU, network.Mtu);
            ConfigUtilities.SetValue(numericUpDownRTSPPort, _deviceState.StateNetraAdvNet.RtspPort);
            // The NTP, DDNS and PPPoE enable flags are nullable ints: null and 0 both show
            // unchecked, and any other value shows checked.
            checkBoxNtpEnable.Checked = network.EnableNtp.GetValueOrDefault() != 0;
            ConfigUtilities.SetValue(textBoxNtpServer, network.NtpServer);
            ConfigUtilities.SetValue(numericUpDownNtpPort, network.NtpPort);
            ConfigUtilities.SetValue(numericUpDownTimeSyncInterval, network.NtpTimeSyncInterval);
            checkBoxDdnsEnable.Checked = network.EnableDdns.GetValueOrDefault() != 0;
            ConfigUtilities.SetValue(textBoxDdnsServerAddress, network.DdnsServerAddress);
            ConfigUtilities.SetValue(textBoxDdnsDomainName, network.DdnsDomainName);
            ConfigUtilities.SetValue(textBoxDdnsUsername, network.DdnsUsername);
            ConfigUtilities.SetValue(textBoxDdnsPassword, network.DdnsPassword);
            checkBoxPppoeEnable.Checked = network.EnablePppoe.GetValueOrDefault() != 0;
            ConfigUtilities.SetValue(textBoxPppoeUsername, network.PppoeUsername);
            ConfigUtilities.SetValue(textBoxPppoePassword, network.PppoePassword);
            // The NAT enable flag goes through ConfigUtilities like DHCP, not through the
            // int-to-bool conversion used for the three flags above.
            ConfigUtilities.SetValue(checkBoxNatEnable, network.EnableNAT);
            ConfigUtilities.SetValue(numericUpDownNatServerPort, network.NATServerPort);
            ConfigUtilities.SetValue(numericUpDownNatHttpPort, network.NATHttpPort);
            // Reapplies the enabling for the loaded DHCP value, whether or not setting the box
            // raised CheckedChanged.
            EnableAddressControls();
        }

        protected virtual void SaveState()
        {
            HikVision.HikvisionStateDeviceNetwork network = _deviceState.Network;
            // The device's own address settings are written only in Single mode; in any other mode
            // they keep what the state already holds.
            if (_mode == ConfigMode.Single)
            {
                network.EnableDHCP = ConfigUtilities.GetValue(checkBoxDhcp);
                network.IpAddress = ConfigUtilities.GetValue(textBoxIpAddress);
                network.SubnetMask = ConfigUtilities.GetValue(textBoxSubnetMask);
                network.Gateway = ConfigUtilities.GetValue(textBoxGateway);
            }
            // Everything from here on is written in every mode.
            network.DnsServer1 = ConfigUtilities.GetValue(textBoxDnsServer1);
            network.DnsServer2 = ConfigUtilities.GetValue(textBoxDnsServer2);
            network.MulticastAddress = ConfigUtilities.GetValue(textBoxMulticast);
            network.ControlPort = ConfigUtilities.GetValue(numericUpDownControlPort);
            network.HttpPort = ConfigUtilities.GetValue(numericUpDownHttpPort);
            network.Mtu = ConfigUtilities.GetValue(numericUpDownMTU);
            // The RTSP port goes back to StateNetraAdvNet, where LoadState read it from, not to
            // Network.
            _deviceState.StateNetraAdvNet.RtspPort = ConfigUtilities.GetValue(numericUpDownRTSPPort);
            // The flags are written back as 1 or 0, so a flag loaded as null is saved as 0 even if
            // the box was never touched.
            network.EnableNtp = checkBoxNtpEnable.Checked ? 1 : 0;
            network.NtpServer = ConfigUtilities.GetValue(textBoxNtpServer);
            network.NtpPort = ConfigUtilities.GetValue(numericUpDownNtpPort);
            network.NtpTimeSyncInterval = ConfigUtilities.GetValue(numericUpDownTimeSyncInterval);
            network.EnableDdns = checkBoxDdnsEnable.Checked ? 1 : 0;
            network.DdnsServerAddress = ConfigUtilities.GetValue(textBoxDdnsServerAddress);
            network.DdnsDomainName = ConfigUtilities.GetValue(textBoxDdnsDomainName);
            network.DdnsUsername = ConfigUtilities.GetValue(textBoxDdnsUsername);
            network.DdnsPassword = ConfigUtilities.GetValue(textBoxDdnsPassword);
            network.EnablePppoe = checkBoxPppoeEnable.Checked ? 1 : 0;
            network.PppoeUsername = ConfigUtilities.GetValue(textBoxPppoeUsername);
            network.PppoePassword = ConfigUtilities.GetValue(textBoxPppoePassword);
            network.EnableNAT = ConfigUtilities.GetValue(checkBoxNatEnable);
            network.NATServerPort = ConfigUtilities.GetValue(numericUpDownNatServerPort);
            network.NATHttpPort = ConfigUtilities.GetValue(numericUpDownNatHttpPort);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, or after the parameterless constructor, there is no state: the
            // controls keep their defaults and _isStateLoaded stays false.
            if (DesignMode || _deviceState == null)
            {
                return;
            }
            InitControls();
            LoadState();
            // This is reached only when LoadState returns, so an exception while loading leaves
            // Save writing nothing.
            _isStateLoaded = true;
        }

        /// <summary>
        /// The addresses entered must be IPv4 addresses (the device's own only when DHCP is off; a
        /// blank DNS server or multicast address is allowed). Each wrong box is marked.
        /// </summary>
        public bool IsValidData()
        {
            // Before the page has been loaded its boxes hold nothing from the state, so they are
            // not judged.
            if (!_isStateLoaded)
            {
                return true;
            }
            bool valid = true;
            // Each box is paired with whether it must be checked: the three address boxes only
            // while enabled (Single mode with DHCP off), and the DNS and multicast boxes only when
            // not blank.
            var boxes = new List<KeyValuePair<TextBox, bool>>
            {
                new KeyValuePair<TextBox, bool>(textBoxIpAddress, textBoxIpAddress.Enabled),
                new KeyValuePair<TextBox, bool>(textBoxSubnetMask, textBoxSubnetMask.Enabled),
                new KeyValuePair<TextBox, bool>(textBoxGateway, textBoxGateway.Enabled),
                new KeyValuePair<TextBox, bool>(textBoxDnsServer1, textBoxDnsServer1.Text.Length > 0),
                new KeyValuePair<TextBox, bool>(textBoxDnsServer2, textBoxDnsServer2.Text.Length > 0),
                new KeyValuePair<TextBox, bool>(textBoxMulticast, textBoxMulticast.Text.Length > 0)
            };
            foreach (KeyValuePair<TextBox, bool> box in boxes)
            {
                IPAddress address;
                bool ok = !box.Value || (IPAddress.TryParse(box.Key.Text, out address) && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
                // Setting an empty string clears a mark left by an earlier check, so a corrected
                // box loses its error icon.
                errorProvider.SetError(box.Key, ok ? string.Empty : CoordinatorText.GetText(TextId.HikvisionDeviceNetworkLabelIpAddress));
                // Using &= keeps the loop going after a failure, so every wrong box is marked in
                // one pass and the result is false if any box failed.
                valid &= ok;
            }
            return valid;
        }

        /// <summary>Writes the page into the state (nothing before the page was shown).</summary>
        public bool Save()
        {
            if (_isStateLoaded)
            {
                SaveState();
            }
            // Save always reports success; validation belongs to IsValidData.
            return true;
        }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>A serial port's baud rate in the recorder's codes (Tvr12DeviceSystem's lists). Chosen.</summary>
    public enum NET_DVR_SERIALPORT_BAUDRATE
    {
        /// <summary>
        /// The members take the implicit codes 0 to 6 in declaration order. DefaultBaudRates uses
        /// each code as the key and the digits after the prefix as the text, so reordering the
        /// members changes the code stored for a rate.
        /// </summary>
        DEVICE_SERIAL_BAUDRATE_2400,
        DEVICE_SERIAL_BAUDRATE_4800,
        DEVICE_SERIAL_BAUDRATE_9600,
        DEVICE_SERIAL_BAUDRATE_19200,
        DEVICE_SERIAL_BAUDRATE_38400,
        DEVICE_SERIAL_BAUDRATE_57600,
        DEVICE_SERIAL_BAUDRATE_115200
    }

    /// <summary>
    /// The five settings of a serial port (baud rate, data bits, stop bits, parity, flow control)
    /// as combo boxes in a group, read from and written to the state's nullable codes. A box
    /// left without a selection reads as null (unchanged for the driver).
    /// </summary>
    public class HikvisionSerialPortControls
    {
        /// <summary>
        /// The controls are public so the pages can read the combos directly and append their own
        /// rows, as the system page does for work mode and camera.
        /// </summary>
        public readonly GroupBox GroupBox = new GroupBox { AutoSize = true };
        public readonly ComboBox ComboBoxBaudRate = NewComboBox();
        public readonly ComboBox ComboBoxDataBits = NewComboBox();
        public readonly ComboBox ComboBoxStopBits = NewComboBox();
        public readonly ComboBox ComboBoxParity = NewComboBox();
        public readonly ComboBox ComboBoxFlowControl = NewComboBox();
        /// <summary>
        /// The constructor puts the five settings in rows 0 to 4; each later AddRow appends one
        /// more row.
        /// </summary>
        public readonly TableLayoutPanel Table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };

        /// <summary>
        /// The rows go in the order baud rate, data bits, stop bits, parity and flow control. The
        /// system page relies on this when it places its camera row at row 5.
        /// </summary>
        internal HikvisionSerialPortControls(string title, TextId baudRate, TextId dataBits, TextId stopBits, TextId parity, TextId flowControl)
        {
            GroupBox.Text = title;
            AddRow(CoordinatorText.GetText(baudRate), ComboBoxBaudRate);
            AddRow(CoordinatorText.GetText(dataBits), ComboBoxDataBits);
            AddRow(CoordinatorText.GetText(stopBits), ComboBoxStopBits);
            AddRow(CoordinatorText.GetText(parity), ComboBoxParity);
            AddRow(CoordinatorText.GetText(flowControl), ComboBoxFlowControl);
            GroupBox.Controls.Add(Table);
        }

        public static ComboBox NewComboBox()
        {
            // DropDownList means only listed codes can be chosen, with no typed text. The pages
            // also use this helper for their other combos.
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        }

        public void AddRow(string label, Control control)
        {
            Table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            // With two columns, each call fills exactly one row: the label on the left and the
            // control on the right.
            Table.Controls.Add(control);
        }

        /// <summary>The rates offered (code -> text) and the fixed data bit, stop bit, parity and flow control codes.</summary>
        public void Populate(Dictionary<int, string> baudRates)
        {
            // The caller supplies the baud rates: DefaultBaudRates on the page, or whatever the
            // dialog was given.
            ConfigUtilities.BindComboBoxWithValues(ComboBoxBaudRate, baudRates);
            // The keys are the codes stored in the state, and the texts are what is shown. For
            // example, data bits code 3 shows "8", stop bits code 1 shows "2", parity code 2 shows
            // "Even", and flow control code 1 shows "Software".
            ConfigUtilities.BindComboBoxWithValues(ComboBoxDataBits, new Dictionary<int, string> { { 0, "5" }, { 1, "6" }, { 2, "7" }, { 3, "8" } });
            ConfigUtilities.BindComboBoxWithValues(ComboBoxStopBits, new Dictionary<int, string> { { 0, "1" }, { 1, "2" } });
            ConfigUtilities.BindComboBoxWithValues(ComboBoxParity, new Dictionary<int, string> { { 0, "None" }, { 1, "Odd" }, { 2, "Even" } });
            ConfigUtilities.BindComboBoxWithValues(ComboBoxFlowControl, new Dictionary<int, string> { { 0, "None" }, { 1, "Software" }, { 2, "Hardware" } });
        }

        /// <summary>The rates the base pages offer, 2400 to 115200.</summary>
        public static Dictionary<int, string> DefaultBaudRates()
        {
            // Each enum value becomes a key with the name's digits as its text. For example,
            // DEVICE_SERIAL_BAUDRATE_9600 is key 2 with text "9600", giving keys 0 to 6 for 2400
            // up to 115200.
            return Enum.GetValues(typeof(NET_DVR_SERIALPORT_BAUDRATE)).Cast<NET_DVR_SERIALPORT_BAUDRATE>()
                .ToDictionary(rate => (int)rate, rate => rate.ToString().Substring("DEVICE_SERIAL_BAUDRATE_".Length));
        }

        public void Load(int? baudRate, int? dataBits, int? stopBits, int? parity, int? flowControl)
        {
            // Both the page and the dialog call Populate before Load, so the combos already hold
            // the items these codes are matched against.
            ConfigUtilities.SetValue(ComboBoxBaudRate, baudRate);
            ConfigUtilities.SetValue(ComboBoxDataBits, dataBits);
            ConfigUtilities.SetValue(ComboBoxStopBits, stopBits);
            ConfigUtilities.SetValue(ComboBoxParity, parity);
            ConfigUtilities.SetValue(ComboBoxFlowControl, flowControl);
        }
    }

    /// <summary>
    /// The system page of the recorders (Tvr41DeviceSystem): the device's information, its RS-232
    /// port (settings, work mode, POS protocol), the PTZ (RS-485) port of each camera, daylight
    /// saving time and the holidays. The controls are filled when the page is shown; Save writes
    /// them back into HikvisionStateDevice.System and the cameras.
    /// </summary>
    public class HikvisionDeviceSystem : UserControl
    {
        protected HikvisionStateDevice _deviceState;
        protected ConfigMode _mode;
        protected bool _isStateLoaded;
        /// <summary>
        /// The index in _deviceState.Cameras of the camera whose PTZ settings the rs485 controls
        /// show. It is -1 until the first camera is loaded, which keeps SaveStatePtz from writing
        /// the still-empty controls into a camera.
        /// </summary>
        private int _ptzCamera = -1;

        protected FlowLayoutPanel panelPage = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(8) };
        protected GroupBox groupBoxSystemInformation = new GroupBox { AutoSize = true };
        protected Label labelSystemInformationValues = new Label { AutoSize = true };
        /// <summary>
        /// The RS-232 group is built here; the constructor then appends the work mode, POS protocol
        /// and reboot note rows to it.
        /// </summary>
        protected HikvisionSerialPortControls rs232 = new HikvisionSerialPortControls(CoordinatorText.GetText(TextId.HikvisionDeviceSystemGroupBoxRs232),
            TextId.HikvisionDeviceSystemLabelRs232BaudRate, TextId.HikvisionDeviceSystemLabelRs232DataBits, TextId.HikvisionDeviceSystemLabelRs232StopBits,
            TextId.HikvisionDeviceSystemLabelRs232Parity, TextId.HikvisionDeviceSystemLabelRs232FlowControl);
        protected HikvisionSerialPortControls rs485 = new HikvisionSerialPortControls(CoordinatorText.GetText(TextId.HikvisionDeviceSystemGroupBoxRs485),
            TextId.HikvisionDeviceSystemLabelRs485BaudRate, TextId.HikvisionDeviceSystemLabelRs485DataBits, TextId.HikvisionDeviceSystemLabelRs485StopBits,
            TextId.HikvisionDeviceSystemLabelRs485Parity, TextId.HikvisionDeviceSystemLabelRs485FlowControl);
        protected ComboBox comboBoxRs232WorkMode = HikvisionSerialPortControls.NewComboBox();
        protected ComboBox comboBoxRs232PosProtocol = HikvisionSerialPortControls.NewComboBox();
        protected CheckBox checkBoxRs232PosTextOverlayEnable = new CheckBox { AutoSize = true, Visible = false };
        protected ComboBox comboBoxRs485Camera = HikvisionSerialPortControls.NewComboBox();
        /// <summary>
        /// The PTZ decoder address box accepts 0 to 255.
        /// </summary>
        protected NumericUpDown numericUpDownRs485DecoderAddress = new NumericUpDown { Minimum = 0, Maximum = 255 };
        protected GroupBox groupBoxDst = new GroupBox { AutoSize = true };
        protected CheckBox checkBoxDaylightSavings = new CheckBox { AutoSize = true };
        protected CheckBox checkBoxAutoDst = new CheckBox { AutoSize = true };
        /// <summary>
        /// The start and end of daylight saving time each get five boxes from NewDstBoxes.
        /// </summary>
        protected NumericUpDown[] numericUpDownDstStart = NewDstBoxes();
        protected NumericUpDown[] numericUpDownDstEnd = NewDstBoxes();
        /// <summary>
        /// The bias box accepts 0 to 120 in steps of 30, so its arrows move through 0, 30, 60, 90
        /// and 120.
        /// </summary>
        protected NumericUpDown numericUpDownDstBias = new NumericUpDown { Minimum = 0, Maximum = 120, Increment = 30 };
        protected Button cmdHolidaySet = new Button { AutoSize = true };
        /// <summary>The "*" and the note of the settings that take effect after a restart of the device.</summary>
        protected Label labelRebootRequiredAsterisk2 = new Label { AutoSize = true, Text = "*", ForeColor = Color.Red };
        /// <summary>
        /// Shows the reboot warning text under the red asterisk in the RS-232 group.
        /// </summary>
        protected Label label1 = new Label { AutoSize = true };

        public HikvisionDeviceSystem()
        {
            groupBoxSystemInformation.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemGroupBoxSystemInformation);
            groupBoxSystemInformation.Controls.Add(labelSystemInformationValues);
            // These rows follow the five serial rows; the empty label texts keep each control in
            // the second column.
            rs232.AddRow(CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelRs232Mode), comboBoxRs232WorkMode);
            rs232.AddRow(string.Empty, comboBoxRs232PosProtocol);
            rs232.AddRow(string.Empty, checkBoxRs232PosTextOverlayEnable);
            rs232.AddRow(string.Empty, labelRebootRequiredAsterisk2);
            rs232.AddRow(string.Empty, label1);
            label1.Text = CoordinatorText.GetText(TextId.HikvisionDeviceNetworkRebootWarning);
            // The camera row is placed at row 5, directly after rows 0 to 4 that the RS-485
            // group's constructor filled.
            rs485.Table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelRs485Camera), AutoSize = true }, 0, 5);
            rs485.Table.Controls.Add(comboBoxRs485Camera, 1, 5);
            // The decoder address row is appended after the camera row.
            rs485.AddRow("Address", numericUpDownRs485DecoderAddress);
            groupBoxDst.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemGroupBoxSystemTimeDate);
            checkBoxDaylightSavings.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemCheckBoxDaylightSavings);
            checkBoxAutoDst.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemCheckboxAutoDst);
            // The DST table has six columns. Each check box spans three, so together they fill row
            // 0. Each later row is a label plus the five boxes (month, week, weekday, hour,
            // minute), which makes six cells, and the bias label and box follow.
            var dst = new TableLayoutPanel { ColumnCount = 6, AutoSize = true, Dock = DockStyle.Fill };
            dst.Controls.Add(checkBoxDaylightSavings);
            dst.SetColumnSpan(checkBoxDaylightSavings, 3);
            dst.Controls.Add(checkBoxAutoDst);
            dst.SetColumnSpan(checkBoxAutoDst, 3);
            dst.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelStartOnDate), AutoSize = true });
            dst.Controls.AddRange(numericUpDownDstStart);
            dst.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelEndOnDate), AutoSize = true });
            dst.Controls.AddRange(numericUpDownDstEnd);
            dst.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelDstBias), AutoSize = true });
            dst.Controls.Add(numericUpDownDstBias);
            groupBoxDst.Controls.Add(dst);
            cmdHolidaySet.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHolidaySettings);
            cmdHolidaySet.Click += (s, e) => ShowHolidaySettings();
            // SelectionChangeCommitted is raised only when the user picks an item, not when code
            // sets SelectedIndex, so LoadStatePtz calls SelectPtzCamera itself.
            comboBoxRs485Camera.SelectionChangeCommitted += (s, e) => SelectPtzCamera(comboBoxRs485Camera.SelectedIndex);
            // The page shows its sections top to bottom in this order, ending with the holiday
            // button.
            panelPage.Controls.AddRange(new Control[] { groupBoxSystemInformation, rs232.GroupBox, rs485.GroupBox, groupBoxDst, cmdHolidaySet });
            Controls.Add(panelPage);
            Size = new Size(760, 560);
        }

        public HikvisionDeviceSystem(HikvisionStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public HikvisionDeviceSystem(HikvisionStateDevice deviceState, ConfigMode mode)
            : this()
        {
            _deviceState = deviceState;
            _mode = mode;
            // Tag is set to the common system tab text.
            Tag = CoordinatorText.GetText(TextId.CommonTabNameSystem);
        }

        /// <summary>Month, week, weekday, hour and minute of a daylight saving time change.</summary>
        private static NumericUpDown[] NewDstBoxes()
        {
            // The ranges are month 1 to 12, week 1 to 5, weekday 0 to 6, hour 0 to 23 and minute 0
            // to 59. Indexes 0 to 4 match the Start and End fields in LoadStateDst and
            // SaveStateDst.
            return new[]
            {
                new NumericUpDown { Minimum = 1, Maximum = 12, Width = 45 }, new NumericUpDown { Minimum = 1, Maximum = 5, Width = 45 },
                new NumericUpDown { Minimum = 0, Maximum = 6, Width = 45 }, new NumericUpDown { Minimum = 0, Maximum = 23, Width = 45 },
                new NumericUpDown { Minimum = 0, Maximum = 59, Width = 45 }
            };
        }

        protected virtual void PopulateRs232WorkModes()
        {
            // The base page offers one work mode, code 1.
            ConfigUtilities.BindComboBoxWithValues(comboBoxRs232WorkMode, new Dictionary<int, string> { { 1, "Technical Support" } });
        }

        /// <summary>The POS protocols offered on the RS-232 port; the base page offers none.</summary>
        protected virtual void PopulateRs232PosProtocols()
        {
            ConfigUtilities.BindComboBoxWithValues(comboBoxRs232PosProtocol, new Dictionary<int, string>());
        }

        protected virtual void PopulateRs232DropDowns()
        {
            rs232.Populate(HikvisionSerialPortControls.DefaultBaudRates());
            PopulateRs232WorkModes();
            PopulateRs232PosProtocols();
            // Visibility is decided after the list is bound. With the base page's empty list the
            // POS box is hidden; a derived page that offers protocols shows it.
            comboBoxRs232PosProtocol.Visible = comboBoxRs232PosProtocol.Items.Count > 0;
        }

        protected virtual void LoadStateSerial()
        {
            HikvisionStateDeviceSystem system = _deviceState.System;
            // RS-232 values come from HikvisionStateDevice.System; PopulateRs232DropDowns has
            // already bound the lists they are matched against.
            rs232.Load(system.BaudRate, system.DataBits, system.StopBits, system.Parity, system.FlowControl);
            ConfigUtilities.SetValue(comboBoxRs232WorkMode, system.WorkMode);
            ConfigUtilities.SetValue(comboBoxRs232PosProtocol, system.PosProtocol);
        }

        protected virtual void SaveStateSerial()
        {
            HikvisionStateDeviceSystem system = _deviceState.System;
            system.BaudRate = ConfigUtilities.GetValue(rs232.ComboBoxBaudRate);
            system.DataBits = ConfigUtilities.GetValue(rs232.ComboBoxDataBits);
            system.StopBits = ConfigUtilities.GetValue(rs232.ComboBoxStopBits);
            system.Parity = ConfigUtilities.GetValue(rs232.ComboBoxParity);
            system.FlowControl = ConfigUtilities.GetValue(rs232.ComboBoxFlowControl);
            system.WorkMode = ConfigUtilities.GetValue(comboBoxRs232WorkMode);
            system.PosProtocol = ConfigUtilities.GetValue(comboBoxRs232PosProtocol);
        }

        /// <summary>The PTZ port settings of the first camera (another camera is chosen in the list).</summary>
        protected virtual void LoadStatePtz()
        {
            // The RS-485 lists are bound here, before any camera's values are loaded into them.
            rs485.Populate(HikvisionSerialPortControls.DefaultBaudRates());
            comboBoxRs485Camera.Items.Clear();
            foreach (HikvisionStateCamera camera in _deviceState.Cameras)
            {
                // A camera without a title is listed by its 1-based number, so CameraIndex 0 shows
                // as "1". Items follow the order of Cameras, so the combo index is the Cameras
                // index that SelectPtzCamera uses.
                comboBoxRs485Camera.Items.Add(camera.Title ?? (camera.CameraIndex + 1).ToString());
            }
            // Setting SelectedIndex does not raise SelectionChangeCommitted, so camera 0 is loaded
            // by the explicit call below.
            comboBoxRs485Camera.SelectedIndex = 0;
            SelectPtzCamera(0);
        }

        private void SelectPtzCamera(int index)
        {
            // The camera being left is saved before the new one is shown. For example, moving from
            // camera 0 to camera 2 writes the controls into camera 0, sets _ptzCamera to 2, then
            // fills the controls from camera 2.
            SaveStatePtz();
            _ptzCamera = index;
            HikvisionStateCamera camera = _deviceState.Cameras[index];
            rs485.Load(camera.PtzBaudRate, camera.PtzDataBits, camera.PtzStopBits, camera.PtzParity, camera.PtzFlowControl);
            ConfigUtilities.SetValue(numericUpDownRs485DecoderAddress, camera.PtzDecoderAddress);
        }

        private void SaveStatePtz()
        {
            if (_ptzCamera < 0)
            {
                return;
            }
            HikvisionStateCamera camera = _deviceState.Cameras[_ptzCamera];
            camera.PtzBaudRate = ConfigUtilities.GetValue(rs485.ComboBoxBaudRate);
            camera.PtzDataBits = ConfigUtilities.GetValue(rs485.ComboBoxDataBits);
            camera.PtzStopBits = ConfigUtilities.GetValue(rs485.ComboBoxStopBits);
            camera.PtzParity = ConfigUtilities.GetValue(rs485.ComboBoxParity);
            camera.PtzFlowControl = ConfigUtilities.GetValue(rs485.ComboBoxFlowControl);
            // A camera with no decoder address keeps null while the box shows 0. So null with 0
            // stays null, null with 5 becomes 5, and 3 with 0 becomes 0.
            if (camera.PtzDecoderAddress != null || numericUpDownRs485DecoderAddress.Value != 0)
            {
                camera.PtzDecoderAddress = ConfigUtilities.GetValue(numericUpDownRs485DecoderAddress);
            }
        }

        protected virtual void LoadStateSystemInformation()
        {
            HikvisionStateDeviceSystem system = _deviceState.System;
            // Each line is a label text, a space and the value, and the lines are joined with
            // newlines into one label.
            labelSystemInformationValues.Text = string.Join(Environment.NewLine, new[]
            {
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelDeviceId) + " " + system.DeviceId,
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelSerialNumber) + " " + system.SerialNumber,
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelFirmwareVersion) + " " + system.FirmwareVersion,
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelEncoderVersion) + " " + system.EncoderVersion,
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelInputAlarmsCount) + " " + system.InputAlarmsCount,
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelOutputAlarmsCount) + " " + system.OutputAlarmsCount,
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHardDrivesCount) + " " + system.HardDrivesCount,
                CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHardDrivesCapacity) + " " + system.HardDrivesCapacity
            });
        }

        protected virtual void LoadStateDst()
        {
            HikvisionStateDeviceSystem system = _deviceState.System;
            ConfigUtilities.SetValue(checkBoxDaylightSavings, system.DstEnable);
            ConfigUtilities.SetValue(checkBoxAutoDst, system.DstAutoAdjust);
            // The two arrays list the fields in the same order as the boxes, so index i moves one
            // field into one box.
            int?[] start = { system.DstStartOnMonth, system.DstStartOnWeek, system.DstStartOnDay, system.DstStartOnHour, system.DstStartOnMinute };
            int?[] end = { system.DstEndOnMonth, system.DstEndOnWeek, system.DstEndOnDay, system.DstEndOnHour, system.DstEndOnMinute };
            for (int i = 0; i < start.Length; i++)
            {
                ConfigUtilities.SetValue(numericUpDownDstStart[i], start[i]);
                ConfigUtilities.SetValue(numericUpDownDstEnd[i], end[i]);
            }
            ConfigUtilities.SetValue(numericUpDownDstBias, system.DstBiasMinute);
        }

        /// <summary>The DST times are written only while DST is on (off leaves the device's times as they are).</summary>
        protected virtual void SaveStateDst()
        {
            HikvisionStateDeviceSystem system = _deviceState.System;
            // The enable and auto-adjust flags are written even when daylight saving time is off.
            system.DstEnable = ConfigUtilities.GetValue(checkBoxDaylightSavings);
            system.DstAutoAdjust = ConfigUtilities.GetValue(checkBoxAutoDst);
            if (!checkBoxDaylightSavings.Checked)
            {
                return;
            }
            system.DstStartOnMonth = ConfigUtilities.GetValue(numericUpDownDstStart[0]);
            system.DstStartOnWeek = ConfigUtilities.GetValue(numericUpDownDstStart[1]);
            system.DstStartOnDay = ConfigUtilities.GetValue(numericUpDownDstStart[2]);
            system.DstStartOnHour = ConfigUtilities.GetValue(numericUpDownDstStart[3]);
            system.DstStartOnMinute = ConfigUtilities.GetValue(numericUpDownDstStart[4]);
            system.DstEndOnMonth = ConfigUtilities.GetValue(numericUpDownDstEnd[0]);
            system.DstEndOnWeek = ConfigUtilities.GetValue(numericUpDownDstEnd[1]);
            system.DstEndOnDay = ConfigUtilities.GetValue(numericUpDownDstEnd[2]);
            system.DstEndOnHour = ConfigUtilities.GetValue(numericUpDownDstEnd[3]);
            system.DstEndOnMinute = ConfigUtilities.GetValue(numericUpDownDstEnd[4]);
            system.DstBiasMinute = ConfigUtilities.GetValue(numericUpDownDstBias);
        }

        /// <summary>Edits the device's holidays (HikvisionDeviceHolidays; changed only on OK).</summary>
        protected virtual void ShowHolidaySettings()
        {
            // The state's own holiday list is handed over; the dialog writes into it on OK, and
            // its result is not checked here.
            using (var holidays = new HikvisionDeviceHolidays(_deviceState.System.Holidaystate))
            {
                holidays.ShowDialog(this);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode || _deviceState == null)
            {
                return;
            }
            // The order matters: information first, then the RS-232 lists before their values,
            // then the PTZ lists and first camera, then DST.
            LoadStateSystemInformation();
            PopulateRs232DropDowns();
            LoadStateSerial();
            // The RS-485 group is shown only when the device has cameras.
            rs485.GroupBox.Visible = _deviceState.Cameras.Count > 0;
            LoadStatePtz();
            LoadStateDst();
            _isStateLoaded = true;
        }

        public bool IsValidData()
        {
            // Nothing on this page is validated.
            return true;
        }

        /// <summary>Writes the page into the state (nothing before the page was shown).</summary>
        public bool Save()
        {
            if (_isStateLoaded)
            {
                // Save calls the virtual SaveState, so a derived page decides what is written.
                SaveState();
            }
            return true;
        }

        protected virtual void SaveState()
        {
            // The order is RS-232, then the camera currently shown (cameras the user left were
            // saved when the selection changed), then DST.
            SaveStateSerial();
            SaveStatePtz();
            SaveStateDst();
        }
    }

    /// <summary>
    /// The system page of the newer recorders (Tvr12DeviceSystem): the base page, with the serial
    /// ports in their own dialog (ShowSerialSettings), the eSATA use, and the disk management
    /// (ProcessHddManagement, from the storage mode button when the device groups its disks).
    /// The auto archive and hot spare dialogs are not written: their buttons stay hidden.
    /// </summary>
    public class HikvisionNetraDeviceSystem : HikvisionDeviceSystem
    {
        protected Label labelESata = new Label { AutoSize = true };
        protected ComboBox comboBoxESata = HikvisionSerialPortControls.NewComboBox();
        protected Button cmdSerialPorts = new Button { AutoSize = true };
        /// <summary>
        /// The auto archive and hot spare buttons get their texts but start hidden.
        /// </summary>
        protected Button cmdAutoArchive = new Button { AutoSize = true, Visible = false };
        protected Button cmdHotSpare = new Button { AutoSize = true, Visible = false };
        protected Button buttonStorageMode = new Button { AutoSize = true };

        /// <summary>
        /// The base parameterless constructor runs first, so panelPage already holds the base
        /// sections; these controls go after the holiday button.
        /// </summary>
        public HikvisionNetraDeviceSystem()
        {
            labelESata.Text = "eSATA";
            cmdSerialPorts.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemFormSerialPortSetting);
            cmdAutoArchive.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemCmdAutoArchive);
            cmdHotSpare.Text = CoordinatorText.GetText(TextId.HikvisionDeviceSystemCmdHotSpare);
            buttonStorageMode.Text = CoordinatorText.GetText(TextId.HikvisionDeviceHDDStorageMode);
            cmdSerialPorts.Click += (s, e) => ShowSerialSettings();
            buttonStorageMode.Click += (s, e) => ProcessHddManagement();
            // The serial groups are hidden on this page because the serial ports button edits them
            // in a dialog.
            rs232.GroupBox.Visible = false;
            rs485.GroupBox.Visible = false;
            var eSata = new FlowLayoutPanel { AutoSize = true };
            eSata.Controls.AddRange(new Control[] { labelESata, comboBoxESata });
            panelPage.Controls.AddRange(new Control[] { eSata, cmdSerialPorts, buttonStorageMode, cmdAutoArchive, cmdHotSpare });
        }

        public HikvisionNetraDeviceSystem(HikvisionStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        public HikvisionNetraDeviceSystem(HikvisionStateDevice deviceState, ConfigMode mode)
            : this()
        {
            _deviceState = deviceState;
            _mode = mode;
            Tag = CoordinatorText.GetText(TextId.CommonTabNameSystem);
        }

        /// <summary>The RS-232 settings and the cameras' PTZ ports, edited in the serial ports dialog.</summary>
        protected virtual void ShowSerialSettings()
        {
            // The dialog is opened without EnableRS485 or rate setters, so it shows only the
            // RS-232 group with the default rates.
            using (HikvisionNetraDeviceSerialPorts deviceSerialPort = new HikvisionNetraDeviceSerialPorts(_deviceState, _mode))
            {
                deviceSerialPort.ShowDialog(this);
            }
        }

        protected virtual void ProcessHddManagement()
        {
            // The dialog gets the device's HDD state and cameras, and writes into them on OK.
            using (HikvisionNetraGroupHddManagement diskManagement = new HikvisionNetraGroupHddManagement(_deviceState.SystemState.HDDState, _deviceState.Cameras))
            {
                diskManagement.ShowDialog(this);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs the whole base load (information, RS-232 lists and values, and
            // DST), with LoadStatePtz overridden to do nothing.
            base.OnLoad(e);
            if (DesignMode || _deviceState == null)
            {
                return;
            }
            // The serial settings are edited in their dialog, not on the page.
            rs232.GroupBox.Visible = false;
            // Base OnLoad has just shown the RS-485 group whenever there are cameras, so it is
            // hidden again here.
            rs485.GroupBox.Visible = false;
            // The storage mode button works only when the device reports HDD state, so the dialog
            // is never built without it.
            buttonStorageMode.Enabled = _deviceState.SystemState.HDDState != null;
            // The eSATA usage codes are 0 for export and 1 for record and capture.
            ConfigUtilities.BindComboBoxWithValues(comboBoxESata, new Dictionary<int, string>
            {
                { 0, CoordinatorText.GetText(TextId.HikvisionDeviceSystemESataOptionExport) },
                { 1, CoordinatorText.GetText(TextId.HikvisionDeviceSystemESataOptionRecordCapture) }
            });
            ConfigUtilities.SetValue(comboBoxESata, _deviceState.StateNetraAdvSystem.System_eSataUsage);
        }

        /// <summary>The serial and PTZ settings are edited in the serial ports dialog, not on the page.</summary>
        protected override void LoadStatePtz()
        {
        }

        /// <summary>The serial and PTZ settings belong to the dialog, which writes them itself.</summary>
        protected override void SaveState()
        {
            // SaveStateSerial is not called, so the hidden page combos filled at load cannot
            // overwrite the RS-232 values the dialog saved on OK.
            SaveStateDst();
            // The eSATA usage goes to StateNetraAdvSystem, where OnLoad read it from.
            _deviceState.StateNetraAdvSystem.System_eSataUsage = ConfigUtilities.GetValue(comboBoxESata);
        }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// A modal dialog of the configuration pages: its content in a flow, OK and Cancel at the
    /// bottom; OK calls SaveData and closes with DialogResult.OK.
    /// </summary>
    public abstract class HikvisionConfigurationDialog : Form
    {
        /// <summary>
        /// Derived dialogs add their content to this top-down panel, which fills the space above
        /// the button row.
        /// </summary>
        protected readonly FlowLayoutPanel panelContent = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };

        protected HikvisionConfigurationDialog(string title)
        {
            Text = title;
            // The dialog has a fixed border, is centred on its owner, and grows or shrinks to fit
            // its content.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // With right-to-left flow, Cancel, added first, sits at the right edge and OK sits to
            // its left.
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
            // Cancel closes the dialog through its DialogResult without calling SaveData.
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonCancel), DialogResult = DialogResult.Cancel };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonOk) };
            buttonOk.Click += (s, e) =>
            {
                // SaveData runs before DialogResult is set. Setting DialogResult closes the modal
                // form, so if SaveData throws, the dialog stays open.
                SaveData();
                DialogResult = DialogResult.OK;
            };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            // The Fill panel is added before the Bottom panel, so the bottom row is docked first
            // and the content fills the space above it.
            Controls.Add(panelContent);
            Controls.Add(buttons);
            // Enter presses OK and Esc presses Cancel.
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>
        /// SaveData is called only from the OK button, right before the dialog closes.
        /// </summary>
        protected abstract void SaveData();
    }

    /// <summary>
    /// The serial ports of a recorder: the RS-232 port (HikvisionStateDevice.System) and, with
    /// EnableRS485, the PTZ (RS-485) port of each camera. The rates offered are set by the page
    /// (SetRS232BaudRate / SetRS485BaudRate, code -> text) before ShowDialog; the state changes on OK.
    /// </summary>
    public class HikvisionNetraDeviceSerialPorts : HikvisionConfigurationDialog
    {
        private readonly HikvisionStateDevice _deviceState;
        private readonly ConfigMode _mode;
        private readonly HikvisionSerialPortControls _rs232 = new HikvisionSerialPortControls(CoordinatorText.GetText(TextId.HikvisionDeviceSystemGroupBoxRs232),
            TextId.HikvisionDeviceSystemLabelRs232BaudRate, TextId.HikvisionDeviceSystemLabelRs232DataBits, TextId.HikvisionDeviceSystemLabelRs232StopBits,
            TextId.HikvisionDeviceSystemLabelRs232Parity, TextId.HikvisionDeviceSystemLabelRs232FlowControl);
        private readonly HikvisionSerialPortControls _rs485 = new HikvisionSerialPortControls(CoordinatorText.GetText(TextId.HikvisionDeviceSystemGroupBoxRs485),
            TextId.HikvisionDeviceSystemLabelRs485BaudRate, TextId.HikvisionDeviceSystemLabelRs485DataBits, TextId.HikvisionDeviceSystemLabelRs485StopBits,
            TextId.HikvisionDeviceSystemLabelRs485Parity, TextId.HikvisionDeviceSystemLabelRs485FlowControl);
        private readonly ComboBox _comboBoxCamera = HikvisionSerialPortControls.NewComboBox();
        /// <summary>
        /// Both rate lists default to DefaultBaudRates; the setters replace them, and OnLoad uses
        /// whatever is set when the dialog is shown.
        /// </summary>
        private Dictionary<int, string> _rs232BaudRates = HikvisionSerialPortControls.DefaultBaudRates();
        private Dictionary<int, string> _rs485BaudRates = HikvisionSerialPortControls.DefaultBaudRates();
        /// <summary>
        /// The index of the camera shown in the RS-485 group. It is -1 until one is loaded, so
        /// SaveCamera writes nothing before then.
        /// </summary>
        private int _camera = -1;

        public HikvisionNetraDeviceSerialPorts(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(CoordinatorText.GetText(TextId.HikvisionDeviceSystemFormSerialPortSetting))
        {
            _deviceState = deviceState;
            _mode = mode;
            // The camera row is appended as the sixth row of the RS-485 group.
            _rs485.AddRow(CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelRs485Camera), _comboBoxCamera);
            // The RS-485 group stays hidden unless EnableRS485 is set to true.
            _rs485.GroupBox.Visible = false;
            _comboBoxCamera.SelectionChangeCommitted += (s, e) => SelectCamera(_comboBoxCamera.SelectedIndex);
            panelContent.Controls.Add(_rs232.GroupBox);
            panelContent.Controls.Add(_rs485.GroupBox);
        }

        /// <summary>Shows the cameras' PTZ (RS-485) port settings too.</summary>
        public bool EnableRS485
        {
            // OnLoad hides the group again when there are no cameras, whatever was set here.
            set { _rs485.GroupBox.Visible = value; }
        }

        public Dictionary<int, string> SetRS232BaudRate
        {
            // The rates are only stored here and bound in OnLoad, so setting them after the dialog
            // is shown changes nothing on screen.
            set { _rs232BaudRates = value; }
        }

        public Dictionary<int, string> SetRS485BaudRate
        {
            set { _rs485BaudRates = value; }
        }

        /// <summary>
        /// The RS-232 and RS-485 lists are bound before any values are loaded into them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            HikvisionStateDeviceSystem system = _deviceState.System;
            _rs232.Populate(_rs232BaudRates);
            _rs232.Load(system.BaudRate, system.DataBits, system.StopBits, system.Parity, system.FlowControl);
            _rs485.Populate(_rs485BaudRates);
            foreach (HikvisionStateCamera camera in _deviceState.Cameras)
            {
                // A camera without a title is listed by its 1-based number, and the combo index
                // matches the Cameras index.
                _comboBoxCamera.Items.Add(camera.Title ?? (camera.CameraIndex + 1).ToString());
            }
            if (_deviceState.Cameras.Count > 0)
            {
                // Setting SelectedIndex does not raise SelectionChangeCommitted, so camera 0 is
                // loaded explicitly.
                _comboBoxCamera.SelectedIndex = 0;
                SelectCamera(0);
            }
            else
            {
                _rs485.GroupBox.Visible = false;
            }
        }

        private void SelectCamera(int index)
        {
            // The camera being left is written before _camera moves to the new index, and on the
            // first call nothing is written because _camera is -1.
            SaveCamera();
            _camera = index;
            HikvisionStateCamera camera = _deviceState.Cameras[index];
            _rs485.Load(camera.PtzBaudRate, camera.PtzDataBits, camera.PtzStopBits, camera.PtzParity, camera.PtzFlowControl);
        }

        private void SaveCamera()
        {
            if (_camera < 0)
            {
                return;
            }
            HikvisionStateCamera camera = _deviceState.Cameras[_camera];
            // Unlike the system page, this dialog handles no decoder address, so only the five
            // port settings are written.
            camera.PtzBaudRate = ConfigUtilities.GetValue(_rs485.ComboBoxBaudRate);
            camera.PtzDataBits = ConfigUtilities.GetValue(_rs485.ComboBoxDataBits);
            camera.PtzStopBits = ConfigUtilities.GetValue(_rs485.ComboBoxStopBits);
            camera.PtzParity = ConfigUtilities.GetValue(_rs485.ComboBoxParity);
            camera.PtzFlowControl = ConfigUtilities.GetValue(_rs485.ComboBoxFlowControl);
        }

        protected override void SaveData()
        {
            HikvisionStateDeviceSystem system = _deviceState.System;
            // The RS-232 values go back into System, where OnLoad read them from.
            system.BaudRate = ConfigUtilities.GetValue(_rs232.ComboBoxBaudRate);
            system.DataBits = ConfigUtilities.GetValue(_rs232.ComboBoxDataBits);
            system.StopBits = ConfigUtilities.GetValue(_rs232.ComboBoxStopBits);
            system.Parity = ConfigUtilities.GetValue(_rs232.ComboBoxParity);
            system.FlowControl = ConfigUtilities.GetValue(_rs232.ComboBoxFlowControl);
            // The camera still shown is written last; cameras the user left were written when the
            // selection changed.
            SaveCamera();
        }
    }

    /// <summary>
    /// The disk management of a recorder: the storage mode (quota per camera, disk groups, or dual
    /// stream where the device supports it), the number of disk groups, each camera's quota
    /// (record and picture capacity, GB) and the dual stream ratios. The state changes on OK.
    /// </summary>
    public class HikvisionNetraGroupHddManagement : HikvisionConfigurationDialog
    {
        /// <summary>
        /// Written only by SaveData on OK; the dialog reads it in OnLoad.
        /// </summary>
        private readonly HikvisionDeviceStateHDDManagement _hddState;
        private readonly List<HikvisionStateCamera> _cameras;
        private readonly ComboBox _comboBoxStorageMode = HikvisionSerialPortControls.NewComboBox();
        /// <summary>
        /// The disk group count box accepts 0 to 16 and is enabled only in group mode.
        /// </summary>
        private readonly NumericUpDown _numericHddGroups = new NumericUpDown { Minimum = 0, Maximum = 16 };
        private readonly DataGridView _gridQuota = new DataGridView { Width = 420, Height = 220, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        /// <summary>
        /// The three ratio boxes take 0 to 100 each, in the order normal record, thin record and
        /// picture.
        /// </summary>
        private readonly NumericUpDown[] _ratios = { new NumericUpDown { Maximum = 100 }, new NumericUpDown { Maximum = 100 }, new NumericUpDown { Maximum = 100 } };
        private readonly GroupBox _groupBoxRatios = new GroupBox { AutoSize = true };

        /// <summary>Storage mode codes. Chosen.</summary>
        private const int StorageModeQuota = 0, StorageModeGroup = 1, StorageModeDualStream = 2;

        public HikvisionNetraGroupHddManagement(HikvisionDeviceStateHDDManagement hddState, List<HikvisionStateCamera> cameras)
            : base(CoordinatorText.GetText(TextId.HikvisionDeviceHDDManagement))
        {
            _hddState = hddState;
            _cameras = cameras;
            // The columns are 0 camera (read only), 1 record capacity and 2 picture capacity;
            // SaveData reads cells 1 and 2 by index.
            _gridQuota.Columns.Add("Camera", CoordinatorText.GetText(TextId.CommonTabNameCamera));
            _gridQuota.Columns.Add("MaxRec", CoordinatorText.GetText(TextId.HikvisionDeviceHDDMaxRecCapacity));
            _gridQuota.Columns.Add("MaxPic", CoordinatorText.GetText(TextId.HikvisionDeviceHDDMaxPicCapacity));
            _gridQuota.Columns[0].ReadOnly = true;
            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true };
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.HikvisionDeviceHDDLabelMode), AutoSize = true });
            table.Controls.Add(_comboBoxStorageMode);
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.HikvisionDeviceHDDRecordOnGroup), AutoSize = true });
            table.Controls.Add(_numericHddGroups);
            var ratios = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            TextId[] ratioLabels = { TextId.HikvisionDeviceHDDRecCapacityRatio, TextId.HikvisionDeviceHDDThinCapacityRatio, TextId.HikvisionDeviceHDDPicCapacityRatio };
            for (int i = 0; i < _ratios.Length; i++)
            {
                ratios.Controls.Add(new Label { Text = CoordinatorText.GetText(ratioLabels[i]), AutoSize = true });
                ratios.Controls.Add(_ratios[i]);
            }
            _groupBoxRatios.Text = CoordinatorText.GetText(TextId.HikvisionDeviceHDDStorageModeDualStream);
            _groupBoxRatios.Controls.Add(ratios);
            panelContent.Controls.AddRange(new Control[] { table, _gridQuota, _groupBoxRatios });
            // SelectedIndexChanged fires on both user and programmatic changes, so the enabling
            // follows the mode while OnLoad binds and sets it as well.
            _comboBoxStorageMode.SelectedIndexChanged += (s, e) => ShowMode();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var modes = new Dictionary<int, string>
            {
                { StorageModeQuota, CoordinatorText.GetText(TextId.HikvisionDeviceHDDStorageModeQuota) },
                { StorageModeGroup, CoordinatorText.GetText(TextId.HikvisionDeviceHDDStorageModeGroup) }
            };
            // The dual stream mode is offered only when the device reports support for it.
            if (_hddState.IsSupportedDualStreamHdd)
            {
                modes.Add(StorageModeDualStream, CoordinatorText.GetText(TextId.HikvisionDeviceHDDStorageModeDualStream));
            }
            ConfigUtilities.BindComboBoxWithValues(_comboBoxStorageMode, modes);
            ConfigUtilities.SetValue(_comboBoxStorageMode, _hddState.HDDStorageMode);
            ConfigUtilities.SetValue(_numericHddGroups, _hddState.NumberOfHddGroup);
            ConfigUtilities.SetValue(_ratios[0], _hddState.DualStreamNormRecRatio);
            ConfigUtilities.SetValue(_ratios[1], _hddState.DualStreamThinRecRatio);
            ConfigUtilities.SetValue(_ratios[2], _hddState.DualStreamPictureRatio);
            // There is one row per camera that has a quota slot. For example, 8 cameras and 4
            // slots give 4 rows, and 3 cameras and 16 slots give 3 rows.
            for (int i = 0; i < _cameras.Count && i < _hddState.DiskQuotaPerCamera.Length; i++)
            {
                HikvisionDeviceStateHDDDiskQuota quota = _hddState.DiskQuotaPerCamera[i];
                // A null quota slot shows as a row with blank capacity cells.
                _gridQuota.Rows.Add(_cameras[i].Title, quota?.MaxRecordCapacity, quota?.MaxPictureCapacity);
            }
            // ShowMode is called once more so the enabling matches the loaded mode.
            ShowMode();
        }

        private void ShowMode()
        {
            // With no selection the mode is null, which equals none of the codes, so all three
            // sections are disabled.
            int? mode = ConfigUtilities.GetValue(_comboBoxStorageMode);
            _gridQuota.Enabled = mode == StorageModeQuota;
            _numericHddGroups.Enabled = mode == StorageModeGroup;
            _groupBoxRatios.Enabled = mode == StorageModeDualStream;
        }

        /// <summary>A quota cell that does not hold a whole number leaves that quota as it was.</summary>
        protected override void SaveData()
        {
            // With no selection the stored mode is kept.
            _hddState.HDDStorageMode = ConfigUtilities.GetValue(_comboBoxStorageMode) ?? _hddState.HDDStorageMode;
            // A state with no group count keeps null while the box shows 0. So null with 0 stays
            // null, null with 2 becomes 2, and 4 with 0 becomes 0.
            if (_hddState.NumberOfHddGroup != null || _numericHddGroups.Value != 0)
            {
                _hddState.NumberOfHddGroup = ConfigUtilities.GetValue(_numericHddGroups);
            }
            // The ratios are written only when dual stream mode is selected at OK, because that is
            // the only time their group is enabled.
            if (_groupBoxRatios.Enabled)
            {
                _hddState.DualStreamNormRecRatio = ConfigUtilities.GetValue(_ratios[0]);
                _hddState.DualStreamThinRecRatio = ConfigUtilities.GetValue(_ratios[1]);
                _hddState.DualStreamPictureRatio = ConfigUtilities.GetValue(_ratios[2]);
            }
            // Quotas are written in every mode. The grid never has more rows than
            // DiskQuotaPerCamera has slots, because OnLoad bounded it, so index i is always in
            // range.
            for (int i = 0; i < _gridQuota.Rows.Count; i++)
            {
                if (_hddState.DiskQuotaPerCamera[i] == null)
                {
                    // An empty slot gets a new quota object before it is written, even if both of
                    // its cells turn out blank.
                    _hddState.DiskQuotaPerCamera[i] = new HikvisionDeviceStateHDDDiskQuota();
                }
                int value;
                // A null cell becomes an empty string and fails to parse, which keeps the old
                // value. For example, "250" stores 250, while "12.5" and "" leave the capacity
                // unchanged.
                if (int.TryParse(Convert.ToString(_gridQuota.Rows[i].Cells[1].Value), out value))
                {
                    _hddState.DiskQuotaPerCamera[i].MaxRecordCapacity = value;
                }
                if (int.TryParse(Convert.ToString(_gridQuota.Rows[i].Cells[2].Value), out value))
                {
                    _hddState.DiskQuotaPerCamera[i].MaxPictureCapacity = value;
                }
            }
        }
    }

    /// <summary>
    /// The device's holidays (up to 32): for each, on or off, its name and its first and last day.
    /// The list given is changed only on OK.
    /// </summary>
    public class HikvisionDeviceHolidays : HikvisionConfigurationDialog
    {
        /// <summary>
        /// The state's own list; the dialog writes into its items only in SaveData.
        /// </summary>
        private readonly List<HikvisionStateDeviceHoliday> _holidays;
        private readonly DataGridView _grid = new DataGridView { Width = 560, Height = 300, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };

        public HikvisionDeviceHolidays(List<HikvisionStateDeviceHoliday> holidays)
            : base(CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHolidaySettings))
        {
            _holidays = holidays;
            // The columns are 0 enabled (check box), 1 name, 2 start day and 3 end day; SaveData
            // reads them by these indexes.
            _grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHolidayStatus) });
            _grid.Columns.Add("Name", CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHolidayName));
            _grid.Columns.Add("Start", CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHolidayStartDate) + " (yyyy-MM-dd)");
            _grid.Columns.Add("End", CoordinatorText.GetText(TextId.HikvisionDeviceSystemLabelHolidayEndDate) + " (yyyy-MM-dd)");
            // The grid is filled here with one row per holiday in list order, and since rows
            // cannot be added or deleted, row i stays holiday i.
            foreach (HikvisionStateDeviceHoliday holiday in holidays)
            {
                // A holiday with no enable flag shows unchecked.
                _grid.Rows.Add(holiday.EnableHoliday.GetValueOrDefault(), holiday.HolidayName,
                    DateText(holiday.HolidayStartYear, holiday.HolidayStartMonth, holiday.HolidayStartDay),
                    DateText(holiday.HolidayEndYear, holiday.HolidayEndMonth, holiday.HolidayEndDay));
            }
            panelContent.Controls.Add(_grid);
        }

        private static string DateText(int? year, int? month, int? day)
        {
            // The year is padded to four digits and the month and day to two, so month 3 and day 9
            // become "03" and "09". A missing part gives empty text.
            return year.HasValue && month.HasValue && day.HasValue ? string.Format("{0:0000}-{1:00}-{2:00}", year, month, day) : string.Empty;
        }

        /// <summary>A day that is not a date (yyyy-MM-dd) leaves that day as it was.</summary>
        protected override void SaveData()
        {
            // The loop runs by the list's count, which equals the number of grid rows.
            for (int i = 0; i < _holidays.Count; i++)
            {
                DataGridViewRow row = _grid.Rows[i];
                HikvisionStateDeviceHoliday holiday = _holidays[i];
                // An unset check cell converts to false, so the holiday is saved as off.
                holiday.EnableHoliday = Convert.ToBoolean(row.Cells[0].Value);
                // An empty name cell converts to an empty string rather than null.
                holiday.HolidayName = Convert.ToString(row.Cells[1].Value);
                DateTime date;
                // The pattern is exact, so a one-digit month or day fails, and so does an empty
                // cell from DateText; in those cases the stored day parts keep their old values.
                if (DateTime.TryParseExact(Convert.ToString(row.Cells[2].Value), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out date))
                {
                    holiday.HolidayStartYear = date.Year;
                    holiday.HolidayStartMonth = date.Month;
                    holiday.HolidayStartDay = date.Day;
                }
                // The end day is checked on its own, so a bad end day does not stop a good start
                // day from being stored.
                if (DateTime.TryParseExact(Convert.ToString(row.Cells[3].Value), "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out date))
                {
                    holiday.HolidayEndYear = date.Year;
                    holiday.HolidayEndMonth = date.Month;
                    holiday.HolidayEndDay = date.Day;
                }
            }
        }
    }
}
