/*
 * Edits the connection settings of a panel-like device through properties that read and write the
 * controls directly, trimming title and address on read. ButtonOk_Click runs IsValid, which clears
 * earlier error marks and then checks every field, so all faults are marked at once, and closes
 * with OK only when none failed; Cancel closes through its button's DialogResult. SetRemoteOffline
 * locks every input and the OK button. AddRow lays each label and its control side by side in
 * successive table rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Title, address, port, credentials and SSL of a panel-like device: access control panels
    /// (Panel, PanelType), intrusion panels (IPanel) and network switches (SwitchPanel) all use it.
    /// The caller fills the values, shows the dialog and copies them back on OK. OK needs a title
    /// without commas, an address and a valid port. With the server offline (SetRemoteOffline) the
    /// values are only shown. Turning SSL on or off moves the port between 80 and 443 when it holds
    /// the other default. The tree node the caller passes (the panel's or the parent's) is not needed.
    /// </summary>
    public class FormAccessControlPanelProperties : Form
    {
        private Label labelPanelTypeValue;
        private TextBox textBoxTitle;
        private TextBox textBoxAddress;
        private NumericUpDown numericUpDownPort;
        private TextBox textBoxUserName;
        private TextBox textBoxPassword;
        private CheckBox checkBoxUseSsl;
        private Button buttonOk;
        private ErrorProvider errorProvider;
        private AccessControlPanelType _panelType;

        public FormAccessControlPanelProperties(TreeNode node)
        {
            InitializeComponent();
        }

        /// <summary>
        /// This form's code does not read these three; they only hold objects set from outside.
        /// </summary>
        public AccessControlPanel Panel { get; set; }

        public IntrusionPanel IPanel { get; set; }

        public NetworkSwitchDevice SwitchPanel { get; set; }

        public AccessControlPanelType PanelType
        {
            get { return _panelType; }
            set
            {
                _panelType = value;
                labelPanelTypeValue.Text = value.ToString();
            }
        }

        public string PanelTitle
        {
            // Trimmed, so " Door 1 " reads as "Door 1" and a title of blanks counts as empty.
            get { return textBoxTitle.Text.Trim(); }
            set { textBoxTitle.Text = value; }
        }

        public string PanelAddress
        {
            get { return textBoxAddress.Text.Trim(); }
            set { textBoxAddress.Text = value; }
        }

        public int PanelPort
        {
            get { return (int)numericUpDownPort.Value; }
            // Clamped to the control's 0 to 65535 range, since NumericUpDown throws on values
            // outside it: 70000 becomes 65535, -5 becomes 0.
            set { numericUpDownPort.Value = Math.Max(numericUpDownPort.Minimum, Math.Min(numericUpDownPort.Maximum, value)); }
        }

        public string UserName
        {
            // User name and password are returned as typed, without trimming.
            get { return textBoxUserName.Text; }
            set { textBoxUserName.Text = value; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value; }
        }

        public bool UseSsl
        {
            get { return checkBoxUseSsl.Checked; }
            set { checkBoxUseSsl.Checked = value; }
        }

        public void SetRemoteOffline()
        {
            // Read-only text boxes still let their text be selected and copied; Cancel stays
            // usable to close the dialog.
            foreach (TextBox textBox in new[] { textBoxTitle, textBoxAddress, textBoxUserName, textBoxPassword })
                textBox.ReadOnly = true;
            numericUpDownPort.Enabled = false;
            checkBoxUseSsl.Enabled = false;
            buttonOk.Enabled = false;
        }

        private bool IsValid()
        {
            errorProvider.Clear();
            bool valid = true;
            if (PanelTitle.Length == 0)
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.FormAccessControlPanelProperties_RequiredField));
                valid = false;
            }
            else if (PanelTitle.Contains(","))
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.FormAccessControlPanelProperties_MessageBoxCommaNotAllowedPanelNameText));
                valid = false;
            }
            if (PanelAddress.Length == 0)
            {
                errorProvider.SetError(textBoxAddress, CoordinatorText.GetText(TextId.FormAccessControlPanelProperties_RequiredField));
                valid = false;
            }
            // With the minimum at 0, this rejects only port 0.
            if (PanelPort <= 0)
            {
                errorProvider.SetError(numericUpDownPort, CoordinatorText.GetText(TextId.FormAccessControlPanelProperties_InvalidPort));
                valid = false;
            }
            return valid;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            if (!IsValid())
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CheckBoxUseSsl_CheckedChanged(object sender, EventArgs e)
        {
            // Only the exact defaults move: 8080 stays 8080 either way. Setting UseSsl from code
            // fires this too, so a caller that sets port 80 and then UseSsl true gets 443, while
            // setting UseSsl first keeps the port set after it.
            if (checkBoxUseSsl.Checked && PanelPort == 80)
                PanelPort = 443;
            else if (!checkBoxUseSsl.Checked && PanelPort == 443)
                PanelPort = 80;
        }

        private void InitializeComponent()
        {
            labelPanelTypeValue = new Label { AutoSize = true };
            textBoxTitle = new TextBox { Width = 200 };
            textBoxAddress = new TextBox { Width = 200 };
            numericUpDownPort = new NumericUpDown { Minimum = 0, Maximum = 65535, Value = 80, Width = 80 };
            textBoxUserName = new TextBox { Width = 200 };
            textBoxPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
            checkBoxUseSsl = new CheckBox { AutoSize = true };
            errorProvider = new ErrorProvider();
            buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonOk.Click += ButtonOk_Click;
            checkBoxUseSsl.CheckedChanged += CheckBoxUseSsl_CheckedChanged;

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            AddRow(table, TextId.FormAccessControlPanelProperties_LabelPanelType, labelPanelTypeValue);
            AddRow(table, TextId.FormAccessControlPanelProperties_LabelPanelTitle, textBoxTitle);
            AddRow(table, TextId.FormAccessControlPanelProperties_LabelPanelAddress, textBoxAddress);
            AddRow(table, TextId.FormAccessControlPanelProperties_LabelPanelPort, numericUpDownPort);
            AddRow(table, TextId.FormAccessControlPanelProperties_LabelUsername, textBoxUserName);
            AddRow(table, TextId.FormAccessControlPanelProperties_LabelPassword, textBoxPassword);
            AddRow(table, TextId.FormAccessControlPanelProperties_LabelEnableSSL, checkBoxUseSsl);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(400, 290);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAccessControlPanelProperties";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormAccessControlPanelProperties_FormTitle);
        }

        private static void AddRow(TableLayoutPanel table, TextId label, Control control)
        {
            // RowCount++ yields the row before counting it, so calls fill rows 0, 1, 2 in order,
            // the label in column 0 and the control in column 1.
            int row = table.RowCount++;
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(label), AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            table.Controls.Add(control, 1, row);
        }
    }
}
