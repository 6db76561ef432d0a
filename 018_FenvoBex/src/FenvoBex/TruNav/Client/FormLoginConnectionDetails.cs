/*
 * Edits the server address and port used for connecting, and checks the address on OK unless
 * ReadOnly is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The server the client connects to in remote mode: name or IP address and port. In
    /// standalone mode (ReadOnly) the values are only shown.
    /// </summary>
    public class FormLoginConnectionDetails : Form
    {
        private TextBox textBoxServer;
        private NumericUpDown numericUpDownPort;
        private ErrorProvider errorProvider;
        private bool _readOnly;

        public FormLoginConnectionDetails()
        {
            InitializeComponent();
        }

        public string ServerNameOrIpAddress
        {
            get { return textBoxServer.Text.Trim(); }
            set { textBoxServer.Text = value; }
        }

        public int Port
        {
            get { return (int)numericUpDownPort.Value; }
            // Clamps the value to the control's range of 1 to 65535, because NumericUpDown rejects
            // values outside it. For example, 70000 becomes 65535 and 0 becomes 1.
            set { numericUpDownPort.Value = Math.Max(numericUpDownPort.Minimum, Math.Min(numericUpDownPort.Maximum, value)); }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                textBoxServer.ReadOnly = value;
                // A read-only text box still shows its text and lets it be selected, while the
                // port box is disabled.
                numericUpDownPort.Enabled = !value;
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // Uri.CheckHostName returns Unknown for text that is neither a valid DNS name nor an
            // IP address, such as "my server". A read-only dialog skips this check.
            if (!ReadOnly && (ServerNameOrIpAddress.Length == 0 || Uri.CheckHostName(ServerNameOrIpAddress) == UriHostNameType.Unknown))
            {
                errorProvider.SetError(textBoxServer, CoordinatorText.GetText(TextId.FormLoginConnectionDetails_ErrorProviderInvalidServerUrl));
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            textBoxServer = new TextBox();
            numericUpDownPort = new NumericUpDown();
            errorProvider = new ErrorProvider();
            var layout = new TableLayoutPanel();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormLoginConnectionDetails_LabelServer), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            textBoxServer.Dock = DockStyle.Fill;
            layout.Controls.Add(textBoxServer, 1, 0);
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormLoginConnectionDetails_LabelPort), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 1);
            numericUpDownPort.Minimum = 1;
            numericUpDownPort.Maximum = 65535;
            numericUpDownPort.Value = 80;
            layout.Controls.Add(numericUpDownPort, 1, 1);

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
            ClientSize = new Size(360, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLoginConnectionDetails";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormLoginConnectionDetails_ConnectionDetails);
            ResumeLayout(false);
        }
    }
}
