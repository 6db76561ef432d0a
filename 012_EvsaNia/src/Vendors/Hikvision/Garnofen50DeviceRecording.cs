/*
 * Configures recording and compression settings for the IP channels of this device model,
 * extending the base recording editor. LoadState takes the current channel's camera and enables
 * controls according to whether a camera is present. For an enabled camera it then fills the
 * option lists from the camera's reported abilities, and LoadStateCompression copies the first
 * compression entry into them. SaveStateCompression writes the controls back and, for the main
 * stream, copies shared values to compression entries 2 to 4. A custom max-bitrate range is parsed
 * from an ability string and stored back with a MaxUint offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using EvsaNia.Vendors;
using Newtonsoft.Json.Linq;
using System.IO;

namespace EvsaNia.Vendors.Hikvision
{
    public class Garnofen50DeviceRecording : HikvisionNetraDeviceRecording
    {
        private System.ComponentModel.IContainer components;

        public Garnofen50DeviceRecording() { InitializeComponent(); }
        /// <summary>
        /// Both constructors that take device state hide cmdVStream; the parameterless one leaves
        /// it as the base set it.
        /// </summary>
        public Garnofen50DeviceRecording(HikvisionStateDevice deviceState) : base(deviceState) { InitializeComponent(); cmdVStream.Visible = false; }
        public Garnofen50DeviceRecording(HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode) { InitializeComponent(); cmdVStream.Visible = false; }

        /// <summary>
        /// Encoder cameras use the base encoder setup instead. Streams above index 1 lock
        /// resolution and audio, and leave bitrate type, frame rate and max bitrate editable only
        /// for a camera made by Hikvision.
        /// </summary>
        protected void InitControlsForIPCameras()
        {
            if (_currentCameraState.IsEncoderCamera)
            {
                InitCompressionControlsForEncoderCamera();
            }
            else
            {
                var isHikvisionIPCamera = _currentCameraState.ManufacturerType == (int) HikvisionCameraManufacturer.Hikvision;
                if (_currentStreamIndex > 1)
                {
                    this.comboBoxResolution.Enabled = false;
                    this.checkBoxStreamAudio.Enabled = false;
                    this.comboBoxBitrateType.Enabled = isHikvisionIPCamera;
                    this.comboBoxFrameRate.Enabled = isHikvisionIPCamera;
                    this.comboBoxMaxBitrate.Enabled = isHikvisionIPCamera;
                }
                else
                {
                    // Streams 0 and 1 enable each control only when the camera reports at least
                    // one matching ability; resolution and encode-stream-type abilities are looked
                    // up per stream, the others are shared.
                    this.comboBoxResolution.Enabled = _currentCameraState.ResolutionAbilities[_currentStreamIndex].Count > 0;
                    this.labelResolution.Enabled = _currentCameraState.ResolutionAbilities[_currentStreamIndex].Count > 0;
                    this.comboBoxStreamMode.Enabled = _currentCameraState.StreamTypeAbilities.Count > 0;
                    this.labelStreamMode.Enabled = _currentCameraState.StreamTypeAbilities.Count > 0;
                    // When encode-stream-type abilities are listed, audio can be switched only if
                    // there is more than one; with none listed, it falls back to the camera's
                    // make.
                    if (_currentCameraState.EncodeStreamTypeAbilities[_currentStreamIndex].Count > 0)
                    {
                        this.checkBoxStreamAudio.Enabled = _currentCameraState.EncodeStreamTypeAbilities[_currentStreamIndex].Count > 1;
                    }
                    else
                    {
                        this.checkBoxStreamAudio.Enabled = isHikvisionIPCamera;
                    }
                    this.comboBoxBitrateType.Enabled = _currentCameraState.BitrateTypeAbilities.Count > 0;
                    this.comboBoxFrameRate.Enabled = _currentCameraState.FrameratesAbilities.Count > 0;
                    this.comboBoxMaxBitrate.Enabled = _currentCameraState.BitrateAbilities.Count > 0;
                }
            }
        }

        protected override void LoadState()
        {
            _currentCameraState = _deviceState.Cameras[_currentChannel];
            //for no camera we just disable all
            if (_currentCameraState.ManufacturerType == (int) HikvisionCameraManufacturer.NoCamera)
            {
                EnableControls(false);
            }
            else
            {
                EnableControls(_currentCameraState.Enabled);
            }
            // A disabled camera stops once its enable state is set, so its option lists and values
            // are left as they were.
            if (_currentCameraState.Enabled)
            {
                // An enabled camera must carry at least one compression entry; loading starts from
                // entry 0 and stream index 0.
                if (_currentCameraState.Compressions.Count == 0)
                {
                    throw new Exception("Compression count cannot be 0.");
                }
                _currentCompressionState = _currentCameraState.Compressions[0];
                _currentStreamIndex = 0;
                if (comboBoxStreamMode.Items.Count > 0)
                {
                    comboBoxStreamMode.SelectedIndex = 0;
                }
                ConfigUtilities.SetValue(checkBoxCircularRecording, _deviceState.System.CircularRecording);
                // Frame-rate tables must exist before LoadStateCompression populates frame rates,
                // and each option list is filled before a value is selected in it.
                InitializeFrameratesDictionary();
                PopulateBitrateTypeComboBox();
                PopulateStreamModeComboBox();
                PopulateMaxBitrateComboBox();
                PopulateCaptureSettingsCtrl();
                LoadStateCompression();
                LoadStateRecordMode();
                this.checkBoxCircularRecording.Visible = _currentCameraState.Enabled;
                this.labelRecordingMode.Visible = _currentCameraState.Enabled;

                LoadStatePicCapture();
            }
        }

        protected override void LoadStateCompression()
        {
            if (_currentCompressionState == null) { return; }

            // Runs first because PopulateFrameRates below is called only if this step left the
            // frame rate box enabled.
            InitControlsForIPCameras();

            ConfigUtilities.SetValue(checkBoxStreamAudio, _currentCompressionState.IsAudioOn);

            // Resolution is populated and selected before frame rates, because the frame rate list
            // is chosen by the selected resolution.
            PopulateResolution();
            ConfigUtilities.SetValue(comboBoxResolution, _currentCompressionState.Resolution);

            if (comboBoxFrameRate.Enabled) { PopulateFrameRates(); }

            ConfigUtilities.SetValue(comboBoxQuality, _currentCompressionState.ImageQuality);
            ConfigUtilities.SetValue(comboBoxFrameRate, (int?)_currentCompressionState.FrameRate);

            ConfigUtilities.SetValue(comboBoxBitrateType, _currentCompressionState.BitrateType);
            LoadStateMaxBitrate(_currentCompressionState);
            EnableQuality();
        }

        /// <summary>
        /// Points both tables at the camera's own ability dictionaries, keyed by resolution with a
        /// frame-rate map as each value; the main and sub streams use separate tables.
        /// </summary>
        protected override void InitializeFrameratesDictionary()
        {
            if (_currentCameraState == null) { return; }
            this._framerateDropdownValues = new Dictionary<int, Dictionary<int, string>>();
            this._framerateDropdownValues = _currentCameraState.ResolutionFrameratesAbilities;
            this._subFrameRateDropdownValues = new Dictionary<int, Dictionary<int, string>>();
            this._subFrameRateDropdownValues = _currentCameraState.SubFrameratesAbilities;
        }

        protected override void PopulateFrameRates()
        {
            if (_currentCameraState == null) { return; }
            if (comboBoxResolution.SelectedValue != null)
            {
                int selectedResolution;
                Dictionary<int, string> selectedFrameRates;
                // The substream reads the sub table and every other stream reads the main table. A
                // resolution missing from the table falls back to its first key: with keys 5 and 9
                // and resolution 7 selected, the rates for 5 are shown.
                if (_currentStreamIndex == (int)VENCStreamType.SUB)
                {
                    selectedResolution = _subFrameRateDropdownValues.ContainsKey((int)comboBoxResolution.SelectedValue)
                                     ? (int)comboBoxResolution.SelectedValue
                                     : _subFrameRateDropdownValues.First().Key;

                    selectedFrameRates = _subFrameRateDropdownValues[selectedResolution];
                }
                else
                {
                    selectedResolution = _framerateDropdownValues.ContainsKey((int)comboBoxResolution.SelectedValue)
                                     ? (int)comboBoxResolution.SelectedValue
                                     : _framerateDropdownValues.First().Key;

                    selectedFrameRates = _framerateDropdownValues[selectedResolution];
                }

                ConfigUtilities.BindComboBoxWithValues(comboBoxFrameRate, selectedFrameRates);
               
            }
        }

        protected override void PopulateStreamModeComboBox()
        {
            if (_currentCameraState == null) { return; }
            Dictionary<int, string> StreamTypes = new Dictionary<int, string>();
            StreamTypes.Add(0, "Main Stream(TL-Hi)");
            StreamTypes.Add(3, "Main Stream(TL-Lo)");
            StreamTypes.Add(2, "Main Stream(Event)");
            StreamTypes.Add(4, "Main Stream(Alarm)");
            // The substream (key 1) is offered only when the camera reports more than one stream
            // type.
            if (_currentCameraState.StreamTypeAbilities.Count > 1)
            {
                StreamTypes.Add(1, "Substream");
            }

            ConfigUtilities.BindComboBoxWithValues(comboBoxStreamMode, StreamTypes);
        }

        protected override void PopulateMaxBitrateComboBox()
        {
            if (_currentCameraState == null) { return; }
            // With no bitrate abilities, the max bitrate box keeps its current items.
            if (_currentCameraState.BitrateAbilities.Count == 0) { return; }
            var MaxBitrates = new Dictionary<int, string>();
            for (int i = 0; i < _currentCameraState.BitrateAbilities.Count; i++)
            {
                KeyValuePair<int, string> kvp = _currentCameraState.BitrateAbilities[i];

                // Key -1 marks a range entry. The first 8 characters are skipped, min is the text
                // up to the last "--", and max is the text after it minus the final character.
                // Both are divided by 1024 with integer division, so 262144 becomes 256, and the
                // results bound the custom number box.
                if (kvp.Key == -1) //IP Camera, Value:int--512.int--262144
                {
                    string AbilitiesStr = kvp.Value;
                    int index = AbilitiesStr.LastIndexOf("--");
                    string minStr = AbilitiesStr.Substring(8, index - 8);
                    string maxStr = AbilitiesStr.Substring(index + 2, AbilitiesStr.Length - index - 3);
                    int min = Convert.ToInt32(minStr);
                    min = min / 1024;
                    int max = Convert.ToInt32(maxStr);
                    max = max / 1024;
                    this.numericUpDownCustomMaxBitrate.Minimum = min;
                    this.numericUpDownCustomMaxBitrate.Maximum = max;
                    MaxBitrates.Add(kvp.Key, string.Format("Customize({0}-{1})", min, max));
                }
                else
                {
                    // Other entries keep their own key and text unchanged.
                    MaxBitrates.Add(kvp.Key, kvp.Value);
                }
            }

            ConfigUtilities.BindComboBoxWithValues(comboBoxMaxBitrate, MaxBitrates);
        }

        /// <summary>
        /// The incoming theValue is overwritten. The custom box and its label are shown only when
        /// the max bitrate box is enabled and has -1, the custom range entry, selected.
        /// </summary>
        protected override void EnableCustomMaxBitrate(bool theValue)
        {
            theValue = false;
            if (this.comboBoxMaxBitrate.Enabled && this.comboBoxMaxBitrate.SelectedValue != null)
            {
                theValue = (int)this.comboBoxMaxBitrate.SelectedValue == -1;
            }
            this.numericUpDownCustomMaxBitrate.Visible = theValue;
            this.labelCustomBitrate.Visible = theValue;
            // Enabled still follows the max bitrate box, even while the custom box is hidden.
            this.numericUpDownCustomMaxBitrate.Enabled = this.comboBoxMaxBitrate.Enabled;
        }

        protected override void SaveStateCompression()
        {
            if (_currentCompressionState == null) { return; }
            _currentCompressionState.IsAudioOn = ConfigUtilities.GetValue(checkBoxStreamAudio);
            // A box with no selection leaves the stored value unchanged.
            if (comboBoxQuality.SelectedIndex != -1) { _currentCompressionState.ImageQuality = ConfigUtilities.GetValue(comboBoxQuality);}
            if (comboBoxResolution.SelectedIndex != -1) { _currentCompressionState.Resolution = ConfigUtilities.GetValue(comboBoxResolution); }
            if (comboBoxFrameRate.SelectedIndex != -1) { _currentCompressionState.FrameRate = (uint?)ConfigUtilities.GetValue(comboBoxFrameRate); }
            if (comboBoxBitrateType.SelectedIndex != -1) { _currentCompressionState.BitrateType = ConfigUtilities.GetValue(comboBoxBitrateType); }
            if (comboBoxMaxBitrate.SelectedValue != null)
            {
                // For a custom rate, the number box value is multiplied by 1024, undoing the
                // divide used for its range, and stored added to MaxUint; for example, 256 is
                // stored as MaxUint + 262144.
                if ((int)comboBoxMaxBitrate.SelectedValue == -1)
                {
                    uint value = Convert.ToUInt32(this.numericUpDownCustomMaxBitrate.Value) * 1024;
                    _currentCompressionState.MaxBitrate = MaxUint + value;
                }
                else
                {
                    _currentCompressionState.MaxBitrate = (uint)ConfigUtilities.GetValue(comboBoxMaxBitrate).Value;
                }
            }
            var isHikvisionIPCamera = _currentCameraState.ManufacturerType == (int) HikvisionCameraManufacturer.Hikvision;
            // Editing the main stream also copies audio and resolution to compression entries 2, 3
            // and 4; quality, frame rate, bitrate type and max bitrate are copied only for cameras
            // not made by Hikvision.
            if ((int)VENCStreamType.MAIN == this._currentStreamIndex)
            {
                for (int i = 2; i < 5; i++)
                {
                    _currentCameraState.Compressions[i].IsAudioOn = _currentCompressionState.IsAudioOn;
                    _currentCameraState.Compressions[i].Resolution = _currentCompressionState.Resolution;
                    if (!isHikvisionIPCamera)
                    {
                        //GARNOFEN50 users: non-hikvision cameras dont have a way to communicate to the camera
                        //to provide a superset of resolutions and frame rates
                        _currentCameraState.Compressions[i].ImageQuality = _currentCompressionState.ImageQuality;
                        _currentCameraState.Compressions[i].FrameRate = _currentCompressionState.FrameRate;
                        _currentCameraState.Compressions[i].BitrateType = _currentCompressionState.BitrateType;
                        _currentCameraState.Compressions[i].MaxBitrate = _currentCompressionState.MaxBitrate;
                    }
                }
            }
        }

        /// <summary>
        /// Lists only IP cameras, or every camera in Add mode. Each entry is keyed by its index in
        /// the camera list and labeled with CameraIndex minus 32, plus one.
        /// </summary>
        protected override void PopulateChannelComboBox()
        {
            this.labelCameraCopyToDescription.Text = CoordinatorText.GetText(TextId.HikvisionDeviceCamerasLabelCopyToIP);
            comboBoxChannel.Items.Clear();
            var tempValues = new Dictionary<int, string>();
            var ipCameraIndex = new List<KeyValuePair<int, int>>();
            int cameraNum = 0;
            for (int cameraIndex = 0; cameraIndex < _cameraCount; cameraIndex++)
            {
                HikvisionStateCamera camera = _deviceState.Cameras[cameraIndex];
                if (camera.IsIPCamera || _mode == ConfigMode.Add)
                {
                    // For example, CameraIndex 33 gives cameraNum 1 and the label "IP Camera 2";
                    // sorting by this number keeps the picker in device numbering order.
                    cameraNum = camera.CameraIndex - 32;
                    ipCameraIndex.Add(new KeyValuePair<int, int>(cameraIndex, cameraNum));
                    _numberOfIpCameras++;
                }
            }
            ipCameraIndex.Sort((pair1, pair2) => pair1.Value.CompareTo(pair2.Value));
            tempValues = ipCameraIndex.ToDictionary(k => k.Key, v => string.Format("IP Camera {0}", v.Value + 1));

            if (tempValues.Count > 0)
            {
                ConfigUtilities.BindComboBoxWithValues(this.comboBoxChannel, tempValues);
            }

            this.comboBoxChannel.Enabled = this.comboBoxChannel.Items.Count > 0;

            // The first entry of the sorted list becomes the current channel.
            _currentChannel = tempValues.First().Key;
            // Copy-to checkboxes whose Tag is below _cameraCount are shown; the others keep their
            // current visibility.
            foreach (Control control in groupBoxCopyTo.Controls)
            {
                if ((control is CheckBox) && (Convert.ToInt32(control.Tag) < _cameraCount))
                {
                    control.Visible = true;
                }
            }
        }

        /// <summary>
        /// Switches to single-camera editing on the first camera entry and its first compression,
        /// and locks the channel picker and circular recording; cameraNumber is not read here.
        /// </summary>
        public override void SetSingleCameraMode(int cameraNumber)
        {
            _singleCameraMode = true;
            this.comboBoxChannel.Enabled = false;
            this.checkBoxCircularRecording.Enabled = false;
            _currentCameraState = _deviceState.Cameras[0];
            _currentCompressionState = _currentCameraState.Compressions[0];
            _currentStreamIndex = 0;
            comboBoxStreamMode.SelectedIndex = 0;
            InitControlsForIPCameras();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds no controls. It wraps the inherited group boxes and number boxes in layout-suspend
        /// and init calls while setting the scaling and the control name.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCapture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExpiredTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomMaxBitrate)).BeginInit();
            this.groupBoxRecord.SuspendLayout();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Garnofen50DeviceRecording";
            this.groupBoxCapture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExpiredTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomMaxBitrate)).EndInit();
            this.groupBoxRecord.ResumeLayout(false);
            this.groupBoxRecord.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
