/*
 * Lists the scheduled tasks from the data store in a read-only grid. Each refresh rebuilds every
 * row and re-enables the buttons from the selected task's status. A five-second timer refreshes
 * while the window is visible and stops when it is hidden. Each button raises its event with the
 * selected task or its Id and then refreshes, so the grid shows what the handler changed; Export
 * raises its event without a refresh. User closes are turned into hiding, so the event handlers
 * stay attached to the same instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The scheduled tasks window: the current user's tasks (video export, firmware upload, bulk
    /// configuration, database backup/restore) with their state, refreshed while the window is
    /// shown. The buttons hand the chosen task to CoordinatorTasks through the events below.
    /// A user close only hides the window, so the same instance is shown again.
    /// </summary>
    public class FormTasks : Form
    {
        #region Events

        public delegate void UniversalHandler();
        public delegate void TaskHandler(ScheduledTask task);
        public delegate void TaskIdHandler(int taskId);

        public event UniversalHandler TasksRemoveAll;
        public event TaskHandler TaskEditSchedule;
        public event TaskHandler TaskCancel;
        public event TaskIdHandler TaskCancelByTaskId;
        public event UniversalHandler TasksExportToFile;

        #endregion

        private DataGridView dataGridViewTasks;
        private Button buttonEditSchedule;
        private Button buttonCancelTask;
        private Button buttonRemove;
        private Button buttonRemoveAll;
        private Button buttonExport;
        private Button buttonClose;
        private Timer timerRefresh;

        public FormTasks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The row's Tag holds the task object set by RefreshTasks; null when nothing is selected.
        /// </summary>
        private ScheduledTask SelectedTask
        {
            get
            {
                if (dataGridViewTasks.SelectedRows.Count == 0)
                    return null;
                return dataGridViewTasks.SelectedRows[0].Tag as ScheduledTask;
            }
        }

        /// <summary>
        /// Reloads the user's tasks from the data store and shows them, keeping the selection.
        /// </summary>
        public void RefreshTasks()
        {
            // Taken before the rows are cleared, because clearing drops the selection.
            ScheduledTask selected = SelectedTask;
            Builder.CoordinatorDataStore.ScheduledTasksRefresh();
            var tasks = new List<ScheduledTask>(Builder.CoordinatorDataStore.ScheduledTasks);

            dataGridViewTasks.Rows.Clear();
            foreach (ScheduledTask task in tasks)
            {
                int index = dataGridViewTasks.Rows.Add(
                    task.Title,
                    task.Type.ToString(),
                    task.ScheduledTime,
                    task.StartTime == DateTime.MinValue ? (object)string.Empty : task.StartTime,
                    task.EndTime == DateTime.MinValue ? (object)string.Empty : task.EndTime,
                    task.Status.ToString(),
                    string.IsNullOrEmpty(task.FailureReason) ? task.StatusMessage : task.FailureReason,
                    task.MachineName);
                DataGridViewRow row = dataGridViewTasks.Rows[index];
                row.Tag = task;
                // Matched by Id rather than by reference, so the selection survives even when the
                // refreshed list holds different objects for the same task.
                row.Selected = selected != null && task.Id == selected.Id;
            }
            EnableControls();
        }

        private void EnableControls()
        {
            ScheduledTask task = SelectedTask;
            // Editing is allowed only for Pending tasks. Cancelling is allowed for Pending tasks,
            // and for InProgress tasks that allow it. Removing is allowed only for tasks in
            // neither state; an InProgress task therefore enables at most Cancel.
            buttonEditSchedule.Enabled = task != null && task.Status == ScheduledTaskStatusEnum.Pending;
            buttonCancelTask.Enabled = task != null && (task.Status == ScheduledTaskStatusEnum.Pending ||
                (task.Status == ScheduledTaskStatusEnum.InProgress && task.CanCancelWhileInProgress));
            buttonRemove.Enabled = task != null && task.Status != ScheduledTaskStatusEnum.Pending && task.Status != ScheduledTaskStatusEnum.InProgress;
            // Remove all and Export need only a non-empty grid, whatever is selected.
            buttonRemoveAll.Enabled = dataGridViewTasks.Rows.Count > 0;
            buttonExport.Enabled = dataGridViewTasks.Rows.Count > 0;
        }

        #region Control events

        private void FormTasks_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                RefreshTasks();
                // Refreshed at once on show instead of waiting for the first tick.
                timerRefresh.Start();
            }
            else
            {
                timerRefresh.Stop();
            }
        }

        private void FormTasks_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes become a hide; other close reasons, such as a Windows shutdown, let
            // the form close for real.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        private void ButtonEditSchedule_Click(object sender, EventArgs e)
        {
            ScheduledTask task = SelectedTask;
            if (task != null && TaskEditSchedule != null)
                TaskEditSchedule(task);
            RefreshTasks();
        }

        private void ButtonCancelTask_Click(object sender, EventArgs e)
        {
            ScheduledTask task = SelectedTask;
            if (task != null && TaskCancel != null)
                TaskCancel(task);
            RefreshTasks();
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            ScheduledTask task = SelectedTask;
            // Remove passes only the Id through TaskCancelByTaskId; the button is enabled only for
            // tasks that are neither Pending nor InProgress.
            if (task != null && TaskCancelByTaskId != null)
                TaskCancelByTaskId(task.Id);
            RefreshTasks();
        }

        private void ButtonRemoveAll_Click(object sender, EventArgs e)
        {
            if (TasksRemoveAll != null)
                TasksRemoveAll();
            RefreshTasks();
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            if (TasksExportToFile != null)
                TasksExportToFile();
        }

        #endregion

        private void InitializeComponent()
        {
            dataGridViewTasks = new DataGridView();
            buttonEditSchedule = new Button();
            buttonCancelTask = new Button();
            buttonRemove = new Button();
            buttonRemoveAll = new Button();
            buttonExport = new Button();
            buttonClose = new Button();
            timerRefresh = new Timer();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            dataGridViewTasks.Dock = DockStyle.Fill;
            dataGridViewTasks.AllowUserToAddRows = false;
            dataGridViewTasks.AllowUserToDeleteRows = false;
            dataGridViewTasks.ReadOnly = true;
            dataGridViewTasks.MultiSelect = false;
            dataGridViewTasks.RowHeadersVisible = false;
            dataGridViewTasks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewTasks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewTasks.Columns.Add("ColumnTitle", "Title");
            dataGridViewTasks.Columns.Add("ColumnType", CoordinatorText.GetText(TextId.CsvHeaderTaskType));
            dataGridViewTasks.Columns.Add("ColumnScheduledTime", "Scheduled");
            dataGridViewTasks.Columns.Add("ColumnStartTime", "Started");
            dataGridViewTasks.Columns.Add("ColumnEndTime", "Ended");
            dataGridViewTasks.Columns.Add("ColumnStatus", "Status");
            dataGridViewTasks.Columns.Add("ColumnMessage", "Message");
            dataGridViewTasks.Columns.Add("ColumnMachine", "Computer");
            dataGridViewTasks.SelectionChanged += (sender, e) => EnableControls();

            buttonEditSchedule.Text = "Edit schedule";
            buttonEditSchedule.Click += ButtonEditSchedule_Click;
            buttonCancelTask.Text = "Cancel task";
            buttonCancelTask.Click += ButtonCancelTask_Click;
            buttonRemove.Text = "Remove";
            buttonRemove.Click += ButtonRemove_Click;
            buttonRemoveAll.Text = CoordinatorText.GetText(TextId.TaskRemoveAllCaption);
            buttonRemoveAll.Click += ButtonRemoveAll_Click;
            buttonExport.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_EXPORT);
            buttonExport.Click += ButtonExport_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.Click += (sender, e) => Close();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            foreach (var button in new[] { buttonClose, buttonExport, buttonRemoveAll, buttonRemove, buttonCancelTask, buttonEditSchedule })
            {
                button.AutoSize = true;
                panelButtons.Controls.Add(button);
            }

            timerRefresh.Interval = 5000;
            timerRefresh.Tick += (sender, e) => RefreshTasks();

            Controls.Add(dataGridViewTasks);
            Controls.Add(panelButtons);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(900, 400);
            Name = "FormTasks";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = CoordinatorText.GetText(TextId.Tasks);
            VisibleChanged += FormTasks_VisibleChanged;
            FormClosing += FormTasks_FormClosing;
            ResumeLayout(false);
        }
    }
}
