/*
 * Shows the computer name, the licence file path and the validation state taken from the licensing
 * UI object. It also lets the user pick a new licence file. RefreshLicense runs once at
 * construction and again after every update attempt that was not cancelled. A successful update
 * shows a restart message, and errors are logged and shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Shows the licence state (computer, licence file, validator's answer) and lets the user put a
    /// new licence file in place, which is then validated like at start-up.
    /// </summary>
    public class FormLicense : Form
    {
        private Label labelComputerName;
        private Label labelLicenseFile;
        private Label labelStatus;
        private Button buttonUpdateLicense;
        private Button buttonClose;

        public FormLicense()
        {
            InitializeComponent();
            RefreshLicense();
        }

        /// <summary>
        /// The computer name falls back to the local machine name when the licence gives none. An
        /// invalid licence also shows the validator's status on a second line.
        /// </summary>
        private void RefreshLicense()
        {
            var licensing = Builder.CoordinatorLicensingUi;
            labelComputerName.Text = licensing.License.ComputerName ?? Environment.MachineName;
            labelLicenseFile.Text = CoordinatorLicensingUi.LicenseFilePath;
            labelStatus.Text = licensing.IsLicenseValid
                ? CoordinatorText.GetText(TextId.FormLicenseUpdate_MessageLicenseValid)
                : CoordinatorText.GetText(TextId.FormLicenseUpdate_MessageLicenseInvalid) + Environment.NewLine + licensing.LicenseStatus;
        }

        /// <summary>
        /// Cancelling the file dialog returns without refreshing. A true result from UpdateLicense
        /// shows the restart message, and false shows nothing. In both cases, and after an
        /// exception, the labels are refreshed.
        /// </summary>
        private void ButtonUpdateLicense_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                // Offers .lic files first, with all files as the second choice.
                dialog.Filter = "*.lic|*.lic|*.*|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    if (Builder.CoordinatorLicensingUi.UpdateLicense(dialog.FileName))
                    {
                        MessageBox.Show(this, CoordinatorText.GetText(TextId.FormLicenseUpdate_MessageBoxTextRestartTruNav), Text);
                    }
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(ex.Message, ex);
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            RefreshLicense();
        }

        /// <summary>
        /// Captions sit in a fixed 140-pixel column, and values wrap at 300 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            var layout = new TableLayoutPanel();
            var labelComputerNameCaption = new Label();
            var labelLicenseFileCaption = new Label();
            var labelStatusCaption = new Label();
            labelComputerName = new Label();
            labelLicenseFile = new Label();
            labelStatus = new Label();
            buttonUpdateLicense = new Button();
            buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            labelComputerNameCaption.Text = "Computer";
            labelLicenseFileCaption.Text = CoordinatorText.GetText(TextId.FormLicenseUpdate_LicenseKey);
            labelStatusCaption.Text = CoordinatorText.GetText(TextId.FormLicense_LicenseStatus);
            foreach (var label in new[] { labelComputerNameCaption, labelLicenseFileCaption, labelStatusCaption, labelComputerName, labelLicenseFile, labelStatus })
            {
                label.AutoSize = true;
                label.ForeColor = Color.FromArgb(193, 202, 222);
                label.Margin = new Padding(3, 6, 3, 6);
            }
            labelLicenseFile.MaximumSize = new Size(300, 0);
            labelStatus.MaximumSize = new Size(300, 0);
            layout.Controls.Add(labelComputerNameCaption, 0, 0);
            layout.Controls.Add(labelComputerName, 1, 0);
            layout.Controls.Add(labelLicenseFileCaption, 0, 1);
            layout.Controls.Add(labelLicenseFile, 1, 1);
            layout.Controls.Add(labelStatusCaption, 0, 2);
            layout.Controls.Add(labelStatus, 1, 2);

            buttonUpdateLicense.Text = CoordinatorText.GetText(TextId.FormLicensedFeatures_ButtonUpdateLicense);
            buttonUpdateLicense.AutoSize = true;
            buttonUpdateLicense.Click += ButtonUpdateLicense_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.Common_Close);
            buttonClose.AutoSize = true;
            buttonClose.DialogResult = DialogResult.OK;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Controls.Add(buttonUpdateLicense);

            Controls.Add(layout);
            Controls.Add(panelButtons);
            AcceptButton = buttonClose;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(480, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLicense";
            Padding = new Padding(12);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormLicensedFeatures_Caption);
            ResumeLayout(false);
        }
    }
}
