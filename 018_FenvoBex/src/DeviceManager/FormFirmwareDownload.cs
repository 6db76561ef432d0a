using System;
using System.Linq;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Checks the firmware catalogue for every device in the device manager and shows which ones
    /// have a newer firmware.
    /// </summary>
    public class FormFirmwareDownload : Form
    {
        private readonly ListView _listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly Label _labelStatus = new Label { Dock = DockStyle.Bottom, AutoSize = true };

        public FormFirmwareDownload()
        {
            Text = "Firmware";
            Width = 760;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            _listView.Columns.Add("Model", 160);
            _listView.Columns.Add("IP address", 120);
            _listView.Columns.Add("Firmware", 180);
            _listView.Columns.Add("Latest", 120);
            _listView.Columns.Add("File", 160);
            Controls.Add(_listView);
            Controls.Add(_labelStatus);
            var buttons = FormLayout.Buttons(this);
            FormLayout.Button(buttons, "Close", DialogResult.Cancel);
            FormLayout.Button(buttons, "Check", DialogResult.None).Click += ButtonCheck_Click;
        }

        private void ButtonCheck_Click(object sender, EventArgs e)
        {
            var coordinator = Builder.CoordinatorDeviceManager;
            // Cleared first, so a failed check leaves no stale rows.
            _listView.Items.Clear();
            // With the catalogue offline, the list stays empty and only the message is shown.
            if (!coordinator.IsClouldOnline)
            {
                _labelStatus.Text = "The firmware list could not be read.";
                return;
            }

            // Only devices that IsFirmwareUpToDate reports as not current are listed, from both
            // the navigator and the discovery results.
            foreach (var device in coordinator.TruNavDevices.Concat(coordinator.DiscoveredDevices).Where(d => !coordinator.IsFirmwareUpToDate(d)))
            {
                Firmware firmware = coordinator.FindFirmwareInfo(device);
                // Tag keeps the catalogue entry for the row.
                _listView.Items.Add(new ListViewItem(new[] { device.Model, device.IPAddress, device.Firmware, firmware.Version, firmware.Path }) { Tag = firmware });
            }

            _labelStatus.Text = string.Format("{0} update(s) available", _listView.Items.Count);
        }
    }
}
