/*
 * Collects what a database restore needs: the trimmed path of a backup file, typed in or picked
 * through an open-file dialog that starts in DatabaseFolder, and a user name and password read
 * exactly as typed. The caller fills Notes and DatabaseFolder, may switch off the account fields,
 * and reads the values after checking IsValid. Restore now carries no DialogResult, so only Cancel
 * closes the dialog by itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The database restore dialog: the notes, the backup file to restore (browsed from
    /// DatabaseFolder) and, for a database server, the account to restore with. buttonNow's Click
    /// is handled by CoordinatorTasks, which checks IsValid first.
    /// </summary>
    public class FormTaskDatabaseRestore : Form
    {
        public Button buttonNow;
        private Label labelNotes;
        private TextBox textBoxDatabaseFilename;
        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private ErrorProvider errorProvider;

        public FormTaskDatabaseRestore()
        {
            InitializeComponent();
        }

        public string Notes
        {
            get { return labelNotes.Text; }
            set { labelNotes.Text = value; }
        }

        public string DatabaseFolder { get; set; }

        public string DatabaseFilename
        {
            // Trimmed, so a name typed with spaces around it still passes the File.Exists check in
            // IsValid.
            get { return textBoxDatabaseFilename.Text.Trim(); }
            set { textBoxDatabaseFilename.Text = value; }
        }

        public string Username
        {
            get { return textBoxUsername.Text; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
        }

        /// <summary>
        /// The standalone database needs no account: the account fields are switched off.
        /// </summary>
        public void DisableControlForSqlite()
        {
            // The fields keep their text, so Username and Password still return whatever was typed
            // before they were switched off.
            textBoxUsername.Enabled = false;
            textBoxPassword.Enabled = false;
        }

        /// <summary>
        /// True when the chosen backup file exists; otherwise the field is marked.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Cleared first, so a mark left by an earlier failed check disappears once the
                // file is valid.
                errorProvider.Clear();
                // The empty case is tested first, so a blank field gets the same mark as a missing
                // file.
                if (DatabaseFilename.Length == 0 || !File.Exists(DatabaseFilename))
                {
                    errorProvider.SetError(textBoxDatabaseFilename, "Choose an existing backup file.");
                    return false;
                }
                return true;
            }
        }

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = DatabaseFolder;
                // Backup files are listed first, with all files as the second choice.
                dialog.Filter = "*.bak|*.bak|*.*|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DatabaseFilename = dialog.FileName;
            }
        }

        private void InitializeComponent()
        {
            labelNotes = new Label();
            textBoxDatabaseFilename = new TextBox();
            textBoxUsername = new TextBox();
            textBoxPassword = new TextBox();
            errorProvider = new ErrorProvider();
            buttonNow = new Button();
            var buttonBrowse = new Button();
            var buttonCancel = new Button();
            var layout = new TableLayoutPanel();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            labelNotes.Dock = DockStyle.Fill;
            labelNotes.ForeColor = textColor;
            layout.Dock = DockStyle.Bottom;
            layout.Height = 96;
            layout.ColumnCount = 3;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.Controls.Add(new Label { Text = "File", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            textBoxDatabaseFilename.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxDatabaseFilename, 1, 0);
            buttonBrowse.Text = "...";
            buttonBrowse.Width = 30;
            buttonBrowse.Click += ButtonBrowse_Click;
            layout.Controls.Add(buttonBrowse, 2, 0);
            layout.Controls.Add(new Label { Text = "User name", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 1);
            textBoxUsername.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxUsername, 1, 1);
            layout.Controls.Add(new Label { Text = "Password", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 2);
            textBoxPassword.Dock = DockStyle.Fill;
            textBoxPassword.UseSystemPasswordChar = true;
            layout.Controls.Add(textBoxPassword, 1, 2);

            buttonNow.Text = "Restore now";
            buttonNow.AutoSize = true;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonNow);

            Controls.Add(labelNotes);
            Controls.Add(layout);
            Controls.Add(panelButtons);
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(480, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTaskDatabaseRestore";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Tasks);
            ResumeLayout(false);
        }
    }
}
