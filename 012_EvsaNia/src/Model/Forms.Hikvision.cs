/*
 * Three WinForms pieces for recorder equipment. EncoderAddUi holds the encoder's title, address,
 * port and password fields. FormEncoderConfiguration puts that control on a connection tab with a
 * test button that raises TestConnection, and adds a tab with a manufacturer list and checkable
 * recorder channels. Setting its Encoder fills the fields and rebuilds the channel list;
 * SelectedEncoderChannelNumbers can only check channels already listed, so Encoder must be set
 * first. FormCameraPropertiesWebpage builds an http address from its Camera in OnLoad and opens it
 * in an embedded browser.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia
{
    /// <summary>
    /// The connection part of the encoder configuration dialog: the encoder's title, address, port
    /// and password as entered (the client tries them with TestConnection before they are kept).
    /// </summary>
    public class EncoderAddUi : UserControl
    {
        private readonly TextBox _textBoxTitle = new TextBox { Width = 200 };
        private readonly TextBox _textBoxAddress = new TextBox { Width = 200 };
        /// <summary>
        /// The range is 1 to 65535; 8000 stays shown until EncoderPort is set.
        /// </summary>
        private readonly NumericUpDown _numericPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 8000 };
        private readonly TextBox _textBoxPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };

        public EncoderAddUi()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            CameraIpAddUi.AddRow(table, "Title", _textBoxTitle);
            CameraIpAddUi.AddRow(table, "Address", _textBoxAddress);
            CameraIpAddUi.AddRow(table, "Port", _numericPort);
            CameraIpAddUi.AddRow(table, "Password", _textBoxPassword);
            Controls.Add(table);
        }

        public string EncoderTitle
        {
            get { return _textBoxTitle.Text; }
            set { _textBoxTitle.Text = value; }
        }

        public string EncoderAddress
        {
            get { return _textBoxAddress.Text; }
            set { _textBoxAddress.Text = value; }
        }

        public int EncoderPort
        {
            // NumericUpDown.Value is a decimal. The control steps by whole numbers, so the cast
            // gives the shown port exactly.
            get { return (int)_numericPort.Value; }
            // The control throws ArgumentOutOfRangeException for a value outside 1 to 65535, e.g.
            // an encoder whose Port is 0.
            set { _numericPort.Value = value; }
        }

        public string EncoderPassword
        {
            get { return _textBoxPassword.Text; }
            set { _textBoxPassword.Text = value; }
        }
    }

    /// <summary>
    /// Dialog that configures a video encoder on a recorder: its connection (EncoderAddUi, tried
    /// through TestConnection) and the recorder channels its inputs take. Written from its callers
    /// (the Hikvision drivers' ConfigurationEncoderGetUi/Set and the client's navigator).
    /// </summary>
    public class FormEncoderConfiguration : Form
    {
        public delegate void TestConnectionHandler();

        private readonly ComboBox _comboBoxManufacturer = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly CheckedListBox _checkedListBoxChannels = new CheckedListBox { Width = 200, Height = 120 };
        private Encoder _encoder;

        public FormEncoderConfiguration()
        {
            Text = CoordinatorText.GetText(TextId.HikvisionFormEncoderConfigTitle);
            EncoderAddUi = new EncoderAddUi { Dock = DockStyle.Fill };

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            TabPage tabConnection = new TabPage(CoordinatorText.GetText(TextId.HikvisionFormEncoderTabConnection));
            tabConnection.Controls.Add(EncoderAddUi);
            Button buttonTest = new Button { Text = CoordinatorText.GetText(TextId.HikvisionFormEncoderTestConnection), Dock = DockStyle.Bottom };
            buttonTest.Click += (sender, e) =>
            {
                // Without a subscriber the Test button does nothing, and the dialog itself never
                // tries the connection.
                if (TestConnection != null)
                {
                    TestConnection();
                }
            };
            tabConnection.Controls.Add(buttonTest);

            TabPage tabConfiguration = new TabPage(CoordinatorText.GetText(TextId.HikvisionFormEncoderTabConfiguration));
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            CameraIpAddUi.AddRow(table, "Manufacturer", _comboBoxManufacturer);
            CameraIpAddUi.AddRow(table, "Channels", _checkedListBoxChannels);
            tabConfiguration.Controls.Add(table);

            tabs.TabPages.Add(tabConnection);
            tabs.TabPages.Add(tabConfiguration);
            Controls.Add(tabs);
            // DialogResult.OK closes the modal dialog when the button is clicked, and AcceptButton
            // gives Enter the same effect.
            Button buttonOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
        }

        public event TestConnectionHandler TestConnection;

        public EncoderAddUi EncoderAddUi { get; }

        /// <summary>The encoder configured; setting it fills the connection fields and lists its recorder's channels.</summary>
        public Encoder Encoder
        {
            get { return _encoder; }
            set
            {
                _encoder = value;
                // The list is cleared before the null check, so setting null drops the previous
                // encoder's channels. The connection fields keep their old text.
                _checkedListBoxChannels.Items.Clear();
                if (value == null)
                {
                    return;
                }
                EncoderAddUi.EncoderTitle = value.Title;
                EncoderAddUi.EncoderAddress = value.Address;
                EncoderAddUi.EncoderPort = value.Port;
                EncoderAddUi.EncoderPassword = value.Password;
                if (value.ParentDevice != null)
                {
                    // One item goes in per camera of the parent recorder, shown one-based: a
                    // recorder with 4 cameras lists 1, 2, 3 and 4. A parentless encoder lists
                    // none.
                    for (int i = 0; i < value.ParentDevice.Cameras.Count; i++)
                    {
                        _checkedListBoxChannels.Items.Add(i + 1);
                    }
                }
            }
        }

        public List<CameraManufacturerInfo> EncoderManufacturers
        {
            // This returns a new list, so changing it does not change the combo box; assign the
            // property to do that.
            get { return _comboBoxManufacturer.Items.Cast<CameraManufacturerInfo>().ToList(); }
            set
            {
                _comboBoxManufacturer.Items.Clear();
                if (value != null)
                {
                    _comboBoxManufacturer.Items.AddRange(value.ToArray());
                }
            }
        }

        /// <summary>The zero-based channels the encoder's inputs take.</summary>
        public List<int> SelectedEncoderChannelNumbers
        {
            // The shown one-based numbers are turned back to zero-based, so checking items 1 and 3
            // gives [0, 2].
            get { return _checkedListBoxChannels.CheckedItems.Cast<int>().Select(n => n - 1).ToList(); }
            set
            {
                for (int i = 0; i < _checkedListBoxChannels.Items.Count; i++)
                {
                    // Each listed item is checked exactly when its zero-based number is in the
                    // value, e.g. [1] checks item 2 only. Numbers without an item are ignored, and
                    // null unchecks everything.
                    _checkedListBoxChannels.SetItemChecked(i, value != null && value.Contains((int)_checkedListBoxChannels.Items[i] - 1));
                }
            }
        }
    }

    /// <summary>
    /// The camera's own configuration web page (http://address:port/, port 80 when the camera
    /// names none), shown in a browser inside a dialog; Camera is set before ShowDialog.
    /// </summary>
    public class FormCameraPropertiesWebpage : Form
    {
        private readonly WebBrowser _webBrowser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };

        public FormCameraPropertiesWebpage()
        {
            Size = new System.Drawing.Size(1024, 768);
            StartPosition = FormStartPosition.CenterParent;
            Button buttonClose = new Button { Text = CoordinatorText.GetText(TextId.CommonButtonClose), DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(_webBrowser);
            Controls.Add(buttonClose);
            CancelButton = buttonClose;
        }

        public Camera Camera { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // With no Camera the dialog opens blank, with no title and no page.
            if (Camera == null)
            {
                return;
            }
            Text = Camera.Title;
            // A HttpPort of 0 or less falls back to 80.
            int port = Camera.HttpPort > 0 ? Camera.HttpPort : 80;
            _webBrowser.Navigate(new System.UriBuilder("http", Camera.Address, port).Uri);
        }
    }
}
