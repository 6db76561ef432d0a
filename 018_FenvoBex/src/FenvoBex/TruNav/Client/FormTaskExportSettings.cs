/*
 * Edits the date range and target file of the task log export, and keeps the dialog open until
 * both are usable. The caller sets FromDate, ToDate and LogFilepath, shows the dialog, and reads
 * them back when it returns OK. Enter runs the same check as the OK button, and Cancel closes
 * without any check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Settings of the scheduled tasks log export: the date range and the file written.
    /// </summary>
    public class FormTaskExportSettings : Form
    {
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private TextBox textBoxLogFilepath;
        private ErrorProvider errorProvider;

        public FormTaskExportSettings()
        {
            InitializeComponent();
        }

        public DateTime FromDate
        {
            get { return dateTimePickerFrom.Value; }
            set { dateTimePickerFrom.Value = value; }
        }

        public DateTime ToDate
        {
            get { return dateTimePickerTo.Value; }
            set { dateTimePickerTo.Value = value; }
        }

        public string LogFilepath
        {
            get { return textBoxLogFilepath.Text.Trim(); }
            set { textBoxLogFilepath.Text = value; }
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                // Prefilled with the current path, so the save dialog opens on the file already
                // chosen.
                dialog.FileName = LogFilepath;
                dialog.Filter = "*.csv|*.csv|*.txt|*.txt|*.*|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LogFilepath = dialog.FileName;
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // The range must be strictly increasing: From 10:00 and To 10:00 is rejected and
            // marked on the To picker.
            if (FromDate >= ToDate)
            {
                errorProvider.SetError(dateTimePickerTo, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE));
                return;
            }
            // Only blankness is checked, because the file is to be written and need not exist yet.
            if (LogFilepath.Length == 0)
            {
                errorProvider.SetError(textBoxLogFilepath, "Choose the file to write.");
                return;
            }
            // Setting DialogResult closes the modal dialog; the early returns above leave it open
            // with the error shown.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            dateTimePickerFrom = new DateTimePicker();
            dateTimePickerTo = new DateTimePicker();
            textBoxLogFilepath = new TextBox();
            errorProvider = new ErrorProvider();
            var layout = new TableLayoutPanel();
            var buttonBrowse = new Button();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 3;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            foreach (var picker in new[] { dateTimePickerFrom, dateTimePickerTo })
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                picker.Dock = DockStyle.Fill;
            }
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            layout.Controls.Add(dateTimePickerFrom, 1, 0);
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_TO), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 1);
            layout.Controls.Add(dateTimePickerTo, 1, 1);
            layout.Controls.Add(new Label { Text = "File", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 2);
            textBoxLogFilepath.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxLogFilepath, 1, 2);
            buttonBrowse.Text = "...";
            buttonBrowse.Width = 30;
            buttonBrowse.Click += ButtonBrowse_Click;
            layout.Controls.Add(buttonBrowse, 2, 2);

            buttonOk.Text = CoordinatorText.GetText(TextId.ButtonOk);
            buttonOk.AutoSize = true;
            buttonOk.Click += ButtonOk_Click;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOk);

            Controls.Add(layout);
            Controls.Add(panelButtons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(440, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTaskExportSettings";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Tasks);
            ResumeLayout(false);
        }
    }
}
