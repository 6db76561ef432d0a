/*
 * Shows each stored logical event as a grid row whose Tag holds the event object, lets the user
 * edit the enabled flag, title and all-required flag in place or delete rows, and applies all of
 * it only when OK is pressed. Deletions are queued and sent to the store before the remaining rows
 * are compared with their events, so Cancel leaves the store as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The stored event-action rules (logical events): title, enabled, whether all or any
    /// condition must be met, and how many conditions and actions each has. Rules can be renamed,
    /// switched on or off and deleted; OK writes the changes to the store (the caller then lets the
    /// local server reload the rules), Cancel drops them.
    /// </summary>
    public class FormEventActions : Form
    {
        /// <summary>
        /// Events whose rows were removed; they stay in the store until OK runs LogicalEventDelete
        /// on each of them.
        /// </summary>
        private readonly List<LogicalEvent> _deleted = new List<LogicalEvent>();
        private DataGridView dataGridViewRules;

        public FormEventActions()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (LogicalEvent logicalEvent in Builder.CoordinatorDataStore.LogicalEvents)
            {
                // Cell order must match the columns built in InitializeComponent: 0 enabled, 1
                // title, 2 all-required, then the read-only condition and action counts, which
                // ButtonOk_Click never reads back.
                int index = dataGridViewRules.Rows.Add(logicalEvent.IsEnabled, logicalEvent.Title, logicalEvent.IsAllEventsRequired, logicalEvent.Conditions.Count, logicalEvent.Actions.Count);
                dataGridViewRules.Rows[index].Tag = logicalEvent;
            }
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewRules.SelectedRows)
            {
                _deleted.Add((LogicalEvent)row.Tag);
                dataGridViewRules.Rows.Remove(row);
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so a title typed without leaving the cell is seen
            // by the loop below.
            dataGridViewRules.EndEdit();
            foreach (LogicalEvent logicalEvent in _deleted)
                Builder.CoordinatorDataStore.LogicalEventDelete(logicalEvent);
            foreach (DataGridViewRow row in dataGridViewRules.Rows)
            {
                var logicalEvent = (LogicalEvent)row.Tag;
                bool isEnabled = (bool)row.Cells[0].Value;
                string title = Convert.ToString(row.Cells[1].Value).Trim();
                bool isAllRequired = (bool)row.Cells[2].Value;
                // A blank or whitespace-only title keeps the old one; "  Door  " is saved as
                // "Door".
                if (title.Length == 0)
                    title = logicalEvent.Title;
                // Rows with nothing changed are skipped, so only edited events reach
                // LogicalEventUpdate.
                if (isEnabled == logicalEvent.IsEnabled && title == logicalEvent.Title && isAllRequired == logicalEvent.IsAllEventsRequired)
                    continue;
                logicalEvent.IsEnabled = isEnabled;
                logicalEvent.Title = title;
                logicalEvent.IsAllEventsRequired = isAllRequired;
                Builder.CoordinatorDataStore.LogicalEventUpdate(logicalEvent);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            dataGridViewRules = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dataGridViewRules.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = CoordinatorText.GetText(TextId.Enabled), FillWeight = 15 });
            dataGridViewRules.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = CoordinatorText.GetText(TextId.General_Name), FillWeight = 45 });
            dataGridViewRules.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = CoordinatorText.GetText(TextId.LogicalEvents_CheckBoxMeetAll), FillWeight = 15 });
            dataGridViewRules.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = CoordinatorText.GetText(TextId.LogicalEvents_FormEventsTitle), ReadOnly = true, FillWeight = 12 });
            dataGridViewRules.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = CoordinatorText.GetText(TextId.LogicalEvents_FormActionsTitle), ReadOnly = true, FillWeight = 12 });
            var buttonDelete = new Button { Text = CoordinatorText.GetText(TextId.Common_Delete), AutoSize = true };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonDelete.Click += ButtonDelete_Click;
            buttonOk.Click += ButtonOk_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonDelete);

            Controls.Add(dataGridViewRules);
            Controls.Add(buttons);
            CancelButton = buttonCancel;
            ClientSize = new Size(640, 380);
            MinimizeBox = false;
            Name = "FormEventActions";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.LogicalEvents_TabTitle);
        }
    }
}
