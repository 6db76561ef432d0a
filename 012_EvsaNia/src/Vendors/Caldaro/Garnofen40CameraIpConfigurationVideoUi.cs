/*
 * Edits the video settings of one IP camera's video input inside a shared configuration object,
 * covering a primary stream and an optional alternate stream, as a WinForms user control. The full
 * constructor finds the video input whose IP camera address matches the camera. It looks up the
 * model's capabilities in four resource listings and fills the combo boxes in a chain: resolution,
 * codec, frame rate, then the quality slider. LoadState then puts the stored values back into the
 * controls. Save runs SaveState, which writes primary settings before alternate ones, and then
 * copies the video input into the caller's data. DC105E cameras keep their alternate stream as
 * decimated entries of the primary stream and get a separate per-camera discovery configuration.
 * Event handlers keep the chain and the bitrate labels current, and those labels are the bandwidth
 * values that get saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Garnofen40Driver = EvsaNia.Vendors.Caldaro.Garnofen40Driver;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// Video stream configuration for a GARNOFEN 40 IP camera.
    /// </summary>
    public class Garnofen40CameraIpConfigurationVideoUi : UserControl
    {

        #region Variables

        /// <summary>
        /// The video input being edited. The constructor replaces this empty default with the entry
        /// from VosConfig whose IP camera address matches the camera's. If no entry matches, the
        /// empty instance stays. Save writes this same object back into the caller's list.
        /// </summary>
        private CaldaRoConfigurationVideoInput _videoInput;
        /// <summary>
        /// Supplies address, credentials, PTZ settings and the manufacturer, type and model used
        /// for capability lookups. Save and the state methods also write Port, Settings and
        /// Capabilities stream counts back onto it.
        /// </summary>
        private Camera _camera;

        // List of tracker bar values (or of index values if the bitrate is fixed)
        private List<int> _trackBarRangePrimary;
        /// <summary>
        /// Alternate stream counterpart of the primary list. It is filled only when the bandwidth
        /// type is not "Variable", and it is sorted ascending, so index 0 is the lowest bitrate and
        /// is what the low-bandwidth label shows in fixed mode.
        /// </summary>
        private List<int> _trackBarRangeAlt;

        /// <summary>
        /// Set by InputControls_OnChange after construction has finished and exposed through
        /// IsFormDirty. It is never reset inside this class.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Stays false while the constructor fills and loads the controls, so the change events
        /// those steps raise do not mark the form dirty. It is set to true as the constructor's
        /// last step.
        /// </summary>
        private bool _init;

        /// <summary>
        /// Holds ConfigurationData (the main VosConfig and the Discovery105Configuration dictionary
        /// keyed by camera address), plus Gateway, Netmask, DefaultLiveStream and SourceName, all
        /// read or written by the save and load methods.
        /// </summary>
        private Garnofen40Driver.CameraData _cameraData;

        /// <summary>
        /// Capabilities (rotation list, video standard, dual-stream flag, variable-bitrate flag)
        /// and the resolution tree of codecs, frame rates and bandwidths. Every populate method
        /// reads it, so it must be set before any of them run.
        /// </summary>
        private CameraModelInfo _cameraModelInfo;

        #endregion

        #region Properties

        /// <summary>
        /// True when the two codec combo boxes show different text. Two empty boxes compare equal
        /// and so count as invalid. Both codec change handlers use this to put or clear the
        /// duplicate-codec error on the alternate codec box.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return comboBoxCodecAlt.Text != comboBoxCodecPrimary.Text;
            }
        }

        /// <summary>
        /// Provides a local copy of CameraData.
        /// </summary>
        /// <value>
        /// The camera data.
        /// </value>
        public Garnofen40Driver.CameraData CameraData
        {
            get { return _cameraData; }
            // Replaces only the reference. _videoInput still points into whatever data the
            // constructor was given, and Save writes into the object passed to it, not into this
            // property.
            set { _cameraData = value; }
        }

        /// <summary>
        /// Gets or sets the camera model info.
        /// </summary>
        /// <value>
        /// The camera model info.
        /// </value>
        public CameraModelInfo CameraModelInfo
        {
            get { return _cameraModelInfo; }
            // Changing the model rebuilds the lists but does not reload stored values. Clearing
            // each combo resets its selection to -1, so the populate methods fall back to the
            // first entry of every list.
            set
            {
                _cameraModelInfo = value;

                // disable alt stream initially when cmbo is set.this will be enabled if the user modifies 
                // it.
                this.checkBoxEnableAlternateStream.Checked = false;

                // clear all errors
                errorProvider.Clear();

                // Repopulate the vipp.  The resolution, codec, framerate, and rotation combo boxes
                // are all populated differently depending on the camera model.
                PopulateResolutionPrimary();
                // Runs after the resolution list because the codec entries come from the
                // resolution that is currently selected. The first codec is selected with the
                // change handler detached, so frame rates are not rebuilt by this call.
                PopulateCodecPrimary();
                // The rotation entries come from the comma-separated Capabilities.Rotation text of
                // the new model.
                PopulateRotationComboBox();
            }
        }

        /// <summary>
        /// Shortcut into the main configuration of the current camera data. It throws
        /// NullReferenceException when the control was built with the parameterless constructor,
        /// because _cameraData is then null.
        /// </summary>
        public CaldaRoConfiguration VosConfig
        {
            get { return _cameraData.ConfigurationData.VosConfig; }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Garnofen40CameraIpConfigurationVideoUi" /> class.
        /// </summary>
        public Garnofen40CameraIpConfigurationVideoUi()
        {
            // The parameterless constructor builds only the controls and their localized texts.
            // Camera, data, video input and model info stay null, so Save, LoadState and the
            // populate methods all depend on the other constructor having been used.
            InitializeComponent();
            IntializeLocalization();
        }

        /// <summary>
        /// Gets a value indicating whether [is form dirty].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is form dirty]; otherwise, <c>false</c>.
        /// </value>
        public bool IsFormDirty
        {
            get { return _isDirty; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Garnofen40CameraIpConfigurationVideoUi" /> class.
        /// </summary>
        /// <param name="camera">The camera.</param>
        public Garnofen40CameraIpConfigurationVideoUi(Camera camera, Garnofen40Driver.CameraData cd)
        {
            // Builds the control around one camera and the configuration data that holds its video
            // input.
            this._camera = camera;
            this._cameraData = cd;
            // Fallback used when no video input in VosConfig has this camera's address. It has no
            // General or stream sections, so later steps that read them depend on a match being
            // found.
            this._videoInput = new CaldaRoConfigurationVideoInput();
            this._trackBarRangePrimary = new List<int>();
            this._trackBarRangeAlt = new List<int>();

            // The first video input whose IP camera address equals cd.Camera.Address wins, and the
            // break stops the search there.
            foreach (var vi in cd.ConfigurationData.VosConfig.VideoInputList)
            {
                if (cd.Camera.Address == vi.General.IpCamera.Address)
                {
                    this._videoInput = vi;

                    // For a DC105E the primary stream is taken from the first video input of the
                    // per-camera discovery configuration instead of the main one. The dictionary
                    // indexer throws KeyNotFoundException if no entry exists for camera.Address.
                    if (this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        this._videoInput.PrimaryStream = cd.ConfigurationData.Discovery105Configuration[camera.Address].VideoInputList[0].PrimaryStream;
                    }
                    break;
                }
            }

            // The order matters. Controls must exist before localization and population.
            // LoadCameraCapabilities must set _cameraModelInfo before InitalizeControls reads it.
            // LoadState comes last so stored values override the first-entry defaults chosen
            // during population.
            InitializeComponent();
            IntializeLocalization();
            LoadCameraCapabilities();
            InitalizeControls();
            LoadState();

            // Apply the onchange event and tooltip for all controls
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);

            this._init = true;
        }

        #endregion
        
        #region Public Methods

        /// <summary>
        /// Saves the current state of this form to CameraData
        /// </summary>
        /// <param name="cd">The cd.</param>
        /// <param name="enableActivityDetection">if set to <c>true</c> [enable activity detection].</param>
        public void Save(Garnofen40Driver.CameraData cd, Boolean enableActivityDetection)
        {
            // SaveState first copies every control value into _videoInput (and into camera
            // capabilities), so everything below works on the updated object. It also may change
            // the IP camera type, since SaveStatePrimary sets it from the model's default
            // properties.
            SaveState();
            // The slot is found by comparing cd.Camera.Address with the address stored at the same
            // index in this control's own data, so the two lists are expected to line up index for
            // index.
            for (int i = 0; i < cd.ConfigurationData.VosConfig.VideoInputList.Length; i++)
            {
                if (cd.Camera.Address == this._cameraData.ConfigurationData.VosConfig.VideoInputList[i].General.IpCamera.Address)
                {
                    cd.ConfigurationData.VosConfig.VideoInputList[i] = this._videoInput;
                    // The activity detection flag is applied after the slot has been replaced, so
                    // it lands on _videoInput itself.
                    cd.ConfigurationData.VosConfig.VideoInputList[i].General.EnableActivityDetection = enableActivityDetection;

                    // The DC105E branch builds the per-camera discovery configuration and returns
                    // early. The index renumbering and serial port baud rate steps further down
                    // are reached only by other camera types.
                    if (this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        // The index is set before serializing so the copy made from the XML
                        // carries index "0" too.
                        this._videoInput.Index = "0";

                        // The video input is turned into XML and deserialized again below. The
                        // null and "localhost" assignments that follow are then made on the
                        // deserialized object in the discovery configuration, not on _videoInput.
                        String videoInputXml = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfigurationVideoInput), this._videoInput);
                        // The tunnel port text from the main configuration becomes the camera's
                        // port. Int32.Parse throws FormatException if that text is not a whole
                        // number.
                        _camera.Port = Int32.Parse(cd.ConfigurationData.VosConfig.Device.Network.TunnelPort);

                        // If no discovery configuration exists yet for this address, one is read
                        // from the device through GetVosConfig. Its hostname, NTP server list and
                        // tunnel port are then overwritten from the main configuration before it
                        // is stored under the camera address.
                        if (!cd.ConfigurationData.Discovery105Configuration.ContainsKey(_camera.Address))
                        {
                            String error_ = String.Empty;
                            CaldaRoConfiguration vosConfig = Garnofen40DriverUtilities.GetVosConfig(cd.Camera.Address, cd.Camera.Port, out error_);
                            vosConfig.Device.Network.IpAddressOrHostname = this._camera.Address;
                            vosConfig.Device.Network.NTPServersList = cd.ConfigurationData.VosConfig.Device.Network.NTPServersList;
                            vosConfig.Device.Network.TunnelPort = cd.ConfigurationData.VosConfig.Device.Network.TunnelPort;

                            cd.ConfigurationData.Discovery105Configuration.Add(this._camera.Address, vosConfig);
                        }
                        // From here the stored discovery configuration is changed in place. Its
                        // first video input is replaced by the deserialized copy with recording
                        // settings removed.
                        CaldaRoConfiguration vosConfig105 = cd.ConfigurationData.Discovery105Configuration[this._camera.Address];
                        vosConfig105.VideoInputList[0] = (CaldaRoConfigurationVideoInput)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfigurationVideoInput), videoInputXml);
                        vosConfig105.VideoInputList[0].Recording = null;

                        // Video input index should be 0 for all cameras.
                        vosConfig105.VideoInputList[0].Index = "0";

                        // Changes that are not required for discovery configuration.
                        vosConfig105.VideoInputList[0].General.IpCamera = null;
                        vosConfig105.VideoInputList[0].General.IpAddressOrDNSName = "localhost";

                        // Serial port index for specific camera should be 1.
                        if (vosConfig105.Device.SerialPortList != null)
                        {
                            // Only the first serial port is renumbered. A configuration with an
                            // empty SerialPortList array would throw here, while a null list is
                            // skipped.
                            vosConfig105.Device.SerialPortList[0].Index = "1";
                        }

                        // Gateway and netmask are pushed only when the camera data holds a
                        // non-empty value that differs from the stored one. Each change sets
                        // RequiresReboot, while equal values leave the flag untouched.
                        if (_cameraData.Gateway.Length > 0 && vosConfig105.Device.Network.DefaultGateway != this._cameraData.Gateway)
                        {
                            vosConfig105.Device.Network.DefaultGateway = this._cameraData.Gateway;
                            this._cameraData.RequiresReboot = true;
                        }

                        if (_cameraData.Netmask.Length > 0 && vosConfig105.Device.Network.Netmask != this._cameraData.Netmask)
                        {
                            vosConfig105.Device.Network.Netmask = this._cameraData.Netmask;
                            this._cameraData.RequiresReboot = true;
                        }
                        vosConfig105.VideoInputList[0].General.EnableActivityDetection = enableActivityDetection;

                        // With PTZ on, a new PTZ control is always built with index and serial
                        // port index "1". The protocol and baud rate strings are mapped to enum
                        // values through their enum attributes. The first serial port becomes a
                        // DIO_COM device, which needs SerialPortList to hold at least one entry.
                        if (this._camera.PtzEnabled)
                        {
                            CaldaRoConfigurationVideoInputPtzControl ptzControl = new CaldaRoConfigurationVideoInputPtzControl();
                            ptzControl.Address = this._camera.PtzAddress;
                            ptzControl.Index = "1";
                            ptzControl.SerialPortIndex = "1";
                            ptzControl.PtzProtocol = (CaldaRoConfigurationVideoInputPtzControlPtzProtocol)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputPtzControlPtzProtocol), this._camera.PtzProtocol);

                            vosConfig105.Device.SerialPortList[0].BaudRate = (CaldaRoConfigurationDeviceSerialPortBaudRate)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationDeviceSerialPortBaudRate), this._camera.PtzBaudRate.ToString());
                            vosConfig105.Device.SerialPortList[0].DeviceType = CaldaRoConfigurationDeviceSerialPortDeviceType.DIO_COM;
                            vosConfig105.VideoInputList[0].PtzControl = ptzControl;
                        }

                        // The edited discovery configuration is stored back, and the camera's
                        // Settings receives the XML of the whole configuration.
                        cd.ConfigurationData.Discovery105Configuration[this._camera.Address] = vosConfig105;
                        this._camera.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), vosConfig105);
                        return;
                    }

                    // Index "0" is replaced by a number derived from the source name. For example,
                    // if GetCameraNumberFromSourceName returns 2, the index becomes "3". Any other
                    // index is kept as it is.
                    if (this._videoInput.Index.Equals("0"))
                    {
                        this._videoInput.Index = (Garnofen40DriverUtilities.GetCameraNumberFromSourceName(this._videoInput.General.Name) + 1).ToString();
                    }

                    // Add baud rate here, because PTZ could be added through editing a device.
                    if (this._videoInput.General.PtzEnabled)
                    {
                        // The serial port whose Index equals the PTZ control's Index gets the
                        // camera's baud rate, and the method returns after the first match.
                        foreach (CaldaRoConfigurationDeviceSerialPort serialPort in cd.ConfigurationData.VosConfig.Device.SerialPortList)
                        {
                            if (serialPort.Index == this._videoInput.PtzControl.Index)
                            {
                                serialPort.BaudRate = (CaldaRoConfigurationDeviceSerialPortBaudRate)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationDeviceSerialPortBaudRate), this._camera.PtzBaudRate.ToString());
                                return;
                            }
                        }
                    }

                    return;
                }
            }

            return;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Inintializes the contols for recording, low bandwith modes and rotations.
        /// The primary stream controls are populated first.  Once the primary is 
        /// done, the alternate stream will retrieve the values from will retrieve
        /// the values from primary stream. 
        /// </summary>
        private void InitalizeControls()
        {
            // The recording type and low-bandwidth lists do not depend on the model, so they come
            // first. PopulateResolutionPrimary runs its frame-rate step while the codec list is
            // still empty, so that step stops early. PopulateCodecPrimary then selects a codec
            // with its handler detached, which means the frame rates are first filled later by
            // LoadStatePrimary.
            PopulateRecordingTypes();
			PopulateLowBandwithModes();
            PopulateRotationComboBox();
            PopulateResolutionPrimary();
            PopulateCodecPrimary(); 
        }

        /// <summary>
        /// Requests the rotations compatible with the model, and populates the drop down.
        /// </summary>
        private void PopulateRotationComboBox()
        {
            // Clearing both lists resets their selection to -1, so the checks below always select
            // the first rotation after a rebuild.
            this.comboBoxRotationPrimary.Items.Clear();
            this.comboBoxRotationAlt.Items.Clear();

            // For example, "0,90,180,270" gives four entries, and a trailing comma adds no empty
            // entry. An empty rotation text gives no entries, and then setting SelectedIndex to 0
            // below throws ArgumentOutOfRangeException.
            string[] rotations = _cameraModelInfo.Capabilities.Rotation.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                
            foreach (string rotation in rotations)
            {
                this.comboBoxRotationPrimary.Items.Add(rotation);
                this.comboBoxRotationAlt.Items.Add(rotation);
            }

            // select the first rotation if none is selected
            if (this.comboBoxRotationPrimary.SelectedIndex == -1)
            {
                this.comboBoxRotationPrimary.SelectedIndex = 0;
            }

            if (this.comboBoxRotationAlt.SelectedIndex == -1)
            {
                this.comboBoxRotationAlt.SelectedIndex = 0;
            }

            // A model with a single rotation leaves the boxes disabled but still selected.
            // SaveStatePrimary parses the selected text as an integer, so each entry must be
            // numeric.
            this.comboBoxRotationPrimary.Enabled = this.comboBoxRotationPrimary.Items.Count > 1;
            this.comboBoxRotationAlt.Enabled = this.comboBoxRotationAlt.Items.Count > 1;
        }

        /// <summary>
        /// Populates the trac bar for the bit rate value.
        /// </summary>
        private void PopulateTrackBarAlternateStream()
        {
            // Nothing is recalculated while the alternate stream is switched off. Turning it on
            // runs PopulateCodecAlternate, which leads back here through
            // PopulateFrameRatesAlternate.
            if (!checkBoxEnableAlternateStream.Checked)
            {
                return;
            }

            // DC105E hides the alternate slider and its labels because its alternate bitrate is
            // calculated from the primary stream in UpdateBandwidthValuesAlternateForD105.
            if (_videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                trackBarQualityAlt.Visible = false;
                this.labelQualityAlternateHigh.Visible = false;
                this.labelQualityAlternateLow.Visible = false;
            }
            else
            {
                this.labelQualityAlternateHigh.Visible = true;
                this.labelQualityAlternateLow.Visible = true;
                trackBarQualityAlt.Visible = true;
            }

            // Each lookup returns quietly when a selection is missing or has no match in the model
            // data. In that case the slider keeps its previous range and Tag.
            Resolution resolution = (Resolution)comboBoxResolutionAlt.SelectedItem;
            if (resolution == null) return;

            string codecTypeAlt = (string)comboBoxCodecAlt.SelectedItem;
            if (string.IsNullOrEmpty(codecTypeAlt)) return;

            string selectedFrameRate = (string)comboBoxFrameRateAlt.SelectedItem;
            if (string.IsNullOrEmpty(selectedFrameRate)) return;

            var codec = resolution.Codecs.Find(c => c.Name.Equals(codecTypeAlt, StringComparison.OrdinalIgnoreCase));
            if (codec == null) return;

            var framerate = codec.Framerates.Find(f => f.Value.Equals(selectedFrameRate, StringComparison.OrdinalIgnoreCase));
            if (framerate == null) return;

            // Only the first bandwidth entry of the chosen frame rate is used.
            MPEG4Bandwidth bandwidth = framerate.Bandwidth[0];

            //Tag[0] is temporarily going to store the trackbar type.
            trackBarQualityAlt.Tag = bandwidth.Type;

            // "Variable" makes the slider range the bitrate itself, in steps of the configured
            // increment. Any other type makes the slider an index into the sorted list of allowed
            // values.
            if (bandwidth.Type == "Variable")
            {
                //Standard Bitrate Configuration
                trackBarQualityAlt.TickFrequency = bandwidth.Increment;
                trackBarQualityAlt.SmallChange = bandwidth.Increment;
                trackBarQualityAlt.SetRange(bandwidth.Min, bandwidth.Max);
            }
            else
            {
                //Fixed Bitrate Configuration
                string[] splitA = bandwidth.Values.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
   
                _trackBarRangeAlt.Clear();
                foreach (string splitStrings in splitA)
                {
                    _trackBarRangeAlt.Add(Int32.Parse(splitStrings));
                }

                // Sorting makes higher slider positions mean higher bitrates. For example,
                // "512,128,256" becomes [128, 256, 512] with slider range 0 to 2.
                _trackBarRangeAlt.Sort();
         
                trackBarQualityAlt.SetRange(0, _trackBarRangeAlt.Count - 1);
                trackBarQualityAlt.SmallChange = 1;
                trackBarQualityAlt.TickFrequency = 1;
            }

            // only do the minimum if so that UpdateBandwithValuesAlternate can be called.
            int middle = trackBarQualityAlt.Maximum / 2;
            // Setting Value to the number it already has raises no ValueChanged event, so the
            // labels are updated directly in that case. With range 0 to 2 the slider goes to 1,
            // which is 256 in the example above.
            if (middle == trackBarQualityAlt.Value)
                this.UpdateBandwidthValuesAlternate();
            trackBarQualityAlt.Value = trackBarQualityAlt.Maximum / 2;
        }

        /// <summary>
        /// Populates the track bar for the bit rate value.
        /// </summary>
        private void PopulateTrackBarPrimaryStream()
        {
            // The primary slider follows the same rules as the alternate one. It only needs a
            // selected resolution, a codec name found in that resolution, and a frame rate value
            // found in that codec.
            Resolution resolution = (Resolution)comboBoxResolutionPrimary.SelectedItem;
            if (resolution == null) return;

            string codecType = (string)comboBoxCodecPrimary.SelectedItem;
            var codec = resolution.Codecs.Find(c => c.Name.Equals(codecType, StringComparison.OrdinalIgnoreCase));

            string selectedFrameRate = (string)comboBoxFrameRatePrimary.SelectedItem;

            if (codec == null) return;

            if (string.IsNullOrEmpty(selectedFrameRate)) return;
            var framerate = codec.Framerates.Find(f => f.Value.Equals(selectedFrameRate, StringComparison.OrdinalIgnoreCase));

            if (framerate == null) return;

            MPEG4Bandwidth bandwidth = framerate.Bandwidth[0];

            //Tag[0] is temporarily going to store the trackbar type.
            trackBarQualityPrimary.Tag = bandwidth.Type;

            // For variable bitrates the range is the configured minimum and maximum. For example,
            // Min 256 and Max 4096 give a slider whose value is the bitrate before rounding down
            // to a multiple of 50.
            if (bandwidth.Type == "Variable")
            {
                //Standard Bitrate Configuration
                trackBarQualityPrimary.SetRange(bandwidth.Min, bandwidth.Max);
                trackBarQualityPrimary.TickFrequency = bandwidth.Increment;
                trackBarQualityPrimary.SmallChange = bandwidth.Increment;
            }
            else
            {
                //Fixed Bitrate Configuration
                string[] splitA = bandwidth.Values.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                _trackBarRangePrimary.Clear();
                foreach (string splitStrings in splitA)
                {
                    _trackBarRangePrimary.Add(Int32.Parse(splitStrings));
                }

                // Sorting ascending makes index 0 the lowest value, which
                // UpdateBandwidthValuesPrimary shows as the low-bandwidth bitrate in fixed mode.
                _trackBarRangePrimary.Sort();

                trackBarQualityPrimary.SetRange(0, _trackBarRangePrimary.Count - 1);
                trackBarQualityPrimary.SmallChange = 1;
                trackBarQualityPrimary.TickFrequency = 1;
            }

            // The target is half of Maximum, not the midpoint between Minimum and Maximum. For Min
            // 256 and Max 4096 this is 2048, and for a four-value list with range 0 to 3 it is
            // index 1.
            int middle = trackBarQualityPrimary.Maximum / 2;
            if (middle == trackBarQualityPrimary.Value)
                // force the update of bitrate values, when the values are the same
                // the value changed event won't get called.
                this.UpdateBandwidthValuesPrimary();
            trackBarQualityPrimary.Value = middle;
        }

        /// <summary>
        /// Populates the video input format based on the camera model info.
        /// </summary>
        private void PopulateVideoFormat()
        {
            // "PC" shows "VGA/Megapixel". Any other standard shows "NTSC" if it contains that text
            // and "PAL" otherwise, so "NTSC_M" shows NTSC and "PAL_BGHI" shows PAL. The alternate
            // label always copies the primary one.
            if (!_cameraModelInfo.Capabilities.VideoStandard.Equals("PC"))
            {
                labelVideoInputFormatPrimary.Text = _cameraModelInfo.Capabilities.VideoStandard.Contains("NTSC") ? "NTSC" : "PAL";
            }
            else
            {
                labelVideoInputFormatPrimary.Text = "VGA/Megapixel";
            }

            labelVideoFormatAlt.Text = this.labelVideoInputFormatPrimary.Text;
        }

        /// <summary>
        /// Populates the low bandwith modes.
        /// </summary>
        private void PopulateLowBandwithModes()
        {
            // Both lists are refilled from the same enum. Only the alternate box gets a default
            // selection here; the primary one is set by LoadStatePrimary through SetValue.
            comboBoxLowBandwidthModePrimary.Items.Clear();
            comboBoxLowBandwidthModeAlt.Items.Clear();
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxLowBandwidthModePrimary, typeof(Garnofen40Enums.LowBandwithMode));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxLowBandwidthModeAlt, typeof(Garnofen40Enums.LowBandwithMode));

            if (comboBoxLowBandwidthModeAlt.SelectedIndex == -1)
                comboBoxLowBandwidthModeAlt.SelectedIndex = 0;
        }

        /// <summary>
        /// Populates the recording types based on the enums defined for this driver.
        /// </summary>
        private void PopulateRecordingTypes()
        {
            // Both lists are refilled from the RecordingType enum.
            // comboBoxRecordingTypePrimary_SelectedValueChanged casts SelectedIndex straight to
            // that enum, so item position is taken as the enum value.
            comboBoxRecordingTypePrimary.Items.Clear();
            comboBoxRecordingTypeAlt.Items.Clear();
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordingTypePrimary, typeof(Garnofen40Enums.RecordingType));
            ConfigUtilities.PopulateComboBoxWithEnum(comboBoxRecordingTypeAlt, typeof(Garnofen40Enums.RecordingType));

            if (comboBoxRecordingTypeAlt.SelectedIndex == -1)
                comboBoxRecordingTypeAlt.SelectedIndex = 0;
        }

        /// <summary>
        /// Populates the codec combo box based on the currently selected resolution.  Only one instance
        /// of a codec is ever added, and the first one in the list is always selected.
        /// </summary>
        private void PopulateCodecPrimary()
        {
            // With no resolution selected there is nothing to list, and the codec boxes keep their
            // current entries.
            if (comboBoxResolutionPrimary.SelectedIndex == -1) return;

            // Both codec lists are rebuilt from the primary resolution. The alternate list gets
            // entries but no selection here; PopulateCodecAlternate later rebuilds it from the
            // alternate resolution.
            comboBoxCodecPrimary.Items.Clear();
            comboBoxCodecAlt.Items.Clear();

            Resolution selectedResolution = (Resolution)comboBoxResolutionPrimary.SelectedItem;

            // codec attributes
            foreach (Codec codec in selectedResolution.Codecs)
            {
                comboBoxCodecPrimary.Items.Add(codec.Name);
                comboBoxCodecAlt.Items.Add(codec.Name);
            }

            // After the clear, the selection is always -1 when any codecs exist, so the first
            // codec is always chosen. The handler is detached so that this selection does not
            // rebuild frame rates or run the duplicate-codec check.
            if (this.comboBoxCodecPrimary.Items.Count > 0 && comboBoxCodecPrimary.SelectedIndex == -1)
            {
                comboBoxCodecPrimary.SelectedValueChanged -= new EventHandler(comboBoxCodecPrimary_SelectedValueChanged);
                comboBoxCodecPrimary.SelectedIndex = 0;
                comboBoxCodecPrimary.SelectedValueChanged += new EventHandler(comboBoxCodecPrimary_SelectedValueChanged);
            }
        }

        /// <summary>
        /// Populates the codec combo box based on the currently selected resolution.  Only one instance
        /// of a codec is ever added, and the first one in the list is always selected.
        /// </summary>
        private void PopulateCodecAlternate()
        {
            // Runs only while the alternate stream is enabled and an alternate resolution is
            // selected.
            if (!checkBoxEnableAlternateStream.Checked)
            {
                return;
            }

            if (comboBoxResolutionAlt.SelectedIndex == -1) return;

            comboBoxCodecAlt.Items.Clear();

            Resolution selectedResolution = (Resolution)comboBoxResolutionAlt.SelectedItem;

            // codec attributes
            foreach (Codec codec in selectedResolution.Codecs)
            {
                comboBoxCodecAlt.Items.Add(codec.Name);
            }

            // The choice tries to differ from the primary codec by position. For example, with
            // codecs [H264, MJPEG] and primary at index 0 the alternate gets index 1, while
            // primary at index 1 or higher gives the alternate index 0.
            int index = -1;

            // If the items Count is 1, select the first codec.
            if (comboBoxCodecAlt.Items.Count == 1)
            {
                index = 0;
            }
            // If there is more than one codec, Select the first codec that does not match the primary codec.
            else
            {
                index = comboBoxCodecPrimary.SelectedIndex == 0 ? 1 : 0;
            }

            // Silence the select changed handler, because this comboxbox select index changed method is called on init.
            comboBoxCodecAlt.SelectedValueChanged -= new EventHandler(comboBoxCodecAlt_SelectedValueChanged);
            // With the handler detached, the duplicate check and the frame-rate rebuild in
            // comboBoxCodecAlt_SelectedValueChanged are skipped. The frame rates are rebuilt
            // directly on the next line instead.
            comboBoxCodecAlt.SelectedIndex = index;
            comboBoxCodecAlt.SelectedValueChanged += new EventHandler(comboBoxCodecAlt_SelectedValueChanged);

            this.PopulateFrameRatesAlternate();
        }

        /// <summary>
        /// Populates the frame rates.
        /// </summary>
        private void PopulateFrameRatesPrimary()
        {
            // Needs both a selected resolution and a selected codec name found in it. Otherwise
            // the method returns before the slider and low-bandwidth updates at its end.
            if (comboBoxResolutionPrimary.SelectedIndex == -1) return;

            comboBoxFrameRatePrimary.Items.Clear();
            Resolution selectedResolution = (Resolution)comboBoxResolutionPrimary.SelectedItem;

            string selectedCodec = (string)comboBoxCodecPrimary.SelectedItem;

            if (string.IsNullOrEmpty(selectedCodec)) return;
            Codec codec = selectedResolution.Codecs.Find(c => c.Name.Equals(selectedCodec, StringComparison.OrdinalIgnoreCase));

            if (codec == null) return;

            // A frame rate Value may hold a comma list, and every part becomes an entry. For
            // example, values "30,15" and "5" give 30, 15, 5. The last entry is what the
            // low-bandwidth code reads as its frame rate.
            foreach (Framerate framerate in codec.Framerates)
            {
                string[] frText = framerate.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                comboBoxFrameRatePrimary.Items.AddRange(frText);
            }

            if (comboBoxFrameRatePrimary.Items.Count > 0 && comboBoxFrameRatePrimary.SelectedIndex == -1)
            {
                // Selecting index 0 raises comboBoxFrameRatePrimary_SelectedValueChanged, which
                // already repopulates the slider. The explicit call below covers the case where
                // the selection did not change.
                comboBoxFrameRatePrimary.SelectedIndex = 0;
            }

            this.PopulateTrackBarPrimaryStream();
            // The low-bandwidth box is enabled only when more than one frame rate exists (and
            // never for PSIA cameras), and it is forced to the first mode when disabled.
            this.UpdateLowBandwidthModePrimary();
        }

        private void PopulateFrameRatesAlternate()
        {
            // Alternate counterpart of PopulateFrameRatesPrimary. It is also reached when the
            // alternate resolution changes, but only while the alternate stream is enabled.
            if (comboBoxResolutionAlt.SelectedIndex == -1)
            {
                return;
            }

            comboBoxFrameRateAlt.Items.Clear();

            if (comboBoxResolutionAlt.SelectedIndex != -1)
            {
                Resolution selectedResolution = (Resolution)comboBoxResolutionAlt.SelectedItem;

                string selectedCodecAlt = (string)comboBoxCodecAlt.SelectedItem;

                if (!string.IsNullOrEmpty(selectedCodecAlt))
                {
                    // The codec name is matched case-insensitively in the alternate resolution. If
                    // no codec matches, reading Framerates throws, and callers that are event
                    // handlers discard the exception.
                    Codec codec = selectedResolution.Codecs.Find(c => c.Name.Equals(selectedCodecAlt, StringComparison.OrdinalIgnoreCase));

                    foreach (Framerate framerate in codec.Framerates)
                    {
                        string[] frText = framerate.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        comboBoxFrameRateAlt.Items.AddRange(frText);
                    }
                }
            }

            if (comboBoxFrameRateAlt.Items.Count > 0 && comboBoxFrameRateAlt.SelectedIndex == -1)
            {
                comboBoxFrameRateAlt.SelectedIndex = 0;
            }

            // The slider and labels are refreshed after the frame-rate selection, then the
            // alternate low-bandwidth box is enabled or reset according to how many frame rates
            // exist.
            this.PopulateTrackBarAlternateStream();
            // Update the low bandwidth as well
            this.UpdateLowBandwidthModeAlterante();
        }

        private void PopulateResolutionPrimary()
        {
            // The video format labels and the dual-stream checkbox are refreshed together with the
            // resolutions because all three come from the same model info.
            PopulateVideoFormat();
            comboBoxResolutionPrimary.Items.Clear();
            comboBoxResolutionAlt.Items.Clear();

            // enable the alternate stream check box if it is supported.
            this.checkBoxEnableAlternateStream.Enabled = _cameraModelInfo.Capabilities.DualStream;
            // disable the alternate stream if it is not supported, regardless if it is checked
            if (!this.checkBoxEnableAlternateStream.Enabled)
            {
                // Unchecking raises checkBoxEnableAlternateStream_CheckedChanged, which hides the
                // alternate panel. The alternate data itself is removed only when
                // SaveStateAlternate runs.
                checkBoxEnableAlternateStream.Checked = false;
            }

            foreach (var resolution in _cameraModelInfo.Resolutions)
            {
                comboBoxResolutionPrimary.Items.Add(resolution);
                comboBoxResolutionAlt.Items.Add(resolution);
            }

            if (this.comboBoxResolutionPrimary.Items.Count > 0 && comboBoxResolutionPrimary.SelectedIndex == -1)
            {
                // The primary handler is detached so this default selection does not rebuild frame
                // rates twice; that happens once, on the last line of the method. The alternate
                // box's handler stays attached but acts only while the alternate stream is
                // enabled.
                comboBoxResolutionPrimary.SelectedValueChanged -= new EventHandler(comboBoxResolution_SelectedValueChanged);

                comboBoxResolutionPrimary.SelectedIndex = 0;
                comboBoxResolutionAlt.SelectedIndex = 0;

                comboBoxResolutionPrimary.SelectedValueChanged += new EventHandler(comboBoxResolution_SelectedValueChanged);
            }

            this.PopulateFrameRatesPrimary();
        }

        /// <summary>
        /// Rebuilds only the alternate resolution list and returns early when the model has no dual
        /// stream. It is called from LoadStateAlternate after the checkbox has been turned on.
        /// </summary>
        private void PopulateResolutionAlternate()
        {
            comboBoxResolutionAlt.Items.Clear();

            // enable the alternate stream check box if it is supported.
            this.checkBoxEnableAlternateStream.Enabled = _cameraModelInfo.Capabilities.DualStream;

            // disable the alternate stream if it is not supported, regardless if it is checked
            if (!this.checkBoxEnableAlternateStream.Enabled)
            {
                checkBoxEnableAlternateStream.Checked = false;
                return;
            }

            // Get the Resolution alt combo box values from the camera model info.
            foreach (var resolution in _cameraModelInfo.Resolutions)
            {
                comboBoxResolutionAlt.Items.Add(resolution);
            }

            if (this.comboBoxResolutionAlt.Items.Count > 0 && comboBoxResolutionAlt.SelectedIndex == -1)
            {
                comboBoxResolutionAlt.SelectedIndex = 0;
            }

            this.PopulateFrameRatesAlternate();
        }

        /// <summary>
        /// Initializes the strings used from localization
        /// </summary>
        private void IntializeLocalization()
        {
            // Label texts come from CoordinatorText by id. The alternate Low and High labels reuse
            // the primary stream ids, so both sliders show the same captions.
            labelEnabled.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelEnabled);
            labelLiveStream.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelLiveStream);
            labelRecordingType.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelRecordingType);
            labelLowBandwidth.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelLowBandwidth);
            labelInputFormat.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelInputFormat);
            labelCodec.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelCodec);
            labelResolution.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelResolution);
            labelFrameRate.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelFrameRate);
            labelRotation.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelRotation);
            labelQuality.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelQuality);
            labelBitrate.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelBitrate);
            labelBitrateLowBandwidth.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelBitrateLowBandwidth);
            groupBoxPrimaryStream.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_groupBoxPrimaryStream);
            labelQualityPrimaryLow.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelQualityPrimaryLow);
            labelQualityPrimaryHigh.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelQualityPrimaryHigh);
            groupBoxAltStream.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_groupBoxAltStream);
            labelQualityAlternateLow.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelQualityPrimaryLow);
            labelQualityAlternateHigh.Text = CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_labelQualityPrimaryHigh);
        }

        /// <summary>
        /// Loads the camera capabilities based on manufacturer, type and model
        /// </summary>
        private void LoadCameraCapabilities()
        {
            // Axis
            CameraModelInfo capabilities = CameraIpUtilities.GetCameraModelInfo(_camera.Manufacturer, _camera.Type, _camera.Model, EvsaNia.Properties.Resources.Garnofen40CamerasAxis);

            // The listings are tried in a fixed order, and the first one that knows the
            // manufacturer, type and model wins. If none does, capabilities stays null and reading
            // Capabilities two lines below throws NullReferenceException.
            if (capabilities == null)
            {  // GE
                capabilities = CameraIpUtilities.GetCameraModelInfo(_camera.Manufacturer, _camera.Type, _camera.Model, EvsaNia.Properties.Resources.Garnofen40CamerasGe);
            }

            if (capabilities == null)
            {  // Panasonic
                capabilities = CameraIpUtilities.GetCameraModelInfo(_camera.Manufacturer, _camera.Type, _camera.Model, EvsaNia.Properties.Resources.Garnofen40CamerasPanasonic);
            }

            if (capabilities == null)
            {  // PSIA
                capabilities = CameraIpUtilities.GetCameraModelInfo(_camera.Manufacturer, _camera.Type, _camera.Model, EvsaNia.Properties.Resources.Garnofen40CamerasPsia);
            }

            this._cameraModelInfo = capabilities;

            // Enabled/disable the alternate stream if the camera supports it
            this.checkBoxEnableAlternateStream.Enabled = this._cameraModelInfo.Capabilities.DualStream;
        }

        private void InitializeControls()
        {
        }

        #region State

        /// <summary>
        /// Primary goes first. SaveStatePrimary may set Recording to null and may change the IP
        /// camera type, and SaveStateAlternate relies on both: it rebuilds Recording when alternate
        /// recording is wanted and decides the DC105E path from the updated type.
        /// </summary>
        private void SaveState()
        {
            SaveStatePrimary();
            SaveStateAlternate();
        }

        private void SaveStateAlternate()
        {
            // A disabled alternate stream makes the primary stream the default live stream and
            // removes every alternate setting from the video input.
            if (!this.checkBoxEnableAlternateStream.Checked)
            {
                this._cameraData.DefaultLiveStream = 0;
                DisableAlternateStream();
                return;
            }

            // The alternate radio sets DefaultLiveStream to 1. Otherwise the value
            // SaveStatePrimary set stays.
            if (this.radioButtonAltStreamLive.Checked)
            {
                this._cameraData.DefaultLiveStream = 1;
            }

            Resolution resolution = (Resolution)comboBoxResolutionAlt.SelectedItem;
            // The size text is split on 'x', so "1280x720" gives width "1280" and height "720".
            // The method needs a selected alternate resolution.
            String[] resolutionVal = resolution.Size.Split(new char[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);
            var codecType = (string)comboBoxCodecAlt.SelectedItem;
            var frameRate = (string)comboBoxFrameRateAlt.SelectedItem;
            var rotation = (int)comboBoxRotationPrimary.SelectedIndex;
            // SelectedValue is cast to the enums, so both alternate boxes must have a selection
            // whose value is an enum member, or the cast throws.
            var lowBandwithModeAlt = (Garnofen40Enums.LowBandwithMode)comboBoxLowBandwidthModeAlt.SelectedValue;
            var recordingTypeAlternate = (Garnofen40Enums.RecordingType)comboBoxRecordingTypeAlt.SelectedValue;

            // DC105E has no separate alternate stream section. Index 0 of the primary stream's
            // decimated list holds the primary low-bandwidth stream, index 1 the alternate stream,
            // and index 2 the alternate low-bandwidth stream.
            bool isDiscovery105 = this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;
            if (isDiscovery105)
            {
                #region DC105 alternate stream configuration


               List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();

                if (this._videoInput.PrimaryStream.DecimatedStreamList != null)
                {
                    // Existing entries are kept so their other settings survive. Only the entries
                    // found or added below are changed.
                    decimatedStreams.AddRange(this._videoInput.PrimaryStream.DecimatedStreamList);
                }

                // Create the primary stream low bandwidth settings.
                var decimatedStreamPrimary0 = decimatedStreams.Find(s => s.Index.Equals("0"));

                // Make sure primary is included.
                if (decimatedStreamPrimary0 == null)
                {
                    // A missing index 0 entry is built from the primary resolution and the last
                    // primary frame rate entry.
                    decimatedStreamPrimary0 = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream();
                    decimatedStreamPrimary0.Index = "0";
                    decimatedStreamPrimary0.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution();
                    decimatedStreamPrimary0.Resolution.Width = this._videoInput.PrimaryStream.Resolution.Width;
                    decimatedStreamPrimary0.Resolution.Height = this._videoInput.PrimaryStream.Resolution.Height;
                    decimatedStreamPrimary0.FrameRate = Converters.FloatParse(this.comboBoxFrameRatePrimary.Items[this.comboBoxFrameRatePrimary.Items.Count - 1].ToString());
                    // Add the primary lowbandwith settings.
                    decimatedStreams.Add(decimatedStreamPrimary0);
                }

                var decimatedStreamPrimary1 = decimatedStreams.Find(s => s.Index.Equals("1"));
               
                if (decimatedStreamPrimary1 == null)
                {
                    // A missing index 1 entry is built from the alternate frame rate and
                    // resolution chosen in the controls.
                    decimatedStreamPrimary1 = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream();
                    decimatedStreamPrimary1.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution();
                    decimatedStreamPrimary1.FrameRate = Converters.FloatParse(frameRate);
                    decimatedStreamPrimary1.Index = "1";
                    decimatedStreamPrimary1.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution();
                    decimatedStreamPrimary1.Resolution.Width = resolutionVal[0];
                    decimatedStreamPrimary1.Resolution.Height = resolutionVal[1];
                    decimatedStreams.Add(decimatedStreamPrimary1);
                }

                // Entries 1 and 2 are refreshed on every save, including ones that already
                // existed. Entry 2 takes the last alternate frame rate entry together with the
                // alternate resolution.
                foreach (CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream decimatedStream in decimatedStreams)
                {
                    // use only low bandwith bit rate for main stream.
                    // The alternate stream bitrate is always set to the 
                    // main stream bitrate.
                    if (decimatedStream.Index == "1")
                    {
                        decimatedStream.FrameRate = Converters.FloatParse(frameRate);
                        decimatedStream.Resolution.Width = resolutionVal[0];
                        decimatedStream.Resolution.Height = resolutionVal[1];
                    }

                    if (decimatedStream.Index == "2")
                    {
                        // 105 is sharing the altenrate values for the primary streams low bandwith settigns
                        // denoted by index 2.

                        // Note: The frame rate is forced to the highest value, so that the 
                        // frame rate of the alternate stream matches the primary stream. This is 
                        // because the 105 shares the alternate streams low -bandwith settings
                        // w/ the primary stream.

                        decimatedStream.FrameRate = Converters.FloatParse(this.comboBoxFrameRateAlt.Items[this.comboBoxFrameRateAlt.Items.Count - 1].ToString());
                        decimatedStream.Resolution.Width = resolutionVal[0];
                        decimatedStream.Resolution.Height = resolutionVal[1];
                    }
                }

                // The list is written back before the low-bandwidth step because that step reads
                // PrimaryStream.DecimatedStreamList to find index 1.
                this._videoInput.PrimaryStream.DecimatedStreamList = decimatedStreams.ToArray();
               
                SaveStateAlteranteStreamLowBandwidth105(lowBandwithModeAlt);

                #endregion
            }
            else
            {
                #region DC110/112 alternate stream

                // For other camera types the alternate stream section and its resolution are
                // created on first use, then overwritten from the controls.
                if (this._videoInput.AlternateStream == null)
                {
                    this._videoInput.AlternateStream = new CaldaRoConfigurationVideoInputAlternateStream();
                }

                if (this._videoInput.AlternateStream.Resolution == null)
                {
                    this._videoInput.AlternateStream.Resolution = new CaldaRoConfigurationVideoInputAlternateStreamResolution();
                }

                this._videoInput.AlternateStream.Resolution.Width = resolutionVal[0];
                this._videoInput.AlternateStream.Resolution.Height = resolutionVal[1];
                this._videoInput.AlternateStream.CodecType = (CaldaRoConfigurationVideoInputAlternateStreamCodecType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputAlternateStreamCodecType), codecType);
                this._videoInput.AlternateStream.FrameRate = Converters.FloatParse(frameRate);
                // The alternate rotation comes from the alternate combo text parsed as an integer.
                // For example, "90" maps to Item90, and any value not listed in the mapping maps
                // to Item0.
                this._videoInput.AlternateStream.Rotation = GetAltRotationFromValue(int.Parse(comboBoxRotationAlt.SelectedItem.ToString()));
                // The saved bandwidth is the label text, so the labels must already reflect the
                // slider. UpdateBandwidthValuesAlternate keeps them current.
                this._videoInput.AlternateStream.Bandwidth = this.labelBitrateValueAlt.Text;

                SaveStateAlteranteStreamLowBandwidth(lowBandwithModeAlt);

                #endregion
            }

            // Recording entries are updated after the stream settings, using the alternate
            // low-bandwidth mode and recording type read at the top of the method.
            SaveStateAlternateRecording(lowBandwithModeAlt, recordingTypeAlternate);

            Garnofen40Driver.SetCameraCapabilites(this._videoInput, this._camera);
        }

        /// <summary>
        /// Disables the alternate stream by deleting all getadtaa associate with it.
        /// </summary>
        private void DisableAlternateStream()
        {
            // The alternate stream section is dropped first in every case.
            this._videoInput.AlternateStream = null;

            // Without a Recording only decimated streams 1 and 2 are removed before the method
            // stops, so the camera capabilities are left as they were.
            if (this._videoInput.Recording == null)
            {
                if (this._videoInput.PrimaryStream.DecimatedStreamList != null)
                {
                    this._videoInput.PrimaryStream.DecimatedStreamList = this._videoInput.PrimaryStream.DecimatedStreamList.Where(s => s.Index != "1" && s.Index != "2").ToArray();
                }
                return;
            }

            // Remove all recording data realted to alternate stream
            List<CaldaRoConfigurationVideoInputRecordingContinuousRecording> recConList = new List<CaldaRoConfigurationVideoInputRecordingContinuousRecording>();
            List<CaldaRoConfigurationVideoInputRecordingEventRecording> eventRecConList = new List<CaldaRoConfigurationVideoInputRecordingEventRecording>();


            // Continuous and event arrays are copied into lists so entries can be removed. A null
            // or empty array gives an empty list.
            if (this._videoInput.Recording.ContinuousRecording != null && this._videoInput.Recording.ContinuousRecording.Length > 0)
            {
                recConList.AddRange(this._videoInput.Recording.ContinuousRecording);
            }

            if (this._videoInput.Recording.EventRecording != null && this._videoInput.Recording.EventRecording.Length > 0)
            {
                eventRecConList.AddRange(this._videoInput.Recording.EventRecording);
            }

            // Each search removes only the first entry with that stream, so a second entry with
            // the same stream would remain.
            var recCon = recConList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate);

            if (recCon != null)
            {
                recConList.Remove(recCon);
            }

            var recConLb = recConList.Find(recLb => recLb.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0);

            if (recConLb != null)
            {
                recConList.Remove(recConLb);
            }

            var eventCon = eventRecConList.Find(eventRec => eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate);

            if (eventCon != null)
            {
                eventRecConList.Remove(eventCon);
            }

            var eventConLb = eventRecConList.Find(eventRecLb => eventRecLb.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0);

            if (eventConLb != null)
            {
                eventRecConList.Remove(eventConLb);
            }

            // Remove Low Bandwidth modes
            var continousPrimary1 = recConList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1);

            if (continousPrimary1 != null)
            {
                recConList.Remove(continousPrimary1);
            }

            var continousPrimary2 = recConList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2);

            if (continousPrimary2 != null)
            {
                recConList.Remove(continousPrimary2);
            }

            var eventPrimary1 = eventRecConList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1);

            if (eventPrimary1 != null)
            {
                eventRecConList.Remove(eventPrimary1);
            }

            var eventPrimary2 = eventRecConList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2);

            if (eventPrimary2 != null)
            {
                eventRecConList.Remove(eventPrimary2);
            }

            // Add the list back to the recording
            if (recConList.Count > 0)
            {
                this._videoInput.Recording.ContinuousRecording = recConList.ToArray();
            }
            else
            {
                this._videoInput.Recording.ContinuousRecording = null;
            }

            // Add the list back to the recording
            if (eventRecConList.Count > 0)
            {
                this._videoInput.Recording.EventRecording = eventRecConList.ToArray();
            }
            else
            {
                this._videoInput.Recording.EventRecording = null;
            }


            // Decimated entries 1 and 2, which carry DC105E alternate settings, are removed. Entry
            // 0, the primary low-bandwidth stream, stays.
            if (this._videoInput.PrimaryStream.DecimatedStreamList != null)
            {
                // For 105s the primary decimated stream settings are used for low bandwith mode.
                List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();
                decimatedStreams.AddRange(this._videoInput.PrimaryStream.DecimatedStreamList);
                var decimatedStreamPrimary1 = decimatedStreams.Find(s => s.Index.Equals("1"));

                if (decimatedStreamPrimary1 != null)
                {
                    decimatedStreams.Remove(decimatedStreamPrimary1);
                }

                var decimatedStreamPrimary2 = decimatedStreams.Find(s => s.Index.Equals("2"));

                if (decimatedStreamPrimary2 != null)
                {
                    decimatedStreams.Remove(decimatedStreamPrimary2);
                }

                this._videoInput.PrimaryStream.DecimatedStreamList = decimatedStreams.ToArray();
            }

            // With no alternate stream left, the camera advertises one live stream and one
            // playback stream. This runs only when a Recording section existed.
            this._camera.Capabilities.LiveStreams = 1;
            this._camera.Capabilities.PlaybackStreams = 1;
        }

        /// <summary>
        /// Saves the state alternate stream low bandwidth mode for discovery 105.
        /// </summary>
        /// <param name="lowBandwithModeAlt">The low bandwith mode alt.</param>
        private void SaveStateAlteranteStreamLowBandwidth105(Garnofen40Enums.LowBandwithMode lowBandwithModeAlt)
        {
            // For 105s the primary decimated stream settings are used for low bandwith mode.
            List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();

            if (this._videoInput.PrimaryStream.DecimatedStreamList != null)
            {
                decimatedStreams.AddRange(this._videoInput.PrimaryStream.DecimatedStreamList);
            }

            // Live and LiveAndRecord produce the same decimated entry. They differ only in the
            // recording entries that SaveStateAlternateRecording adds later.
            switch (lowBandwithModeAlt)
            {
                // Live only and record have the same settings
                case Garnofen40Enums.LowBandwithMode.Live:
                case Garnofen40Enums.LowBandwithMode.LiveAndRecord:
                     CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream alternateStreamLowSettings;
                
                    // Reuse the existing settings if present
                    var settings = decimatedStreams.Find(s => s.Index.Equals("2"));

                    if (settings == null)
                    {
                        settings = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream();
                    }

                    alternateStreamLowSettings = settings;

                    // With a single alternate frame rate, the AlternateStream section's rate is
                    // used. With several, the last entry in the list is used.
                    if (this.comboBoxFrameRateAlt.Items.Count == 1)
                    {
                        alternateStreamLowSettings.FrameRate = this._videoInput.AlternateStream.FrameRate;
                    }
                    else
                    {
                        alternateStreamLowSettings.FrameRate = Converters.FloatParse((string)this.comboBoxFrameRateAlt.Items[this.comboBoxFrameRateAlt.Items.Count - 1]);
                    }

                    alternateStreamLowSettings.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution();

                    // The resolution is copied from decimated entry 1, which SaveStateAlternate
                    // has just written, so entry 2 always matches the alternate stream's size.
                    foreach (CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream settings105 in this._videoInput.PrimaryStream.DecimatedStreamList)
                    {
                        if (settings105.Index == "1")
                        {
                            alternateStreamLowSettings.Resolution.Width = settings105.Resolution.Width;
                            alternateStreamLowSettings.Resolution.Height = settings105.Resolution.Height;
                            break;
                        }
                    }
                    
                    // D1 Camea always stores this at index 2
                    alternateStreamLowSettings.Index = "2";

                    // Contains prevents a reused entry from being added twice.
                    if (!decimatedStreams.Contains(alternateStreamLowSettings))
                    {
                        decimatedStreams.Add(alternateStreamLowSettings);
                    }
                    break;
                case Garnofen40Enums.LowBandwithMode.Off:
                    
                    // Remove the primary stream low bandwith settings if it is turned off for 
                    // alternate stream only.
                    var decimatedStreamPrimary2 = decimatedStreams.Find(s => s.Index.Equals("2"));

                    if (decimatedStreamPrimary2 != null)
                    {
                        decimatedStreams.Remove(decimatedStreamPrimary2);
                    }
                    break;
                default:
                    break;
            }

            this._videoInput.PrimaryStream.DecimatedStreamList = decimatedStreams.ToArray();
        }

        /// <summary>
        /// Saves the state alternate stream low bandwith mode for DC110/DC112/Other cameras
        /// </summary>
        /// <param name="lowBandwidthModeAlt">The low bandwith mode alt.</param>
        private void SaveStateAlteranteStreamLowBandwidth(Garnofen40Enums.LowBandwithMode lowBandwidthModeAlt)
        {
            // Existing alternate decimated entries are copied so the first one can be replaced
            // rather than added.
            List<CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream>();

            if (this._videoInput.AlternateStream != null && this._videoInput.AlternateStream.DecimatedStreamList != null)
            {
                decimatedStreams.AddRange(this._videoInput.AlternateStream.DecimatedStreamList);
            }

            switch (lowBandwidthModeAlt)
            {
                // Live and LiveAndRecord build the same entry at index "0" from the alternate
                // frame rate and resolution. The recording type decides separately whether it is
                // recorded.
                case Garnofen40Enums.LowBandwithMode.Live:
                    CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream alternateStreamLowSettings = new CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream();

                    if (this.comboBoxFrameRateAlt.Items.Count == 1)
                    {
                        alternateStreamLowSettings.FrameRate = this._videoInput.AlternateStream.FrameRate;
                    }
                    else
                    {
                        alternateStreamLowSettings.FrameRate = Converters.FloatParse((string)this.comboBoxFrameRateAlt.Items[this.comboBoxFrameRateAlt.Items.Count - 1]);
                    }

                    alternateStreamLowSettings.Resolution = new CaldaRoConfigurationVideoInputAlternateStreamDecimatedStreamResolution();
                    alternateStreamLowSettings.Resolution.Width = _videoInput.AlternateStream.Resolution.Width;
                    alternateStreamLowSettings.Resolution.Height = _videoInput.AlternateStream.Resolution.Height;
                    alternateStreamLowSettings.Index = "0";

                    // The new entry replaces the first element when one exists. Any further
                    // elements are kept.
                    if (decimatedStreams.Count == 0)
                    {
                        decimatedStreams.Add(alternateStreamLowSettings);
                    }
                    else
                    {
                        decimatedStreams[0] = alternateStreamLowSettings;
                    }

                    break;
                case Garnofen40Enums.LowBandwithMode.LiveAndRecord:
                    CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream alternateStreamLowAndRecordSettings = new CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream();

                    if (this.comboBoxFrameRateAlt.Items.Count == 1)
                    {
                        alternateStreamLowAndRecordSettings.FrameRate = this._videoInput.AlternateStream.FrameRate;
                    }
                    else
                    {
                        alternateStreamLowAndRecordSettings.FrameRate = Converters.FloatParse((string)this.comboBoxFrameRateAlt.Items[this.comboBoxFrameRateAlt.Items.Count - 1]);
                    }

                    alternateStreamLowAndRecordSettings.Resolution = new CaldaRoConfigurationVideoInputAlternateStreamDecimatedStreamResolution();
                    alternateStreamLowAndRecordSettings.Resolution.Width = _videoInput.AlternateStream.Resolution.Width;
                    alternateStreamLowAndRecordSettings.Resolution.Height = _videoInput.AlternateStream.Resolution.Height;
                    alternateStreamLowAndRecordSettings.Index = "0";

                    if (decimatedStreams.Count == 0)
                    {
                        decimatedStreams.Add(alternateStreamLowAndRecordSettings);
                    }
                    else
                    {
                        decimatedStreams[0] = alternateStreamLowAndRecordSettings;
                    }
                    break;
                case Garnofen40Enums.LowBandwithMode.Off:
                    this._videoInput.AlternateStream.DecimatedStreamList = null;
                    break;
                default:
                    break;
            }

            // Off always leaves no decimated list. Every other mode stores the list, and a mode
            // with no case here stores the copied list unchanged.
            if (lowBandwidthModeAlt == Garnofen40Enums.LowBandwithMode.Off)
            {
                this._videoInput.AlternateStream.DecimatedStreamList = null;
            }
            else
            {
                this._videoInput.AlternateStream.DecimatedStreamList = decimatedStreams.ToArray();
            }
        }

        /// <summary>
        /// Saves the state alternate stream recording.
        /// </summary>
        /// <param name="lowBandwidthModeAlternate">The low bandwidth mode alternate.</param>
        /// <param name="recordingTypeAlternate">The recording type alternate.</param>
        private void SaveStateAlternateRecording(Garnofen40Enums.LowBandwithMode lowBandwidthModeAlternate, Garnofen40Enums.RecordingType recordingTypeAlternate)
        {

            // Each stream has two codes: other cameras use Alternate and AlternateDecimated_0,
            // while DC105E uses PrimaryDecimated_1 and PrimaryDecimated_2. Each search matches
            // either code, so one pass covers both camera kinds.
            List<CaldaRoConfigurationVideoInputRecordingContinuousRecording> continuousRecordingList = new List<CaldaRoConfigurationVideoInputRecordingContinuousRecording>();
            List<CaldaRoConfigurationVideoInputRecordingEventRecording> eventRecordingList = new List<CaldaRoConfigurationVideoInputRecordingEventRecording>();
            
            bool isDiscovery105 = this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;

            if (this._videoInput.Recording != null)
            {
                if (this._videoInput.Recording.ContinuousRecording != null)
                {
                    continuousRecordingList.AddRange(this._videoInput.Recording.ContinuousRecording);
                }

                if (this._videoInput.Recording.EventRecording != null)
                {
                    eventRecordingList.AddRange(this._videoInput.Recording.EventRecording);
                }
            }
            else
            {
                // A Recording section is created only when alternate recording is wanted. With
                // type None and no section, both lists stay empty and nothing is written.
                if (recordingTypeAlternate != Garnofen40Enums.RecordingType.None)
                {
                    this._videoInput.Recording = new CaldaRoConfigurationVideoInputRecording();
                }
            }

            switch (recordingTypeAlternate)
            {
                // None removes the normal alternate entries. The low-bandwidth entries stay only
                // when the mode is LiveAndRecord.
                case Garnofen40Enums.RecordingType.None:
                    var continousNormal = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate || 
                        rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1);

                    if (continousNormal != null)
                    {
                        continuousRecordingList.Remove(continousNormal);
                    }

                    var eventNormal = eventRecordingList.Find(eventRec => eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate 
                        || eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1);

                    if (eventNormal != null)
                    {
                        eventRecordingList.Remove(eventNormal);
                    }

                    if (lowBandwidthModeAlternate != Garnofen40Enums.LowBandwithMode.LiveAndRecord)
                    {
                        var continousLow = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0 ||
                            rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2);

                        if (continousLow != null)
                        {
                            continuousRecordingList.Remove(continousLow);
                        }

                        var eventLow = eventRecordingList.Find(lowEventRec => lowEventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0 ||
                              lowEventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2);

                        if (eventLow != null)
                        {
                            eventRecordingList.Remove(eventLow);
                        }
                    }
                    break;
                // Continuous removes the alternate event entries and makes sure a continuous entry
                // exists. An existing entry keeps its schedule and other settings.
                case Garnofen40Enums.RecordingType.Continous:
                    var eventAlt = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate || 
                        rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1);

                    if (eventAlt != null)
                    {
                        eventRecordingList.Remove(eventAlt);
                    }

                    var eventAltLb = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0 || 
                        rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2);

                    if (eventAltLb != null)
                    {
                        eventRecordingList.Remove(eventAltLb);
                    }

                    // Continuous Recording
                    var recContinous = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate
                        || rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1);

                    if (recContinous == null)
                    {
                        // A new entry gets DefaultScheduleValue for every weekday, Percentage 10
                        // and TimeLength "65535". Its stream code depends on whether the camera is
                        // a DC105E.
                        CaldaRoConfigurationVideoInputRecordingContinuousRecording recordingAlt = new CaldaRoConfigurationVideoInputRecordingContinuousRecording();

                        if (isDiscovery105)
                        {
                            recordingAlt.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1;
                        }
                        else
                        {
                            recordingAlt.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate;
                        }
                        
                        recordingAlt.Schedule = new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule();
                        recordingAlt.Schedule.Monday = Garnofen40Enums.DefaultScheduleValue;
                        recordingAlt.Schedule.Tuesday = Garnofen40Enums.DefaultScheduleValue;
                        recordingAlt.Schedule.Wednesday = Garnofen40Enums.DefaultScheduleValue;
                        recordingAlt.Schedule.Thursday = Garnofen40Enums.DefaultScheduleValue;
                        recordingAlt.Schedule.Friday = Garnofen40Enums.DefaultScheduleValue;
                        recordingAlt.Schedule.Saturday = Garnofen40Enums.DefaultScheduleValue;
                        recordingAlt.Schedule.Sunday = Garnofen40Enums.DefaultScheduleValue;
                        recordingAlt.Percentage = 10;
                        recordingAlt.TimeLength = "65535";
                        
                        continuousRecordingList.Add(recordingAlt);
                    }

                    var recContinousLb = continuousRecordingList.Find(recLowBandWidth => recLowBandWidth.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0 ||
                        recLowBandWidth.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2);

                    // A continuous low-bandwidth entry exists only with LiveAndRecord. With any
                    // other mode an existing one is removed.
                    if (lowBandwidthModeAlternate == Garnofen40Enums.LowBandwithMode.LiveAndRecord)
                    {
                        if (recContinousLb == null)
                        {
                            CaldaRoConfigurationVideoInputRecordingContinuousRecording recordingAltLb = new CaldaRoConfigurationVideoInputRecordingContinuousRecording();
                            if (isDiscovery105)
                            {
                                recordingAltLb.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2;
                            }
                            else
                            {
                                recordingAltLb.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0;
                            }

                            recordingAltLb.Schedule = new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule();
                            recordingAltLb.Schedule.Monday = Garnofen40Enums.DefaultScheduleValue;
                            recordingAltLb.Schedule.Tuesday = Garnofen40Enums.DefaultScheduleValue;
                            recordingAltLb.Schedule.Wednesday = Garnofen40Enums.DefaultScheduleValue;
                            recordingAltLb.Schedule.Thursday = Garnofen40Enums.DefaultScheduleValue;
                            recordingAltLb.Schedule.Friday = Garnofen40Enums.DefaultScheduleValue;
                            recordingAltLb.Schedule.Saturday = Garnofen40Enums.DefaultScheduleValue;
                            recordingAltLb.Schedule.Sunday = Garnofen40Enums.DefaultScheduleValue;
                            recordingAltLb.Percentage = 10;
                            recordingAltLb.TimeLength = "65535";

                            continuousRecordingList.Add(recordingAltLb);
                        }
                    }
                    else
                    {
                        if (recContinousLb != null)
                        {
                            continuousRecordingList.Remove(recContinousLb);
                        }
                    }

                    break;
                // Event removes the alternate continuous entries and makes sure an event entry
                // exists.
                case Garnofen40Enums.RecordingType.Event:
                    var recAlt = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate || 
                        rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1);

                    if (recAlt != null)
                    {
                        continuousRecordingList.Remove(recAlt);
                    }

                    var recAltLb = continuousRecordingList.Find(lowRec => lowRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0 || 
                        lowRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2);

                    if (recAltLb != null)
                    {
                        continuousRecordingList.Remove(recAltLb);
                    }

                    //Event Recording

                    var recEvent = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate || 
                        rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1);

                    if (recEvent == null)
                    {
                        CaldaRoConfigurationVideoInputRecordingEventRecording recording = new CaldaRoConfigurationVideoInputRecordingEventRecording();

                        string alarmName = this._camera.Device.Address.Replace(".", string.Empty);

                        // DC105E alarm names are built from the discovery device's name and the
                        // camera data's SourceName. Other cameras use the main device name and the
                        // video input's name. The discovery lookup throws if no configuration
                        // exists for the camera address.
                        if (isDiscovery105)
                        {
                            recording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1;

                            // the device name is left up, the device name and camera name are needed to do the lookup in xml.
                            recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.Discovery105Configuration[this._camera.Address].Device.General.Name, this._cameraData.SourceName);
                        }
                        else
                        {
                            recording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate;
                            recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.VosConfig.Device.General.Name, this._videoInput.General.Name);
                        }

                       
                        // New alternate event entries get Percentage 10, TimeLength "65535",
                        // PreAlarmDuration "1" and PostAlarmDuration "2".
                        recording.Percentage = 10;
                        recording.TimeLength = "65535";
                        recording.PreAlarmDuration = "1";
                        recording.PostAlarmDuration = "2";
                        eventRecordingList.Add(recording);
                    }

                    var recEventLb = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0 || 
                        rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2);

                    if (lowBandwidthModeAlternate == Garnofen40Enums.LowBandwithMode.LiveAndRecord)
                    {
                        if (recEventLb == null)
                        {
                            // A new low-bandwidth event entry uses the same alarm naming as above
                            // but Percentage 1.
                            CaldaRoConfigurationVideoInputRecordingEventRecording recording = new CaldaRoConfigurationVideoInputRecordingEventRecording();

                            if (isDiscovery105)
                            {
                                recording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2;
                                recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.Discovery105Configuration[this._camera.Address].Device.General.Name, this._cameraData.SourceName);
                            }
                            else
                            {
                                recording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0;
                                recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.VosConfig.Device.General.Name, this._videoInput.General.Name);
                            }

                            recording.PreAlarmDuration = "1";
                            recording.PostAlarmDuration = "2";
                            recording.Percentage = 1;
                            recording.TimeLength = "65535";
                            eventRecordingList.Add(recording);
                        }
                    }
                    else
                    {
                        if (recEventLb != null)
                        {
                            eventRecordingList.Remove(recEventLb);
                        }
                    }

                    break;
                default:
                    break;
            }

            // Any remaining alternate-related entry raises PlaybackStreams to 2. An empty list
            // clears that array, but only if a Recording section exists.
            if (continuousRecordingList.Count == 0)
            {
                if (this._videoInput.Recording != null)
                {
                    this._videoInput.Recording.ContinuousRecording = null;
                }
            }
            else
            {
                this._camera.Capabilities.PlaybackStreams = 2;
                this._videoInput.Recording.ContinuousRecording = continuousRecordingList.ToArray();
            }

            if (eventRecordingList.Count == 0)
            {

                if (this._videoInput.Recording != null)
                {
                    this._videoInput.Recording.EventRecording = null;
                    // This return sits at the end of the method, so it changes nothing.
                    return;
                }
            }
            else
            {
                this._camera.Capabilities.PlaybackStreams = 2;
                this._videoInput.Recording.EventRecording = eventRecordingList.ToArray();
            }
        }

        private void SaveStatePrimary()
        {
            // The primary radio makes the primary stream the default live stream.
            // SaveStateAlternate may still change this afterwards.
            if (this.radioPrimaryStream.Checked)
            {
                this._cameraData.DefaultLiveStream = 0;
            }

            Resolution resolution = (Resolution)comboBoxResolutionPrimary.SelectedItem;
            // The size text "WxH" is split on 'x'. The primary stream's Resolution section must
            // already exist because its fields are written directly.
            String[] resolutionVal = resolution.Size.Split(new char[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);
            this._videoInput.PrimaryStream.Resolution.Width = resolutionVal[0];
            this._videoInput.PrimaryStream.Resolution.Height = resolutionVal[1];

            // set the correct video standard.
            this._videoInput.General.VideoFormat = CaldaRoConfigurationVideoInputGeneralVideoFormat.NTSC_M;
            // NTSC_M is the default. Any video standard containing "PAL_BGHI" switches the format
            // to PAL_BGHI.
            if (_cameraModelInfo.Capabilities.VideoStandard.Contains("PAL_BGHI"))
            {
                this._videoInput.General.VideoFormat = CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI;
            }

            var codecType = (string)comboBoxCodecPrimary.SelectedItem;
            // The codec name shown in the combo is mapped back to the enum member carrying that
            // name in its attribute.
            this._videoInput.PrimaryStream.CodecType = (CaldaRoConfigurationVideoInputPrimaryStreamCodecType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputPrimaryStreamCodecType), codecType);

            var frameRate = (string)comboBoxFrameRatePrimary.SelectedItem;
            this._videoInput.PrimaryStream.FrameRate = Converters.FloatParse(frameRate);
            // The rotation text is parsed as an integer and mapped by GetRotationFromValue. For
            // example, "180" becomes Item180.
            int rotation = int.Parse(comboBoxRotationPrimary.SelectedItem.ToString());
            this._videoInput.PrimaryStream.Rotation = GetRotationFromValue(rotation);
            // The saved bandwidth is the bitrate label's text, not the slider value. In fixed mode
            // the label already holds the list value at the slider's index.
            this._videoInput.PrimaryStream.Bandwidth = this.labelBitrateValuePrimary.Text;
            this._videoInput.General.IpCamera.Address = this._camera.Address;
            this._videoInput.General.IpCamera.UserName = this._camera.UserName;
            this._videoInput.General.IpCamera.Password = this._camera.Password;

            // Type and model come from Garnofen40Driver.IpCameraListing, not from the four resource
            // listings used by LoadCameraCapabilities.
            CameraModelInfo cameraModelInfo = Garnofen40DriverUtilities.GetCameraModelInfo(_camera.Manufacturer, _camera.Type, _camera.Model, Garnofen40Driver.IpCameraListing);
            CameraIpDefaultProperties defaultProperties = cameraModelInfo.DefaultProperties;
            this._videoInput.General.IpCamera.Manufacturer = (CaldaRoConfigurationVideoInputGeneralIpCameraManufacturer)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraManufacturer), this._camera.Manufacturer);
            // Type and model are overwritten from the model's default properties. This is why the
            // DC105E checks later in the save use the type written here.
            this._videoInput.General.IpCamera.Type = (CaldaRoConfigurationVideoInputGeneralIpCameraType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraType), defaultProperties.VosType);

            this._videoInput.General.IpCamera.Model = (CaldaRoConfigurationVideoInputGeneralIpCameraModel)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraModel), defaultProperties.VosModel);

            // Non-DC105E inputs point at "localhost". A DC105E input keeps the camera's own
            // address.
            if (this._videoInput.General.IpCamera.Type != CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                this._videoInput.General.IpAddressOrDNSName = "localhost";
                this._videoInput.PrimaryStream.VideoAnalytics = null;
            }
            else
            {
                this._videoInput.General.IpAddressOrDNSName = this._camera.Address;
            }

            // Setup the PTZ
            if (this._camera.PtzEnabled)
            {
                // A missing PTZ control is created with zero index, address and serial port, and
                // with the Kalatel protocol, and only in that case is General.PtzEnabled set.
                // Address and protocol are then always overwritten from the camera.
                if (this._videoInput.PtzControl == null)
                {
                    this._videoInput.General.PtzEnabled = true;
                    this._videoInput.PtzControl = new CaldaRoConfigurationVideoInputPtzControl();
                    this._videoInput.PtzControl.Index = "0";
                    this._videoInput.PtzControl.Address = "0";
                    this._videoInput.PtzControl.SerialPortIndex = "0";
                    this._videoInput.PtzControl.PtzProtocol = CaldaRoConfigurationVideoInputPtzControlPtzProtocol.Kalatel;
                }

                this._videoInput.PtzControl.Address = this._camera.PtzAddress;
                this._videoInput.PtzControl.PtzProtocol = (CaldaRoConfigurationVideoInputPtzControlPtzProtocol)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputPtzControlPtzProtocol), this._camera.PtzProtocol);
            }

            // Video analytics are cleared for every camera type.
            this._videoInput.PrimaryStream.VideoAnalytics = null;

            // Update Camera Capabilites
            this._camera.Capabilities.LiveStreams = 1;

            // The low-bandwidth decimated stream is saved before recording because the recording
            // step needs the mode that was chosen.
            var lowBandwithModePrimary = SaveStatePrimaryLowBandwith();
            SaveStatePrimaryRecording(lowBandwithModePrimary);

            Garnofen40Driver.SetCameraCapabilites(this._videoInput, this._camera);
        }

        private CaldaRoConfigurationVideoInputAlternateStreamRotation GetAltRotationFromValue(int rotation)
        {
            // Only 0, 90, 180 and 270 have their own members. Any other value, for example 45,
            // maps to Item0.
            switch (rotation)
            {
                case 0:
                    return CaldaRoConfigurationVideoInputAlternateStreamRotation.Item0;
                case 90:
                    return CaldaRoConfigurationVideoInputAlternateStreamRotation.Item90;
                case 180:
                    return CaldaRoConfigurationVideoInputAlternateStreamRotation.Item180;
                case 270:
                    return CaldaRoConfigurationVideoInputAlternateStreamRotation.Item270;
                default:
                    return CaldaRoConfigurationVideoInputAlternateStreamRotation.Item0;
            }
        }

        private CaldaRoConfigurationVideoInputPrimaryStreamRotation GetRotationFromValue(int rotation)
        {
            switch (rotation)
            {
                case 0:
                    return CaldaRoConfigurationVideoInputPrimaryStreamRotation.Item0;
                case 90:
                    return CaldaRoConfigurationVideoInputPrimaryStreamRotation.Item90;
                case 180:
                    return CaldaRoConfigurationVideoInputPrimaryStreamRotation.Item180;
                case 270:
                    return CaldaRoConfigurationVideoInputPrimaryStreamRotation.Item270;
                default:
                    return CaldaRoConfigurationVideoInputPrimaryStreamRotation.Item0;
            }
        }

        /// <summary>
        /// Sets the state recording for primary stream.
        /// Continous and Primary low bandwith are stored in 'ContinousRecording', while Event and 
        /// Event primary low bandwith are stored in 'EventRecording'.  Also if low bandwith is
        /// off, no decimated streams are savewd.  If event recording is set, then the pretrigger
        /// and posttrigger durations are also saved.
        /// </summary>
        /// <param name="lowBandwidthModePrimary">The low bandwith mode alt.</param>
        private void SaveStatePrimaryRecording(Garnofen40Enums.LowBandwithMode lowBandwidthModePrimary)
        {
            // SelectedValue is cast to RecordingType, so the combo must have a selection whose
            // value is an enum member.
            Garnofen40Enums.RecordingType recordingTypePrimary = (Garnofen40Enums.RecordingType)comboBoxRecordingTypePrimary.SelectedValue;

            // None drops the whole Recording section, including alternate entries.
            // SaveStateAlternateRecording, which runs later, creates a new section if the
            // alternate stream still records.
            if (recordingTypePrimary == Garnofen40Enums.RecordingType.None)
            {
                this._videoInput.Recording = null;
                return;
            }

            List<CaldaRoConfigurationVideoInputRecordingContinuousRecording> continuousRecordingList = new List<CaldaRoConfigurationVideoInputRecordingContinuousRecording>();
            List<CaldaRoConfigurationVideoInputRecordingEventRecording> eventRecordingList = new List<CaldaRoConfigurationVideoInputRecordingEventRecording>();

            // Existing arrays are copied into lists so entries can be removed or added by stream
            // code.
            if (this._videoInput.Recording != null)
            {
                if (this._videoInput.Recording.ContinuousRecording != null)
                {
                    continuousRecordingList.AddRange(this._videoInput.Recording.ContinuousRecording);
                }

                if (this._videoInput.Recording.EventRecording != null)
                {
                    eventRecordingList.AddRange(this._videoInput.Recording.EventRecording);
                }
            }
            else
            {
                if (recordingTypePrimary != Garnofen40Enums.RecordingType.None)
                {
                    this._videoInput.Recording = new CaldaRoConfigurationVideoInputRecording();
                }
            }

            switch (recordingTypePrimary)
            {
                case Garnofen40Enums.RecordingType.None:
                    var continousNormal = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary);

                    if (continousNormal != null)
                    {
                        continuousRecordingList.Remove(continousNormal);
                    }

                    var eventNormal = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary);

                    if (eventNormal != null)
                    {
                        eventRecordingList.Remove(eventNormal);
                    }

                    if (lowBandwidthModePrimary != Garnofen40Enums.LowBandwithMode.LiveAndRecord)
                    {
                        var continousLow = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0);

                        if (continousLow != null)
                        {
                            continuousRecordingList.Remove(continousLow);
                        }

                        var eventLow = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0);

                        if (eventLow != null)
                        {
                            eventRecordingList.Remove(eventLow);
                        }
                    }
                    break;
                // Continuous removes the primary event entries, both normal and
                // PrimaryDecimated_0, then makes sure a Primary continuous entry exists.
                case Garnofen40Enums.RecordingType.Continous:

                    var eventPrimary = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary);

                    if (eventPrimary != null)
                    {
                        eventRecordingList.Remove(eventPrimary);
                    }

                    var eventPrimaryLb = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0);

                    if (eventPrimaryLb != null)
                    {
                        eventRecordingList.Remove(eventPrimaryLb);
                    }

                    var recordingPrimary = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary);

                    if (recordingPrimary == null)
                    {
                        // A new entry gets DefaultScheduleValue for every weekday, Percentage 10
                        // and TimeLength "65535". An existing entry is left as it is.
                        CaldaRoConfigurationVideoInputRecordingContinuousRecording recording = new CaldaRoConfigurationVideoInputRecordingContinuousRecording();
                        recording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary;
                        recording.Schedule = new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule();
                        recording.Schedule.Monday = Garnofen40Enums.DefaultScheduleValue;
                        recording.Schedule.Tuesday = Garnofen40Enums.DefaultScheduleValue;
                        recording.Schedule.Wednesday = Garnofen40Enums.DefaultScheduleValue; 
                        recording.Schedule.Thursday = Garnofen40Enums.DefaultScheduleValue;  
                        recording.Schedule.Friday = Garnofen40Enums.DefaultScheduleValue;    
                        recording.Schedule.Saturday = Garnofen40Enums.DefaultScheduleValue;  
                        recording.Schedule.Sunday = Garnofen40Enums.DefaultScheduleValue;    
                        recording.Percentage = 10;
                        recording.TimeLength = "65535";
                        continuousRecordingList.Add(recording);
                    }

                    var recordingPrimaryLb = continuousRecordingList.Find(lowRec => lowRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0);

                    // A PrimaryDecimated_0 continuous entry exists only with LiveAndRecord. With
                    // any other mode an existing one is removed.
                    if (lowBandwidthModePrimary == Garnofen40Enums.LowBandwithMode.LiveAndRecord)
                    {
                        if (recordingPrimaryLb == null)
                        {
                            CaldaRoConfigurationVideoInputRecordingContinuousRecording recording = new CaldaRoConfigurationVideoInputRecordingContinuousRecording();
                            recording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0;
                            recording.Schedule = new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule();
                            recording.Schedule.Monday = Garnofen40Enums.DefaultScheduleValue;   
                            recording.Schedule.Tuesday = Garnofen40Enums.DefaultScheduleValue;  
                            recording.Schedule.Wednesday = Garnofen40Enums.DefaultScheduleValue;
                            recording.Schedule.Thursday = Garnofen40Enums.DefaultScheduleValue; 
                            recording.Schedule.Friday = Garnofen40Enums.DefaultScheduleValue;  
                            recording.Schedule.Saturday = Garnofen40Enums.DefaultScheduleValue;
                            recording.Schedule.Sunday = Garnofen40Enums.DefaultScheduleValue;  
                            recording.Percentage = 10;
                            recording.TimeLength = "65535";
                            continuousRecordingList.Add(recording);
                        }
                    }
                    else
                    {
                        if (recordingPrimaryLb != null)
                        {
                            continuousRecordingList.Remove(recordingPrimaryLb);
                        }
                    }

                    break;
                // Event removes the primary continuous entries, then makes sure a Primary event
                // entry exists.
                case Garnofen40Enums.RecordingType.Event:
                    var continousPrimary = continuousRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary);

                    if (continousPrimary != null)
                    {
                        continuousRecordingList.Remove(continousPrimary);
                    }

                    var continousPrimaryLb = continuousRecordingList.Find(lowRec => lowRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0);

                    if (continousPrimaryLb != null)
                    {
                        continuousRecordingList.Remove(continousPrimaryLb);
                    }

                    // Alarm data is need for when saving event recording for each camera model
                    var cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(_camera.Model, _camera.Type);
                    bool isDiscovery105 = cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;

                    var eventPrimaryNoraml = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary);

                    if (eventPrimaryNoraml == null)
                    {
                        CaldaRoConfigurationVideoInputRecordingEventRecording recording = new CaldaRoConfigurationVideoInputRecordingEventRecording();
                        recording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary;
                        recording.Percentage = 10;
                        recording.TimeLength = "65535";
                        recording.PreAlarmDuration = "1";
                        recording.PostAlarmDuration = "2";

                        if (isDiscovery105)
                        {
                            // the device name is left up, the device name and camera name are needed to do the lookup in xml.
                            // the speciall chars are replaced with spaces.
                            recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.Discovery105Configuration[this._camera.Address].Device.General.Name, _cameraData.SourceName);
                        }
                        else
                        {
                            // Both branches name the alarm with the camera data's SourceName. Only
                            // the device name differs: discovery device for DC105E, main device
                            // otherwise.
                            recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.VosConfig.Device.General.Name, _cameraData.SourceName);
                        }

                        eventRecordingList.Add(recording);
                    }

                    var eventPrimaryLowBandwidth = eventRecordingList.Find(rec => rec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0);

                    if (lowBandwidthModePrimary == Garnofen40Enums.LowBandwithMode.LiveAndRecord)
                    {
                        if (eventPrimaryLowBandwidth == null)
                        {
                            // A new primary low-bandwidth event entry gets PreAlarmDuration "1",
                            // PostAlarmDuration "1" and Percentage 1.
                            CaldaRoConfigurationVideoInputRecordingEventRecording recording = new CaldaRoConfigurationVideoInputRecordingEventRecording();
                            recording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0;

                            if (isDiscovery105)
                            {
                                // the device name is left up, the device name and camera name are needed to do the lookup in xml.
                                // the speciall chars are replaced with spaces.
                                recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.Discovery105Configuration[this._camera.Address].Device.General.Name, _cameraData.SourceName);
                            }
                            else
                            {
                                recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.VosConfig.Device.General.Name, _cameraData.SourceName);
                            }

                            recording.PreAlarmDuration = "1";
                            recording.PostAlarmDuration = "1";
                            recording.Percentage = 1;
                            recording.TimeLength = "65535";
                            eventRecordingList.Add(recording);
                        }
                        else
                        {
                            // An existing low-bandwidth event entry keeps its other settings, but
                            // its alarm name is rebuilt so it follows the current device and
                            // source names.
                            if (isDiscovery105)
                            {
                                eventPrimaryLowBandwidth.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.Discovery105Configuration[this._camera.Address].Device.General.Name, _cameraData.SourceName);
                            }
                            else
                            {
                                eventPrimaryLowBandwidth.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(this._cameraData.ConfigurationData.VosConfig.Device.General.Name, _cameraData.SourceName);
                            }
                        }
                    }
                    else
                    {
                        if (eventPrimaryLowBandwidth != null)
                        {
                            eventRecordingList.Remove(eventPrimaryLowBandwidth);
                        }
                    }

                    break;
            }

            // A non-empty list sets PlaybackStreams to 1, and the alternate step may later raise
            // it to 2. An empty list clears the array only if a Recording section exists.
            if (continuousRecordingList.Count == 0)
            {
                if (this._videoInput.Recording != null)
                {
                    this._videoInput.Recording.ContinuousRecording = null;
                }
            }
            else
            {
                this._camera.Capabilities.PlaybackStreams = 1;
                this._videoInput.Recording.ContinuousRecording = continuousRecordingList.ToArray();
            }

            if (eventRecordingList.Count == 0)
            {
                if (this._videoInput.Recording != null)
                {
                    this._videoInput.Recording.EventRecording = null;
                    return;
                }
            }
            else
            {
                this._camera.Capabilities.PlaybackStreams = 1;
                this._videoInput.Recording.EventRecording = eventRecordingList.ToArray();
            }
        }

        /// <summary>
        /// Saves the state primary low badnwith mode and returns the mode.
        /// Saves the decimated stream for low bnadwith mode
        /// Also sets the recording stream playback streams and recording stream resotions
        /// </summary>
        private Garnofen40Enums.LowBandwithMode SaveStatePrimaryLowBandwith()
        {
            // SelectedValue is cast to LowBandwithMode, and the same value is returned so
            // SaveStatePrimaryRecording can decide which low-bandwidth recording entries to keep.
            Garnofen40Enums.LowBandwithMode lowBandwithMode = (Garnofen40Enums.LowBandwithMode)comboBoxLowBandwidthModePrimary.SelectedValue;

            List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();

            if (this._videoInput.PrimaryStream.DecimatedStreamList != null)
            {
                decimatedStreams.AddRange(this._videoInput.PrimaryStream.DecimatedStreamList);
            }

            switch (lowBandwithMode)
            {
                // Live and LiveAndRecord build the same decimated entry at index "0". They differ
                // only in recording.
                case Garnofen40Enums.LowBandwithMode.Live:
                    CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream low = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream();

                    // With a single frame rate, the primary stream's rate is used, which
                    // SaveStatePrimary has already written. With several, the last entry in the
                    // list is used.
                    if (this.comboBoxFrameRatePrimary.Items.Count == 1)
                    {
                        low.FrameRate = this._videoInput.PrimaryStream.FrameRate;
                    }
                    else
                    {
                        low.FrameRate = Converters.FloatParse((string)this.comboBoxFrameRatePrimary.Items[this.comboBoxFrameRatePrimary.Items.Count - 1]);
                    }
                    
                    low.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution();
                    low.Resolution.Width = _videoInput.PrimaryStream.Resolution.Width;
                    low.Resolution.Height = _videoInput.PrimaryStream.Resolution.Height;
                    low.Index = "0";

                    // The new entry replaces the first element when the list is not empty, and
                    // other elements are kept.
                    if (decimatedStreams.Count == 0)
                    {
                        decimatedStreams.Add(low);
                    }
                    else
                    {
                        decimatedStreams[0] = low;
                    }

                    break;
                case Garnofen40Enums.LowBandwithMode.LiveAndRecord:
                    CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream lowAndRecord = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream();
                    
                    if (this.comboBoxFrameRatePrimary.Items.Count == 1)
                    {
                        lowAndRecord.FrameRate = this._videoInput.PrimaryStream.FrameRate;
                    }
                    else
                    {
                        lowAndRecord.FrameRate = Converters.FloatParse((string)this.comboBoxFrameRatePrimary.Items[this.comboBoxFrameRatePrimary.Items.Count - 1]);
                    }

                    lowAndRecord.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution();
                    lowAndRecord.Resolution.Width = _videoInput.PrimaryStream.Resolution.Width;
                    lowAndRecord.Resolution.Height = _videoInput.PrimaryStream.Resolution.Height;
                    lowAndRecord.Index = "0";

                    if (decimatedStreams.Count == 0)
                    {
                        decimatedStreams.Add(lowAndRecord);
                    }
                    else
                    {
                        decimatedStreams[0] = lowAndRecord;
                    }
                    break;
                case Garnofen40Enums.LowBandwithMode.Off:
                    break;
                default:
                    break;
            }

            // Off sets the whole decimated list to null. For DC105E this also drops entries 1 and
            // 2, which SaveStateAlternate rebuilds afterwards if the alternate stream is still
            // enabled.
            if (lowBandwithMode == Garnofen40Enums.LowBandwithMode.Off || decimatedStreams.Count == 0)
            {
                this._videoInput.PrimaryStream.DecimatedStreamList = null;
            }
            else
            {
                this._videoInput.PrimaryStream.DecimatedStreamList = decimatedStreams.ToArray();
            }

            return lowBandwithMode;
        }

        private void LoadState()
        {
            // The primary state loads first because the alternate slider and the low-bandwidth
            // calculation read the primary frame rates and bitrate label.
            LoadStatePrimary();
            LoadStateAlternate();
        }

        private void LoadStatePrimary()
        {
            // A DefaultLiveStream of 1 selects the alternate radio. Any other value selects the
            // primary radio.
            if (_cameraData.DefaultLiveStream == 1)
            {
                this.radioPrimaryStream.Checked = false;
                this.radioButtonAltStreamLive.Checked = true;
            }
            else
            {
                this.radioPrimaryStream.Checked = true;
                this.radioButtonAltStreamLive.Checked = false;
            }

            // The stored width and height are joined as "WxH" and matched against the model's
            // resolution Size. If no resolution matches, Find returns null.
            string resolutionValue = String.Format("{0}x{1}", _videoInput.PrimaryStream.Resolution.Width, _videoInput.PrimaryStream.Resolution.Height);
            var selectedResolution = _cameraModelInfo.Resolutions.Find(res => res.Size == resolutionValue);
            // Selecting the resolution raises the primary resolution handler, which rebuilds frame
            // rates for whichever codec is selected at that moment.
            comboBoxResolutionPrimary.SelectedItem = selectedResolution;

            string codec = ConfigUtilities.GetNameAttributeFromEnum(_videoInput.PrimaryStream.CodecType);
            comboBoxCodecPrimary.SelectedItem = codec;
            // Frame rates and the slider are rebuilt explicitly after the stored codec has been
            // selected, so they match the stored codec even when the selection events above
            // changed nothing.
            PopulateFrameRatesPrimary();
            PopulateTrackBarPrimaryStream();

            // The stored rate is formatted with the invariant culture so a fractional rate uses a
            // dot, for example 7.5 becomes "7.5". The text has to equal a combo entry to be
            // selected.
            string framerate = _videoInput.PrimaryStream.FrameRate.ToString(CultureInfo.InvariantCulture.NumberFormat);
            comboBoxFrameRatePrimary.SelectedItem = framerate.Replace(".0", string.Empty);
            comboBoxCodecPrimary.SelectedItem = ConfigUtilities.GetNameAttributeFromEnum(_videoInput.PrimaryStream.CodecType);
            comboBoxRotationPrimary.SelectedItem = ConfigUtilities.GetNameAttributeFromEnum(_videoInput.PrimaryStream.Rotation);

            // Without variable bitrate support, both sliders are forced to "Fixed" and the stored
            // bandwidth is looked up in the sorted value list. If the value is not found, the
            // slider stays where PopulateTrackBarPrimaryStream put it.
            if (!_cameraModelInfo.Capabilities.SupportVariableBitrate)
            {
                trackBarQualityAlt.Tag = "Fixed";
                trackBarQualityPrimary.Tag = "Fixed";
                int index = _trackBarRangePrimary.IndexOf(Int32.Parse(_videoInput.PrimaryStream.Bandwidth));

                if (index != -1)
                {
                    trackBarQualityPrimary.Value = index;
                }
            }
            else
            {
                // Int32.Parse throws FormatException if the stored bandwidth text is not a whole
                // number.
                int value = Int32.Parse(_videoInput.PrimaryStream.Bandwidth);

                // The stored value is clamped to the slider range. For example, 8000 with range
                // 256 to 4096 loads as 4096, and 100 loads as 256.
                if (value < trackBarQualityPrimary.Minimum)
                {
                    value = trackBarQualityPrimary.Minimum;
                }

                // Both bounds are clamped, so the Value setter receives a value in range.
                if (value > trackBarQualityPrimary.Maximum)
                {
                    value = trackBarQualityPrimary.Maximum;
                }

                trackBarQualityPrimary.Value = value;
            }

            // Any decimated stream marks primary low bandwidth as on (SetValue(1)). For DC105E
            // only an index 0 entry counts, because entries 1 and 2 belong to the alternate
            // stream. With no decimated list it is set off (SetValue(0)).
            if (_videoInput.PrimaryStream.DecimatedStreamList != null && _videoInput.PrimaryStream.DecimatedStreamList.Length > 0)
            {

                if (this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                {
                    // For 105s the primary decimated stream settings are used for low bandwith mode.
                    List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>(_videoInput.PrimaryStream.DecimatedStreamList);

                    foreach (CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream stream in decimatedStreams)
                    {
                        if (stream.Index == "0")
                        {
                            // D105s are standardized that even if rates are off, the decimated stream is provided.  Set the rates 
                            // to off incase this occurs.              
                            this.comboBoxLowBandwidthModePrimary.SetValue(1);
                        }
                    }
                }
                else
                {
                    this.comboBoxLowBandwidthModePrimary.SetValue(1);
                }
            }
            else
            {
                this.comboBoxLowBandwidthModePrimary.SetValue(0);
            }

            // Make sure this is done last, especially after low bandwidth mode checked
            SetRecordingValuesPrimary();
        }

        /// <summary>
        /// Loads the state alternate stream discovery105 for.
        /// </summary>
        private void LoadStateAlternateDiscovery105()
        {
            CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream[] decimatedStreamsTemp = this._videoInput.PrimaryStream.DecimatedStreamList;
        }
        
        private void LoadStateAlternate()
        {
            // Other cameras need an AlternateStream section. DC105E needs a decimated entry with
            // index 1 or 2. Without it the alternate stream stays unchecked.
            var isDiscovery105 = this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;

            if (!isDiscovery105 && this._videoInput.AlternateStream == null)
            {
                return;
            }

            // 105 check here for all streams
            if (isDiscovery105)
            {
                if (this._videoInput.PrimaryStream.DecimatedStreamList == null)
                {
                    return;
                }

                var match = false;

                //Sometimes low bandwith stream is disabled and index 2 is not present
                foreach (var s in this._videoInput.PrimaryStream.DecimatedStreamList)
                {
                    if (s.Index == "2" || s.Index == "1")
                    {
                        match = true;
                        break;
                    }
                }

                if (!match)
                {
                    return;
                }

                // For 105s alt stream parameters are define in primary
            }

            // Checking the box raises checkBoxEnableAlternateStream_CheckedChanged, which shows
            // the panel and runs PopulateCodecAlternate before the stored values are selected
            // below.
            checkBoxEnableAlternateStream.Enabled = true;
            checkBoxEnableAlternateStream.Checked = true;

            // Using alt resoltions
            PopulateResolutionAlternate();

            // convert to the video input to be applicable
            string resolutionAtl = string.Empty;
            string framerate = string.Empty;

            // DC105E takes its alternate resolution and frame rate from decimated entry 1, and its
            // codec and rotation from the primary stream, since the alternate stream shares them.
            if (isDiscovery105)
            {
                List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();

                if (_videoInput.PrimaryStream.DecimatedStreamList != null)
                {
                    decimatedStreams.AddRange(_videoInput.PrimaryStream.DecimatedStreamList);
                }

                foreach (var s in decimatedStreams)
                {
                    if (s.Index == "1")
                    {
                        resolutionAtl = string.Format("{0}x{1}", s.Resolution.Width, s.Resolution.Height);
                        framerate = s.FrameRate.ToString(CultureInfo.InvariantCulture.NumberFormat);
                        comboBoxCodecAlt.SelectedItem = ConfigUtilities.GetNameAttributeFromEnum(_videoInput.PrimaryStream.CodecType);
                        comboBoxRotationAlt.SelectedItem = ConfigUtilities.GetNameAttributeFromEnum(_videoInput.PrimaryStream.Rotation);
                    }
                }
            }
            else
            {
                // Other cameras read every value from the AlternateStream section.
                resolutionAtl = string.Format("{0}x{1}", _videoInput.AlternateStream.Resolution.Width, _videoInput.AlternateStream.Resolution.Height);
                framerate = _videoInput.AlternateStream.FrameRate.ToString(CultureInfo.InvariantCulture.NumberFormat);
                comboBoxCodecAlt.SelectedItem = ConfigUtilities.GetNameAttributeFromEnum(_videoInput.AlternateStream.CodecType);
                comboBoxRotationAlt.SelectedItem = ConfigUtilities.GetNameAttributeFromEnum(_videoInput.AlternateStream.Rotation);
            }


            // The resolution is matched by "WxH" text. The frame rate text must equal a combo
            // entry to be selected.
            var res = _cameraModelInfo.Resolutions.Find(res_ => res_.Size == resolutionAtl);
            comboBoxResolutionAlt.SelectedItem = res;
            comboBoxFrameRateAlt.SelectedItem = framerate.Replace(".0", string.Empty);

            // repopulate the trackbar with the alternate stream
            PopulateTrackBarAlternateStream();

            
            {
                // In fixed mode the stored bandwidth is looked up in the sorted alternate list,
                // and an unknown value falls back to index 0. DC105E reads the primary stream's
                // bandwidth here.
                if (trackBarQualityAlt.Tag.ToString().Equals("Fixed"))
                {
                    int index = _trackBarRangeAlt.IndexOf(Int32.Parse(isDiscovery105 ? _videoInput.PrimaryStream.Bandwidth : _videoInput.AlternateStream.Bandwidth));
                    trackBarQualityAlt.Value = index != -1 ? index : 0;
                }
                else
                {
                    int value = 0;

                    if (isDiscovery105)
                    {
                        value = Int32.Parse(_videoInput.PrimaryStream.Bandwidth);
                    }
                    else
                    {
                        value = Int32.Parse(_videoInput.AlternateStream.Bandwidth);
                    }

                    //This checks to make sure that the value is not smaller than the minimum. 
                    //If it is cap it at the minimum
                    if (value < trackBarQualityAlt.Minimum)
                    {
                        value = trackBarQualityAlt.Minimum;
                    }

                    if (value > trackBarQualityAlt.Maximum)
                    {
                        value = trackBarQualityAlt.Maximum;
                    }

                    trackBarQualityAlt.Value = value;
                }

                //Low Bandwidth Modes
                if (isDiscovery105)
                {
                    if (_videoInput.PrimaryStream.DecimatedStreamList != null)
                    {
                        List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();
                        decimatedStreams.AddRange(_videoInput.PrimaryStream.DecimatedStreamList);

                        foreach (var s in decimatedStreams)
                        {
                            if (s.Index == "2")
                            {
                                // Discovery 105 would have an alternate low bandwidth stream
                                comboBoxLowBandwidthModeAlt.SetValue(1);
                            }
                        }
                    }
                    else
                    {
                        comboBoxLowBandwidthModeAlt.SetValue(0);
                    }

                }
                else if (_videoInput.AlternateStream.DecimatedStreamList != null && _videoInput.AlternateStream.DecimatedStreamList.Length > 0)
                {
                    // DC112/DC110/Others have alternate low bandwidth streams
                    comboBoxLowBandwidthModeAlt.SetValue(1);
                }
                else
                {
                    comboBoxLowBandwidthModeAlt.SetValue(0);
                }

                // Make sure this is done last, especially after low bandwidth mode checked
                SetRecordingValuesAlternate();
            }
        }

        #endregion

        /// <summary>
        /// Calculates the low bandwith bitrate.
        /// </summary>
        /// <param name="currentFrameRate">The current frame rate.</param>
        private int CalculateLowBandwithBitrate(float currentFrameRate)
        {
            // Always reads the primary frame-rate list and primary bitrate label. The branch
            // compares the selected primary rate with the last entry, while the formula uses the
            // rate passed in.
            int currentLowBandwith;

            // Use the primary for both streams

            int lastFr = this.comboBoxFrameRatePrimary.Items.Count;

            if (lastFr > 0)
            {
                lastFr -= 1;
            }

            // The last list entry is the low-bandwidth frame rate. With an empty list, Items[0]
            // throws ArgumentOutOfRangeException.
            float lowFr = Converters.FloatParse(this.comboBoxFrameRatePrimary.Items[lastFr].ToString());
            float currentFr = Converters.FloatParse((string)this.comboBoxFrameRatePrimary.SelectedItem);
            // The primary bitrate label must hold a whole number. "N/A" or other text makes
            // int.Parse throw.
            int mainFr = int.Parse(this.labelBitrateValuePrimary.Text);

            if (lowFr == currentFr)
            {
                // When the selected rate is already the last entry, the result is 20 percent of
                // the main bitrate. For example, 2000 gives 400.
                currentLowBandwith = (int)Math.Round((mainFr * 0.2), 0);
            }
            else
            {
                // The factor is lowFr divided by the given rate, then doubled. For example, main
                // 2000, last entry 5 and rate 30 give 2000 × 2 × 5/30 ≈ 666.67, which rounds to
                // 667.
                float camFrPercentage = (100.0f / (currentFrameRate / lowFr)) / 100.0f;
                currentLowBandwith = (int)Math.Round((mainFr * (camFrPercentage * 2)), 0);
            }

            // Results below 64 are raised to 64. For example, main 200 with the 20 percent rule
            // gives 40, which becomes 64.
            if (currentLowBandwith < 64)
            {
                currentLowBandwith = 64;
            }

            return currentLowBandwith;
        }

        private void UpdateLowBandwidthModePrimary()
        {
            // PSIA cameras never offer primary low bandwidth. Other cameras offer it only when
            // more than one frame rate exists.
            if (this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.GenericIPCameraPSIA)
            {
                this.comboBoxLowBandwidthModePrimary.Enabled = false;
            }
            else
            {
                this.comboBoxLowBandwidthModePrimary.Enabled = this.comboBoxFrameRatePrimary.Items.Count > 1;
            }

            // A disabled box is forced to SetValue(0) so a hidden low-bandwidth choice cannot be
            // saved.
            if (!this.comboBoxLowBandwidthModePrimary.Enabled)
            {
                this.comboBoxLowBandwidthModePrimary.SetValue(0);
            }
        }

        private void UpdateLowBandwidthModeAlterante()
        {
            // The alternate box has no PSIA exception. It only needs more than one alternate frame
            // rate.
            this.comboBoxLowBandwidthModeAlt.Enabled = this.comboBoxFrameRateAlt.Items.Count > 1;

            if (!this.comboBoxLowBandwidthModeAlt.Enabled)
            {
                this.comboBoxLowBandwidthModeAlt.SetValue(0);
            }
        }

        /// <summary>
        /// Sets the recording values for primary stream.  the document does not specify what to select
        /// for continues/no decimated or continous/decimated. Only filter for streams that are enabled
        /// </summary>
        private void SetRecordingValuesPrimary()
        {
            // With no Recording section, the primary low-bandwidth box is disabled and the
            // recording type keeps its current value.
            if (this._videoInput.Recording == null)
            {
                // Low bandwith is always turned off
                this.comboBoxLowBandwidthModePrimary.Enabled = false;
                return;
            }

            if (this._videoInput.Recording.ContinuousRecording != null)
            {
                this.comboBoxLowBandwidthModePrimary.Enabled = true;

                // A Primary continuous entry sets recording type 1, and a PrimaryDecimated_0 entry
                // sets low-bandwidth value 2. Event entries are checked afterwards, so an event
                // Primary entry overrides a continuous one with recording type 2.
                foreach (var contRec in this._videoInput.Recording.ContinuousRecording)
                {
                    if (contRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary)
                    {
                        comboBoxRecordingTypePrimary.SetValue(1);
                    }

                    if (contRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0)
                    {
                        comboBoxLowBandwidthModePrimary.SetValue(2);
                    }
                }
            }

            if (this._videoInput.Recording.EventRecording != null)
            {
                this.comboBoxLowBandwidthModePrimary.Enabled = true;

                foreach (var eventRec in this._videoInput.Recording.EventRecording)
                {
                    if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary)
                    {
                        comboBoxRecordingTypePrimary.SetValue(2);
                    }

                    if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0)
                    {
                        comboBoxLowBandwidthModePrimary.SetValue(2);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the recording values for alternate stream.
        /// </summary>
        private void SetRecordingValuesAlternate()
        {
            // With no Recording section, the alternate boxes keep the values already set.
            if (this._videoInput.Recording == null)
            {
                // Low bandwith is always turned off
                return;
            }

            if (this._videoInput.Recording.ContinuousRecording != null)
            {
                // Both the separate alternate codes and the DC105E decimated codes are checked, so
                // one pass works for either kind of camera.
                foreach (var contRec in this._videoInput.Recording.ContinuousRecording)
                {
                    if (contRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate || contRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1)
                    {
                        comboBoxRecordingTypeAlt.SetValue(1);
                    }

                    if (contRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0 || contRec.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2)
                    {
                        comboBoxLowBandwidthModeAlt.SetValue(2);
                    }
                }
            }

            if (this._videoInput.Recording.EventRecording != null)
            {
                foreach (var eventRec in this._videoInput.Recording.EventRecording)
                {
                    if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate || eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1)
                    {
                        comboBoxRecordingTypeAlt.SetValue(2);
                    }

                    if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0 || eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2)
                    {
                        comboBoxLowBandwidthModeAlt.SetValue(2);
                    }
                }
            }
        }
        #endregion

        private int RoundToNearestNumber(int number)
        {
            // Integer division rounds down to a multiple of 50. For example, 1234 and 1249 both
            // give 1200, and 1250 gives 1250.
            return (number / 50) * 50;
        }

        /// <summary>
        /// Updates the bandwidth values primary.
        /// </summary>
        private void UpdateBandwidthValuesPrimary()
        {

            // Tag stays null until a populate call has set a bandwidth type, so slider events
            // before that change nothing.
            if (trackBarQualityPrimary.Tag == null)
            {
                return;
            }

            bool useFixedBitrate = false;

            // Is the trackbar using a fixed or variable 
            if (trackBarQualityPrimary.Tag.ToString().Equals("Fixed"))
            {
                // In fixed mode the slider value is an index into the sorted list. For example,
                // index 1 of [128, 256, 512] shows 256.
                labelBitrateValuePrimary.Text = this._trackBarRangePrimary[trackBarQualityPrimary.Value].ToString();
                useFixedBitrate = true;
            }
            else
            {
                int value = RoundToNearestNumber(trackBarQualityPrimary.Value);
                labelBitrateValuePrimary.Text = value.ToString();
            }

            if (this.comboBoxFrameRatePrimary.SelectedItem != null)
            {
                // Any low-bandwidth mode after the first one shows a value. Fixed mode shows the
                // lowest allowed bitrate, and variable mode uses CalculateLowBandwithBitrate with
                // the selected primary rate.
                if (this.comboBoxLowBandwidthModePrimary.SelectedIndex > 0)
                {
                    if (useFixedBitrate)
                    {
                        labelBitrateLowBandwidthValuePrimary.Text = this._trackBarRangePrimary[0].ToString();
                    }
                    else
                    {
                        float currentFrameRate = Converters.FloatParse((string)this.comboBoxFrameRatePrimary.SelectedItem);
                        int currentLowBandwith = this.CalculateLowBandwithBitrate(currentFrameRate);
                        this.labelBitrateLowBandwidthValuePrimary.Text = currentLowBandwith.ToString();
                    }
                }
                else
                {
                    labelBitrateLowBandwidthValuePrimary.Text = "N/A";
                }
            }


            // DC105E alternate labels are derived from the primary ones, so they are recalculated
            // whenever the primary bitrate changes.
            if (this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                // Update the Update values as well - the labels have to be recalculated for the primary stream
                this.UpdateBandwidthValuesAlternateForD105();
            }
        }

        /// <summary>
        /// Updates the armaa nad labels for the alternate stream for d105.
        /// </summary>
        private void UpdateBandwidthValuesAlternateForD105()
        {
            // Only runs while the alternate stream is enabled. Both frame-rate boxes need a
            // selection and the primary label a whole number, or the parse calls throw.
            if(this.checkBoxEnableAlternateStream.Checked)
            {
                float rateOfFrm = Converters.FloatParse((string)this.comboBoxFrameRatePrimary.SelectedItem);
                int mainBitrate = System.Convert.ToInt32(this.labelBitrateValuePrimary.Text);
                float rateOfFrmAlternate = Converters.FloatParse((string)this.comboBoxFrameRateAlt.SelectedItem);
                // The alternate bitrate comes from
                // Garnofen40DriverUtilities.CalculateLowBandwithBitrate, given primary rate,
                // primary bitrate and alternate rate. It is a different method from this class's
                // CalculateLowBandwithBitrate.
                this.labelBitrateValueAlt.Text = (Garnofen40DriverUtilities.CalculateLowBandwithBitrate(rateOfFrm, mainBitrate, rateOfFrmAlternate)).ToString();
 
                if (this.comboBoxLowBandwidthModeAlt.SelectedIndex > 0)
                {
                    // With alternate low bandwidth on, the alternate label copies the primary
                    // low-bandwidth label, because DC105E shares that setting.
                    this.labelBitrateLowBandwithValueAlt.Text = this.labelBitrateLowBandwidthValuePrimary.Text;
                }
            }
        }

        /// <summary>
        /// Updates the bandwidth valuesfor the altenrate stream.
        /// </summary>
        private void UpdateBandwidthValuesAlternate()
        {
            // DC105E ignores the alternate slider, which is hidden, and takes both labels from the
            // primary values.
            if (this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                this.UpdateBandwidthValuesAlternateForD105();
                return;
            }

            if (trackBarQualityAlt.Tag == null)
            {
                return;
            }

            bool useFixedBitrate = false;
            // Is the trackbar using a fixed or variable 
            if (trackBarQualityAlt.Tag.ToString().Equals("Fixed"))
            {
                // Only set a label value from the maximum configured rage.
                if (_trackBarRangeAlt.Count > trackBarQualityAlt.Value)
                {
                    labelBitrateValueAlt.Text = _trackBarRangeAlt[trackBarQualityAlt.Value].ToString();
                }

                useFixedBitrate = true;
            }
            else
            {
                int value = RoundToNearestNumber(trackBarQualityAlt.Value);
                labelBitrateValueAlt.Text = value.ToString();
            }

            if (comboBoxFrameRateAlt.SelectedItem != null)
            {
                if (comboBoxLowBandwidthModeAlt.SelectedIndex > 0)
                {
                    // In fixed mode the low-bandwidth label shows the lowest allowed value, and
                    // the method returns there.
                    if (useFixedBitrate)
                    {
                        labelBitrateLowBandwithValueAlt.Text = _trackBarRangeAlt[0].ToString();
                        return;
                    }

                    float currentFrameRate = Converters.FloatParse((string)comboBoxFrameRateAlt.SelectedItem);
                    // The variable-mode value uses the alternate rate in the formula but the
                    // primary list and primary bitrate label inside CalculateLowBandwithBitrate.
                    int currentLowBandwith = CalculateLowBandwithBitrate(currentFrameRate);
                    labelBitrateLowBandwithValueAlt.Text = currentLowBandwith.ToString();
                }
                else
                {
                    labelBitrateLowBandwithValueAlt.Text = "N/A";
                }
            }
        }

        #region Events

        /// <summary>
        /// Exceptions from repopulating are discarded, so the controls remain in whatever state the
        /// call reached before failing.
        /// </summary>
        private void comboBoxResolution_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                PopulateFrameRatesPrimary();
            }
            catch
            {
                // nothing.
            }
        }

        /// <summary>
        /// Alternate frame rates are rebuilt only while the alternate stream is enabled. Population
        /// that runs while it is off leaves them alone.
        /// </summary>
        private void comboBoxResolutionAlt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxEnableAlternateStream.Checked)
                {
                    PopulateFrameRatesAlternate();
                }
            }
            catch
            {
                // nothing.
            }
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the comboBoxCodecPrimary control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxCodecPrimary_SelectedValueChanged(object sender, EventArgs e)
        {
            // The duplicate-codec check runs only when more than one codec is offered. Clear
            // removes every error shown by the provider, not only the codec error.
            if (this.comboBoxCodecPrimary.Items.Count > 1)
            {
                if (!this.IsValid)
                {
                    errorProvider.SetError(this.comboBoxCodecAlt, CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_DuplicateCodecErrorMessage));
                }
                else
                {
                    errorProvider.Clear();
                }
            }

            try
            {
                PopulateFrameRatesPrimary();
            }
            catch
            {
                // nothing.
            }
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the comboBoxCodecAlt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxCodecAlt_SelectedValueChanged(object sender, EventArgs e)
        {
            // The same check as for the primary codec, so whichever box changes, the error always
            // appears on the alternate codec box.
            if (this.comboBoxCodecAlt.Items.Count > 1)
            {
                if (!this.IsValid)
                {
                    errorProvider.SetError(this.comboBoxCodecAlt, CoordinatorText.GetText(TextId.CaldaRoCameraIpConfigVideoUi_DuplicateCodecErrorMessage));
                }
                else
                {
                    errorProvider.Clear();
                }
            }

            try
            {
                PopulateFrameRatesAlternate();
            }
            catch
            {
                // nothing.
            }
        }

        /// <summary>
        /// Slider moves refresh the bitrate labels, which are later saved as the bandwidth values.
        /// </summary>
        private void trackBarQualityPrimary_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateBandwidthValuesPrimary();
            }
            catch
            {
                // nothing
            }
        }

        private void trackBarQualityAlt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateBandwidthValuesAlternate();
            }
            catch
            {
                // nothing
            }
        }

        /// <summary>
        /// A change of low-bandwidth mode recalculates the primary labels, so the low-bandwidth
        /// label switches between a value and "N/A".
        /// </summary>
        private void comboBoxLowBandwidthPrimary_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateBandwidthValuesPrimary();
            }
            catch
            {
                // nothing
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxEnableAlternateStream control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxEnableAlternateStream_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the panel also rebuilds the alternate codec, frame rate and slider chain.
            // Hiding it keeps the values, and SaveStateAlternate removes the alternate data on
            // save.
            if (this.checkBoxEnableAlternateStream.Checked)
            {
                this.panelAlternateStream.Visible = true;
                PopulateCodecAlternate();
            }
            else
            {
                this.panelAlternateStream.Visible = false;
            }
        }

        /// <summary>
        /// Only the slider and labels are rebuilt here. Low-bandwidth enablement is updated only by
        /// PopulateFrameRatesPrimary.
        /// </summary>
        private void comboBoxFrameRatePrimary_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.PopulateTrackBarPrimaryStream();
            }
            catch
            {
                // nothing.
            }
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the comboBoxRecordingTypePrimary control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxRecordingTypePrimary_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is cast straight to RecordingType, so item order is taken to match the
            // enum order.
            Garnofen40Enums.RecordingType recordingTypePrimary = (Garnofen40Enums.RecordingType)this.comboBoxRecordingTypePrimary.SelectedIndex;

            // With no primary recording, LiveAndRecord is lowered to SetValue(1) and the box is
            // disabled. Any recording type re-enables it, except on PSIA cameras.
            if (recordingTypePrimary == Garnofen40Enums.RecordingType.None)
            {
                Garnofen40Enums.LowBandwithMode lowBandwithMode = (Garnofen40Enums.LowBandwithMode)this.comboBoxLowBandwidthModePrimary.SelectedIndex;

                if (lowBandwithMode == Garnofen40Enums.LowBandwithMode.LiveAndRecord)
                {
                    this.comboBoxLowBandwidthModePrimary.SetValue(1);
                }

                this.comboBoxLowBandwidthModePrimary.Enabled = false;
            }
            else
            {
                if (this._videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.GenericIPCameraPSIA)
                {
                    this.comboBoxLowBandwidthModePrimary.Enabled = false;
                }
                else
                {
                    this.comboBoxLowBandwidthModePrimary.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the comboBoxRecordingTypeAlt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxRecordingTypeAlt_SelectedValueChanged(object sender, EventArgs e)
        {
            Garnofen40Enums.RecordingType recordingTypePrimary = (Garnofen40Enums.RecordingType)this.comboBoxRecordingTypeAlt.SelectedIndex;

            // No alternate recording always sets the alternate low-bandwidth box to SetValue(1),
            // whatever it held before.
            if (recordingTypePrimary == Garnofen40Enums.RecordingType.None)
            {
                this.comboBoxLowBandwidthModeAlt.SetValue(1);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioButtonAltStreamLive control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void radioButtonAltStreamLive_CheckedChanged(object sender, EventArgs e)
        {
            // The two radios sit in different containers (the primary group box and the alternate
            // panel), so WinForms does not make them exclusive. Each handler sets the other one to
            // the opposite state, and the cycle stops because assigning an unchanged Checked value
            // raises no event.
            if (this.radioButtonAltStreamLive.Checked)
            {
                this.radioPrimaryStream.Checked = false;
            }
            else
            {
                this.radioPrimaryStream.Checked = true;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the radioPrimaryStream control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void radioPrimaryStream_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioPrimaryStream.Checked)
            {
                this.radioButtonAltStreamLive.Checked = false;
            }
            else
            {
                this.radioButtonAltStreamLive.Checked = true;
            }
        }

        /// <summary>
        /// A new alternate frame rate only refreshes the labels. The slider range is rebuilt
        /// through PopulateFrameRatesAlternate instead.
        /// </summary>
        private void comboBoxFrameRateAlt_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.UpdateBandwidthValuesAlternate();
            }
            catch
            {
                // nothing.
            }
        }

        /// <summary>
        /// Handles the OnChange event of the InputControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            // Ignored until the constructor has finished. After that, any change marks the form
            // dirty, and every control except check boxes gets the window background color.
            if (_init)
            {
                Control control = (Control)sender;

                this._isDirty = true;

                if (!(control is CheckBox))
                {
                    control.BackColor = SystemColors.Window;
                }
            }
        }
        #endregion

        #region Disposable
        /// <summary>
        /// Releases the component container, which holds the error provider, when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Disposable

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelBitrateLowBandwidth = new System.Windows.Forms.Label();
            this.groupBoxAltStream = new System.Windows.Forms.GroupBox();
            this.panelAlternateStream = new System.Windows.Forms.Panel();
            this.labelQualityAlternateLow = new System.Windows.Forms.Label();
            this.labelQualityAlternateHigh = new System.Windows.Forms.Label();
            this.comboBoxLowBandwidthModeAlt = new System.Windows.Forms.ComboBox();
            this.labelBitrateLowBandwithValueAlt = new System.Windows.Forms.Label();
            this.labelBitrateValueAlt = new System.Windows.Forms.Label();
            this.comboBoxCodecAlt = new System.Windows.Forms.ComboBox();
            this.comboBoxRecordingTypeAlt = new System.Windows.Forms.ComboBox();
            this.labelVideoFormatAlt = new System.Windows.Forms.Label();
            this.trackBarQualityAlt = new System.Windows.Forms.TrackBar();
            this.comboBoxRotationAlt = new System.Windows.Forms.ComboBox();
            this.radioButtonAltStreamLive = new System.Windows.Forms.RadioButton();
            this.comboBoxFrameRateAlt = new System.Windows.Forms.ComboBox();
            this.comboBoxResolutionAlt = new System.Windows.Forms.ComboBox();
            this.checkBoxEnableAlternateStream = new System.Windows.Forms.CheckBox();
            this.groupBoxPrimaryStream = new System.Windows.Forms.GroupBox();
            this.labelQualityPrimaryLow = new System.Windows.Forms.Label();
            this.labelQualityPrimaryHigh = new System.Windows.Forms.Label();
            this.comboBoxLowBandwidthModePrimary = new System.Windows.Forms.ComboBox();
            this.labelBitrateLowBandwidthValuePrimary = new System.Windows.Forms.Label();
            this.labelBitrateValuePrimary = new System.Windows.Forms.Label();
            this.comboBoxCodecPrimary = new System.Windows.Forms.ComboBox();
            this.comboBoxRecordingTypePrimary = new System.Windows.Forms.ComboBox();
            this.labelVideoInputFormatPrimary = new System.Windows.Forms.Label();
            this.trackBarQualityPrimary = new System.Windows.Forms.TrackBar();
            this.comboBoxRotationPrimary = new System.Windows.Forms.ComboBox();
            this.radioPrimaryStream = new System.Windows.Forms.RadioButton();
            this.checkBoxEnabledPrimaryStream = new System.Windows.Forms.CheckBox();
            this.comboBoxFrameRatePrimary = new System.Windows.Forms.ComboBox();
            this.comboBoxResolutionPrimary = new System.Windows.Forms.ComboBox();
            this.labelLowBandwidth = new System.Windows.Forms.Label();
            this.labelBitrate = new System.Windows.Forms.Label();
            this.labelEnabled = new System.Windows.Forms.Label();
            this.labelLiveStream = new System.Windows.Forms.Label();
            this.labelRecordingType = new System.Windows.Forms.Label();
            this.labelRotation = new System.Windows.Forms.Label();
            this.labelInputFormat = new System.Windows.Forms.Label();
            this.labelQuality = new System.Windows.Forms.Label();
            this.labelFrameRate = new System.Windows.Forms.Label();
            this.labelResolution = new System.Windows.Forms.Label();
            this.labelCodec = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxAltStream.SuspendLayout();
            this.panelAlternateStream.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQualityAlt)).BeginInit();
            this.groupBoxPrimaryStream.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQualityPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBitrateLowBandwidth
            // 
            this.labelBitrateLowBandwidth.AutoEllipsis = true;
            this.labelBitrateLowBandwidth.ForeColor = System.Drawing.Color.Black;
            this.labelBitrateLowBandwidth.Location = new System.Drawing.Point(7, 384);
            this.labelBitrateLowBandwidth.Name = "labelBitrateLowBandwidth";
            this.labelBitrateLowBandwidth.Size = new System.Drawing.Size(132, 13);
            this.labelBitrateLowBandwidth.TabIndex = 150;
            this.labelBitrateLowBandwidth.Text = "LB Bitrate (Kbps):";
            // 
            // groupBoxAltStream
            // 
            this.groupBoxAltStream.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxAltStream.Controls.Add(this.panelAlternateStream);
            this.groupBoxAltStream.Controls.Add(this.checkBoxEnableAlternateStream);
            this.groupBoxAltStream.Location = new System.Drawing.Point(309, 18);
            this.groupBoxAltStream.Name = "groupBoxAltStream";
            this.groupBoxAltStream.Size = new System.Drawing.Size(147, 400);
            this.groupBoxAltStream.TabIndex = 149;
            this.groupBoxAltStream.TabStop = false;
            this.groupBoxAltStream.Text = "Alternate Stream";
            // 
            // panelAlternateStream
            // 
            this.panelAlternateStream.Controls.Add(this.labelQualityAlternateLow);
            this.panelAlternateStream.Controls.Add(this.labelQualityAlternateHigh);
            this.panelAlternateStream.Controls.Add(this.comboBoxLowBandwidthModeAlt);
            this.panelAlternateStream.Controls.Add(this.labelBitrateLowBandwithValueAlt);
            this.panelAlternateStream.Controls.Add(this.labelBitrateValueAlt);
            this.panelAlternateStream.Controls.Add(this.comboBoxCodecAlt);
            this.panelAlternateStream.Controls.Add(this.comboBoxRecordingTypeAlt);
            this.panelAlternateStream.Controls.Add(this.labelVideoFormatAlt);
            this.panelAlternateStream.Controls.Add(this.trackBarQualityAlt);
            this.panelAlternateStream.Controls.Add(this.comboBoxRotationAlt);
            this.panelAlternateStream.Controls.Add(this.radioButtonAltStreamLive);
            this.panelAlternateStream.Controls.Add(this.comboBoxFrameRateAlt);
            this.panelAlternateStream.Controls.Add(this.comboBoxResolutionAlt);
            this.panelAlternateStream.Location = new System.Drawing.Point(0, 53);
            this.panelAlternateStream.Name = "panelAlternateStream";
            this.panelAlternateStream.Size = new System.Drawing.Size(147, 347);
            this.panelAlternateStream.TabIndex = 135;
            this.panelAlternateStream.Visible = false;
            // 
            // labelQualityAlternateLow
            // 
            this.labelQualityAlternateLow.AutoEllipsis = true;
            this.labelQualityAlternateLow.ForeColor = System.Drawing.Color.Black;
            this.labelQualityAlternateLow.Location = new System.Drawing.Point(3, 264);
            this.labelQualityAlternateLow.Name = "labelQualityAlternateLow";
            this.labelQualityAlternateLow.Size = new System.Drawing.Size(66, 13);
            this.labelQualityAlternateLow.TabIndex = 162;
            this.labelQualityAlternateLow.Text = "Low";
            // 
            // labelQualityAlternateHigh
            // 
            this.labelQualityAlternateHigh.AutoEllipsis = true;
            this.labelQualityAlternateHigh.ForeColor = System.Drawing.Color.Black;
            this.labelQualityAlternateHigh.Location = new System.Drawing.Point(78, 264);
            this.labelQualityAlternateHigh.Name = "labelQualityAlternateHigh";
            this.labelQualityAlternateHigh.Size = new System.Drawing.Size(64, 13);
            this.labelQualityAlternateHigh.TabIndex = 163;
            this.labelQualityAlternateHigh.Text = "High";
            this.labelQualityAlternateHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxLowBandwidthModeAlt
            // 
            this.comboBoxLowBandwidthModeAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLowBandwidthModeAlt.FormattingEnabled = true;
            this.comboBoxLowBandwidthModeAlt.Location = new System.Drawing.Point(14, 64);
            this.comboBoxLowBandwidthModeAlt.Name = "comboBoxLowBandwidthModeAlt";
            this.comboBoxLowBandwidthModeAlt.Size = new System.Drawing.Size(117, 21);
            this.comboBoxLowBandwidthModeAlt.TabIndex = 161;
            // 
            // labelBitrateLowBandwithValueAlt
            // 
            this.labelBitrateLowBandwithValueAlt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBitrateLowBandwithValueAlt.AutoEllipsis = true;
            this.labelBitrateLowBandwithValueAlt.BackColor = System.Drawing.Color.Transparent;
            this.labelBitrateLowBandwithValueAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateLowBandwithValueAlt.ForeColor = System.Drawing.Color.Black;
            this.labelBitrateLowBandwithValueAlt.Location = new System.Drawing.Point(14, 313);
            this.labelBitrateLowBandwithValueAlt.Name = "labelBitrateLowBandwithValueAlt";
            this.labelBitrateLowBandwithValueAlt.Size = new System.Drawing.Size(111, 13);
            this.labelBitrateLowBandwithValueAlt.TabIndex = 160;
            this.labelBitrateLowBandwithValueAlt.Text = "N/A";
            // 
            // labelBitrateValueAlt
            // 
            this.labelBitrateValueAlt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBitrateValueAlt.AutoSize = true;
            this.labelBitrateValueAlt.BackColor = System.Drawing.Color.Transparent;
            this.labelBitrateValueAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateValueAlt.ForeColor = System.Drawing.Color.Black;
            this.labelBitrateValueAlt.Location = new System.Drawing.Point(14, 288);
            this.labelBitrateValueAlt.Name = "labelBitrateValueAlt";
            this.labelBitrateValueAlt.Size = new System.Drawing.Size(13, 13);
            this.labelBitrateValueAlt.TabIndex = 159;
            this.labelBitrateValueAlt.Text = "0";
            // 
            // comboBoxCodecAlt
            // 
            this.comboBoxCodecAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCodecAlt.FormattingEnabled = true;
            this.comboBoxCodecAlt.Location = new System.Drawing.Point(14, 117);
            this.comboBoxCodecAlt.Name = "comboBoxCodecAlt";
            this.comboBoxCodecAlt.Size = new System.Drawing.Size(117, 21);
            this.comboBoxCodecAlt.TabIndex = 153;
            this.comboBoxCodecAlt.SelectedValueChanged += new System.EventHandler(this.comboBoxCodecAlt_SelectedValueChanged);
            // 
            // comboBoxRecordingTypeAlt
            // 
            this.comboBoxRecordingTypeAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordingTypeAlt.FormattingEnabled = true;
            this.comboBoxRecordingTypeAlt.Location = new System.Drawing.Point(14, 35);
            this.comboBoxRecordingTypeAlt.Name = "comboBoxRecordingTypeAlt";
            this.comboBoxRecordingTypeAlt.Size = new System.Drawing.Size(117, 21);
            this.comboBoxRecordingTypeAlt.TabIndex = 152;
            this.comboBoxRecordingTypeAlt.SelectedValueChanged += new System.EventHandler(this.comboBoxRecordingTypeAlt_SelectedValueChanged);
            // 
            // labelVideoFormatAlt
            // 
            this.labelVideoFormatAlt.AutoSize = true;
            this.labelVideoFormatAlt.BackColor = System.Drawing.Color.Transparent;
            this.labelVideoFormatAlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVideoFormatAlt.ForeColor = System.Drawing.Color.Black;
            this.labelVideoFormatAlt.Location = new System.Drawing.Point(15, 96);
            this.labelVideoFormatAlt.Name = "labelVideoFormatAlt";
            this.labelVideoFormatAlt.Size = new System.Drawing.Size(13, 13);
            this.labelVideoFormatAlt.TabIndex = 158;
            this.labelVideoFormatAlt.Text = "--";
            // 
            // trackBarQualityAlt
            // 
            this.trackBarQualityAlt.AutoSize = false;
            this.trackBarQualityAlt.BackColor = System.Drawing.Color.White;
            this.trackBarQualityAlt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBarQualityAlt.LargeChange = 1;
            this.trackBarQualityAlt.Location = new System.Drawing.Point(7, 240);
            this.trackBarQualityAlt.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarQualityAlt.Name = "trackBarQualityAlt";
            this.trackBarQualityAlt.Size = new System.Drawing.Size(135, 30);
            this.trackBarQualityAlt.TabIndex = 157;
            this.trackBarQualityAlt.TickFrequency = 2;
            this.trackBarQualityAlt.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarQualityAlt.ValueChanged += new System.EventHandler(this.trackBarQualityAlt_ValueChanged);
            // 
            // comboBoxRotationAlt
            // 
            this.comboBoxRotationAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotationAlt.FormattingEnabled = true;
            this.comboBoxRotationAlt.Location = new System.Drawing.Point(14, 204);
            this.comboBoxRotationAlt.Name = "comboBoxRotationAlt";
            this.comboBoxRotationAlt.Size = new System.Drawing.Size(55, 21);
            this.comboBoxRotationAlt.TabIndex = 156;
            // 
            // radioButtonAltStreamLive
            // 
            this.radioButtonAltStreamLive.AutoSize = true;
            this.radioButtonAltStreamLive.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonAltStreamLive.Location = new System.Drawing.Point(14, 9);
            this.radioButtonAltStreamLive.Name = "radioButtonAltStreamLive";
            this.radioButtonAltStreamLive.Size = new System.Drawing.Size(14, 13);
            this.radioButtonAltStreamLive.TabIndex = 151;
            this.radioButtonAltStreamLive.UseVisualStyleBackColor = false;
            this.radioButtonAltStreamLive.CheckedChanged += new System.EventHandler(this.radioButtonAltStreamLive_CheckedChanged);
            // 
            // comboBoxFrameRateAlt
            // 
            this.comboBoxFrameRateAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameRateAlt.FormattingEnabled = true;
            this.comboBoxFrameRateAlt.Location = new System.Drawing.Point(14, 175);
            this.comboBoxFrameRateAlt.Name = "comboBoxFrameRateAlt";
            this.comboBoxFrameRateAlt.Size = new System.Drawing.Size(55, 21);
            this.comboBoxFrameRateAlt.TabIndex = 155;
            this.comboBoxFrameRateAlt.SelectedValueChanged += new System.EventHandler(this.comboBoxFrameRateAlt_SelectedValueChanged);
            // 
            // comboBoxResolutionAlt
            // 
            this.comboBoxResolutionAlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolutionAlt.FormattingEnabled = true;
            this.comboBoxResolutionAlt.Location = new System.Drawing.Point(14, 146);
            this.comboBoxResolutionAlt.Name = "comboBoxResolutionAlt";
            this.comboBoxResolutionAlt.Size = new System.Drawing.Size(117, 21);
            this.comboBoxResolutionAlt.TabIndex = 154;
            this.comboBoxResolutionAlt.SelectedIndexChanged += new System.EventHandler(this.comboBoxResolutionAlt_SelectedIndexChanged);
            // 
            // checkBoxEnableAlternateStream
            // 
            this.checkBoxEnableAlternateStream.AutoSize = true;
            this.checkBoxEnableAlternateStream.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEnableAlternateStream.Location = new System.Drawing.Point(14, 33);
            this.checkBoxEnableAlternateStream.Name = "checkBoxEnableAlternateStream";
            this.checkBoxEnableAlternateStream.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnableAlternateStream.TabIndex = 134;
            this.checkBoxEnableAlternateStream.UseVisualStyleBackColor = false;
            this.checkBoxEnableAlternateStream.CheckedChanged += new System.EventHandler(this.checkBoxEnableAlternateStream_CheckedChanged);
            // 
            // groupBoxPrimaryStream
            // 
            this.groupBoxPrimaryStream.Controls.Add(this.labelQualityPrimaryLow);
            this.groupBoxPrimaryStream.Controls.Add(this.labelQualityPrimaryHigh);
            this.groupBoxPrimaryStream.Controls.Add(this.comboBoxLowBandwidthModePrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.labelBitrateLowBandwidthValuePrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.labelBitrateValuePrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.comboBoxCodecPrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.comboBoxRecordingTypePrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.labelVideoInputFormatPrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.trackBarQualityPrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.comboBoxRotationPrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.radioPrimaryStream);
            this.groupBoxPrimaryStream.Controls.Add(this.checkBoxEnabledPrimaryStream);
            this.groupBoxPrimaryStream.Controls.Add(this.comboBoxFrameRatePrimary);
            this.groupBoxPrimaryStream.Controls.Add(this.comboBoxResolutionPrimary);
            this.groupBoxPrimaryStream.Location = new System.Drawing.Point(145, 17);
            this.groupBoxPrimaryStream.Name = "groupBoxPrimaryStream";
            this.groupBoxPrimaryStream.Size = new System.Drawing.Size(148, 401);
            this.groupBoxPrimaryStream.TabIndex = 148;
            this.groupBoxPrimaryStream.TabStop = false;
            this.groupBoxPrimaryStream.Text = "Primary Stream";
            // 
            // labelQualityPrimaryLow
            // 
            this.labelQualityPrimaryLow.AutoEllipsis = true;
            this.labelQualityPrimaryLow.ForeColor = System.Drawing.Color.Black;
            this.labelQualityPrimaryLow.Location = new System.Drawing.Point(3, 318);
            this.labelQualityPrimaryLow.Name = "labelQualityPrimaryLow";
            this.labelQualityPrimaryLow.Size = new System.Drawing.Size(69, 13);
            this.labelQualityPrimaryLow.TabIndex = 151;
            this.labelQualityPrimaryLow.Text = "Low";
            // 
            // labelQualityPrimaryHigh
            // 
            this.labelQualityPrimaryHigh.AutoEllipsis = true;
            this.labelQualityPrimaryHigh.ForeColor = System.Drawing.Color.Black;
            this.labelQualityPrimaryHigh.Location = new System.Drawing.Point(78, 318);
            this.labelQualityPrimaryHigh.Name = "labelQualityPrimaryHigh";
            this.labelQualityPrimaryHigh.Size = new System.Drawing.Size(64, 13);
            this.labelQualityPrimaryHigh.TabIndex = 152;
            this.labelQualityPrimaryHigh.Text = "High";
            this.labelQualityPrimaryHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxLowBandwidthModePrimary
            // 
            this.comboBoxLowBandwidthModePrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLowBandwidthModePrimary.FormattingEnabled = true;
            this.comboBoxLowBandwidthModePrimary.Location = new System.Drawing.Point(17, 117);
            this.comboBoxLowBandwidthModePrimary.Name = "comboBoxLowBandwidthModePrimary";
            this.comboBoxLowBandwidthModePrimary.Size = new System.Drawing.Size(117, 21);
            this.comboBoxLowBandwidthModePrimary.TabIndex = 150;
            this.comboBoxLowBandwidthModePrimary.SelectedValueChanged += new System.EventHandler(this.comboBoxLowBandwidthPrimary_SelectedValueChanged);
            // 
            // labelBitrateLowBandwidthValuePrimary
            // 
            this.labelBitrateLowBandwidthValuePrimary.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBitrateLowBandwidthValuePrimary.AutoEllipsis = true;
            this.labelBitrateLowBandwidthValuePrimary.BackColor = System.Drawing.Color.Transparent;
            this.labelBitrateLowBandwidthValuePrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateLowBandwidthValuePrimary.ForeColor = System.Drawing.Color.Black;
            this.labelBitrateLowBandwidthValuePrimary.Location = new System.Drawing.Point(17, 367);
            this.labelBitrateLowBandwidthValuePrimary.Name = "labelBitrateLowBandwidthValuePrimary";
            this.labelBitrateLowBandwidthValuePrimary.Size = new System.Drawing.Size(111, 13);
            this.labelBitrateLowBandwidthValuePrimary.TabIndex = 149;
            this.labelBitrateLowBandwidthValuePrimary.Text = "N/A";
            // 
            // labelBitrateValuePrimary
            // 
            this.labelBitrateValuePrimary.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBitrateValuePrimary.AutoSize = true;
            this.labelBitrateValuePrimary.BackColor = System.Drawing.Color.Transparent;
            this.labelBitrateValuePrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBitrateValuePrimary.ForeColor = System.Drawing.Color.Black;
            this.labelBitrateValuePrimary.Location = new System.Drawing.Point(17, 342);
            this.labelBitrateValuePrimary.Name = "labelBitrateValuePrimary";
            this.labelBitrateValuePrimary.Size = new System.Drawing.Size(13, 13);
            this.labelBitrateValuePrimary.TabIndex = 146;
            this.labelBitrateValuePrimary.Text = "0";
            // 
            // comboBoxCodecPrimary
            // 
            this.comboBoxCodecPrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCodecPrimary.FormattingEnabled = true;
            this.comboBoxCodecPrimary.Location = new System.Drawing.Point(17, 170);
            this.comboBoxCodecPrimary.Name = "comboBoxCodecPrimary";
            this.comboBoxCodecPrimary.Size = new System.Drawing.Size(117, 21);
            this.comboBoxCodecPrimary.TabIndex = 139;
            this.comboBoxCodecPrimary.SelectedValueChanged += new System.EventHandler(this.comboBoxCodecPrimary_SelectedValueChanged);
            // 
            // comboBoxRecordingTypePrimary
            // 
            this.comboBoxRecordingTypePrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordingTypePrimary.FormattingEnabled = true;
            this.comboBoxRecordingTypePrimary.Location = new System.Drawing.Point(17, 88);
            this.comboBoxRecordingTypePrimary.Name = "comboBoxRecordingTypePrimary";
            this.comboBoxRecordingTypePrimary.Size = new System.Drawing.Size(117, 21);
            this.comboBoxRecordingTypePrimary.TabIndex = 137;
            this.comboBoxRecordingTypePrimary.SelectedValueChanged += new System.EventHandler(this.comboBoxRecordingTypePrimary_SelectedValueChanged);
            // 
            // labelVideoInputFormatPrimary
            // 
            this.labelVideoInputFormatPrimary.AutoSize = true;
            this.labelVideoInputFormatPrimary.BackColor = System.Drawing.Color.Transparent;
            this.labelVideoInputFormatPrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVideoInputFormatPrimary.ForeColor = System.Drawing.Color.Black;
            this.labelVideoInputFormatPrimary.Location = new System.Drawing.Point(14, 149);
            this.labelVideoInputFormatPrimary.Name = "labelVideoInputFormatPrimary";
            this.labelVideoInputFormatPrimary.Size = new System.Drawing.Size(13, 13);
            this.labelVideoInputFormatPrimary.TabIndex = 144;
            this.labelVideoInputFormatPrimary.Text = "--";
            // 
            // trackBarQualityPrimary
            // 
            this.trackBarQualityPrimary.AutoSize = false;
            this.trackBarQualityPrimary.BackColor = System.Drawing.Color.White;
            this.trackBarQualityPrimary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBarQualityPrimary.LargeChange = 1;
            this.trackBarQualityPrimary.Location = new System.Drawing.Point(9, 294);
            this.trackBarQualityPrimary.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarQualityPrimary.Name = "trackBarQualityPrimary";
            this.trackBarQualityPrimary.Size = new System.Drawing.Size(132, 30);
            this.trackBarQualityPrimary.TabIndex = 143;
            this.trackBarQualityPrimary.TickFrequency = 2;
            this.trackBarQualityPrimary.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarQualityPrimary.ValueChanged += new System.EventHandler(this.trackBarQualityPrimary_ValueChanged);
            // 
            // comboBoxRotationPrimary
            // 
            this.comboBoxRotationPrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotationPrimary.FormattingEnabled = true;
            this.comboBoxRotationPrimary.Location = new System.Drawing.Point(17, 262);
            this.comboBoxRotationPrimary.Name = "comboBoxRotationPrimary";
            this.comboBoxRotationPrimary.Size = new System.Drawing.Size(55, 21);
            this.comboBoxRotationPrimary.TabIndex = 142;
            // 
            // radioPrimaryStream
            // 
            this.radioPrimaryStream.AutoSize = true;
            this.radioPrimaryStream.BackColor = System.Drawing.Color.Transparent;
            this.radioPrimaryStream.Checked = true;
            this.radioPrimaryStream.Location = new System.Drawing.Point(17, 62);
            this.radioPrimaryStream.Name = "radioPrimaryStream";
            this.radioPrimaryStream.Size = new System.Drawing.Size(14, 13);
            this.radioPrimaryStream.TabIndex = 136;
            this.radioPrimaryStream.TabStop = true;
            this.radioPrimaryStream.UseVisualStyleBackColor = false;
            this.radioPrimaryStream.CheckedChanged += new System.EventHandler(this.radioPrimaryStream_CheckedChanged);
            // 
            // checkBoxEnabledPrimaryStream
            // 
            this.checkBoxEnabledPrimaryStream.AutoSize = true;
            this.checkBoxEnabledPrimaryStream.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEnabledPrimaryStream.Checked = true;
            this.checkBoxEnabledPrimaryStream.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnabledPrimaryStream.Enabled = false;
            this.checkBoxEnabledPrimaryStream.Location = new System.Drawing.Point(17, 33);
            this.checkBoxEnabledPrimaryStream.Name = "checkBoxEnabledPrimaryStream";
            this.checkBoxEnabledPrimaryStream.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEnabledPrimaryStream.TabIndex = 135;
            this.checkBoxEnabledPrimaryStream.UseVisualStyleBackColor = false;
            // 
            // comboBoxFrameRatePrimary
            // 
            this.comboBoxFrameRatePrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFrameRatePrimary.FormattingEnabled = true;
            this.comboBoxFrameRatePrimary.Location = new System.Drawing.Point(17, 228);
            this.comboBoxFrameRatePrimary.Name = "comboBoxFrameRatePrimary";
            this.comboBoxFrameRatePrimary.Size = new System.Drawing.Size(55, 21);
            this.comboBoxFrameRatePrimary.TabIndex = 141;
            this.comboBoxFrameRatePrimary.SelectedValueChanged += new System.EventHandler(this.comboBoxFrameRatePrimary_SelectedValueChanged);
            // 
            // comboBoxResolutionPrimary
            // 
            this.comboBoxResolutionPrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolutionPrimary.FormattingEnabled = true;
            this.comboBoxResolutionPrimary.Location = new System.Drawing.Point(17, 199);
            this.comboBoxResolutionPrimary.Name = "comboBoxResolutionPrimary";
            this.comboBoxResolutionPrimary.Size = new System.Drawing.Size(117, 21);
            this.comboBoxResolutionPrimary.TabIndex = 140;
            this.comboBoxResolutionPrimary.SelectedValueChanged += new System.EventHandler(this.comboBoxResolution_SelectedValueChanged);
            // 
            // labelLowBandwidth
            // 
            this.labelLowBandwidth.AutoEllipsis = true;
            this.labelLowBandwidth.ForeColor = System.Drawing.Color.Black;
            this.labelLowBandwidth.Location = new System.Drawing.Point(7, 137);
            this.labelLowBandwidth.Name = "labelLowBandwidth";
            this.labelLowBandwidth.Size = new System.Drawing.Size(132, 13);
            this.labelLowBandwidth.TabIndex = 147;
            this.labelLowBandwidth.Text = "Low Bandwidth (LB):";
            // 
            // labelBitrate
            // 
            this.labelBitrate.AutoEllipsis = true;
            this.labelBitrate.ForeColor = System.Drawing.Color.Black;
            this.labelBitrate.Location = new System.Drawing.Point(7, 359);
            this.labelBitrate.Name = "labelBitrate";
            this.labelBitrate.Size = new System.Drawing.Size(132, 13);
            this.labelBitrate.TabIndex = 146;
            this.labelBitrate.Text = "Bitrate (Kbps):";
            // 
            // labelEnabled
            // 
            this.labelEnabled.AutoEllipsis = true;
            this.labelEnabled.ForeColor = System.Drawing.Color.Black;
            this.labelEnabled.Location = new System.Drawing.Point(7, 50);
            this.labelEnabled.Name = "labelEnabled";
            this.labelEnabled.Size = new System.Drawing.Size(132, 13);
            this.labelEnabled.TabIndex = 145;
            this.labelEnabled.Text = "Enabled:";
            // 
            // labelLiveStream
            // 
            this.labelLiveStream.AutoEllipsis = true;
            this.labelLiveStream.ForeColor = System.Drawing.Color.Black;
            this.labelLiveStream.Location = new System.Drawing.Point(7, 79);
            this.labelLiveStream.Name = "labelLiveStream";
            this.labelLiveStream.Size = new System.Drawing.Size(132, 13);
            this.labelLiveStream.TabIndex = 143;
            this.labelLiveStream.Text = "Live Stream:";
            // 
            // labelRecordingType
            // 
            this.labelRecordingType.AutoEllipsis = true;
            this.labelRecordingType.ForeColor = System.Drawing.Color.Black;
            this.labelRecordingType.Location = new System.Drawing.Point(7, 108);
            this.labelRecordingType.Name = "labelRecordingType";
            this.labelRecordingType.Size = new System.Drawing.Size(132, 13);
            this.labelRecordingType.TabIndex = 144;
            this.labelRecordingType.Text = "Recording Type:";
            // 
            // labelRotation
            // 
            this.labelRotation.AutoEllipsis = true;
            this.labelRotation.ForeColor = System.Drawing.Color.Black;
            this.labelRotation.Location = new System.Drawing.Point(7, 282);
            this.labelRotation.Name = "labelRotation";
            this.labelRotation.Size = new System.Drawing.Size(132, 13);
            this.labelRotation.TabIndex = 142;
            this.labelRotation.Text = "Rotation:";
            // 
            // labelInputFormat
            // 
            this.labelInputFormat.AutoEllipsis = true;
            this.labelInputFormat.ForeColor = System.Drawing.Color.Black;
            this.labelInputFormat.Location = new System.Drawing.Point(7, 166);
            this.labelInputFormat.Name = "labelInputFormat";
            this.labelInputFormat.Size = new System.Drawing.Size(132, 13);
            this.labelInputFormat.TabIndex = 141;
            this.labelInputFormat.Text = "Input Format:";
            // 
            // labelQuality
            // 
            this.labelQuality.AutoEllipsis = true;
            this.labelQuality.ForeColor = System.Drawing.Color.Black;
            this.labelQuality.Location = new System.Drawing.Point(7, 311);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.Size = new System.Drawing.Size(132, 13);
            this.labelQuality.TabIndex = 140;
            this.labelQuality.Text = "Quality:";
            // 
            // labelFrameRate
            // 
            this.labelFrameRate.AutoEllipsis = true;
            this.labelFrameRate.ForeColor = System.Drawing.Color.Black;
            this.labelFrameRate.Location = new System.Drawing.Point(7, 253);
            this.labelFrameRate.Name = "labelFrameRate";
            this.labelFrameRate.Size = new System.Drawing.Size(132, 13);
            this.labelFrameRate.TabIndex = 139;
            this.labelFrameRate.Text = "Frame Rate:";
            // 
            // labelResolution
            // 
            this.labelResolution.AutoEllipsis = true;
            this.labelResolution.ForeColor = System.Drawing.Color.Black;
            this.labelResolution.Location = new System.Drawing.Point(7, 224);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(132, 13);
            this.labelResolution.TabIndex = 138;
            this.labelResolution.Text = "Resolution:";
            // 
            // labelCodec
            // 
            this.labelCodec.AutoEllipsis = true;
            this.labelCodec.ForeColor = System.Drawing.Color.Black;
            this.labelCodec.Location = new System.Drawing.Point(7, 195);
            this.labelCodec.Name = "labelCodec";
            this.labelCodec.Size = new System.Drawing.Size(132, 13);
            this.labelCodec.TabIndex = 137;
            this.labelCodec.Text = "Codec:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // Garnofen40CameraIpConfigurationVideoUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelBitrateLowBandwidth);
            this.Controls.Add(this.groupBoxAltStream);
            this.Controls.Add(this.groupBoxPrimaryStream);
            this.Controls.Add(this.labelLowBandwidth);
            this.Controls.Add(this.labelBitrate);
            this.Controls.Add(this.labelEnabled);
            this.Controls.Add(this.labelLiveStream);
            this.Controls.Add(this.labelRecordingType);
            this.Controls.Add(this.labelRotation);
            this.Controls.Add(this.labelInputFormat);
            this.Controls.Add(this.labelQuality);
            this.Controls.Add(this.labelFrameRate);
            this.Controls.Add(this.labelResolution);
            this.Controls.Add(this.labelCodec);
            this.Name = "Garnofen40CameraIpConfigurationVideoUi";
            this.Size = new System.Drawing.Size(471, 441);
            this.groupBoxAltStream.ResumeLayout(false);
            this.groupBoxAltStream.PerformLayout();
            this.panelAlternateStream.ResumeLayout(false);
            this.panelAlternateStream.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQualityAlt)).EndInit();
            this.groupBoxPrimaryStream.ResumeLayout(false);
            this.groupBoxPrimaryStream.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarQualityPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container that owns errorProvider and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelBitrateLowBandwidth;
        private System.Windows.Forms.GroupBox groupBoxAltStream;
        private System.Windows.Forms.CheckBox checkBoxEnableAlternateStream;
        private System.Windows.Forms.GroupBox groupBoxPrimaryStream;
        private System.Windows.Forms.ComboBox comboBoxLowBandwidthModePrimary;
        private System.Windows.Forms.Label labelBitrateLowBandwidthValuePrimary;
        /// <summary>
        /// Its text is saved as the primary bandwidth and parsed by the low-bandwidth calculations,
        /// so it must hold a whole number whenever those run.
        /// </summary>
        private System.Windows.Forms.Label labelBitrateValuePrimary;
        private System.Windows.Forms.ComboBox comboBoxCodecPrimary;
        private System.Windows.Forms.ComboBox comboBoxRecordingTypePrimary;
        private System.Windows.Forms.Label labelVideoInputFormatPrimary;
        /// <summary>
        /// Its Tag holds the bandwidth type ("Variable", "Fixed" or another text) that decides
        /// whether the value is a bitrate or an index into _trackBarRangePrimary.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarQualityPrimary;
        private System.Windows.Forms.ComboBox comboBoxRotationPrimary;
        private System.Windows.Forms.RadioButton radioPrimaryStream;
        /// <summary>
        /// Starts checked and disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxEnabledPrimaryStream;
        private System.Windows.Forms.ComboBox comboBoxFrameRatePrimary;
        private System.Windows.Forms.ComboBox comboBoxResolutionPrimary;
        private System.Windows.Forms.Label labelLowBandwidth;
        private System.Windows.Forms.Label labelBitrate;
        private System.Windows.Forms.Label labelEnabled;
        private System.Windows.Forms.Label labelLiveStream;
        private System.Windows.Forms.Label labelRecordingType;
        private System.Windows.Forms.Label labelRotation;
        private System.Windows.Forms.Label labelInputFormat;
        private System.Windows.Forms.Label labelQuality;
        private System.Windows.Forms.Label labelFrameRate;
        private System.Windows.Forms.Label labelResolution;
        private System.Windows.Forms.Label labelCodec;
        /// <summary>
        /// Hidden at start. The alternate stream checkbox handler shows or hides it.
        /// </summary>
        private System.Windows.Forms.Panel panelAlternateStream;
        private System.Windows.Forms.ComboBox comboBoxLowBandwidthModeAlt;
        private System.Windows.Forms.Label labelBitrateLowBandwithValueAlt;
        /// <summary>
        /// For cameras other than DC105E its text is saved as the alternate stream bandwidth.
        /// </summary>
        private System.Windows.Forms.Label labelBitrateValueAlt;
        private System.Windows.Forms.ComboBox comboBoxCodecAlt;
        private System.Windows.Forms.ComboBox comboBoxRecordingTypeAlt;
        private System.Windows.Forms.Label labelVideoFormatAlt;
        /// <summary>
        /// Alternate counterpart of the primary slider; its Tag decides whether the value indexes
        /// _trackBarRangeAlt.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarQualityAlt;
        private System.Windows.Forms.ComboBox comboBoxRotationAlt;
        private System.Windows.Forms.RadioButton radioButtonAltStreamLive;
        private System.Windows.Forms.ComboBox comboBoxFrameRateAlt;
        private System.Windows.Forms.ComboBox comboBoxResolutionAlt;
        private System.Windows.Forms.Label labelQualityAlternateLow;
        private System.Windows.Forms.Label labelQualityAlternateHigh;
        private System.Windows.Forms.Label labelQualityPrimaryLow;
        private System.Windows.Forms.Label labelQualityPrimaryHigh;
        /// <summary>
        /// Shows the duplicate-codec message on the alternate codec box; cleared when a new model
        /// is set or the codecs differ.
        /// </summary>
        private ErrorProvider errorProvider;
        #endregion
    }
}
