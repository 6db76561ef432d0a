/*
 * A WinForms user control that edits the video settings of one camera's configuration. The primary
 * stream has input format, resolution, frame rate and bandwidth; the alternate (decimated) stream
 * has resolution and frame rate. The camera constructor fixes the order: the model's resolution
 * list is loaded, the combo boxes are filled from it, and only then is the configuration's current
 * state selected in them. Save writes the selections back into the same configuration object the
 * control was given, always in its first video input. The quality trackbar holds bandwidth in
 * steps of 50 Kbps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia.Properties;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionCameraIpConfigurationDiscovery105 : UserControl
    {
        /// <summary>
        /// Builds the controls only; _camera and _vosConfig stay null, so loading and saving need
        /// the other constructor.
        /// </summary>
        public HikvisionCameraIpConfigurationDiscovery105()
        {
            InitializeComponent();
        }

        public HikvisionCameraIpConfigurationDiscovery105(Camera camera, CaldaRoConfiguration vosConfig)
        {

            _camera = camera;
            _vosConfig = vosConfig;

            InitializeComponent();
            InitLocalization();

            // Order matters: the combo boxes are filled from _resolutions, frame rates come from
            // the resolution that PopulateResolutionComboBox selects, and LoadCameraState can only
            // select items that already exist.
            LoadCameraCapabilities();
            PopulateResolutionComboBox();
            PopulateFrameRatesComboBox();

            LoadCameraState();
        }

        /// <summary>
        /// Looks up the model by manufacturer, type and model in a resource table. An unknown model
        /// throws, so the constructor fails and no control is created. Virtual, so a subclass can
        /// supply its own list.
        /// </summary>
        protected virtual void LoadCameraCapabilities()
        {
            CameraModelInfo modelInfo = CameraIpUtilities.GetCameraModelInfo(_camera.Manufacturer, _camera.Type, _camera.Model, Resources.Tvr60CamerasGe);
            if (modelInfo == null)
            {
                throw new Exception(string.Format("LoadCameraCapabilities Error - Can't find camera {0}, {1}, {2}", _camera.Manufacturer, _camera.Type, _camera.Model));
            }

            _resolutions = modelInfo.Resolutions;

        }

        protected void LoadCameraState()
        {
            // On this drop-down list, setting Text selects the item whose text equals the enum
            // name. If the index changes, SelectedIndexChanged rebuilds both resolution and frame
            // rate lists before the selections below are applied.
            comboBox_Format.Text = _vosConfig.VideoInputList[0].General.VideoFormat.ToString();
            lblVideoFormatAlt.Text = _vosConfig.VideoInputList[0].General.VideoFormat.ToString();

            lblCodec.Text = _vosConfig.VideoInputList[0].PrimaryStream.CodecType.ToString();
            // The alternate label shows the primary stream's codec; no separate codec is read for
            // the alternate stream.
            lblCodecAlt.Text = _vosConfig.VideoInputList[0].PrimaryStream.CodecType.ToString();

            // set the selection to the current resolution and framerate.
            string width = _vosConfig.VideoInputList[0].PrimaryStream.Resolution.Width;
            string height = _vosConfig.VideoInputList[0].PrimaryStream.Resolution.Height;

            // Builds the lookup key, e.g. width "704" and height "576" give "704x576", matched
            // exactly against Resolution.Size. If nothing matches, Find returns null and the
            // primary selection is cleared.
            string resolution = string.Format("{0}x{1}", width, height);

            Resolution res = _resolutions.Find(r => r.Size == resolution);

            cboResolution.SelectedItem = res;

            // The rate is matched as text, so it is selected only if the list holds exactly this
            // string.
            string rate = Convert.ToString(_vosConfig.VideoInputList[0].PrimaryStream.FrameRate);

            cboFrameRate.SelectedItem = rate;


            int valSelected = Convert.ToInt32(_vosConfig.VideoInputList[0].PrimaryStream.Bandwidth);
            
            if (valSelected > 0)
            {
                valSelected = valSelected > MAX_BANDWIDTH ? MAX_BANDWIDTH : valSelected;
                // Clamps to MAX_BANDWIDTH, then maps to trackbar steps of 50: 3000 gives 60, the
                // trackbar maximum, and 1024 gives floor(20.48) = 20. The label shows the stored
                // text unclamped. A bandwidth of zero or less leaves the trackbar at 1 and the
                // label at "0".
                tbarQuality.Value = (int)(Math.Floor(valSelected / 50f));
                lblEstBitrate.Text = _vosConfig.VideoInputList[0].PrimaryStream.Bandwidth;
            }

              // secondary stream
            
          if (_vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList != null)
          {
              width = _vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList[0].Resolution.Width;
          }

          if (_vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList != null)
          {
              height = _vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList[0].Resolution.Height;
          }
          resolution = string.Format("{0}x{1}", width, height);
            res = _resolutions.Find(r => r.Size == resolution);

            cboResolutionAlt.SelectedItem = res;

          if (_vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList != null)
          {
              rate = Convert.ToString(_vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList[0].FrameRate);
          }

            cboFrameRateAlt.SelectedItem = rate;

        }

        /// <summary>
        /// Saves the settings selected in the control into the device configuration.
        /// </summary>
        /// <param name="enableActivityDetection">Whether activity detection is enabled.</param>
        public void Save(bool enableActivityDetection)
        {
            SaveCameraState(enableActivityDetection);
        }

        /// <summary>
        /// Writes the selected stream settings into the device configuration.
        /// </summary>
        private void SaveCameraState(bool enableActivityDetection)
        {
            _vosConfig.Device.Network.IpAddressOrHostname = _camera.Address;
            Resolution res = (Resolution)cboResolution.SelectedItem;
            string rate = (string)cboFrameRate.SelectedItem;

            if (res != null)
            {
                _vosConfig.VideoInputList[0].PrimaryStream.Resolution.Width = res.Size.Split('x')[0];
                _vosConfig.VideoInputList[0].PrimaryStream.Resolution.Height = res.Size.Split('x')[1];
            }

            _vosConfig.VideoInputList[0].PrimaryStream.FrameRate = Converters.FloatParse(rate);

            // Bandwidth is saved as trackbar value times 50, so a loaded 1024 is written back as
            // 1000.
            _vosConfig.VideoInputList[0].PrimaryStream.Bandwidth = Convert.ToString(tbarQuality.Value * 50);

            // The combo text must equal a member name of the video format enum, or Enum.Parse
            // throws.
            _vosConfig.VideoInputList[0].General.VideoFormat = (CaldaRoConfigurationVideoInputGeneralVideoFormat)Enum.Parse(typeof(CaldaRoConfigurationVideoInputGeneralVideoFormat),comboBox_Format.Text);

            res = (Resolution)cboResolutionAlt.SelectedItem;
            rate = (string)cboFrameRateAlt.SelectedItem;

            // Creates a one-element decimated stream list with index "0" and an empty resolution
            // when none exists, so the writes below have a target.
            if (_vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList == null)
            {
                CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream decimatedStream = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream();
                decimatedStream.Index = "0";
                decimatedStream.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution();
                _vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList = new CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream[1] { decimatedStream };
            }

            if (res != null)
            {
                _vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList[0].Resolution.Width = res.Size.Split('x')[0];
                _vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList[0].Resolution.Height = res.Size.Split('x')[1];
            }

            _vosConfig.VideoInputList[0].PrimaryStream.DecimatedStreamList[0].FrameRate = Converters.FloatParse(rate);
            // SnmpSettings is created first so the trap list can be assigned. With activity
            // detection on, the traps go to the camera's device address; otherwise the list is
            // emptied.
            if (_vosConfig.Device.Network.SnmpSettings == null)
            {
                _vosConfig.Device.Network.SnmpSettings = new CaldaRoConfigurationDeviceNetworkSnmpSettings();
            }
            if (enableActivityDetection)
            {

                _vosConfig.
                    Device.Network.SnmpSettings.TrapDestinationsList = new string[] { _camera.Device.Address }; 
            }
            else
            {
                    _vosConfig.
                    Device.Network.SnmpSettings.TrapDestinationsList = new string []{};
            }
            _vosConfig.VideoInputList[0].General.EnableActivityDetection = enableActivityDetection;

        }

        /// <summary>
        /// Replaces the designer captions with localized text; the value labels and the format
        /// combo keep their designer text.
        /// </summary>
        protected void InitLocalization()
        {
            lblVideoInputFormat.Text = CoordinatorText.GetText(TextId.HikvisionD105InputFormat);
            lblVidCodec.Text = CoordinatorText.GetText(TextId.HikvisionD105Codec);
            lblResolution.Text = CoordinatorText.GetText(TextId.HikvisionD105Resolution);
            lblFrameRate.Text = CoordinatorText.GetText(TextId.HikvisionD105Framerate);
            lblBandwidthDesc.Text = CoordinatorText.GetText(TextId.HikvisionD105Bandwidth);
            lblEstimatedBitRate.Text = CoordinatorText.GetText(TextId.HikvisionD105EstimatedBitrate);
            PrimaryGroupBox.Text = CoordinatorText.GetText(TextId.HikvisionD105PrimaryStream);
            AlternateGroupBox.Text = CoordinatorText.GetText(TextId.HikvisionD105AlternateStream);
        }

        /// <summary>
        /// The primary list gets every model resolution in order. The alternate list gets only CIF,
        /// then QCIF, each matched by name ignoring case and added only if present. Clearing resets
        /// SelectedIndex to -1, so each list then selects its first entry if it has any.
        /// </summary>
        protected void PopulateResolutionComboBox()
        {
            cboResolution.Items.Clear();
            cboResolutionAlt.Items.Clear();

            for (int i = 0; i < _resolutions.Count; i++)
            {

                Resolution res = _resolutions[i];

                cboResolution.Items.Add(res);

            }

            
            Resolution qcifRes = _resolutions.Find(res => res.Name.Equals("CIF", StringComparison.OrdinalIgnoreCase));
            if (qcifRes != null)
            {
                cboResolutionAlt.Items.Add(qcifRes);
            }

            qcifRes = _resolutions.Find(res => res.Name.Equals("QCIF", StringComparison.OrdinalIgnoreCase));
            if (qcifRes != null)
            {
                cboResolutionAlt.Items.Add(qcifRes);
            }

            if (cboResolution.SelectedIndex == -1 && cboResolution.Items.Count > 0)
            {
                cboResolution.SelectedIndex = 0;
            }

            if (cboResolutionAlt.SelectedIndex == -1 && cboResolutionAlt.Items.Count > 0)
            {
                cboResolutionAlt.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns without touching either frame rate list while no primary resolution is selected.
        /// Rates come from the first codec of each selected resolution. The resolution combos have
        /// no change handler, so these lists are rebuilt only from the constructor and on a format
        /// change.
        /// </summary>
        protected void PopulateFrameRatesComboBox()
        {           
            if (cboResolution.SelectedIndex == -1)
                return;

            cboFrameRate.Items.Clear();
            cboFrameRateAlt.Items.Clear();

            Resolution selectedResolution = cboResolution.SelectedItem as Resolution;
            if (selectedResolution != null)
            {
                if (selectedResolution.Codecs[0] != null)
                {
                    foreach (var rate in selectedResolution.Codecs[0].Framerates)
                    {
                        cboFrameRate.Items.Add(rate.Value);
                    }
                }
            }


            selectedResolution = cboResolutionAlt.SelectedItem as Resolution;
            if (selectedResolution != null)
            {
                if (selectedResolution.Codecs[0] != null)
                {
                    foreach (var rate in selectedResolution.Codecs[0].Framerates)
                    {
                        cboFrameRateAlt.Items.Add(rate.Value);
                    }
                }
            }

            if (cboFrameRate.SelectedIndex == -1 && cboFrameRate.Items.Count > 0)
            {
                cboFrameRate.SelectedIndex = 0;
            }

            if (cboFrameRateAlt.SelectedIndex == -1 && cboFrameRateAlt.Items.Count > 0)
            {
                cboFrameRateAlt.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the trackbar value as Kbps in steps of 50: 1 shows 50 and 60 shows 3000.
        /// </summary>
        private void tbarQuality_Scroll(object sender, EventArgs e)
        {
            lblEstBitrate.Text = Convert.ToString(tbarQuality.Value * 50);
        }

        /// <summary>
        /// Opens the camera's configuration web page form as a modal dialog. The link starts
        /// hidden.
        /// </summary>
        private void linkLabel_CameraConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormCameraPropertiesWebpage form = new FormCameraPropertiesWebpage();
            form.Camera = _camera;
            form.ShowDialog();
        }

        private void comboBox_Format_SelectedIndexChanged(object sender, EventArgs e)
        {
            VideoFormatSelected(comboBox_Format.SelectedIndex);
        }

        /// <summary>
        /// The index p is unused here. Rebuilding both lists resets every selection to its first
        /// entry.
        /// </summary>
        protected virtual void VideoFormatSelected(int p)
        {
            PopulateResolutionComboBox();
            PopulateFrameRatesComboBox();
        }

        /// <summary>
        /// Matches the trackbar maximum: 60 steps × 50 = 3000.
        /// </summary>
        public const int MAX_BANDWIDTH = 3000;

        protected CaldaRoConfiguration _vosConfig;

        /// <summary>
        /// Starts empty and is replaced by the model's list in LoadCameraCapabilities.
        /// </summary>
        protected List<Resolution> _resolutions = new List<Resolution>(); 

        protected Camera _camera;
    }
}
