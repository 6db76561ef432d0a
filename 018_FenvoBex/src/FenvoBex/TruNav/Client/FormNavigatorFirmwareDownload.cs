/*
 * Shows one row per out-of-date device with its current and available firmware version, then
 * fetches the files one after another once the user starts. ButtonDownload_Click has the navigator
 * coordinator fill the device manager's Downloads map, copies those entries into a local queue and
 * calls DownloadNext. DownloadNext and the WebClient completion handler then hand control back and
 * forth until the queue is empty. A failed transfer empties the queue and re-enables the button
 * for another try, and closing the form cancels any transfer in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Lists the devices whose firmware is out of date and downloads the newer firmware files.
    /// Download queues each device (CoordinatorNavigator.QueueDownload, which hands every queued
    /// download to AddToTaskList), fetches one file per device type from the firmware catalogue's
    /// server and closes with OK when all are on disk.
    /// </summary>
    public class FormNavigatorFirmwareDownload : Form
    {
        /// <summary>
        /// The download behind each firmware task handed out by AddToTaskList (FirmwareTask itself
        /// carries no data); the upload form reads it.
        /// </summary>
        internal static readonly Dictionary<DeviceManager.FirmwareTask, DeviceManager.DownloadInfo> TaskDownloads =
            new Dictionary<DeviceManager.FirmwareTask, DeviceManager.DownloadInfo>();

        /// <summary>
        /// Filled by the caller before the form is shown; OnShown lists these, and the download
        /// button queues them by index.
        /// </summary>
        private readonly List<DeviceManager.Device> _devices = new List<DeviceManager.Device>();
        private ListView listViewDevices;
        private Label labelStatus;
        private Button buttonDownload;
        private Button buttonCancel;
        /// <summary>
        /// Downloads still to fetch; the head stays queued until its file completes, so the
        /// completion handler marks the right entry.
        /// </summary>
        private readonly Queue<DeviceManager.DownloadInfo> _pending = new Queue<DeviceManager.DownloadInfo>();
        /// <summary>
        /// Non-null only while a transfer runs, which lets OnFormClosing cancel it.
        /// </summary>
        private WebClient _webClient;

        public FormNavigatorFirmwareDownload()
        {
            InitializeComponent();
        }

        public List<DeviceManager.Device> Devices
        {
            get { return _devices; }
        }

        /// <summary>
        /// Records a queued download and returns its firmware task.
        /// </summary>
        public DeviceManager.FirmwareTask AddToTaskList(DeviceManager.DownloadInfo info)
        {
            var task = new DeviceManager.FirmwareTask();
            // Entries stay here until ClearAllTasks on the upload form removes them.
            TaskDownloads[task] = info;
            return task;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            listViewDevices.Items.Clear();
            foreach (var device in _devices)
            {
                var firmware = DeviceManager.Builder.CoordinatorDeviceManager.FindFirmwareInfo(device);
                // A device without matching catalogue firmware gets an empty target-version
                // column.
                var item = new ListViewItem(new[] { device.IPAddress, device.Model, device.Firmware, firmware == null ? string.Empty : firmware.Version });
                listViewDevices.Items.Add(item);
            }
        }

        private void ButtonDownload_Click(object sender, EventArgs e)
        {
            buttonDownload.Enabled = false;
            // Emptied first so entries from an earlier run are not fetched again.
            DeviceManager.Builder.CoordinatorDeviceManager.Downloads.Clear();
            for (int i = 0; i < _devices.Count; i++)
            {
                Builder.CoordinatorNavigator.QueueDownload(i, _devices[i]);
            }
            foreach (var info in DeviceManager.Builder.CoordinatorDeviceManager.Downloads.Values)
            {
                _pending.Enqueue(info);
            }
            DownloadNext();
        }

        private void DownloadNext()
        {
            if (_pending.Count == 0)
            {
                labelStatus.Text = CoordinatorText.GetText(TextId.FormFirmwareDowload_CompleteDownload);
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // Peek rather than Dequeue: the entry leaves the queue only after its file arrives.
            var info = _pending.Peek();
            // The target folder may not exist yet; CreateDirectory does nothing when it already
            // does.
            Directory.CreateDirectory(Path.GetDirectoryName(info.Path));
            // The firmware path is resolved relative to the catalogue URL, so a relative path
            // replaces the last segment of that URL.
            var source = new Uri(new Uri(DeviceManager.Properties.Settings.Default.FirmwareXmlUrl), info.Firmware.Path);
            labelStatus.Text = CoordinatorText.GetText(TextId.FormFirmwareDowload_LabelDownload) + " " + info.Firmware.Path;
            _webClient = new WebClient();
            // Progress goes into the shared DownloadInfo of this item, which the lambda captures.
            _webClient.DownloadProgressChanged += (s, args) => { info.Percentage = args.ProgressPercentage; };
            _webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
            // Returns at once; WebClient_DownloadFileCompleted continues with the next file.
            _webClient.DownloadFileAsync(source, info.Path);
        }

        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Each file uses its own client, so this one is released before DownloadNext creates
            // another.
            _webClient.Dispose();
            _webClient = null;
            // Cancellation only comes from OnFormClosing, which is already closing the form, so
            // nothing more is done.
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                CoordinatorLogging.LogError(e.Error.Message, e.Error);
                labelStatus.Text = e.Error.Message;
                buttonDownload.Enabled = true;
                // Dropping the remaining entries means a retry through the button queues every
                // device again from the start.
                _pending.Clear();
                return;
            }
            // Only now is the finished head removed and marked complete.
            _pending.Dequeue().Percentage = 100;
            DownloadNext();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_webClient != null)
            {
                _webClient.CancelAsync();
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            listViewDevices = new ListView();
            labelStatus = new Label();
            buttonDownload = new Button();
            buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            listViewDevices.Dock = DockStyle.Fill;
            listViewDevices.View = View.Details;
            listViewDevices.FullRowSelect = true;
            listViewDevices.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_DeviceIp), 120);
            listViewDevices.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_LabelDeviceList), 140);
            listViewDevices.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_LabelFirmware), 120);
            listViewDevices.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_UpdateTo), 120);

            labelStatus.Dock = DockStyle.Bottom;
            labelStatus.Height = 24;
            labelStatus.ForeColor = Color.FromArgb(193, 202, 222);

            buttonDownload.Text = CoordinatorText.GetText(TextId.FormFirmwareDowload_ButtonNext);
            buttonDownload.AutoSize = true;
            buttonDownload.Click += ButtonDownload_Click;
            buttonCancel.Text = CoordinatorText.GetText(TextId.Common_Cancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonDownload);

            Controls.Add(listViewDevices);
            Controls.Add(labelStatus);
            Controls.Add(panelButtons);
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(540, 320);
            MinimizeBox = false;
            Padding = new Padding(12);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FirmwareUpgrade);
            ResumeLayout(false);
        }
    }
}
