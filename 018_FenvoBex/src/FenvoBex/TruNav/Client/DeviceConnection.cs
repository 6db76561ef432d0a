/*
 * Builds the device connection page in code as a two-column grid of captions and fields, with
 * typed properties over each field. Both combo boxes hold private Item<T> wrappers that pair a
 * value with its display text, and Select and Contains look items up by value equality.
 * SetDeviceTypes fills the device type list and selects a type. Each change of device type refills
 * the streaming types from Builder.CoordinatorHal.SupportedStreamingProtocols and keeps the
 * previous protocol when it is still offered. Until a type is selected, DeviceType reads as its
 * default and StreamingProtocol as None.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The connection page of FormDeviceProperties: title, type, address, port, streaming type,
    /// credentials and secure port. The streaming types offered follow the chosen device type.
    /// The navigator reads the values back and disables single fields by name.
    /// </summary>
    public class DeviceConnection : UserControl
    {
        public TextBox textBoxDeviceTitle;
        public ComboBox comboBoxDeviceType;
        public TextBox textBoxDeviceAddress;
        public NumericUpDown numericUpDownPort;
        public ComboBox comboBoxStreamingType;
        public TextBox textBoxUsername;
        public TextBox textBoxPassword;
        public CheckBox checkBoxSSL;

        public DeviceConnection()
        {
            InitializeComponent();
        }

        public string DeviceTitle
        {
            // Leading and trailing spaces are trimmed on read but not on write.
            get { return textBoxDeviceTitle.Text.Trim(); }
            set { textBoxDeviceTitle.Text = value; }
        }

        public string DeviceAddress
        {
            get { return textBoxDeviceAddress.Text.Trim(); }
            set { textBoxDeviceAddress.Text = value; }
        }

        public int DevicePort
        {
            get { return (int)numericUpDownPort.Value; }
            // Values are clamped to the range set in InitializeComponent (1 to 65535) because
            // NumericUpDown throws outside its range: 0 becomes 1 and 70000 becomes 65535.
            set { numericUpDownPort.Value = Math.Max(numericUpDownPort.Minimum, Math.Min(numericUpDownPort.Maximum, value)); }
        }

        public DeviceType DeviceType
        {
            get
            {
                var item = comboBoxDeviceType.SelectedItem as Item<DeviceType>;
                return item == null ? default(DeviceType) : item.Value;
            }
            // When no item holds this value, the current selection stays unchanged.
            set { Select(comboBoxDeviceType, value); }
        }

        public VideoStreamingProtocol StreamingProtocol
        {
            get
            {
                var item = comboBoxStreamingType.SelectedItem as Item<VideoStreamingProtocol>;
                return item == null ? VideoStreamingProtocol.None : item.Value;
            }
            set { Select(comboBoxStreamingType, value); }
        }

        public string UserName
        {
            get { return textBoxUsername.Text; }
            set { textBoxUsername.Text = value; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value; }
        }

        public bool UseSecurePort
        {
            get { return checkBoxSSL.Checked; }
            set { checkBoxSSL.Checked = value; }
        }

        /// <summary>
        /// Offers these device types (the current one is added when missing) and selects it.
        /// </summary>
        public void SetDeviceTypes(IEnumerable<DeviceType> types, DeviceType current)
        {
            // The current type is appended at the end when the list lacks it, so it can always be
            // shown selected. Selecting it changes the index from -1 and so refills the streaming
            // types.
            comboBoxDeviceType.Items.Clear();
            foreach (DeviceType type in types)
                comboBoxDeviceType.Items.Add(new Item<DeviceType>(type, DeviceTypeConverter.GetDisplayText(type)));
            if (!Contains(comboBoxDeviceType, current))
                comboBoxDeviceType.Items.Add(new Item<DeviceType>(current, DeviceTypeConverter.GetDisplayText(current)));
            DeviceType = current;
        }

        private void ComboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The protocol is read before Items.Clear, which drops the selection.
            VideoStreamingProtocol current = StreamingProtocol;
            comboBoxStreamingType.Items.Clear();
            // DeviceType already reads the newly selected item here.
            foreach (VideoStreamingProtocol protocol in Builder.CoordinatorHal.SupportedStreamingProtocols(DeviceType))
                comboBoxStreamingType.Items.Add(new Item<VideoStreamingProtocol>(protocol, VideoStreamingProtocolConverter.GetDisplayText(protocol)));
            // If the device type does not support the previous protocol, the first offered
            // protocol is chosen. With an empty list nothing is selected, and StreamingProtocol
            // reads None.
            StreamingProtocol = current;
            if (comboBoxStreamingType.SelectedIndex < 0 && comboBoxStreamingType.Items.Count > 0)
                comboBoxStreamingType.SelectedIndex = 0;
        }

        private static bool Contains<T>(ComboBox comboBox, T value)
        {
            // Every item must be an Item<T> of the same T; any other item makes this cast throw.
            foreach (Item<T> item in comboBox.Items)
            {
                if (EqualityComparer<T>.Default.Equals(item.Value, value))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the first matching item, so a duplicated value always resolves to its first
        /// entry.
        /// </summary>
        private static void Select<T>(ComboBox comboBox, T value)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (EqualityComparer<T>.Default.Equals(((Item<T>)comboBox.Items[i]).Value, value))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// The combo box shows ToString, so the display text appears in the list while Value
        /// carries the data.
        /// </summary>
        private class Item<T>
        {
            private readonly string _text;

            public Item(T value, string text)
            {
                Value = value;
                _text = text;
            }

            public T Value { get; private set; }

            public override string ToString()
            {
                return _text;
            }
        }

        /// <summary>
        /// The type-change handler is attached here, before any SetDeviceTypes call, so the first
        /// selection already fills the streaming types. The port starts at 80. The SSL check box
        /// gets its own row in the field column with no caption.
        /// </summary>
        private void InitializeComponent()
        {
            textBoxDeviceTitle = new TextBox { Width = 220 };
            comboBoxDeviceType = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            textBoxDeviceAddress = new TextBox { Width = 220 };
            numericUpDownPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 80, Width = 80 };
            comboBoxStreamingType = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            textBoxUsername = new TextBox { Width = 220 };
            textBoxPassword = new TextBox { Width = 220, UseSystemPasswordChar = true };
            checkBoxSSL = new CheckBox { AutoSize = true, Text = "SSL" };
            comboBoxDeviceType.SelectedIndexChanged += ComboBoxDeviceType_SelectedIndexChanged;

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            AddRow(table, TextId.DeviceConnection_DeviceTitle, textBoxDeviceTitle);
            AddRow(table, TextId.DeviceConnection_DeviceType, comboBoxDeviceType);
            AddRow(table, TextId.DeviceConnection_DeviceAddress, textBoxDeviceAddress);
            AddRow(table, TextId.DeviceConnection_Port, numericUpDownPort);
            AddRow(table, TextId.DeviceConnection_StreamingType, comboBoxStreamingType);
            AddRow(table, TextId.DeviceConnection_Username, textBoxUsername);
            AddRow(table, TextId.DeviceConnection_EthernetPassword, textBoxPassword);
            table.Controls.Add(checkBoxSSL, 1, table.RowCount++);
            Controls.Add(table);
            Size = new Size(380, 260);
        }

        private static void AddRow(TableLayoutPanel table, TextId label, Control control)
        {
            // RowCount++ returns the old count as this row's index and grows the table by one, so
            // the first call uses row 0.
            int row = table.RowCount++;
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(label), AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            table.Controls.Add(control, 1, row);
        }
    }
}
