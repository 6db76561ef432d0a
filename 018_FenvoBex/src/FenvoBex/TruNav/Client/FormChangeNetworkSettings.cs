/*
 * The text boxes and the port spinner are exposed as typed properties. Addresses are parsed again
 * on every read, and the port is clamped to the spinner's 1–65535 range on write. When no IsValid
 * handler is attached, OK always closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks for the network settings given to the selected devices: a starting address (one
    /// consecutive address per device), the subnet mask and the port. OK closes the dialog only
    /// when IsValid (CoordinatorDeviceManagement, which marks the bad fields on errorProvider)
    /// says so. A text that is not an address reads back as IPAddress.Any, which is not allowed.
    /// </summary>
    public class FormChangeNetworkSettings : Form
    {
        public delegate bool BoolHandler();

        public event BoolHandler IsValid;

        public ErrorProvider errorProvider;
        public Label labelItemsSelectedValue;
        public TextBox textBoxStartingIpAddress;
        public TextBox textBoxSubnetMask;
        public NumericUpDown numericUpDownPort;
        private int _itemsSelected;

        public FormChangeNetworkSettings()
        {
            InitializeComponent();
        }

        public int ItemsSelected
        {
            get { return _itemsSelected; }
            set
            {
                _itemsSelected = value;
                labelItemsSelectedValue.Text = value.ToString();
            }
        }

        public IPAddress StartingIpAddress
        {
            get { return ParseAddress(textBoxStartingIpAddress.Text); }
            set { textBoxStartingIpAddress.Text = value == null ? string.Empty : value.ToString(); }
        }

        public IPAddress SubnetMask
        {
            get { return ParseAddress(textBoxSubnetMask.Text); }
            set { textBoxSubnetMask.Text = value == null ? string.Empty : value.ToString(); }
        }

        public int Port
        {
            get { return (int)numericUpDownPort.Value; }
            // The value is clamped before assigning because NumericUpDown throws outside Minimum
            // to Maximum. For example, 0 becomes 1 and 70000 becomes 65535.
            set { numericUpDownPort.Value = Math.Max(numericUpDownPort.Minimum, Math.Min(numericUpDownPort.Maximum, value)); }
        }

        private static IPAddress ParseAddress(string text)
        {
            IPAddress address;
            return IPAddress.TryParse(text.Trim(), out address) ? address : IPAddress.Any;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // With several subscribers, only the last handler's return value decides.
            if (IsValid != null && !IsValid())
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            errorProvider = new ErrorProvider();
            labelItemsSelectedValue = new Label { AutoSize = true };
            textBoxStartingIpAddress = new TextBox { Width = 160 };
            textBoxSubnetMask = new TextBox { Width = 160 };
            numericUpDownPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 80, Width = 80 };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK) };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel };
            buttonOk.Click += ButtonOk_Click;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormChangeNetworkSettings_ItemsSelected), AutoSize = true }, 0, 0);
            table.Controls.Add(labelItemsSelectedValue, 1, 0);
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormChangeNetworkSettings_StartingIpAddress), AutoSize = true }, 0, 1);
            table.Controls.Add(textBoxStartingIpAddress, 1, 1);
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormChangeNetworkSettings_SubnetMask), AutoSize = true }, 0, 2);
            table.Controls.Add(textBoxSubnetMask, 1, 2);
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormChangeNetworkSettings_Port), AutoSize = true }, 0, 3);
            table.Controls.Add(numericUpDownPort, 1, 3);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(360, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormChangeNetworkSettings";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonChangeNetworkSettings);
        }
    }
}
