using System;
using System.Linq;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// The device manager window: lists the navigator's devices and the devices found on the network,
    /// and opens the device manager's tools. Closing only hides it, because Builder keeps the one
    /// instance for the session.
    /// </summary>
    public class FormMain : Form
    {
        public delegate void DeviceHandler(Device device);

        /// <summary>Raised for each device to add to the navigator.</summary>
        public event DeviceHandler DeviceAdded;

        private readonly ListView _listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
        private readonly Label _labelStatus = new Label { Dock = DockStyle.Bottom, AutoSize = true };
        /// <summary>
        /// Kept so ApplyFeatures can enable or disable it.
        /// </summary>
        private readonly Button _buttonApps;

        public FormMain()
        {
            Text = "Device manager";
            Width = 900;
            Height = 520;
            StartPosition = FormStartPosition.CenterParent;

            _listView.Columns.Add("Title", 180);
            _listView.Columns.Add("Model", 140);
            _listView.Columns.Add("IP address", 120);
            _listView.Columns.Add("MAC address", 140);
            _listView.Columns.Add("Firmware", 140);
            _listView.Columns.Add("In navigator", 90);
            _listView.Columns.Add("Status", 120);
            Controls.Add(_listView);
            Controls.Add(_labelStatus);

            var buttons = FormLayout.Buttons(this);
            // Close hides the window, the same as the title-bar close.
            FormLayout.Button(buttons, "Close", DialogResult.None).Click += (s, e) => Hide();
            _buttonApps = FormLayout.Button(buttons, "Apps", DialogResult.None);
            _buttonApps.Click += (s, e) => Builder.FormApps.ShowDialog(this);
            FormLayout.Button(buttons, "Change IP", DialogResult.None).Click += ButtonChangeIp_Click;
            // Refreshed after the discovery dialog returns, because it may have added devices.
            FormLayout.Button(buttons, "Discover", DialogResult.None).Click += (s, e) => { Builder.FormDeviceDiscovery.ShowDialog(this); RefreshList(); };
            FormLayout.Button(buttons, "Refresh", DialogResult.None).Click += (s, e) => { Builder.CoordinatorDeviceManager.Refresh(); RefreshList(); };

            ApplyFeatures();
            // The list is rebuilt each time the window becomes visible.
            VisibleChanged += (s, e) => { if (Visible) RefreshList(); };
            FormClosing += FormMain_FormClosing;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes by the user are cancelled. Other close reasons close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        public void RefreshList()
        {
            _listView.Items.Clear();
            var coordinator = Builder.CoordinatorDeviceManager;
            // Discovered devices whose DeviceKey matches a navigator device are dropped, so each
            // device is listed once and its navigator entry wins.
            var keys = coordinator.TruNavDevices.Select(CoordinatorDeviceManager.DeviceKey).ToList();
            var devices = coordinator.TruNavDevices.Concat(coordinator.DiscoveredDevices.Where(d => !keys.Contains(CoordinatorDeviceManager.DeviceKey(d))));
            foreach (var device in devices)
            {
                _listView.Items.Add(new ListViewItem(new[] { device.Title, device.Model, device.IPAddress, device.MacAddress, device.Firmware,
                    device.IsInTruNav ? "Yes" : "No", device.Status.ToString() }) { Tag = device });
            }
        }

        private void ButtonChangeIp_Click(object sender, EventArgs e)
        {
            if (_listView.SelectedItems.Count == 0)
            {
                return;
            }

            var device = (Device)_listView.SelectedItems[0].Tag;
            // Capabilities is a flag set; the ChangeIp bit must be present.
            if ((device.Capabilities & DeviceCapabilities.ChangeIp) == 0)
            {
                ShowStatusMessage("This device does not support changing its IP address.");
                return;
            }

            // One shared FormChangeIp. Setting Device before each show reloads its fields.
            Builder.FormChangeIp.Device = device;
            if (Builder.FormChangeIp.ShowDialog(this) == DialogResult.OK)
            {
                ShowStatusMessage(device.StatusMessage);
                RefreshList();
            }
        }

        public void ShowStatusMessage(string message)
        {
            _labelStatus.Text = message;
        }

        public void ClearStatusMessage()
        {
            _labelStatus.Text = string.Empty;
        }

        /// <summary>
        /// The apps (device tools) are offered only while the licence enables them.
        /// </summary>
        public void ApplyFeatures()
        {
            // Reflects the licence at the time of the call, so it must be called again for a
            // change to show.
            _buttonApps.Enabled = Builder.EnabledLicneseFeatures;
        }

        public void FireDeviceAdded(Device device)
        {
            // With no subscribers, nothing happens.
            if (DeviceAdded != null)
            {
                DeviceAdded(device);
            }
        }

        /// <summary>
        /// Recorders added by the recording wizard go through the same DeviceAdded event as
        /// discovered ones.
        /// </summary>
        public void FormRecordingWizard_RecorderAdded(Device device)
        {
            FireDeviceAdded(device);
        }
    }
}
