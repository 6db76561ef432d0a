/*
 * Builds a camera configuration page for IP cameras behind a Caldaro device and keeps its controls
 * in step with the device configuration. The data constructor loads the manufacturer list and
 * current state, then builds the controls. The video tab exists only when configuration data is
 * already present. LoadState reads either the cached configuration or the device itself, with a
 * separate, cached path for the DC105E camera type. The three camera combo boxes share one change
 * handler that looks up capabilities for the chosen camera. Save, SaveState and the validity check
 * write the form values back into the camera and its driver data.
 */
using System.Windows.Forms;
using System.Resources;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// Handles the configuration of IP Cameras
    /// </summary>
    public class Garnofen40CameraIpConfigurationUi : CameraIpConfigurationUi
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor for the designer: it wires the events and does nothing else,
        /// so no camera, driver data or video tab is set up.
        /// </summary>
        public Garnofen40CameraIpConfigurationUi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the configuration page for the given camera and its data.
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="cd"></param>
        public Garnofen40CameraIpConfigurationUi(Camera camera, Garnofen40Driver.CameraData cd)
            : base(camera)
        {
            // Swaps the base manufacturer list for the driver's IP camera listing before
            // PopulateManufacturers reads it.
            _cameraManufacturers.Clear();
            _cameraManufacturers = Garnofen40Driver.IpCameraListing;

            // The camera data must be stored before LoadState and InitializeControls run, because
            // both read it.
            _cameraData = cd;
            PopulateManufacturers();
            PopulatePTZProtocols();
            LoadState();
            InitializeComponent();
            InitializeControls(camera);
            LocalizeControls();

            textBoxCameraTitle.MaxLength = 100;

            // Only the DC105E type lets the user edit netmask and gateway; for other types these
            // boxes keep whatever state the base gives them.
            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(camera.Model, camera.Type);
            if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                textBoxGateway.Enabled = true;
                textBoxNetmask.Enabled = true;
            }

        }

        #endregion

        /// <summary>
        /// Releases the designer component container, if one was created, before the base control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UserInterface Component Methods

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the video settings panel; it stays null when no configuration data was loaded, and
        /// several members treat null as "nothing to check or save".
        /// </summary>
        private Garnofen40CameraIpConfigurationVideoUi _videoTabControl = null;
        /// <summary>
        /// Driver-side data for this camera, passed in by the constructor and shared with the video
        /// panel and the motion grid dialog.
        /// </summary>
        private Garnofen40Driver.CameraData _cameraData = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets up the data and the user interface events 
        /// (different events per implementation, they share names)
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_PTZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPtzAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Port)).BeginInit();
            this.SuspendLayout();

            this.cboCameraManufacturer.SelectedIndexChanged += new System.EventHandler(this.Camera_SelectedIndexChanged);
            this.cboCameraType.SelectedIndexChanged += new System.EventHandler(this.Camera_SelectedIndexChanged);
            this.cboCameraModel.SelectedIndexChanged += new System.EventHandler(this.Camera_SelectedIndexChanged);
            this.linkLabel_IpCameraConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_IpCameraConfiguration_LinkClicked);
 
            // 
            // Garnofen40CameraIpConfigurationUi
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Garnofen40CameraIpConfigurationUi";
            this.groupBox_PTZ.ResumeLayout(false);
            this.groupBox_PTZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPtzAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Port)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        #region Methods

        /// <summary>
        /// The camera data being configured
        /// </summary>
        public Garnofen40Driver.CameraData CameraData
        {
            get
            {
                return _cameraData;
            }
        }

        #endregion

        #region IIpCameraConfigurationPage Implementation

        /// <summary>
        /// True when the current combo selections may be saved; if not, the page switches to the
        /// tab with the bad values.
        /// </summary>
        public bool IsValidSetting
        {
            get
            {
                CameraModelInfo cmi = (CameraModelInfo) cboCameraModel.SelectedItem;
                CameraTypeInfo cti = (CameraTypeInfo) cboCameraType.SelectedItem;
                CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cmi.Name, cti.Name);
                // The camera type comes from the current combo selections, not from the stored
                // camera, so a type change is checked before saving.
                if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                {
                    //DC105E camera has no video parameters to validate
                    return true;
                }
                // With no video panel there is nothing to validate, so the setting counts as
                // valid.
                bool valid = _videoTabControl == null || _videoTabControl.IsValid;
                if (!valid)
                {
                    // Selects the third tab so the user lands on the invalid values.
                    tabControl_Main.SelectedIndex = 2;
                }
                return valid;
            }
        }


        /// <summary>
        /// Used for initial data synchronisation.
        /// </summary>
        protected override void LoadState()
        {
            string errorMessage = string.Empty;
            CaldaRoConfiguration vosConfig = null;
            bool canShowMotionGrid = true;

            // Without cached configuration data the device is queried by its address and port; any
            // error message is discarded.
            if(this._cameraData.ConfigurationData == null)
            {
                vosConfig = Garnofen40DriverUtilities.GetVosConfig(_camera.Device.Address, _camera.Device.Port, out errorMessage);
            }
            else
            {
                vosConfig = _cameraData.ConfigurationData.VosConfig;
            }
            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(_camera.Model, _camera.Type);
            linkLabel_IpCameraConfiguration.Visible = true;
            // DC105E settings come from the camera's own address and port rather than from the
            // device configuration read above.
            if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                CaldaRoConfiguration discoveryConfig = null;
                // DC105E configurations that were read are cached per camera address, so a cached
                // address is not queried again for the same ConfigurationData.
                if(this._cameraData.ConfigurationData == null || !this._cameraData.ConfigurationData.Discovery105Configuration.ContainsKey(_camera.Address))
                {
                    string message = string.Empty;
                    discoveryConfig = Garnofen40DriverUtilities.GetVosConfig(_camera.Address, _camera.Port, out message);
                    // An unreachable camera gives no configuration, or an empty one without video
                    // inputs; neither is cached.
                    if (discoveryConfig != null && discoveryConfig.VideoInputList != null && this._cameraData.ConfigurationData != null)
                    {
                        _cameraData.ConfigurationData.Discovery105Configuration.Add(_camera.Address, discoveryConfig);
                    }
                }
                else
                {
                    discoveryConfig = _cameraData.ConfigurationData.Discovery105Configuration[_camera.Address];
                }
                if (discoveryConfig != null && discoveryConfig.VideoInputList != null)
                {
                    // Only the first video input and the first serial port of the discovery
                    // configuration are read.
                    checkBox_ActivityDetection.Checked = discoveryConfig.VideoInputList[0].General.EnableActivityDetection;
                    // The combo box takes the enum's integer value, while PtzBaudRate below gets
                    // the number parsed from the enum's name attribute.
                    cboBaudRate.SelectedValue = (int)discoveryConfig.Device.SerialPortList[0].BaudRate;
                    if (discoveryConfig.Device.General.VOSVersion.StartsWith("4.2.1"))
                    {
                        //motion grid is not available with VOS 4.2.1
                        canShowMotionGrid = false;
                    }
                    // int.Parse throws if the name attribute of the baud rate enum is not a plain
                    // integer.
                    _camera.PtzBaudRate = int.Parse(ConfigUtilities.GetNameAttributeFromEnum(discoveryConfig.Device.SerialPortList[0].BaudRate));

                    // Netmask and Gateway only for DC105
                    textBoxNetmask.Text = discoveryConfig.Device.Network.Netmask;
                    textBoxGateway.Text = discoveryConfig.Device.Network.DefaultGateway;
                }
            }
            else
            {
                // The motion grid button is offered only for DC105E cameras.
                canShowMotionGrid = false;
                if (vosConfig != null && vosConfig.VideoInputList != null && vosConfig.VideoInputList.Length > 0)
                {
                    // Every channel visited overwrites the camera's model and type, so if no
                    // channel name matches, the last channel's values remain.
                    foreach (CaldaRoConfigurationVideoInput channel in vosConfig.VideoInputList)
                    {
                        string model = string.Empty;
                        string type = string.Empty;

                        Garnofen40DriverUtilities.GetCameraDisplayInfo(channel.General.IpCamera.Type, channel.General.IpCamera.Model, channel.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI, out model, out type);
                        _camera.Model = model;
                        _camera.Type = type;

                        if (channel.General.PtzEnabled)
                        {
                            // Finds the serial port whose index matches the channel's PTZ control
                            // index; without a match the baud rate stays unchanged.
                            foreach (CaldaRoConfigurationDeviceSerialPort port in vosConfig.Device.SerialPortList)
                            {
                                if (port.Index == channel.PtzControl.Index)
                                {
                                    _camera.PtzBaudRate = int.Parse(ConfigUtilities.GetNameAttributeFromEnum(port.BaudRate));
                                    cboBaudRate.SelectedValue = (int)port.BaudRate;
                                    break;
                                }
                            }
                        }
                        // The source name is built after model and type were updated from this
                        // channel, so it reflects the channel being checked.
                        string cameraName = Garnofen40DriverUtilities.CreateSourceNameFromCamera(_camera);
                        // The first channel whose name matches the camera's source name supplies
                        // the activity detection flag and ends the search.
                        if (channel.General.Name.Equals(cameraName))
                        {
                            checkBox_ActivityDetection.Checked = channel.General.EnableActivityDetection;
                            break;
                        }
                    }
                }
            }
            base.LoadState();
            // Set after base.LoadState, so the value chosen above is the one applied last.
            button_MotionGrid.Visible = canShowMotionGrid;
        }

        /// <summary>
        /// Saves the changes to camera profile.
        /// </summary>
        public override void Save()
        {
            // The base values are saved first, then the DC105E network fields and the video
            // settings.
            base.Save();
			
            _cameraData.Netmask = textBoxNetmask.Text.Trim();
            _cameraData.Gateway = textBoxGateway.Text.Trim();
            if (_videoTabControl != null)
            {
                // Activity detection is passed as a flag, so only a fully checked box counts as
                // enabled.
                _videoTabControl.Save(this._cameraData, checkBox_ActivityDetection.CheckState == CheckState.Checked);
            }
        }

        /// <summary>
        /// Save the changes of the settings
        /// </summary>
        protected override void SaveState()
        {
            base.SaveState();
            // Stores the manufacturer as the text of the selected item and the type and model by
            // their Name values, the same names LoadState maps back to a device camera type.
            _camera.Manufacturer = cboCameraManufacturer.SelectedItem.ToString();

            CameraModelInfo cmi = (CameraModelInfo)cboCameraModel.SelectedItem;
            CameraTypeInfo cti = (CameraTypeInfo)cboCameraType.SelectedItem;

            _camera.Type = cti.Name;
            _camera.Model = cmi.Name;
        }

        #endregion

        #region Interface UserInterface

        private void LocalizeControls()
        {
        }

        /// <summary>
        /// Initializes the camera tab and the video tab of this dialog.
        /// </summary>
        /// <param name="camera">the camera the dialog is loading data from</param>
        private void InitializeControls(Camera camera)
        {

            // The video tab, and with it editing of manufacturer, model and type, is only enabled
            // when a device configuration was loaded.
            if (this._cameraData.ConfigurationData != null && this._cameraData.ConfigurationData.VosConfig != null)
            {
                _videoTabControl = new Garnofen40CameraIpConfigurationVideoUi(camera, _cameraData);
                this.tabPage_Video.Controls.Add(_videoTabControl);
                _videoTabControl.Dock = DockStyle.Fill;
                _videoTabControl.BringToFront();
                this.cboCameraManufacturer.Enabled = true;
                this.cboCameraModel.Enabled = true;
                this.cboCameraType.Enabled = true;
            }
        }


        /// <summary>
        /// Selection changed in one of the 3 comboboxes, load the right data into the form.
        /// </summary>
        /// <param name="sender">the combo box</param>
        /// <param name="e">args</param>
        private void Camera_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs for each of the three combo boxes; an empty type or model selection is reset to
            // the first entry before lookup.
            string currentManufacturer = (string)cboCameraManufacturer.SelectedItem;
            CameraTypeInfo currentType = (CameraTypeInfo)cboCameraType.SelectedItem;
            if (currentType == null)
            {
                cboCameraType.SelectedIndex = 0;
                currentType = (CameraTypeInfo)cboCameraType.SelectedItem;
            }
            CameraModelInfo currentModel = (CameraModelInfo)cboCameraModel.SelectedItem;
            if (currentModel == null)
            {
                cboCameraModel.SelectedIndex = 0;
                currentModel = (CameraModelInfo)cboCameraModel.SelectedItem;
            }

            // Look up the selected camera in each manufacturer's listing
            CameraModelInfo newCamera = CameraIpUtilities.GetCameraModelInfo(currentManufacturer, currentType.Name, currentModel.Name, Properties.Resources.Garnofen40CamerasAxis);
            if (newCamera == null)
            {
                newCamera = CameraIpUtilities.GetCameraModelInfo(currentManufacturer, currentType.Name, currentModel.Name, Properties.Resources.Garnofen40CamerasGe);
            }
            if (newCamera == null)
            {
                newCamera = CameraIpUtilities.GetCameraModelInfo(currentManufacturer, currentType.Name, currentModel.Name, Properties.Resources.Garnofen40CamerasPanasonic);
            }
            if (newCamera == null)
            {
                newCamera = CameraIpUtilities.GetCameraModelInfo(currentManufacturer, currentType.Name, currentModel.Name, Properties.Resources.Garnofen40CamerasPsia);
            }

            _videoTabControl.CameraModelInfo = newCamera;
            _videoTabControl.CameraData = _cameraData;

            // Enables PTZ according to Manufacturer/Type/Model selection
            groupBox_PTZ.Enabled = newCamera.Capabilities.SupportPtz;

            // Enables Activity Detection
            checkBox_ActivityDetection.CheckState = newCamera.Capabilities.ActivityDetection ? CheckState.Checked : CheckState.Unchecked;
            checkBox_ActivityDetection.Enabled = newCamera.Capabilities.ActivityDetection;
            label_ActivityDetection.Enabled = newCamera.Capabilities.ActivityDetection;
        }


        /// <summary>
        /// launch the motion grid screen
        /// </summary>
        protected override void ShowMotionGrid()
        {
            // Opens the motion area editor as a modal dialog for this camera and its driver data.
            Garnofen40CameraIpMotionArea cma = new Garnofen40CameraIpMotionArea(this._camera, this._cameraData);

            System.Windows.Forms.DialogResult result = cma.ShowDialog();
        }

        /// <summary>
        /// Launch IP camera configuration web page
        /// </summary>
        private void linkLabel_IpCameraConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the camera's web configuration page in a modal form.
            FormCameraPropertiesWebpage webPage = new FormCameraPropertiesWebpage();
            webPage.Camera = _camera;
            webPage.ShowDialog();
        }
        /// <summary>
        /// True only when a video panel exists and reports unsaved edits.
        /// </summary>
        public bool ConfigurationHasChanged
        {
            get
            {
                return this._videoTabControl != null && this._videoTabControl.IsFormDirty;
            }
        }
        #endregion

    }

}
