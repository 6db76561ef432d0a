/*
 * Lists the recurring video export tasks and deletes the chosen ones. The form is kept and hidden
 * instead of being closed, and every time it becomes visible RefreshTasks reloads the data store
 * and rebuilds the rows. Each row carries its task in Tag. Delete reads the ids from the selected
 * rows, asks for confirmation, removes the tasks through CoordinatorTasks and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The recurring tasks window: the recurring video exports (camera, days, time of day, output
    /// file) with a delete button that removes the chosen ones through CoordinatorTasks. A user
    /// close only hides the window.
    /// </summary>
    public class FormRecurringTasks : Form
    {
        private DataGridView dataGridViewTasks;
        private Button buttonDelete;
        private Button buttonClose;

        public FormRecurringTasks()
        {
            InitializeComponent();
        }

        public void RefreshTasks()
        {
            Builder.CoordinatorDataStore.ScheduledTasksRefresh();
            dataGridViewTasks.Rows.Clear();
            // Iterates over a copy, so a change to ScheduledTasks during the loop does not disturb
            // it.
            foreach (ScheduledTask task in new List<ScheduledTask>(Builder.CoordinatorDataStore.ScheduledTasks))
            {
                if (task.Type != ScheduledTaskTypeEnum.VideoExportRecurring)
                    continue;

                var export = task as ScheduledTaskVideoExport;
                // A recurring task that is not a ScheduledTaskVideoExport gets only its title and
                // status. For an export, Days is blank unless IsScheduledDays is set, and From and
                // To are blank for a whole-day export.
                int index = export == null
                    ? dataGridViewTasks.Rows.Add(task.Title, string.Empty, string.Empty, string.Empty, string.Empty, task.Status.ToString())
                    : dataGridViewTasks.Rows.Add(
                        export.Title,
                        export.IsScheduledDays ? export.Days : string.Empty,
                        export.IsWholeDay ? string.Empty : export.StartDateTime.ToString("HH:mm:ss"),
                        export.IsWholeDay ? string.Empty : export.EndDateTime.ToString("HH:mm:ss"),
                        export.OutputFilepath,
                        task.Status.ToString());
                // The task is kept on its row, so Delete can work from the task rather than from
                // the cell text.
                dataGridViewTasks.Rows[index].Tag = task;
            }
            // The Delete button follows the selection after a reload, the same way the
            // SelectionChanged handler does.
            buttonDelete.Enabled = dataGridViewTasks.SelectedRows.Count > 0;
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            var taskIds = new List<int>();
            foreach (DataGridViewRow row in dataGridViewTasks.SelectedRows)
            {
                var task = row.Tag as ScheduledTask;
                if (task != null)
                    taskIds.Add(task.Id);
            }
            // Nothing is asked or removed when no tagged row is selected.
            if (taskIds.Count == 0)
                return;

            if (MessageBox.Show(this, CoordinatorText.GetText(TextId.DeleteRecurringVideoExportTaskConfirmation), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            Builder.CoordinatorTasks.RemoveRecurringExportTasks(taskIds);
            // Reloads so the deleted tasks drop out of the grid.
            RefreshTasks();
        }

        private void FormRecurringTasks_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Close() reports UserClosing, so the Close button also only hides the window.
                // Other close reasons, such as the application exiting, let the form close.
                e.Cancel = true;
                Visible = false;
            }
        }

        /// <summary>
        /// The VisibleChanged hook makes every show reload the tasks.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridViewTasks = new DataGridView();
            buttonDelete = new Button();
            buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            dataGridViewTasks.Dock = DockStyle.Fill;
            dataGridViewTasks.AllowUserToAddRows = false;
            dataGridViewTasks.AllowUserToDeleteRows = false;
            dataGridViewTasks.ReadOnly = true;
            dataGridViewTasks.RowHeadersVisible = false;
            dataGridViewTasks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewTasks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewTasks.Columns.Add("ColumnCamera", "Camera");
            dataGridViewTasks.Columns.Add("ColumnDays", "Days");
            dataGridViewTasks.Columns.Add("ColumnFrom", CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM));
            dataGridViewTasks.Columns.Add("ColumnTo", CoordinatorText.GetText(TextId.NOTIFICATIONS_TO));
            dataGridViewTasks.Columns.Add("ColumnOutput", "Output");
            dataGridViewTasks.Columns.Add("ColumnStatus", "Status");
            dataGridViewTasks.SelectionChanged += (sender, e) => buttonDelete.Enabled = dataGridViewTasks.SelectedRows.Count > 0;

            buttonDelete.Text = "Delete";
            buttonDelete.AutoSize = true;
            buttonDelete.Click += ButtonDelete_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.AutoSize = true;
            buttonClose.Click += (sender, e) => Close();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Controls.Add(buttonDelete);

            Controls.Add(dataGridViewTasks);
            Controls.Add(panelButtons);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(760, 360);
            Name = "FormRecurringTasks";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = CoordinatorText.GetText(TextId.Tasks);
            VisibleChanged += (sender, e) => { if (Visible) RefreshTasks(); };
            FormClosing += FormRecurringTasks_FormClosing;
            ResumeLayout(false);
        }
    }
}
