/*
 * The page builds all of its controls in code, so the constructors are enough to show it without a
 * designer. The shared state is _camera, which LoadState and SaveState need set, and
 * _cameraManufacturers, which fills the manufacturer list and, through the two selection handlers,
 * the type and model lists. Callers should call PopulateManufacturers and PopulatePTZProtocols
 * before LoadState, because LoadState can only select items that are already listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia
{
    /// <summary>
    /// The common part of an IP camera configuration page, as the Garnofen40 (Caldaro) page builds on
    /// it: a camera tab (title, port, manufacturer / type / model of the driver's camera listing, PTZ
    /// address, protocol and baud rate, activity detection with its motion grid, netmask and gateway)
    /// and a video tab the vendor page fills. LoadState shows the camera, SaveState writes the entries
    /// back into it, Save does so for the dialog's OK. Choosing a manufacturer lists its types, choosing
    /// a type lists its models.
    /// </summary>
    public partial class CameraIpConfigurationUi
    {
        protected Camera _camera;
        /// <summary>
        /// Read by PopulateManufacturers and the manufacturer handler, both of which match entries
        /// by DisplayName; where two entries share a name, Find returns the first.
        /// </summary>
        protected List<CameraManufactuerInfo> _cameraManufacturers = new List<CameraManufactuerInfo>();

        protected TabControl tabControl_Main;
        protected TabPage tabPage_Camera;
        protected TabPage tabPage_Video;
        protected TextBox textBoxCameraTitle;
        protected NumericUpDown numericUpDown_Port;
        protected ComboBox cboCameraManufacturer;
        protected ComboBox cboCameraType;
        protected ComboBox cboCameraModel;
        protected GroupBox groupBox_PTZ;
        protected NumericUpDown numericUpDownPtzAddress;
        protected ComboBox cboPtzProtocol;
        protected ComboBox cboBaudRate;
        protected CheckBox checkBox_ActivityDetection;
        protected Label label_ActivityDetection;
        protected Button button_MotionGrid;
        protected TextBox textBoxNetmask;
        protected TextBox textBoxGateway;
        protected LinkLabel linkLabel_IpCameraConfiguration;

        public CameraIpConfigurationUi()
        {
            InitializeBaseComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls exist before the camera is
        /// stored.
        /// </summary>
        public CameraIpConfigurationUi(Camera camera)
            : this()
        {
            _camera = camera;
        }

        private void InitializeBaseComponent()
        {
            tabControl_Main = new TabControl { Dock = DockStyle.Fill };
            tabPage_Camera = new TabPage("Camera");
            tabPage_Video = new TabPage("Video");
            textBoxCameraTitle = new TextBox { Width = 200 };
            numericUpDown_Port = new NumericUpDown { Minimum = 0, Maximum = 65535, Width = 80 };
            cboCameraManufacturer = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            cboCameraType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            cboCameraModel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            groupBox_PTZ = new GroupBox { Text = "PTZ", AutoSize = true };
            // Caps the PTZ address at 0 to 255; SaveState writes it back as decimal text, so 12
            // becomes "12".
            numericUpDownPtzAddress = new NumericUpDown { Minimum = 0, Maximum = 255, Width = 80 };
            cboPtzProtocol = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            cboBaudRate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            checkBox_ActivityDetection = new CheckBox { AutoSize = true };
            label_ActivityDetection = new Label { Text = "Activity detection", AutoSize = true };
            button_MotionGrid = new Button { Text = "Motion grid...", AutoSize = true };
            // Netmask and gateway start disabled, and neither LoadState nor SaveState fills or
            // reads them.
            textBoxNetmask = new TextBox { Width = 150, Enabled = false };
            textBoxGateway = new TextBox { Width = 150, Enabled = false };
            linkLabel_IpCameraConfiguration = new LinkLabel { Text = "Camera web page", AutoSize = true, Visible = false };

            var ptz = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            AddRow(ptz, "Address", numericUpDownPtzAddress);
            AddRow(ptz, "Protocol", cboPtzProtocol);
            AddRow(ptz, "Baud rate", cboBaudRate);
            groupBox_PTZ.Controls.Add(ptz);

            var camera = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            AddRow(camera, "Title", textBoxCameraTitle);
            AddRow(camera, "Port", numericUpDown_Port);
            AddRow(camera, "Manufacturer", cboCameraManufacturer);
            AddRow(camera, "Type", cboCameraType);
            AddRow(camera, "Model", cboCameraModel);
            AddRow(camera, "Netmask", textBoxNetmask);
            AddRow(camera, "Gateway", textBoxGateway);
            // These controls skip AddRow and fill the two-column table cell by cell: the label and
            // check box share one row, the button and link the next, and the PTZ group box spans
            // both columns.
            camera.Controls.Add(label_ActivityDetection);
            camera.Controls.Add(checkBox_ActivityDetection);
            camera.Controls.Add(button_MotionGrid);
            camera.Controls.Add(linkLabel_IpCameraConfiguration);
            camera.Controls.Add(groupBox_PTZ);
            camera.SetColumnSpan(groupBox_PTZ, 2);
            tabPage_Camera.Controls.Add(camera);

            tabControl_Main.TabPages.Add(tabPage_Camera);
            tabControl_Main.TabPages.Add(tabPage_Video);
            Controls.Add(tabControl_Main);

            // These handlers form a cascade: choosing a manufacturer refills the types, and
            // choosing a type refills the models.
            cboCameraManufacturer.SelectedIndexChanged += cboCameraManufacturer_SelectedIndexChanged;
            cboCameraType.SelectedIndexChanged += cboCameraType_SelectedIndexChanged;
            button_MotionGrid.Click += (sender, e) => ShowMotionGrid();
        }

        private static void AddRow(TableLayoutPanel panel, string label, Control control)
        {
            // The label goes first, so each label and control pair fills one row of the two-column
            // panel.
            panel.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(control);
        }

        /// <summary>Lists the manufacturers of _cameraManufacturers by their display names.</summary>
        protected void PopulateManufacturers()
        {
            cboCameraManufacturer.Items.Clear();
            foreach (CameraManufactuerInfo manufacturer in _cameraManufacturers)
            {
                cboCameraManufacturer.Items.Add(manufacturer.DisplayName);
            }
        }

        /// <summary>Lists the PTZ protocols and baud rates of the recorder's serial ports.</summary>
        protected void PopulatePTZProtocols()
        {
            cboPtzProtocol.Items.Clear();
            // The items are the enum's names (the XmlEnum name where there is one), so LoadState
            // matches the stored PtzProtocol text against these names.
            foreach (string protocol in ConfigUtilities.EnumToDictionary(typeof(CaldaRoConfigurationVideoInputPtzControlPtzProtocol)).Values)
            {
                cboPtzProtocol.Items.Add(protocol);
            }
            // The baud rate items' values are the enum values, so SelectedValue takes (int)BaudRate.
            cboBaudRate.DisplayMember = "Value";
            cboBaudRate.ValueMember = "Key";
            // The data source is a list of the dictionary's key and value pairs, with the enum
            // value as Key and its name as Value.
            cboBaudRate.DataSource = ConfigUtilities.EnumToDictionary(typeof(CaldaRoConfigurationDeviceSerialPortBaudRate)).ToList();
        }

        /// <summary>Shows the camera in the entries.</summary>
        protected virtual void LoadState()
        {
            textBoxCameraTitle.Text = _camera.Title;
            ConfigUtilities.SetValue(numericUpDown_Port, _camera.Port);
            // The order matters: selecting the manufacturer fires its handler, which fills the
            // types; selecting the type then fills the models. If the manufacturer text matches
            // nothing, the type and model lists keep their earlier items.
            SelectItem(cboCameraManufacturer, _camera.Manufacturer);
            SelectItem(cboCameraType, _camera.Type);
            SelectItem(cboCameraModel, _camera.Model);
            groupBox_PTZ.Enabled = _camera.PtzEnabled;
            int ptzAddress;
            // A stored address that is not a whole number, such as an empty string, passes null;
            // "7" passes 7.
            ConfigUtilities.SetValue(numericUpDownPtzAddress, int.TryParse(_camera.PtzAddress, out ptzAddress) ? ptzAddress : (int?)null);
            SelectItem(cboPtzProtocol, _camera.PtzProtocol);
            // A baud rate of 0 or less leaves the current selection as it is; a positive value is
            // matched against each item's Key.
            if (_camera.PtzBaudRate > 0)
            {
                cboBaudRate.SelectedValue = _camera.PtzBaudRate;
            }
            // The motion grid button is shown whatever the camera holds; clicking it calls
            // ShowMotionGrid.
            button_MotionGrid.Visible = true;
        }

        /// <summary>Writes the entries back into the camera.</summary>
        protected virtual void SaveState()
        {
            // Surrounding spaces are removed, so "  Door " is stored as "Door".
            _camera.Title = textBoxCameraTitle.Text.Trim();
            _camera.Port = (int)numericUpDown_Port.Value;
            _camera.PtzAddress = ((int)numericUpDownPtzAddress.Value).ToString();
            // With no protocol selected, the camera keeps its earlier protocol.
            if (cboPtzProtocol.SelectedItem != null)
            {
                _camera.PtzProtocol = cboPtzProtocol.SelectedItem.ToString();
            }
            if (cboBaudRate.SelectedItem != null)
            {
                // The number is parsed from the item's name text, so an item named "9600" stores
                // 9600. A name that is not a whole number makes int.Parse throw FormatException.
                _camera.PtzBaudRate = int.Parse(((KeyValuePair<int, string>)cboBaudRate.SelectedItem).Value);
            }
        }

        /// <summary>The dialog's OK: the entries go into the camera.</summary>
        public virtual void Save()
        {
            // Save is virtual, so a vendor page can override it and do more around the write.
            SaveState();
        }

        /// <summary>Opens the camera's motion grid; the vendor page that has one shows it.</summary>
        protected virtual void ShowMotionGrid()
        {
        }

        private void cboCameraManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboCameraType.Items.Clear();
            // After Clear, the selected item is compared with each display name; a null selection
            // matches none, so the type list stays empty.
            CameraManufactuerInfo manufacturer = _cameraManufacturers.Find(m => m.DisplayName.Equals((string)cboCameraManufacturer.SelectedItem));
            if (manufacturer != null)
            {
                // The types are added as objects, and the list shows each one's ToString text.
                cboCameraType.Items.AddRange(manufacturer.CameraTypes.ToArray());
            }
        }

        private void cboCameraType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboCameraModel.Items.Clear();
            // The as cast yields null when nothing is selected, and the model list then stays
            // empty.
            var type = cboCameraType.SelectedItem as CameraTypeInfo;
            if (type != null)
            {
                cboCameraModel.Items.AddRange(type.Models.ToArray());
            }
        }

        /// <summary>
        /// Selects the first item whose text equals the given text, case ignored, so "axis" selects
        /// "Axis". When nothing matches, including when the text is null, the current selection is
        /// left as it is.
        /// </summary>
        private static void SelectItem(ComboBox comboBox, string text)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (string.Equals(comboBox.Items[i].ToString(), text, StringComparison.OrdinalIgnoreCase))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
