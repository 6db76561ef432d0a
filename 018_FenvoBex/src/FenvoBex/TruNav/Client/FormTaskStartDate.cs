/*
 * Lets the user pick a start time, initially now, and optionally whether the task is dropped once
 * done. The caller sets ButtonNowText and the values before showing the dialog and reads them back
 * afterwards. Confirming does no check on the chosen time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks when a scheduled task (video export, firmware upload, database backup) starts and
    /// whether it is removed from the task list once completed. buttonNow confirms (OK); its text
    /// is set by the caller (ButtonNowText).
    /// </summary>
    public class FormTaskStartDate : Form
    {
        public Button buttonNow;
        private DateTimePicker dateTimePickerStart;
        private CheckBox checkBoxRemoveTaskOnCompleted;

        /// <param name="showRemoveTaskOption">Whether the "remove when completed" choice is offered.</param>
        public FormTaskStartDate(bool showRemoveTaskOption)
        {
            InitializeComponent();
            // The box is only hidden: RemoveTaskOnCompleted still returns its state, unchecked
            // unless set.
            checkBoxRemoveTaskOnCompleted.Visible = showRemoveTaskOption;
            dateTimePickerStart.Value = DateTime.Now;
        }

        public DateTime ScheduledDateTime
        {
            get { return dateTimePickerStart.Value; }
            set
            {
                // Values outside the picker's MinDate to MaxDate are dropped, since
                // DateTimePicker.Value throws for them; the picker then keeps its current value,
                // such as the now set in the constructor.
                if (value < dateTimePickerStart.MinDate || value > dateTimePickerStart.MaxDate)
                    return;
                dateTimePickerStart.Value = value;
            }
        }

        public bool RemoveTaskOnCompleted
        {
            get { return checkBoxRemoveTaskOnCompleted.Checked; }
            set { checkBoxRemoveTaskOnCompleted.Checked = value; }
        }

        public string ButtonNowText
        {
            get { return buttonNow.Text; }
            set { buttonNow.Text = value; }
        }

        private void InitializeComponent()
        {
            dateTimePickerStart = new DateTimePicker();
            checkBoxRemoveTaskOnCompleted = new CheckBox();
            buttonNow = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            dateTimePickerStart.Dock = DockStyle.Top;
            dateTimePickerStart.Format = DateTimePickerFormat.Custom;
            dateTimePickerStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            checkBoxRemoveTaskOnCompleted.Dock = DockStyle.Top;
            checkBoxRemoveTaskOnCompleted.Text = "Remove the task when completed";
            checkBoxRemoveTaskOnCompleted.ForeColor = Color.FromArgb(193, 202, 222);

            buttonNow.Text = CoordinatorText.GetText(TextId.ButtonOk);
            buttonNow.AutoSize = true;
            buttonNow.DialogResult = DialogResult.OK;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonNow);

            Controls.Add(checkBoxRemoveTaskOnCompleted);
            Controls.Add(dateTimePickerStart);
            Controls.Add(panelButtons);
            AcceptButton = buttonNow;
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(300, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTaskStartDate";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.ScheduleTask);
            ResumeLayout(false);
        }
    }
}
