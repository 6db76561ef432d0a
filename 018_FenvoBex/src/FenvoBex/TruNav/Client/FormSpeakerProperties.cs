/*
 * Edits one speaker's connection values in controls exposed through properties, which the caller
 * fills before showing the dialog and reads afterwards. The OK handler closes the form only after
 * IsValid passes, checking the entered title and address against every other speaker in the data
 * store. The test button builds a separate Speaker from the stored one plus the entered values and
 * passes it to the TestConnection subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// An IP speaker's title, address, port and credentials. OK checks the title (not empty, no
    /// comma) and that no other stored speaker has the same title or address; the caller copies the
    /// values back. Test connection raises TestConnection with a copy of the speaker holding the
    /// entered values. With the server offline (SetRemoteOffline) the values are only shown.
    /// </summary>
    public class FormSpeakerProperties : Form
    {
        public delegate void SpeakerHandler(Speaker speaker);

        public event SpeakerHandler TestConnection;

        protected TextBox textBoxTitle;
        protected TextBox textBoxAddress;
        protected NumericUpDown numericUpDownPort;
        protected TextBox textBoxUserName;
        protected TextBox textBoxPassword;
        protected Button buttonTestConnection;
        protected Button buttonOk;

        public FormSpeakerProperties(Speaker speaker)
        {
            InitializeComponent();
            Text = CoordinatorText.GetText(TextId.Navigator_ConfigureSpeakerCaption);
            Speaker = speaker;
        }

        /// <summary>
        /// The stored speaker being edited (null when adding).
        /// </summary>
        public Speaker Speaker { get; set; }

        public string SpeakerTitle
        {
            // Trimmed, so a title made only of spaces counts as empty in IsValid.
            get { return textBoxTitle.Text.Trim(); }
            set { textBoxTitle.Text = value; }
        }

        public string SpeakerAddress
        {
            get { return textBoxAddress.Text.Trim(); }
            set { textBoxAddress.Text = value; }
        }

        public int SpeakerPort
        {
            get { return (int)numericUpDownPort.Value; }
            // Clamped to the control's 1 to 65535 range, since setting Value outside it throws;
            // for example 0 becomes 1 and 70000 becomes 65535.
            set { numericUpDownPort.Value = Math.Max(numericUpDownPort.Minimum, Math.Min(numericUpDownPort.Maximum, value)); }
        }

        public string UserName
        {
            get { return textBoxUserName.Text; }
            set { textBoxUserName.Text = value; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value; }
        }

        public void SetRemoteOffline()
        {
            // The text boxes are made read-only rather than disabled, so their values can still be
            // selected and copied.
            foreach (TextBox textBox in new[] { textBoxTitle, textBoxAddress, textBoxUserName, textBoxPassword })
                textBox.ReadOnly = true;
            numericUpDownPort.Enabled = false;
            buttonTestConnection.Enabled = false;
            // With OK disabled only Cancel or closing the window remain, so the caller gets no OK
            // result.
            buttonOk.Enabled = false;
        }

        private bool IsValid()
        {
            string title = SpeakerTitle;
            // An empty title only moves focus to the title box and shows no message.
            if (title.Length == 0)
            {
                textBoxTitle.Focus();
                return false;
            }
            if (title.Contains(","))
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.FormSpeakerProperties_MessageBoxCommaNotAllowedSpeakerNameText), Text);
                return false;
            }
            foreach (Speaker other in Builder.CoordinatorDataStore.Speakers)
            {
                // Skipping the edited speaker lets it keep its own title and address; when adding,
                // Speaker is null and every stored speaker is compared.
                if (other == Speaker)
                    continue;
                // Titles and addresses are compared ignoring case. For each speaker the title is
                // checked first, so at most one message is shown.
                if (string.Equals(other.Title, title, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(this, CoordinatorText.GetText(TextId.FormSpeakerProperties_MessageSpeakerTitleAlreadyExists), Text);
                    return false;
                }
                if (string.Equals(other.Address, SpeakerAddress, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(this, CoordinatorText.GetText(TextId.FormSpeakerProperties_MessageSpeakerAddressAlreadyExists), Text);
                    return false;
                }
            }
            return true;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            if (!IsValid())
                return;
            // OK carries no DialogResult of its own, so Enter through AcceptButton also passes
            // through IsValid before the form closes with OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonTestConnection_Click(object sender, EventArgs e)
        {
            if (TestConnection == null)
                return;
            // Without a stored speaker the copy starts from a new Speaker, so only the fields set
            // below are known to hold values; the entered title is not among them.
            var speaker = new Speaker();
            if (Speaker != null)
                speaker.CopyFrom(Speaker);
            speaker.Type = DeviceType.Speaker;
            speaker.Address = SpeakerAddress;
            speaker.Port = SpeakerPort;
            speaker.UserName = UserName;
            speaker.Password = Password;
            TestConnection(speaker);
        }

        private void InitializeComponent()
        {
            textBoxTitle = new TextBox { Width = 200 };
            textBoxAddress = new TextBox { Width = 200 };
            numericUpDownPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 80, Width = 80 };
            textBoxUserName = new TextBox { Width = 200 };
            textBoxPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
            buttonTestConnection = new Button { Text = CoordinatorText.GetText(TextId.Navigator_ConnectSpeakerCaption), AutoSize = true };
            buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonOk.Click += ButtonOk_Click;
            buttonTestConnection.Click += ButtonTestConnection_Click;

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10), AutoSize = true };
            AddRow(table, TextId.FormSpeakerProperties_LabelSpeakerTitle, textBoxTitle);
            AddRow(table, TextId.FormSpeakerProperties_LabelSpeakerAddress, textBoxAddress);
            AddRow(table, TextId.FormSpeakerProperties_LabelSpeakerPort, numericUpDownPort);
            AddRow(table, TextId.Common_UserName, textBoxUserName);
            AddRow(table, TextId.Common_Password, textBoxPassword);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonTestConnection);

            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(380, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// RowCount++ yields the count before the increment, so each call fills a new row; the
        /// first call uses row 0 and leaves RowCount at 1.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, TextId label, Control control)
        {
            int row = table.RowCount++;
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(label), AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            table.Controls.Add(control, 1, row);
        }
    }
}
