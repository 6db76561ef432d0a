/*
 * Collects an export time range, cameras and a run mode, then turns them into one
 * ScheduledTaskVideoExport per checked camera. Callers set Device first, which refills the camera
 * list, and then SelectedCameras, which only checks items; in the reverse order the checks are
 * lost. Now and Recurring both use the current time as ScheduledTime, and recurring tasks also
 * carry the checked week days and the whole-day flag. ButtonOk_Click validates range, days and
 * cameras before closing with OK, and CreateExportVideoTasks reads the controls directly, so it
 * reflects whatever they hold when called.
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
    /// Video export settings: the time range, the device's cameras to export (SelectedCameras are
    /// checked), when the export runs (now or at ScheduledDateTime, RemoveTaskOnCompleted) or, as a
    /// recurring export, on which week days (for the range's times of day, or the whole day).
    /// CreateExportVideoTasks makes one export task per checked camera into the collector's export
    /// folder. The collector uses the form only for the run time (camera and recurring choices
    /// hidden).
    /// </summary>
    public class FormExportVideo : Form
    {
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private CheckedListBox checkedListBoxCameras;
        private RadioButton radioButtonNow;
        private RadioButton radioButtonScheduled;
        private RadioButton radioButtonRecurring;
        private DateTimePicker dateTimePickerScheduled;
        private CheckBox checkBoxRemoveTask;
        private CheckedListBox checkedListBoxDays;
        private CheckBox checkBox24Hour;
        private GroupBox groupBoxCameras;
        private GroupBox groupBoxRecurring;
        /// <summary>
        /// Device whose cameras fill the list; null leaves the list empty and the window title
        /// unchanged.
        /// </summary>
        private Device _device;

        public FormExportVideo(DateTime startDateTime, DateTime endDateTime)
        {
            InitializeComponent();
            dateTimePickerFrom.Value = startDateTime;
            dateTimePickerTo.Value = endDateTime;
        }

        public Device Device
        {
            get { return _device; }
            set
            {
                _device = value;
                checkedListBoxCameras.Items.Clear();
                if (value == null)
                    return;
                Text = CoordinatorText.GetText(TextId.ExportVideo) + " - " + value.Title;
                foreach (Camera camera in Builder.CoordinatorExportVideo.GetDeviceCameras(value))
                    checkedListBoxCameras.Items.Add(new CameraItem(camera));
            }
        }

        /// <summary>
        /// The checked cameras; setting checks the given ones (added when not among the device's).
        /// </summary>
        public List<Camera> SelectedCameras
        {
            get
            {
                var cameras = new List<Camera>();
                foreach (CameraItem item in checkedListBoxCameras.CheckedItems)
                    cameras.Add(item.Camera);
                return cameras;
            }
            set
            {
                if (value == null)
                    return;
                foreach (Camera camera in value)
                {
                    // A camera not on the device's list is appended so it can still be checked and
                    // exported; matching uses == on the Camera objects.
                    int index = IndexOf(camera);
                    if (index < 0)
                        index = checkedListBoxCameras.Items.Add(new CameraItem(camera));
                    checkedListBoxCameras.SetItemChecked(index, true);
                }
            }
        }

        public bool ShowCameraSelection
        {
            get { return groupBoxCameras.Visible; }
            set { groupBoxCameras.Visible = value; }
        }

        public bool ShowRecurringScheduleOption
        {
            get { return radioButtonRecurring.Visible; }
            set
            {
                radioButtonRecurring.Visible = value;
                groupBoxRecurring.Visible = value;
            }
        }

        public DateTime ScheduledDateTime
        {
            // Only the Scheduled choice uses the picker; Now and Recurring both return the current
            // time at the moment of reading.
            get { return radioButtonScheduled.Checked ? dateTimePickerScheduled.Value : DateTime.Now; }
        }

        public bool RemoveTaskOnCompleted
        {
            get { return checkBoxRemoveTask.Checked; }
        }

        public List<ScheduledTaskVideoExport> CreateExportVideoTasks()
        {
            var tasks = new List<ScheduledTaskVideoExport>();
            bool recurring = radioButtonRecurring.Checked;
            foreach (Camera camera in SelectedCameras)
            {
                var task = new ScheduledTaskVideoExport();
                task.UserId = Builder.CoordinatorDataStore.CurrentUser.Id;
                task.MachineName = Environment.MachineName;
                task.Type = recurring ? ScheduledTaskTypeEnum.VideoExportRecurring : ScheduledTaskTypeEnum.VideoExport;
                task.ScheduledTime = ScheduledDateTime;
                task.Status = ScheduledTaskStatusEnum.Scheduled;
                task.StatusMessage = CoordinatorText.GetText(TextId.TaskScheduled);
                task.RemoveTaskWhenCompleted = RemoveTaskOnCompleted;
                task.CanCancelWhileInProgress = true;
                // Cameras with dewarping on get a VideoView carrying their mount type; others get
                // a plain Video.
                if (Builder.CoordinatorViewer.IsDewarpEnabled(camera))
                {
                    var video = new VideoView(camera);
                    video.MountType = Builder.CoordinatorViewer.MountTypeGet(camera);
                    task.Video = video;
                }
                else
                {
                    task.Video = new Video(camera);
                }
                task.StartDateTime = dateTimePickerFrom.Value;
                task.EndDateTime = dateTimePickerTo.Value;
                // The file name is the collector's item title for this camera at the current time
                // plus the configured video extension, placed in the collector panel's export
                // folder.
                string fileName = Builder.CoordinatorCollector.GetCollectorItemTitle(camera, DateTime.Now) + Builder.CoordinatorSettings.VideoExtensionRetrieve();
                task.OutputFilepath = Path.Combine(Builder.CollectorPanel.ExportFolder, fileName);
                // Only recurring tasks get days; in that mode the range pickers show times of day
                // only, and IsWholeDay marks that the range is not used.
                if (recurring)
                {
                    task.IsScheduledDays = true;
                    task.IsWholeDay = checkBox24Hour.Checked;
                    task.Days = SelectedDays();
                }
                tasks.Add(task);
            }
            return tasks;
        }

        /// <summary>
        /// Item 0 of the day list is Everyday and items 1 to 7 are Sunday to Saturday, so item i
        /// maps to DayOfWeek i - 1. With items 2 and 4 checked the result is "Monday,Wednesday";
        /// with Everyday checked all seven names are returned; with nothing checked it is empty,
        /// which ButtonOk_Click rejects.
        /// </summary>
        private string SelectedDays()
        {
            var days = new List<string>();
            for (int i = 1; i < checkedListBoxDays.Items.Count; i++)
            {
                if (checkedListBoxDays.GetItemChecked(i) || checkedListBoxDays.GetItemChecked(0))
                    days.Add(((DayOfWeek)(i - 1)).ToString());
            }
            return string.Join(",", days.ToArray());
        }

        private int IndexOf(Camera camera)
        {
            for (int i = 0; i < checkedListBoxCameras.Items.Count; i++)
            {
                if (((CameraItem)checkedListBoxCameras.Items[i]).Camera == camera)
                    return i;
            }
            return -1;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            bool recurring = radioButtonRecurring.Checked;
            // The range check is skipped only for recurring whole-day exports; otherwise From must
            // be strictly before To, so 10:00 to 10:00 is refused.
            if (!(recurring && checkBox24Hour.Checked) && dateTimePickerFrom.Value >= dateTimePickerTo.Value)
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE), Text);
                return;
            }
            if (recurring && SelectedDays().Length == 0)
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.FormExportVideo_RecurringDaysNotSelectedError), Text);
                return;
            }
            // With the camera list hidden, as when the collector uses the form, no camera is
            // required; when shown with none checked, the dialog stays open without a message.
            if (ShowCameraSelection && checkedListBoxCameras.CheckedItems.Count == 0)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void UpdateScheduleControls(object sender, EventArgs e)
        {
            dateTimePickerScheduled.Enabled = radioButtonScheduled.Checked;
            checkedListBoxDays.Enabled = radioButtonRecurring.Checked;
            checkBox24Hour.Enabled = radioButtonRecurring.Checked;
            // Recurring exports show only times of day, so the pickers drop the date from their
            // display; their values still hold full dates.
            bool timeOfDay = radioButtonRecurring.Checked;
            string format = timeOfDay ? "HH:mm:ss" : "yyyy-MM-dd HH:mm:ss";
            dateTimePickerFrom.CustomFormat = format;
            dateTimePickerTo.CustomFormat = format;
            // Whole-day recurring exports ignore the range, so both pickers are disabled.
            dateTimePickerFrom.Enabled = !(timeOfDay && checkBox24Hour.Checked);
            dateTimePickerTo.Enabled = dateTimePickerFrom.Enabled;
        }

        /// <summary>
        /// List entry wrapping a camera; ToString gives the title the CheckedListBox displays.
        /// </summary>
        private class CameraItem
        {
            public CameraItem(Camera camera)
            {
                Camera = camera;
            }

            public Camera Camera { get; private set; }

            public override string ToString()
            {
                return Camera.Title;
            }
        }

        /// <summary>
        /// The day items go in as Everyday, then Sunday to Saturday, the order SelectedDays relies
        /// on. Schedule-dependent controls start disabled to match Now being checked, because
        /// UpdateScheduleControls runs only on later changes.
        /// </summary>
        private void InitializeComponent()
        {
            dateTimePickerFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Width = 170 };
            dateTimePickerTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Width = 170 };
            checkedListBoxCameras = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            radioButtonNow = new RadioButton { Text = CoordinatorText.GetText(TextId.CollectorPanel_ExportNow), AutoSize = true, Checked = true };
            radioButtonScheduled = new RadioButton { Text = CoordinatorText.GetText(TextId.Schedule), AutoSize = true };
            radioButtonRecurring = new RadioButton { Text = CoordinatorText.GetText(TextId.FormExportVideo_RadioButtonRecurringSchedule), AutoSize = true };
            dateTimePickerScheduled = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Width = 170, Enabled = false };
            checkBoxRemoveTask = new CheckBox { Text = CoordinatorText.GetText(TextId.FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted), AutoSize = true };
            checkedListBoxDays = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, Enabled = false };
            checkBox24Hour = new CheckBox { Text = CoordinatorText.GetText(TextId.FormExportVideo_CheckBox24Hour), Dock = DockStyle.Bottom, Enabled = false };
            foreach (TextId day in new[] { TextId.FormExportVideo_CheckedListBoxDaysItems_Everyday, TextId.FormExportVideo_CheckedListBoxDaysItems_Sunday, TextId.FormExportVideo_CheckedListBoxDaysItems_Monday, TextId.FormExportVideo_CheckedListBoxDaysItems_Tuesday, TextId.FormExportVideo_CheckedListBoxDaysItems_Wednesday, TextId.FormExportVideo_CheckedListBoxDaysItems_Thursday, TextId.FormExportVideo_CheckedListBoxDaysItems_Friday, TextId.FormExportVideo_CheckedListBoxDaysItems_Saturday })
                checkedListBoxDays.Items.Add(CoordinatorText.GetText(day));
            radioButtonNow.CheckedChanged += UpdateScheduleControls;
            radioButtonScheduled.CheckedChanged += UpdateScheduleControls;
            radioButtonRecurring.CheckedChanged += UpdateScheduleControls;
            checkBox24Hour.CheckedChanged += UpdateScheduleControls;

            var range = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            range.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_From), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            range.Controls.Add(dateTimePickerFrom);
            range.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_To), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            range.Controls.Add(dateTimePickerTo);
            var schedule = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 90, FlowDirection = FlowDirection.TopDown, WrapContents = true };
            schedule.Controls.Add(radioButtonNow);
            schedule.Controls.Add(radioButtonScheduled);
            schedule.Controls.Add(dateTimePickerScheduled);
            schedule.Controls.Add(radioButtonRecurring);
            schedule.Controls.Add(checkBoxRemoveTask);
            groupBoxCameras = new GroupBox { Dock = DockStyle.Fill, Text = CoordinatorText.GetText(TextId.Common_Cameras) };
            groupBoxCameras.Controls.Add(checkedListBoxCameras);
            groupBoxRecurring = new GroupBox { Dock = DockStyle.Right, Width = 200, Text = CoordinatorText.GetText(TextId.FormExportVideo_GroupBoxLabelRecurringdatesRange) };
            groupBoxRecurring.Controls.Add(checkedListBoxDays);
            groupBoxRecurring.Controls.Add(checkBox24Hour);

            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonOk.Click += ButtonOk_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(groupBoxCameras);
            Controls.Add(groupBoxRecurring);
            Controls.Add(schedule);
            Controls.Add(range);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(520, 420);
            MinimizeBox = false;
            Name = "FormExportVideo";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.ExportVideo);
        }
    }
}
