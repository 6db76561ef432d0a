/*
 * Builds the device contact and notes page in code: eight text boxes, each on a row under its
 * caption in a two-column grid inside a group box. The properties pass text through unchanged,
 * with no trimming.
 */
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The details page of FormDeviceProperties: the device's contact and notes (DeviceInfo).
    /// </summary>
    public class DeviceDetails : UserControl
    {
        private TextBox textBoxName;
        private TextBox textBoxPhone;
        private TextBox textBoxStreet;
        private TextBox textBoxCity;
        private TextBox textBoxState;
        private TextBox textBoxZip;
        private TextBox textBoxRegion;
        private TextBox textBoxNotes;

        public DeviceDetails()
        {
            InitializeComponent();
        }

        public string ContactName { get { return textBoxName.Text; } set { textBoxName.Text = value; } }
        public string ContactPhone { get { return textBoxPhone.Text; } set { textBoxPhone.Text = value; } }
        public string ContactStreet { get { return textBoxStreet.Text; } set { textBoxStreet.Text = value; } }
        public string ContactCity { get { return textBoxCity.Text; } set { textBoxCity.Text = value; } }
        public string ContactStateOrProvince { get { return textBoxState.Text; } set { textBoxState.Text = value; } }
        public string ContactZipOrPostalCode { get { return textBoxZip.Text; } set { textBoxZip.Text = value; } }
        public string ContactRegionOrCountry { get { return textBoxRegion.Text; } set { textBoxRegion.Text = value; } }
        public string Notes { get { return textBoxNotes.Text; } set { textBoxNotes.Text = value; } }

        /// <summary>
        /// Write-only: a single assignment locks or unlocks all eight boxes together.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                foreach (TextBox textBox in new[] { textBoxName, textBoxPhone, textBoxStreet, textBoxCity, textBoxState, textBoxZip, textBoxRegion, textBoxNotes })
                    textBox.ReadOnly = value;
            }
        }

        /// <summary>
        /// Rows appear in call order. Only Notes is multiline, at 60 pixels high.
        /// </summary>
        private void InitializeComponent()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            textBoxName = AddRow(table, TextId.DeviceDetails_Name);
            textBoxPhone = AddRow(table, TextId.DeviceDetails_LabelPhone);
            textBoxStreet = AddRow(table, TextId.DeviceDetails_Street);
            textBoxCity = AddRow(table, TextId.DeviceDetails_LabelDeviceDetailsCity);
            textBoxState = AddRow(table, TextId.DeviceDetails_LabelDeviceDetailsState);
            textBoxZip = AddRow(table, TextId.DeviceDetails_LabelDeviceDetailsZip);
            textBoxRegion = AddRow(table, TextId.DeviceDetails_LabelDeviceDetailsRegion);
            textBoxNotes = AddRow(table, TextId.DeviceDetails_LabelDeviceDetailsNotes);
            textBoxNotes.Multiline = true;
            textBoxNotes.Height = 60;
            var group = new GroupBox { Dock = DockStyle.Fill, Text = CoordinatorText.GetText(TextId.DeviceDetails_GroupBoxContactInfo) };
            group.Controls.Add(table);
            Controls.Add(group);
            Size = new Size(380, 300);
        }

        private static TextBox AddRow(TableLayoutPanel table, TextId label)
        {
            // The row index comes from RowCount++, so successive calls fill rows 0, 1, 2 and so
            // on.
            int row = table.RowCount++;
            var textBox = new TextBox { Width = 220 };
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(label), AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            table.Controls.Add(textBox, 1, row);
            return textBox;
        }
    }
}
