/*
 * Shows the downloaded firmware files and turns them into scheduled firmware-upload tasks.
 * AddFirmwareTasks looks up each task in FormNavigatorFirmwareDownload.TaskDownloads and lists
 * only those it finds. ButtonUpload_Click builds one pending ScheduledTaskFirmwareUpload per
 * listed task for the task coordinator, and ClearAllTasks removes this form's entries from that
 * shared map again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Lists the downloaded firmware per device; Upload turns each into a firmware-upload task for
    /// the task list (as the bulk firmware upload does), which then runs it.
    /// </summary>
    public class FormNavigatorFirmwareUpload : Form
    {
        /// <summary>
        /// Holds only tasks that have a download entry, so the upload loop can index TaskDownloads
        /// directly.
        /// </summary>
        private readonly List<DeviceManager.FirmwareTask> _tasks = new List<DeviceManager.FirmwareTask>();
        private ListView listViewTasks;
        private Button buttonUpload;
        private Button buttonClose;

        public FormNavigatorFirmwareUpload()
        {
            InitializeComponent();
        }

        public void AddFirmwareTasks(List<DeviceManager.FirmwareTask> tasks)
        {
            foreach (var task in tasks)
            {
                DeviceManager.DownloadInfo info;
                // Tasks missing from the download map are skipped, never shown or uploaded.
                if (!FormNavigatorFirmwareDownload.TaskDownloads.TryGetValue(task, out info))
                {
                    continue;
                }
                _tasks.Add(task);
                listViewTasks.Items.Add(new ListViewItem(new[] { info.Device.IPAddress, info.Device.Model, info.Firmware.Version, info.Path }));
            }
        }

        public void ClearAllTasks()
        {
            foreach (var task in _tasks)
            {
                // Removing the shared entries keeps the static map from holding downloads this
                // form no longer lists.
                FormNavigatorFirmwareDownload.TaskDownloads.Remove(task);
            }
            _tasks.Clear();
            listViewTasks.Items.Clear();
        }

        private void ButtonUpload_Click(object sender, EventArgs e)
        {
            foreach (var firmwareTask in _tasks)
            {
                var info = FormNavigatorFirmwareDownload.TaskDownloads[firmwareTask];
                // The data-store device with the same Id is used, since the scheduled task takes
                // that type; a device no longer in the store is skipped silently.
                EvsaNia.Device device = Builder.CoordinatorDataStore.Devices.Find(d => d.Id == info.Device.Id);
                if (device == null)
                {
                    continue;
                }
                var task = new ScheduledTaskFirmwareUpload
                {
                    UserId = Builder.CoordinatorDataStore.CurrentUser.Id,
                    MachineName = Environment.MachineName,
                    Type = ScheduledTaskTypeEnum.Firmware,
                    ScheduledTime = DateTime.Now,
                    Status = ScheduledTaskStatusEnum.Pending,
                    StatusMessage = CoordinatorText.GetText(TextId.TaskIsPending),
                    RemoveTaskWhenCompleted = false,
                    CanCancelWhileInProgress = true
                };
                // Device and file path are set after the initializer; the task starts Pending at
                // the current time.
                task.Device = device;
                task.FirmwareFilepath = info.Path;
                Builder.CoordinatorTasks.AddTask(task);
            }
            // OK closes the form even when every device was skipped.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            listViewTasks = new ListView();
            buttonUpload = new Button();
            buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            listViewTasks.Dock = DockStyle.Fill;
            listViewTasks.View = View.Details;
            listViewTasks.FullRowSelect = true;
            listViewTasks.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_DeviceIp), 120);
            listViewTasks.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_LabelDeviceList), 120);
            listViewTasks.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_UpdateTo), 100);
            listViewTasks.Columns.Add(CoordinatorText.GetText(TextId.FormFirmwareUpgrade_FirmwarePath), 200);

            buttonUpload.Text = CoordinatorText.GetText(TextId.FormFirmwareUpgrade_Title);
            buttonUpload.AutoSize = true;
            buttonUpload.Click += ButtonUpload_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.Common_Close);
            buttonClose.AutoSize = true;
            buttonClose.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Controls.Add(buttonUpload);

            Controls.Add(listViewTasks);
            Controls.Add(panelButtons);
            CancelButton = buttonClose;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(560, 320);
            MinimizeBox = false;
            Padding = new Padding(12);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormFirmwareUpgrade_Title);
            ResumeLayout(false);
        }
    }
}
