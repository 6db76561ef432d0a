/*
 * Shows notes for a database backup and collects the backup file name. The two action buttons are
 * public fields so handlers outside the class can be attached, and this class sets no OK result.
 * When the window is shown with an empty name, a time-stamped default is filled in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The database backup dialog: the notes (where the database is), the backup file, and the
    /// buttons to back up now or to schedule the backup (their Click is handled by
    /// CoordinatorTasks, which closes the dialog).
    /// </summary>
    public class FormTaskDatabaseBackup : Form
    {
        public Button buttonNow;
        public Button buttonSchedule;
        private Label labelNotes;
        private TextBox textBoxDatabaseFilename;

        public FormTaskDatabaseBackup()
        {
            InitializeComponent();
            // Each opening proposes a new, time-stamped file name unless one has been chosen.
            Shown += (sender, e) =>
            {
                // The name is trimmed, so blanks count as empty. The default is Backup_ followed
                // by the local date as year, month and day, an underscore, the time as hours,
                // minutes and seconds, and .bak.
                if (DatabaseFilename.Length == 0)
                    DatabaseFilename = string.Format("Backup_{0:yyyyMMdd_HHmmss}.bak", DateTime.Now);
            };
        }

        public string Notes
        {
            get { return labelNotes.Text; }
            set { labelNotes.Text = value; }
        }

        public string DatabaseFilename
        {
            get { return textBoxDatabaseFilename.Text.Trim(); }
            set { textBoxDatabaseFilename.Text = value; }
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                // The dialog starts from the current name, which changes only when the user
                // confirms; the filter offers .bak files first, then all files.
                dialog.FileName = DatabaseFilename;
                dialog.Filter = "*.bak|*.bak|*.*|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DatabaseFilename = dialog.FileName;
            }
        }

        private void InitializeComponent()
        {
            labelNotes = new Label();
            textBoxDatabaseFilename = new TextBox();
            buttonNow = new Button();
            buttonSchedule = new Button();
            var buttonBrowse = new Button();
            var buttonCancel = new Button();
            var panelFile = new TableLayoutPanel();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            labelNotes.Dock = DockStyle.Fill;
            labelNotes.ForeColor = Color.FromArgb(193, 202, 222);
            panelFile.Dock = DockStyle.Bottom;
            panelFile.Height = 30;
            panelFile.ColumnCount = 2;
            panelFile.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            panelFile.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            textBoxDatabaseFilename.Dock = DockStyle.Fill;
            panelFile.Controls.Add(textBoxDatabaseFilename, 0, 0);
            buttonBrowse.Text = "...";
            buttonBrowse.Width = 30;
            buttonBrowse.Click += ButtonBrowse_Click;
            panelFile.Controls.Add(buttonBrowse, 1, 0);

            buttonNow.Text = "Back up now";
            buttonNow.AutoSize = true;
            buttonSchedule.Text = "Schedule...";
            buttonSchedule.AutoSize = true;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonSchedule);
            panelButtons.Controls.Add(buttonNow);

            Controls.Add(labelNotes);
            Controls.Add(panelFile);
            Controls.Add(panelButtons);
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(480, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTaskDatabaseBackup";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Tasks);
            ResumeLayout(false);
        }
    }
}
