/*
 * Edits the recorder's tunnel port, IP fragmentation flag and up to two DNS servers. Initalize
 * fills the controls from the configuration and only then arms change tracking through _init. Save
 * then either copies the values into a fresh BulkSettings (bulk or blank mode) or, if something
 * changed, writes them into vosConfig and raises RequiresReboot. IsValid should be checked before
 * Save, since Save stores whatever text the boxes hold.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// The network tab of the Garnofen40 device configuration: tunnel port, IP fragmentation and the
    /// two DNS servers of the recorder's configuration. Like the recording tab, bulk and blank mode
    /// only collect the values into BulkConfigSettings; otherwise Save writes them into the
    /// configuration. A changed network value needs the whole document sent and a restart.
    /// </summary>
    public class Garnofen40DeviceNetwork : UserControl
    {
        /// <summary>
        /// The range 0 to 65535 covers every TCP/UDP port. So the (int) cast in Save always fits.
        /// </summary>
        private readonly NumericUpDown numericUpDownTunnelPort = new NumericUpDown { Minimum = 0, Maximum = 65535, Width = 80 };
        private readonly CheckBox checkBoxIpFragmentation = new CheckBox { Text = "IP fragmentation", AutoSize = true };
        private readonly TextBox textBoxDns1 = new TextBox { Width = 150 };
        private readonly TextBox textBoxDns2 = new TextBox { Width = 150 };

        /// <summary>
        /// Replaced by a new instance on every Initalize. Values collected for an earlier load
        /// don't carry over.
        /// </summary>
        private Garnofen40Driver.BulkSettings _bulkConfigSettings = new Garnofen40Driver.BulkSettings();
        private bool _isBulk;
        private bool _isBlank;
        /// <summary>
        /// While false, the change handler ignores events. This keeps Initalize's own filling of
        /// the controls from marking the form dirty.
        /// </summary>
        private bool _init;
        private bool _isDirty;

        public Garnofen40DeviceNetwork()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            layout.Controls.Add(new Label { Text = "Tunnel port", AutoSize = true });
            layout.Controls.Add(numericUpDownTunnelPort);
            layout.Controls.Add(new Label { Text = string.Empty, AutoSize = true });
            layout.Controls.Add(checkBoxIpFragmentation);
            layout.Controls.Add(new Label { Text = "DNS server 1", AutoSize = true });
            layout.Controls.Add(textBoxDns1);
            layout.Controls.Add(new Label { Text = "DNS server 2", AutoSize = true });
            layout.Controls.Add(textBoxDns2);
            Controls.Add(layout);
        }

        public void Initalize(CaldaRoConfiguration vosConfig, bool isBulk, bool isBlank)
        {
            // Cleared first so the control updates below don't count as user edits.
            _init = false;
            _isBulk = isBulk;
            _isBlank = isBlank;
            _bulkConfigSettings = new Garnofen40Driver.BulkSettings();
            // Only a non-bulk Save with changes sets this again. Reloading therefore clears an
            // earlier reboot request.
            RequiresReboot = false;

            // With no Device or Network section, the controls keep whatever values they showed
            // before.
            CaldaRoConfigurationDeviceNetwork network = vosConfig.Device == null ? null : vosConfig.Device.Network;
            if (network != null)
            {
                int port;
                // A TunnelPort that isn't a whole number, for example "abc" or an empty string, is
                // passed on as null.
                ConfigUtilities.SetValue(numericUpDownTunnelPort, int.TryParse(network.TunnelPort, out port) ? port : (int?)null);
                checkBoxIpFragmentation.Checked = network.IpFragmentationEnabled;
                string[] dns = network.DNSServersList ?? new string[0];
                textBoxDns1.Text = dns.Length > 0 ? dns[0] : string.Empty;
                textBoxDns2.Text = dns.Length > 1 ? dns[1] : string.Empty;
            }

            // Hooked after the values are set. The _init flag below still decides whether events
            // count.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
            _isDirty = false;
            _init = true;
        }

        public void Save(Device device, ref CaldaRoConfiguration vosConfig)
        {
            // Bulk and blank mode collect every value, even when nothing changed. They never touch
            // vosConfig or RequiresReboot.
            if (_isBulk || _isBlank)
            {
                _bulkConfigSettings.TunnelPort = (int)numericUpDownTunnelPort.Value;
                _bulkConfigSettings.IpFragementaiton = checkBoxIpFragmentation.Checked;
                _bulkConfigSettings.Dns1 = textBoxDns1.Text.Trim();
                _bulkConfigSettings.Dns2 = textBoxDns2.Text.Trim();
                return;
            }
            // An unchanged form leaves the configuration as loaded.
            if (!_isDirty)
            {
                return;
            }

            // Requires vosConfig.Device and its Network section to exist at this point.
            CaldaRoConfigurationDeviceNetwork network = vosConfig.Device.Network;
            network.TunnelPort = ((int)numericUpDownTunnelPort.Value).ToString();
            network.IpFragmentationEnabled = checkBoxIpFragmentation.Checked;
            var dns = new List<string>();
            if (textBoxDns1.Text.Trim().Length > 0)
            {
                dns.Add(textBoxDns1.Text.Trim());
            }
            if (textBoxDns2.Text.Trim().Length > 0)
            {
                dns.Add(textBoxDns2.Text.Trim());
            }
            network.DNSServersList = dns.ToArray();
            // Any saved network change asks for a restart, because the recorder applies network
            // values only then.
            RequiresReboot = true;
            _isDirty = false;
        }

        /// <summary>Each DNS entry is empty or an IP address.</summary>
        public bool IsValid()
        {
            IPAddress address;
            return (textBoxDns1.Text.Trim().Length == 0 || IPAddress.TryParse(textBoxDns1.Text.Trim(), out address))
                && (textBoxDns2.Text.Trim().Length == 0 || IPAddress.TryParse(textBoxDns2.Text.Trim(), out address));
        }

        public bool IsFormDirty
        {
            get { return _isDirty; }
        }

        /// <summary>Set by Save when it wrote network values, which the recorder takes only on a restart.</summary>
        public bool RequiresReboot { get; private set; }

        public Garnofen40Driver.BulkSettings BulkConfigSettings
        {
            get { return _bulkConfigSettings; }
        }

        /// <summary>
        /// Wired to every input control. It marks the form dirty only after Initalize has finished.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            if (_init)
            {
                _isDirty = true;
            }
        }
    }
}
