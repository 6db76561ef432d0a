/*
 * Collects a firmware file path and a set of checked target devices. Each time the form becomes
 * visible, PopulateDevices rebuilds the device list from the data store. It uses
 * CheckedDestinationDevice and the optional DeviceType filter, so those two must be set before the
 * form is shown. IsValid puts an error mark beside each control that has a problem and reports
 * whether the path and the device selection are both usable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Firmware upload to recorders: a firmware file and the destination devices (the stored
    /// devices that can take a firmware upgrade; with DeviceType set, only devices of that type,
    /// and CheckedDestinationDevice is checked). CoordinatorNavigator hooks buttonUploadNow and
    /// buttonSchedule, checks IsValid and turns CheckedDestinationDevices and FirmwareFileLocation
    /// into firmware-upload tasks. The form is reused, so the list is filled each time it shows.
    /// </summary>
    public class FormDevicesFirmwareUpload : Form
    {
        public Button buttonUploadNow;
        public Button buttonSchedule;
        private TextBox textBoxFirmwareLocation;
        private CheckedListBox checkedListBoxDevices;
        private ErrorProvider errorProvider;
        /// <summary>
        /// Null until DeviceType is assigned, and only then does PopulateDevices filter by type.
        /// Once set, it cannot be cleared back to null through the property.
        /// </summary>
        private DeviceType? _deviceType;

        public FormDevicesFirmwareUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The device to check when the form shows (single-device upload).
        /// </summary>
        public Device CheckedDestinationDevice { get; set; }

        public DeviceType DeviceType
        {
            // Before any assignment this returns the enum's default value, which cannot be told
            // apart from an assigned one.
            get { return _deviceType.HasValue ? _deviceType.Value : default(DeviceType); }
            set { _deviceType = value; }
        }

        public string FirmwareFileLocation
        {
            // Surrounding spaces are removed, so a path pasted with spaces still passes the
            // File.Exists check.
            get { return textBoxFirmwareLocation.Text.Trim(); }
        }

        public List<Device> CheckedDestinationDevices
        {
            get
            {
                var devices = new List<Device>();
                foreach (DeviceItem item in checkedListBoxDevices.CheckedItems)
                    devices.Add(item.Device);
                return devices;
            }
        }

        /// <summary>
        /// A firmware file that exists (not on a network share) and at least one device.
        /// </summary>
        public bool IsValid()
        {
            // Earlier error marks are removed so only the problems found by this check remain
            // shown.
            errorProvider.Clear();
            bool valid = true;
            string path = FirmwareFileLocation;
            // A path starting with two backslashes is a UNC network path. It is rejected before
            // any existence check.
            if (path.StartsWith(@"\\", StringComparison.Ordinal))
            {
                errorProvider.SetError(textBoxFirmwareLocation, CoordinatorText.GetText(TextId.FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported));
                valid = false;
            }
            else if (path.Length == 0 || !File.Exists(path))
            {
                // An empty path is rejected without calling File.Exists. The device check below
                // still runs, so both errors can show at once.
                errorProvider.SetError(textBoxFirmwareLocation, CoordinatorText.GetText(TextId.FormServerFirmwareUpload_ErrorProviderMissingFirmware));
                valid = false;
            }
            if (checkedListBoxDevices.CheckedItems.Count == 0)
            {
                errorProvider.SetError(checkedListBoxDevices, CoordinatorText.GetText(TextId.FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice));
                valid = false;
            }
            return valid;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Runs on every show, not only the first. Reopening the reused form therefore picks up
            // devices added or changed in the meantime and discards earlier checks.
            if (Visible)
                PopulateDevices();
        }

        private void PopulateDevices()
        {
            errorProvider.Clear();
            checkedListBoxDevices.Items.Clear();
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                // The chosen device, compared by reference, bypasses both filters below. It is
                // listed even without the firmware-upgrade capability or when its type differs.
                // With no chosen device, isChosen is false for every device.
                bool isChosen = device == CheckedDestinationDevice;
                if (!isChosen && !device.Capabilities.FirmwareUpgrade)
                    continue;
                if (!isChosen && _deviceType.HasValue && device.Type != _deviceType.Value)
                    continue;
                // Only the chosen device starts checked.
                checkedListBoxDevices.Items.Add(new DeviceItem(device), isChosen);
            }
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = CoordinatorText.GetText(TextId.FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload);
                // Any file name is accepted. The picked path goes into the text box and is checked
                // only by IsValid.
                dialog.Filter = "*.*|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textBoxFirmwareLocation.Text = dialog.FileName;
            }
        }

        private class DeviceItem
        {
            public DeviceItem(Device device)
            {
                Device = device;
            }

            public Device Device { get; private set; }

            public override string ToString()
            {
                return string.Format("{0} ({1})", Device.Title, Device.Address);
            }
        }

        private void InitializeComponent()
        {
            textBoxFirmwareLocation = new TextBox { Dock = DockStyle.Fill };
            checkedListBoxDevices = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            errorProvider = new ErrorProvider();
            buttonUploadNow = new Button { Text = CoordinatorText.GetText(TextId.FormServerFirmwareUpload_ButtonUploadNowText), AutoSize = true };
            buttonSchedule = new Button { Text = CoordinatorText.GetText(TextId.Schedule), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            var buttonBrowse = new Button { Text = CoordinatorText.GetText(TextId.Browse), Dock = DockStyle.Right, AutoSize = true };
            buttonBrowse.Click += ButtonBrowse_Click;

            var panelFile = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(0, 2, 20, 2) };
            panelFile.Controls.Add(textBoxFirmwareLocation);
            panelFile.Controls.Add(buttonBrowse);
            var labelFile = new Label { Dock = DockStyle.Top, Text = CoordinatorText.GetText(TextId.FormFirmwareUpgrade_FirmwareFile), Height = 18 };
            var labelDevices = new Label { Dock = DockStyle.Top, Text = CoordinatorText.GetText(TextId.Navigator_Devices), Height = 18 };
            var panelDevices = new Panel { Dock = DockStyle.Fill, Padding = new Padding(0, 0, 20, 0) };
            panelDevices.Controls.Add(checkedListBoxDevices);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonSchedule);
            buttons.Controls.Add(buttonUploadNow);

            Controls.Add(panelDevices);
            Controls.Add(labelDevices);
            Controls.Add(panelFile);
            Controls.Add(labelFile);
            Controls.Add(buttons);
            CancelButton = buttonCancel;
            ClientSize = new Size(480, 380);
            MinimizeBox = false;
            Name = "FormDevicesFirmwareUpload";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload);
        }
    }
}
