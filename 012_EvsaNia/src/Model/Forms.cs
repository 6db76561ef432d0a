/*
 * Windows Forms panels and dialogs that collect or show camera, encoder and recording data for the
 * device drivers. CameraIpAddUi gathers an IP camera's maker, model, address and login.
 * FormCameraIpAdd hosts that panel, turns its entries into a Camera and lets subscribed handlers
 * reject it by returning a non-empty message. FormEncoderAdd does the same for a video encoder and
 * the recorder channels it takes, reusing CameraIpAddUi.AddRow for its layout. The remaining
 * classes hold a camera for a property grid, panoramic settings, a snapshot with a region buffer,
 * and a list of recordings whose double-click is raised as an event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia
{
    /// <summary>
    /// The panel where the user enters an IP camera to add: maker, model, address and login.
    /// </summary>
    public class CameraIpAddUi : UserControl
    {
        /// <summary>
        /// Items are CameraManufacturerInfo objects; picking one refills _comboBoxModel with that
        /// maker's models.
        /// </summary>
        private readonly ComboBox _comboBoxManufacturer = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly ComboBox _comboBoxModel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly TextBox _textBoxAddress = new TextBox { Width = 200 };
        /// <summary>
        /// The range is the TCP port range, and model defaults are clamped into it before they are
        /// assigned.
        /// </summary>
        private readonly NumericUpDown _numericPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 80 };
        private readonly TextBox _textBoxUserName = new TextBox { Width = 200 };
        private readonly TextBox _textBoxPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
        /// <summary>
        /// Protected so a subclass's LoadCameraInformation can fill it; OnLoad copies it into the
        /// manufacturer box.
        /// </summary>
        protected List<CameraManufacturerInfo> _cameraManufacturers = new List<CameraManufacturerInfo>();

        /// <summary>Longest user name / password the device accepts.</summary>
        public int MaxUsernameLength
        {
            // Backed by the text box's MaxLength, so the limit applies to what the user types, not
            // to defaults set through Text.
            get { return _textBoxUserName.MaxLength; }
            set { _textBoxUserName.MaxLength = value; }
        }

        public int MaxPasswordLength
        {
            get { return _textBoxPassword.MaxLength; }
            set { _textBoxPassword.MaxLength = value; }
        }

        public CameraIpAddUi()
        {
            // Two columns, so each AddRow call fills one label cell and one control cell, which
            // makes one row.
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            AddRow(table, "Manufacturer", _comboBoxManufacturer);
            AddRow(table, "Model", _comboBoxModel);
            AddRow(table, "Address", _textBoxAddress);
            AddRow(table, "Port", _numericPort);
            AddRow(table, "User name", _textBoxUserName);
            AddRow(table, "Password", _textBoxPassword);
            Controls.Add(table);
            _comboBoxManufacturer.SelectedIndexChanged += (s, e) =>
            {
                // The model list is cleared first, so a new maker never keeps the previous maker's
                // models, and SelectedModel is null until a model is picked.
                _comboBoxModel.Items.Clear();
                CameraManufacturerInfo info = _comboBoxManufacturer.SelectedItem as CameraManufacturerInfo;
                if (info != null)
                {
                    _comboBoxModel.Items.AddRange(info.CameraModels.ToArray());
                }
            };
            _comboBoxModel.SelectedIndexChanged += (s, e) =>
            {
                CameraModelInfo model = SelectedModel;
                if (model != null && model.DefaultProperties != null)
                {
                    // NumericUpDown throws when Value is set outside Minimum..Maximum, so the
                    // default port is clamped first: 0 becomes 1 and 70000 becomes 65535.
                    _numericPort.Value = Math.Max(1, Math.Min(65535, model.DefaultProperties.Port));
                    // A missing default user name or password clears the field instead of keeping
                    // what was typed for an earlier model.
                    _textBoxUserName.Text = model.DefaultProperties.Username ?? string.Empty;
                    _textBoxPassword.Text = model.DefaultProperties.Password ?? string.Empty;
                }
            };
        }

        /// <summary>
        /// Fills _cameraManufacturers when the panel loads; the base keeps the list the driver
        /// handed in (CameraManufacturers), a device-specific panel loads its own catalogue.
        /// </summary>
        protected virtual void LoadCameraInformation()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs before the box is refilled, so a catalogue a subclass loads here is what the
            // user sees; with the base no-op, the list set through CameraManufacturers is shown
            // again.
            LoadCameraInformation();
            _comboBoxManufacturer.Items.Clear();
            _comboBoxManufacturer.Items.AddRange(_cameraManufacturers.ToArray());
        }

        /// <summary>
        /// FormEncoderAdd uses this as well; the label is anchored to the left of its cell.
        /// </summary>
        internal static void AddRow(TableLayoutPanel table, string label, Control control)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
        }

        public List<CameraManufacturerInfo> CameraManufacturers
        {
            get { return _cameraManufacturers; }
            set
            {
                // Null is stored as an empty list, so OnLoad and the getter never see null.
                _cameraManufacturers = value ?? new List<CameraManufacturerInfo>();
                _comboBoxManufacturer.Items.Clear();
                _comboBoxManufacturer.Items.AddRange(_cameraManufacturers.ToArray());
            }
        }

        public CameraModelInfo SelectedModel
        {
            get { return _comboBoxModel.SelectedItem as CameraModelInfo; }
        }

        /// <summary>
        /// The camera as entered.
        /// </summary>
        public Camera GetCamera()
        {
            CameraManufacturerInfo manufacturer = _comboBoxManufacturer.SelectedItem as CameraManufacturerInfo;
            // The address doubles as the title; an unselected maker or model gives an empty
            // string, and the port is the control's decimal value cast to int.
            return new Camera
            {
                Title = _textBoxAddress.Text,
                Address = _textBoxAddress.Text,
                Port = (int)_numericPort.Value,
                UserName = _textBoxUserName.Text,
                Password = _textBoxPassword.Text,
                Manufacturer = manufacturer == null ? string.Empty : EquipmentManufacturerConverter.GetDisplayText(manufacturer.Manufacturer),
                Model = SelectedModel == null ? string.Empty : SelectedModel.Name,
                IsIpCamera = true,
            };
        }
    }

    /// <summary>
    /// Dialog that adds IP cameras to a device. Each camera is checked by the subscribers of
    /// IsValidCameraIpAddress (and IsValidPanoramicCameraIpAddress for a panoramic model); a
    /// non-empty answer is shown and the camera is not taken.
    /// </summary>
    public class FormCameraIpAdd : Form
    {
        /// <summary>
        /// Handlers return an error message; null or empty means the camera is accepted.
        /// </summary>
        public delegate string CameraHandler(Camera camera);
        public delegate string CameraPanoramicHandler(CameraPanoramic panoramicCamera);

        private CameraIpAddUi _cameraIpAddUiControl;

        public FormCameraIpAdd()
        {
            Text = CoordinatorText.GetText(TextId.FormCameraIpAdd_Title);
            Button buttonSave = new Button { Text = CoordinatorText.GetText(TextId.FormCameraIpAdd_Save), Dock = DockStyle.Bottom };
            buttonSave.Click += ButtonSave_Click;
            Controls.Add(buttonSave);
        }

        public event CameraHandler IsValidCameraIpAddress;
        public event CameraPanoramicHandler IsValidPanoramicCameraIpAddress;

        public Device Device { get; set; }

        public bool AllowUserToChooseCameraNumber { get; set; }

        /// <summary>
        /// The cameras the user confirmed.
        /// </summary>
        public List<Camera> Cameras { get; } = new List<Camera>();

        /// <summary>
        /// The previous panel leaves the form's controls before the new one joins, so only one
        /// panel is hosted at a time.
        /// </summary>
        public CameraIpAddUi CameraIpAddUiControl
        {
            get { return _cameraIpAddUiControl; }
            set
            {
                if (_cameraIpAddUiControl != null)
                {
                    Controls.Remove(_cameraIpAddUiControl);
                }
                _cameraIpAddUiControl = value;
                if (value != null)
                {
                    Controls.Add(value);
                }
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // Without a panel there is nothing to read, and the dialog stays open.
            if (_cameraIpAddUiControl == null)
            {
                return;
            }
            Camera camera = _cameraIpAddUiControl.GetCamera();
            // The device is attached before validation, so handlers can check the camera against
            // its device.
            camera.Device = Device;
            // Invoking a multicast event returns the value of its last handler only, so with
            // several subscribers only that handler's answer is used.
            string error = IsValidCameraIpAddress == null ? null : IsValidCameraIpAddress(camera);
            CameraModelInfo model = _cameraIpAddUiControl.SelectedModel;
            // The panoramic check runs only when the plain check passed, a panoramic handler is
            // subscribed and the selected model's capabilities mark it as panoramic.
            if (string.IsNullOrEmpty(error) && IsValidPanoramicCameraIpAddress != null && model != null && model.Capabilities != null && model.Capabilities.IsPanoramic)
            {
                // Copies the entered connection and identity fields, with the device as
                // ParentDevice.
                CameraPanoramic panoramicCamera = new CameraPanoramic { Address = camera.Address, Port = camera.Port, UserName = camera.UserName, Password = camera.Password, Manufacturer = camera.Manufacturer, Model = camera.Model, ParentDevice = Device };
                error = IsValidPanoramicCameraIpAddress(panoramicCamera);
            }
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(this, error, Text);
                return;
            }
            // An accepted camera is appended to Cameras, and DialogResult OK ends the modal
            // dialog.
            Cameras.Add(camera);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Shows the properties of one IP camera.
    /// </summary>
    public class FormCameraProperties : Form
    {
        /// <summary>
        /// The grid edits the Camera object itself, so changes made in it reach the caller's
        /// instance.
        /// </summary>
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill };

        /// <summary>
        /// Opens with an empty grid; Camera can be set afterwards.
        /// </summary>
        public FormCameraProperties()
            : this(null)
        {
        }

        public FormCameraProperties(Camera camera)
        {
            Text = CoordinatorText.GetText(TextId.FormCameraProperties_Title);
            Controls.Add(_grid);
            Camera = camera;
        }

        public Camera Camera
        {
            // Cast back from SelectedObject, which only the setter fills, so the value is the
            // camera or null.
            get { return (Camera)_grid.SelectedObject; }
            set { _grid.SelectedObject = value; }
        }
    }

    /// <summary>
    /// Dialog that adds a video encoder to a recorder: its address and login, and the recorder
    /// channels its inputs take. The address is checked by the subscribers of IsValidIpAddress; a
    /// non-empty answer is shown and the dialog stays open.
    /// </summary>
    public class FormEncoderAdd : Form
    {
        /// <summary>
        /// Handlers return an error message for the typed address; null or empty means it is
        /// accepted.
        /// </summary>
        public delegate string IpAddressHandler(string ipAddress);

        private readonly ComboBox _comboBoxManufacturer = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly TextBox _textBoxAddress = new TextBox { Width = 200 };
        /// <summary>
        /// Starts at 8000, unlike the camera panel's 80.
        /// </summary>
        private readonly NumericUpDown _numericPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 8000 };
        private readonly TextBox _textBoxUserName = new TextBox { Width = 200 };
        private readonly TextBox _textBoxPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
        /// <summary>
        /// Lists channel numbers one-based; SelectedEncoderChannelNumbers converts them back to
        /// zero-based.
        /// </summary>
        private readonly CheckedListBox _checkedListBoxChannels = new CheckedListBox { Width = 200, Height = 120 };

        public FormEncoderAdd(Device device)
        {
            Device = device;
            Text = CoordinatorText.GetText(TextId.HikvisionFormEncoderAddTitle);
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            CameraIpAddUi.AddRow(table, "Manufacturer", _comboBoxManufacturer);
            CameraIpAddUi.AddRow(table, "Address", _textBoxAddress);
            CameraIpAddUi.AddRow(table, "Port", _numericPort);
            CameraIpAddUi.AddRow(table, "User name", _textBoxUserName);
            CameraIpAddUi.AddRow(table, "Password", _textBoxPassword);
            CameraIpAddUi.AddRow(table, "Channels", _checkedListBoxChannels);
            Controls.Add(table);
            Button buttonOk = new Button { Text = "OK", Dock = DockStyle.Bottom };
            buttonOk.Click += ButtonOk_Click;
            Controls.Add(buttonOk);
            // One entry per camera of the device, numbered from 1, so 4 cameras list 1 to 4;
            // without a device the list stays empty.
            if (device != null)
            {
                for (int i = 0; i < device.Cameras.Count; i++)
                {
                    _checkedListBoxChannels.Items.Add(i + 1);
                }
            }
        }

        public event IpAddressHandler IsValidIpAddress;

        public Device Device { get; }

        public List<CameraManufacturerInfo> EncoderManufacturers
        {
            // Built anew from the combo box on each read, so changing the returned list does not
            // change the box.
            get { return _comboBoxManufacturer.Items.Cast<CameraManufacturerInfo>().ToList(); }
            set
            {
                _comboBoxManufacturer.Items.Clear();
                // Null only leaves the box empty.
                if (value != null)
                {
                    _comboBoxManufacturer.Items.AddRange(value.ToArray());
                }
            }
        }

        /// <summary>
        /// The encoder as entered, once the dialog closed with OK.
        /// </summary>
        public Encoder Encoder { get; private set; }

        /// <summary>
        /// The zero-based recorder channels the encoder's inputs take.
        /// </summary>
        public List<int> SelectedEncoderChannelNumbers
        {
            // The items are boxed ints, so Cast<int> unboxes them; checking 1 and 3 gives [0, 2].
            get { return _checkedListBoxChannels.CheckedItems.Cast<int>().Select(n => n - 1).ToList(); }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Only the address text goes to the handlers.
            string error = IsValidIpAddress == null ? null : IsValidIpAddress(_textBoxAddress.Text);
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(this, error, Text);
                return;
            }
            // Title repeats the address; the channel choice is read separately through
            // SelectedEncoderChannelNumbers.
            Encoder = new Encoder
            {
                Title = _textBoxAddress.Text,
                Address = _textBoxAddress.Text,
                Port = (int)_numericPort.Value,
                UserName = _textBoxUserName.Text,
                Password = _textBoxPassword.Text,
                ParentDevice = Device,
            };
            // Setting DialogResult ends the modal dialog; Encoder stays null when the dialog is
            // closed any other way.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The panel where the views of a panoramic camera are configured.
    /// </summary>
    public class CameraPanoramicConfigurationUi : UserControl
    {
        /// <summary>
        /// Stores the device and the model catalogue keyed by maker; the camera and its model
        /// arrive later through SetPanoramicCameraAndModel.
        /// </summary>
        public CameraPanoramicConfigurationUi(Device device, SortedDictionary<EquipmentManufacturer, CameraManufacturerInfo> camerasByManufacturer)
        {
            Device = device;
            CamerasByManufacturer = camerasByManufacturer;
        }

        public Device Device { get; }
        public SortedDictionary<EquipmentManufacturer, CameraManufacturerInfo> CamerasByManufacturer { get; }
        public CameraPanoramic PanoramicCamera { get; private set; }
        public CameraModelInfo CameraModel { get; private set; }

        /// <summary>
        /// Whether the camera is powered from the recorder's PoE port.
        /// </summary>
        public bool PoEPlug { get; set; }

        /// <summary>
        /// Sets the camera and its model together, so the two privately set properties describe the
        /// same camera.
        /// </summary>
        public void SetPanoramicCameraAndModel(CameraPanoramic panoramicCamera, CameraModelInfo cameraModelInfo)
        {
            PanoramicCamera = panoramicCamera;
            CameraModel = cameraModelInfo;
        }
    }

    /// <summary>
    /// Dialog that hosts a CameraPanoramicConfigurationUi for one driver.
    /// </summary>
    public class FormCameraPanoramicConfiguration : Form
    {
        private CameraPanoramicConfigurationUi _configurationControl;

        /// <summary>
        /// The driver is kept for the caller; the hosted panel is set through ConfigurationControl.
        /// </summary>
        public FormCameraPanoramicConfiguration(DeviceDriver driver)
        {
            Driver = driver;
            Text = CoordinatorText.GetText(TextId.FormCameraPanoramicConfiguration_Title);
        }

        public DeviceDriver Driver { get; }

        public CameraPanoramicConfigurationUi ConfigurationControl
        {
            get { return _configurationControl; }
            set
            {
                // The previous panel is removed first, so only one panel fills the form.
                if (_configurationControl != null)
                {
                    Controls.Remove(_configurationControl);
                }
                _configurationControl = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    Controls.Add(value);
                }
            }
        }
    }

    /// <summary>
    /// Shows a camera snapshot for choosing the region a motion search looks at.
    /// </summary>
    public class FormRegionOfInterest : Form
    {
        private readonly byte[] _regionOfInterest;

        public FormRegionOfInterest(Camera camera, Image snapShot, byte[] regionOfInterest)
        {
            Camera = camera;
            _regionOfInterest = regionOfInterest;
            Text = CoordinatorText.GetText(TextId.FormRegionOfInterest_Title);
            // Zoom scales the snapshot to the window while keeping its aspect ratio.
            Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = snapShot, SizeMode = PictureBoxSizeMode.Zoom });
        }

        public Camera Camera { get; }

        /// <summary>
        /// The region the search is to look at.
        /// </summary>
        public byte[] GetMotionScope()
        {
            // Returns the same array the constructor received, not a copy.
            return _regionOfInterest;
        }
    }

    /// <summary>
    /// Lists the recordings found on a device's disks per camera. Double-clicking a row reports
    /// its start time and camera.
    /// </summary>
    public class DiskAnalysis : UserControl
    {
        /// <summary>
        /// Camera numbers in the list are zero-based, as in SearchResult.CameraNumber.
        /// </summary>
        public delegate void DateTimeCameraNumbersHandler(Device device, DateTime startTime, List<int> cameraNumbers);

        private readonly ListView _listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public DiskAnalysis()
        {
            _listView.Columns.Add("Camera");
            _listView.Columns.Add("Start");
            _listView.Columns.Add("End");
            _listView.Columns.Add("Type");
            Controls.Add(_listView);
            _listView.DoubleClick += ListView_DoubleClick;
        }

        public event DateTimeCameraNumbersHandler TracksDoubleClicked;

        public Device Device { get; private set; }

        public bool TrackCheckBoxesVisible
        {
            get { return _listView.CheckBoxes; }
            set { _listView.CheckBoxes = value; }
        }

        public void AddTracks(Device device, List<SearchResult> searchResults)
        {
            // Device is overwritten on each call, so a double-click reports the device of the
            // latest AddTracks call.
            Device = device;
            // Rows are appended; ClearTracks has to be called first to replace the list.
            foreach (SearchResult result in searchResults)
            {
                // The camera column is shown one-based (0 displays as 1), while the Tag keeps the
                // SearchResult with its zero-based number; times use the current culture's format.
                ListViewItem item = new ListViewItem(new[] { (result.CameraNumber + 1).ToString(), result.StartTime.ToString(), result.EndTime.ToString(), result.Type.ToString() });
                item.Tag = result;
                _listView.Items.Add(item);
            }
        }

        public void ClearTracks()
        {
            _listView.Items.Clear();
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // Nothing is raised without a subscriber or without a selected row.
            if (TracksDoubleClicked == null || _listView.SelectedItems.Count == 0)
            {
                return;
            }
            // Only the first selected row counts, and its camera is reported as a one-element
            // list.
            SearchResult result = (SearchResult)_listView.SelectedItems[0].Tag;
            TracksDoubleClicked(Device, result.StartTime, new List<int> { result.CameraNumber });
        }
    }
}
