/*
 * Lists devices found by the coordinator's discovery, optionally limited to one DeviceType, and
 * lets the user check devices to add. A device counts as existing when it flags itself as already
 * listed or matches an ExistingDeviceList entry by IP or MAC. Existing devices are marked Added
 * and skipped when adding. Adding asks for credentials per device until the user saves them for
 * the rest, then raises FormMain.FireDeviceAdded and passes each device to the coordinator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Searches the network for devices (SADP) and adds the checked ones to the navigator through
    /// Builder.FormMain.DeviceAdded. FilterDevice limits the list to one device type; devices in
    /// ExistingDeviceList are shown as already added and are not offered again.
    /// </summary>
    public class FormDeviceDiscovery : Form
    {
        private readonly ListView _listView = new ListView { Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
        private readonly ColumnHeader _columnFirmware = new ColumnHeader { Text = "Firmware", Width = 140 };
        private readonly ColumnHeader _columnStatus = new ColumnHeader { Text = "Status", Width = 120 };
        private readonly Label _labelStatus = new Label { Dock = DockStyle.Bottom, AutoSize = true };
        private bool _showFullView = true;

        /// <summary>
        /// The parameterless constructor takes the standalone flag from Builder.
        /// </summary>
        public FormDeviceDiscovery() : this(Builder.IsStandalone)
        {
        }

        public FormDeviceDiscovery(bool isStandalone)
        {
            IsStandalone = isStandalone;
            FilterDevice = DeviceType.All;
            // -1 is the folder id stamped on added devices until a caller sets FolderId.
            FolderId = -1;
            ExistingDeviceList = new List<ExistingDevice>();
            Text = "Device discovery";
            Width = 800;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;

            _listView.Columns.Add("Model", 160);
            _listView.Columns.Add("IP address", 120);
            _listView.Columns.Add("MAC address", 140);
            _listView.Columns.Add("Serial number", 200);
            _listView.Columns.Add(_columnFirmware);
            _listView.Columns.Add(_columnStatus);
            Controls.Add(_listView);
            Controls.Add(_labelStatus);

            var buttons = FormLayout.Buttons(this);
            FormLayout.Button(buttons, "Close", DialogResult.Cancel);
            FormLayout.Button(buttons, "Add", DialogResult.None).Click += ButtonAdd_Click;
            FormLayout.Button(buttons, "Search", DialogResult.None).Click += ButtonSearch_Click;
        }

        public bool IsStandalone { get; private set; }
        public DeviceType FilterDevice { get; set; }
        public int FolderId { get; set; }
        public List<ExistingDevice> ExistingDeviceList { get; set; }

        /// <summary>
        /// The full view also shows each device's firmware and status.
        /// </summary>
        public bool ShowFullView
        {
            get { return _showFullView; }
            set
            {
                _showFullView = value;
                // Width 0 hides the firmware and status columns without removing them.
                _columnFirmware.Width = value ? 140 : 0;
                _columnStatus.Width = value ? 120 : 0;
            }
        }

        public void ClearGridSelection()
        {
            foreach (ListViewItem item in _listView.Items)
            {
                item.Checked = false;
                item.Selected = false;
            }
        }

        private bool IsExisting(Device device)
        {
            // The MAC comparison turns colons into dashes and ignores case, so a colon-separated
            // entry matches the same MAC reported with dashes in any case; entries with no MAC
            // match only by IP.
            return device.IsInTruNav || ExistingDeviceList.Any(e => e.IPAddress == device.IPAddress
                || (!string.IsNullOrEmpty(e.MacAddress) && string.Equals(e.MacAddress.Replace(':', '-'), device.MacAddress, StringComparison.OrdinalIgnoreCase)));
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            _labelStatus.Text = "Searching...";
            // Refresh paints the status text before the synchronous Discover call runs.
            _labelStatus.Refresh();
            try
            {
                Builder.CoordinatorDeviceManager.Discover(3000);
            }
            catch (Exception ex)
            {
                _labelStatus.Text = ex.Message;
                // On failure the previous results stay in the list.
                return;
            }

            _listView.Items.Clear();
            foreach (var device in Builder.CoordinatorDeviceManager.DiscoveredDevices
                .Where(d => FilterDevice == DeviceType.All || d.Type == FilterDevice))
            {
                bool existing = IsExisting(device);
                var item = new ListViewItem(new[] { device.Model, device.IPAddress, device.MacAddress, device.SerialNumber, device.Firmware,
                    existing ? "Added" : (device.Activated ? string.Empty : "Not activated") }) { Tag = device };
                _listView.Items.Add(item);
            }

            _labelStatus.Text = string.Format("{0} device(s) found", _listView.Items.Count);
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // Existing devices are filtered out again, so checked rows marked Added are never
            // added twice.
            var devices = _listView.CheckedItems.Cast<ListViewItem>().Select(i => (Device)i.Tag).Where(d => !IsExisting(d)).ToList();
            string username = null, password = null;
            for (int i = 0; i < devices.Count; i++)
            {
                Device device = devices[i];
                if (username == null)
                {
                    using (var form = new FormUserCredentials())
                    {
                        // The save option is offered only when more devices follow: with three
                        // devices it shows for the first two (3-0 and 3-1 exceed 1) but not for
                        // the last.
                        form.EnableSavePassword = devices.Count - i > 1;
                        form.Device = device;
                        if (form.ShowDialog(this) != DialogResult.OK)
                        {
                            // Cancelling skips only this device; the next one is asked again.
                            continue;
                        }

                        device.Username = form.Username;
                        device.Password = form.Password;
                        device.UseSSL = form.UseSSL;
                        // Saved credentials fill only username and password for later devices;
                        // their UseSSL is left as it was.
                        if (form.SavePassword)
                        {
                            username = form.Username;
                            password = form.Password;
                        }
                    }
                }
                else
                {
                    device.Username = username;
                    device.Password = password;
                }

                // Every added device gets this form's FolderId and ManualAdd false before the main
                // form is told and the coordinator records it.
                device.FolderId = FolderId;
                device.ManualAdd = false;
                Builder.FormMain.FireDeviceAdded(device);
                Builder.CoordinatorDeviceManager.AddToTruNavList(device);
            }

            // The count covers every device left after filtering, including any whose credentials
            // dialog was cancelled.
            _labelStatus.Text = string.Format("{0} device(s) added", devices.Count);
        }
    }
}
