/*
 * A four-slot panel that attaches camera recording streams to a device's digital alarm inputs.
 * Initialize, or UpdateAlarmData afterwards, rebuilds every drop-down from the configuration's
 * event recordings and fills _alarmMapping. LoadState then selects, for each digital input, the
 * camera whose event name it carries. Each selection passes through
 * ComboBoxAlarms_SelectedValueChanged into _userAlarmMapping, which allows at most one slot per
 * camera. Save reads that list back and rewrites each event recording's RecordOnEvent, either to a
 * generated name or to the fixed prefix plus the slot number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Caldaro
{
    public class Garnofen40DeviceAlarms : UserControl
    {
        /// <summary>
        /// Assigned inputs get this prefix plus the one-based input number, e.g. input 3 gives
        /// "GALTEBEX NVR40-OPTO-3".
        /// </summary>
        const string DefaultAlarmName = "GALTEBEX NVR40-OPTO-";

        private IContainer components;
        private System.Windows.Forms.Label labelInput4;
        private System.Windows.Forms.Label labelInput3;
        private System.Windows.Forms.Label labelInput2;
        private System.Windows.Forms.Label labelInput1;
        private System.Windows.Forms.ComboBox comboBoxAlarmIn4;
        private System.Windows.Forms.ComboBox comboBoxAlarmIn3;
        private System.Windows.Forms.ComboBox comboBoxAlarmIn2;
        private System.Windows.Forms.ComboBox comboBoxAlarmIn1;
        private System.Windows.Forms.Label labelCameraName4;
        private System.Windows.Forms.Label labelCameraName3;
        private System.Windows.Forms.Label labelCameraName2;
        private System.Windows.Forms.Label labelCameraName1;
        private GroupBox groupBoxAlarmInputs;
        /// <summary>
        /// Cameras known to the driver; searched by address only, through GetByIpAddress.
        /// </summary>
        Dictionary<Camera, Garnofen40Driver.CameraData> _cameraData;
        CaldaRoConfiguration _vosConfig;
        /// <summary>
        /// Maps an event name to the display name it was first recorded under: the camera title, or
        /// the title plus "(Alt)".
        /// </summary>
        Dictionary<string, string> _alarmMapping;
        /// <summary>
        /// One entry per slot, index = slot number - 1, holding the chosen display name or "" when
        /// the slot is unassigned.
        /// </summary>
        List<string> _userAlarmMapping;

        /// <summary>
        /// With either _isBlank or _isBulk set, Save leaves the configuration untouched.
        /// </summary>
        bool _isBlank;
        bool _isBulk;
        bool _isDirty;
        /// <summary>
        /// False until Initialize finishes, so changes raised while the controls are first filled
        /// do not mark the form dirty.
        /// </summary>
        bool _init;

        protected override void Dispose(bool disposing)
        {
         if(disposing && components != null)
          {
           components.Dispose();
          }
         base.Dispose(disposing);
        }

     #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelInput4 = new System.Windows.Forms.Label();
            this.labelInput3 = new System.Windows.Forms.Label();
            this.labelInput2 = new System.Windows.Forms.Label();
            this.labelInput1 = new System.Windows.Forms.Label();
            this.comboBoxAlarmIn4 = new System.Windows.Forms.ComboBox();
            this.comboBoxAlarmIn3 = new System.Windows.Forms.ComboBox();
            this.comboBoxAlarmIn2 = new System.Windows.Forms.ComboBox();
            this.comboBoxAlarmIn1 = new System.Windows.Forms.ComboBox();
            this.labelCameraName4 = new System.Windows.Forms.Label();
            this.labelCameraName3 = new System.Windows.Forms.Label();
            this.labelCameraName2 = new System.Windows.Forms.Label();
            this.labelCameraName1 = new System.Windows.Forms.Label();
            this.groupBoxAlarmInputs = new System.Windows.Forms.GroupBox();
            this.groupBoxAlarmInputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInput4
            // 
            this.labelInput4.AutoEllipsis = true;
            this.labelInput4.Location = new System.Drawing.Point(21, 148);
            this.labelInput4.Name = "labelInput4";
            this.labelInput4.Size = new System.Drawing.Size(86, 13);
            this.labelInput4.TabIndex = 27;
            this.labelInput4.Text = "Input 4";
            // 
            // labelInput3
            // 
            this.labelInput3.AutoEllipsis = true;
            this.labelInput3.Location = new System.Drawing.Point(21, 110);
            this.labelInput3.Name = "labelInput3";
            this.labelInput3.Size = new System.Drawing.Size(86, 13);
            this.labelInput3.TabIndex = 26;
            this.labelInput3.Text = "Input 3";
            // 
            // labelInput2
            // 
            this.labelInput2.AutoEllipsis = true;
            this.labelInput2.Location = new System.Drawing.Point(20, 72);
            this.labelInput2.Name = "labelInput2";
            this.labelInput2.Size = new System.Drawing.Size(86, 13);
            this.labelInput2.TabIndex = 25;
            this.labelInput2.Text = "Input 2";
            // 
            // labelInput1
            // 
            this.labelInput1.AutoEllipsis = true;
            this.labelInput1.Location = new System.Drawing.Point(20, 33);
            this.labelInput1.Name = "labelInput1";
            this.labelInput1.Size = new System.Drawing.Size(86, 13);
            this.labelInput1.TabIndex = 24;
            this.labelInput1.Text = "Input 1";
            // 
            // comboBoxAlarmIn4
            // 
            this.comboBoxAlarmIn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmIn4.FormattingEnabled = true;
            this.comboBoxAlarmIn4.Location = new System.Drawing.Point(250, 148);
            this.comboBoxAlarmIn4.Name = "comboBoxAlarmIn4";
            this.comboBoxAlarmIn4.Size = new System.Drawing.Size(154, 21);
            this.comboBoxAlarmIn4.TabIndex = 23;
            this.comboBoxAlarmIn4.Tag = "4";
            this.comboBoxAlarmIn4.SelectedValueChanged += new System.EventHandler(this.ComboBoxAlarms_SelectedValueChanged);
            // 
            // comboBoxAlarmIn3
            // 
            this.comboBoxAlarmIn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmIn3.FormattingEnabled = true;
            this.comboBoxAlarmIn3.Location = new System.Drawing.Point(250, 106);
            this.comboBoxAlarmIn3.Name = "comboBoxAlarmIn3";
            this.comboBoxAlarmIn3.Size = new System.Drawing.Size(154, 21);
            this.comboBoxAlarmIn3.TabIndex = 22;
            this.comboBoxAlarmIn3.Tag = "3";
            this.comboBoxAlarmIn3.SelectedValueChanged += new System.EventHandler(this.ComboBoxAlarms_SelectedValueChanged);
            // 
            // comboBoxAlarmIn2
            // 
            this.comboBoxAlarmIn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmIn2.FormattingEnabled = true;
            this.comboBoxAlarmIn2.Location = new System.Drawing.Point(250, 68);
            this.comboBoxAlarmIn2.Name = "comboBoxAlarmIn2";
            this.comboBoxAlarmIn2.Size = new System.Drawing.Size(154, 21);
            this.comboBoxAlarmIn2.TabIndex = 21;
            this.comboBoxAlarmIn2.Tag = "2";
            this.comboBoxAlarmIn2.SelectedValueChanged += new System.EventHandler(this.ComboBoxAlarms_SelectedValueChanged);
            // 
            // comboBoxAlarmIn1
            // 
            this.comboBoxAlarmIn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmIn1.FormattingEnabled = true;
            this.comboBoxAlarmIn1.Location = new System.Drawing.Point(250, 30);
            this.comboBoxAlarmIn1.Name = "comboBoxAlarmIn1";
            this.comboBoxAlarmIn1.Size = new System.Drawing.Size(154, 21);
            this.comboBoxAlarmIn1.TabIndex = 20;
            this.comboBoxAlarmIn1.Tag = "1";
            this.comboBoxAlarmIn1.SelectedValueChanged += new System.EventHandler(this.ComboBoxAlarms_SelectedValueChanged);
            // 
            // labelCameraName4
            // 
            this.labelCameraName4.AutoEllipsis = true;
            this.labelCameraName4.Location = new System.Drawing.Point(110, 148);
            this.labelCameraName4.Name = "labelCameraName4";
            this.labelCameraName4.Size = new System.Drawing.Size(133, 13);
            this.labelCameraName4.TabIndex = 19;
            this.labelCameraName4.Text = "Camera Name";
            // 
            // labelCameraName3
            // 
            this.labelCameraName3.AutoEllipsis = true;
            this.labelCameraName3.Location = new System.Drawing.Point(110, 110);
            this.labelCameraName3.Name = "labelCameraName3";
            this.labelCameraName3.Size = new System.Drawing.Size(133, 13);
            this.labelCameraName3.TabIndex = 18;
            this.labelCameraName3.Text = "Camera Name";
            // 
            // labelCameraName2
            // 
            this.labelCameraName2.AutoEllipsis = true;
            this.labelCameraName2.Location = new System.Drawing.Point(109, 72);
            this.labelCameraName2.Name = "labelCameraName2";
            this.labelCameraName2.Size = new System.Drawing.Size(133, 13);
            this.labelCameraName2.TabIndex = 17;
            this.labelCameraName2.Text = "Camera Name";
            // 
            // labelCameraName1
            // 
            this.labelCameraName1.AutoEllipsis = true;
            this.labelCameraName1.Location = new System.Drawing.Point(109, 34);
            this.labelCameraName1.Name = "labelCameraName1";
            this.labelCameraName1.Size = new System.Drawing.Size(133, 13);
            this.labelCameraName1.TabIndex = 16;
            this.labelCameraName1.Text = "Camera Name";
            // 
            // groupBoxAlarmInputs
            // 
            this.groupBoxAlarmInputs.Controls.Add(this.comboBoxAlarmIn1);
            this.groupBoxAlarmInputs.Controls.Add(this.labelInput4);
            this.groupBoxAlarmInputs.Controls.Add(this.labelCameraName1);
            this.groupBoxAlarmInputs.Controls.Add(this.labelInput3);
            this.groupBoxAlarmInputs.Controls.Add(this.labelCameraName2);
            this.groupBoxAlarmInputs.Controls.Add(this.labelInput2);
            this.groupBoxAlarmInputs.Controls.Add(this.labelCameraName3);
            this.groupBoxAlarmInputs.Controls.Add(this.labelInput1);
            this.groupBoxAlarmInputs.Controls.Add(this.labelCameraName4);
            this.groupBoxAlarmInputs.Controls.Add(this.comboBoxAlarmIn4);
            this.groupBoxAlarmInputs.Controls.Add(this.comboBoxAlarmIn2);
            this.groupBoxAlarmInputs.Controls.Add(this.comboBoxAlarmIn3);
            this.groupBoxAlarmInputs.Location = new System.Drawing.Point(31, 24);
            this.groupBoxAlarmInputs.Name = "groupBoxAlarmInputs";
            this.groupBoxAlarmInputs.Size = new System.Drawing.Size(655, 196);
            this.groupBoxAlarmInputs.TabIndex = 28;
            this.groupBoxAlarmInputs.TabStop = false;
            this.groupBoxAlarmInputs.Text = "Alarm Inputs";
            // 
            // Garnofen40DeviceAlarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxAlarmInputs);
            this.Name = "Garnofen40DeviceAlarms";
            this.Size = new System.Drawing.Size(737, 578);
            this.groupBoxAlarmInputs.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        public bool IsFormDirty
        {
            get { return _isDirty; }
        }

        ///<summary>
        /// Initialize the Garnofen40DeviceAlarms class with the specified configuration and camera list. This will set
        /// a onchange event to all the controls in the tab and populate all fields.
        ///</summary>
        ///<param name="vosConfig">Device configuration</param>
        ///<param name="cameraDataList">List of Garnofen40 cameras</param>
        ///<param name="isBulk">Is this a bulk operation</param>
        ///<param name="isBlank">Is this a blank change, true to skip global validation</param>
        public void Initialize(CaldaRoConfiguration vosConfig, Dictionary<Camera, Garnofen40Driver.CameraData> cameraDataList, bool isBulk, bool isBlank)
        {
            // Hooks the change handler before any control is filled.
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
            _alarmMapping = new Dictionary<string, string>();
            _userAlarmMapping = new List<string>();

            // Pre-fills all four slots with "" so the handler can assign by index without growing
            // the list.
            for (int i = 0; i < 4; i++)
            {
                _userAlarmMapping.Add("");
            }

            _isBlank = isBlank;
            _isBulk = isBulk;
            _cameraData = cameraDataList;

            // With a null configuration the drop-downs stay empty and nothing is selected, but the
            // slots still exist.
            if (vosConfig != null)
            {
                _vosConfig = vosConfig;
                PopulateAlarmData();
                LoadState();
            }

            _init = true;
        }

        ///<summary>
        /// Update the camera list in the alarm ui with the specified configuration
        ///</summary>
        ///<param name="vosConfig">Device configuration</param>
        public void UpdateAlarmData(CaldaRoConfiguration vosConfig)
        {
            // Needs Initialize to have run first, because PopulateAlarmData clears _alarmMapping,
            // which only Initialize creates.
            _vosConfig = vosConfig;

            PopulateAlarmData();
            LoadState();
        }

        private void PopulateAlarmData()
        {
            // Clearing both the items and _alarmMapping means a rebuild reflects only the
            // configuration passed in last.
            comboBoxAlarmIn1.Items.Clear();
            comboBoxAlarmIn2.Items.Clear();
            comboBoxAlarmIn3.Items.Clear();
            comboBoxAlarmIn4.Items.Clear();
            _alarmMapping.Clear();

            // Item 0 is always the empty entry, which stands for "no camera"; the change handler
            // falls back to it on a conflict.
            comboBoxAlarmIn1.Items.Add("");
            comboBoxAlarmIn2.Items.Add("");
            comboBoxAlarmIn3.Items.Add("");
            comboBoxAlarmIn4.Items.Add("");

            if (_vosConfig.VideoInputList != null)
            {
                foreach (CaldaRoConfigurationVideoInput videoInput in _vosConfig.VideoInputList)
                {
                    if (videoInput.Recording != null && videoInput.Recording.EventRecording != null)
                    {
                        foreach (CaldaRoConfigurationVideoInputRecordingEventRecording recording in videoInput.Recording.EventRecording)
                        {
                            // Looked up once per recording; an address with no matching camera
                            // aborts the whole rebuild with an exception.
                            Garnofen40Driver.CameraData camera = GetByIpAddress(videoInput.General.IpCamera.Address);

                            if (camera == null)
                            {
                                throw new Exception(String.Format("Unknown camera address ({0})", videoInput.General.IpCamera.Address));
                            }

                            string name = camera.Camera.Title;

                            switch (recording.Stream)
                            {
                                // Recordings on this stream add no entry and no mapping.
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0:

                                    continue;
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary:
                                    comboBoxAlarmIn1.Items.Add(name);
                                    comboBoxAlarmIn2.Items.Add(name);
                                    comboBoxAlarmIn3.Items.Add(name);
                                    comboBoxAlarmIn4.Items.Add(name);

                                    // The first stream recorded on a given event name wins.
                                    // _alarmMapping is cleared at the start of each call, so only
                                    // the current configuration counts.
                                    if (!_alarmMapping.ContainsKey(recording.RecordOnEvent))
                                    {
                                        _alarmMapping.Add(recording.RecordOnEvent, name);
                                    }
                                    continue;
                                // Both stream kinds share the "(Alt)" suffix. For example, a title
                                // "Lobby" becomes "Lobby(Alt)". The suffix applies only to this
                                // recording, because name is read fresh from the title for each
                                // one.
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1:
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate:
                                    name += "(Alt)";
                                    comboBoxAlarmIn1.Items.Add(name);
                                    comboBoxAlarmIn2.Items.Add(name);
                                    comboBoxAlarmIn3.Items.Add(name);
                                    comboBoxAlarmIn4.Items.Add(name);
                                    if (!_alarmMapping.ContainsKey(recording.RecordOnEvent))
                                    {
                                        _alarmMapping.Add(recording.RecordOnEvent, name);
                                    }
                                    continue;
                                // Any other stream kind is ignored.
                                default:
                                    continue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search comparing addresses ordinally and ignoring case; returns the first match,
        /// or null when no camera has that address.
        /// </summary>
        private Garnofen40Driver.CameraData GetByIpAddress(string ipAddress)
        {
            foreach (Garnofen40Driver.CameraData camData in _cameraData.Values)
            {
                if(camData.Camera.Address.Equals(ipAddress, StringComparison.OrdinalIgnoreCase))
                {
                    return camData;
                }
            }

            return null;
        }

        /// <summary>
        /// A digital input's Index "0" to "3" selects slot 1 to 4. Any other index, or an event
        /// name that is not in _alarmMapping, leaves that slot as it is. Setting SelectedItem
        /// raises the change handler, which is how _userAlarmMapping gets filled from the loaded
        /// configuration.
        /// </summary>
        private void LoadState()
        {
            if (_vosConfig.Device.DigitalInputList != null)
            {
                foreach (CaldaRoConfigurationDeviceDigitalInput input in _vosConfig.Device.DigitalInputList)
                {
                    if (_alarmMapping.ContainsKey(input.EventName))
                    {
                        switch (input.Index)
                        {
                            case "0":
                                comboBoxAlarmIn1.SelectedItem = _alarmMapping[input.EventName];
                                break;
                            case "1":
                                comboBoxAlarmIn2.SelectedItem = _alarmMapping[input.EventName];
                                break;
                            case "2":
                                comboBoxAlarmIn3.SelectedItem = _alarmMapping[input.EventName];
                                break;
                            case "3":
                                comboBoxAlarmIn4.SelectedItem = _alarmMapping[input.EventName];
                                break;
                        }
                    }
                }
            }
        }

        public Garnofen40DeviceAlarms()
        {
            InitializeComponent();
            LocalizeControls();
        }

        ///<summary>
        /// Save all the data from the controls to the configuration.
        ///</summary>
        public void Save(Device device, ref CaldaRoConfiguration vosConfig)
         {
            if (vosConfig == null)
            {
                return;
            }

            if (_isBlank || _isBulk)
            {
                return;
            }

            SaveState(ref vosConfig);
        }

        private void SaveState(ref CaldaRoConfiguration vosConfig)
        {
            if (_isBulk || _isBlank)
            {
                return;
            }

            if (vosConfig.VideoInputList != null)
            {
                foreach (CaldaRoConfigurationVideoInput videoInput in vosConfig.VideoInputList)
                {
                    if (videoInput.Recording != null && videoInput.Recording.EventRecording != null)
                    {
                        // Looked up once per video input that has event recordings; an unknown
                        // address throws.
                        Garnofen40Driver.CameraData camera = GetByIpAddress(videoInput.General.IpCamera.Address);

                        if (camera == null)
                        {
                            throw new Exception(String.Format("Unknown camera name ({0})", videoInput.General.Name));
                        }

                        string primary = camera.Camera.Title;
                        string alt = camera.Camera.Title + "(Alt)";
                        // DC105E cameras take the device name for the generated alarm from their
                        // own discovery configuration, keyed by camera address; other cameras use
                        // the configuration's device name.
                        bool is105e = videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;

                        foreach (CaldaRoConfigurationVideoInputRecordingEventRecording recording in videoInput.Recording.EventRecording)
                        {
                            switch (recording.Stream)
                            {
                                // Primary and PrimaryDecimated_0 are matched against the plain
                                // title. IndexOf returns the slot index, or -1 when no slot holds
                                // this title, and in that case the generated name stays.
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary:
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0:
                                    int primaryChannel = _userAlarmMapping.IndexOf(primary);

                                    if (is105e)
                                    {
                                        recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(camera.ConfigurationData.Discovery105Configuration[camera.Camera.Address].Device.General.Name, videoInput.General.Name);
                                    }
                                    else
                                    {
                                        recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(vosConfig.Device.General.Name, videoInput.General.Name);
                                    }

                                    // An assigned input replaces the generated name, e.g. slot
                                    // index 0 gives "GALTEBEX NVR40-OPTO-1".
                                    if (primaryChannel >= 0)
                                    {
                                        recording.RecordOnEvent = String.Format("{0}{1}", DefaultAlarmName, primaryChannel + 1);
                                    }
                                    continue;
                                // These four stream kinds are matched against the "(Alt)" name.
                                // For example, with _userAlarmMapping = ["", "", "Lobby(Alt)",
                                // ""], altChannel is 2, so RecordOnEvent ends up as the prefix
                                // followed by 3.
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1:
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2:
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate:
                                case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0:
                                    int altChannel = _userAlarmMapping.IndexOf(alt);

                                    if (is105e)
                                    {
                                        recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(camera.ConfigurationData.Discovery105Configuration[camera.Camera.Address].Device.General.Name, videoInput.General.Name);
                                    }
                                    else
                                    {
                                        recording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(vosConfig.Device.General.Name, videoInput.General.Name);
                                    }

                                    if (altChannel >= 0)
                                    {
                                        recording.RecordOnEvent = String.Format("{0}{1}", DefaultAlarmName, altChannel + 1);
                                    }
                                    continue;
                                default:
                                    continue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tag holds "1" to "4", so comboIndex - 1 addresses the slot. For example, choosing
        /// "Lobby" in slot 2 while slot 1 already holds "Lobby" shows the message and resets slot 2
        /// to index 0. That reset raises this handler again with "", which clears slot 2. Choosing
        /// a camera that the same slot already holds simply stores it again.
        /// </summary>
        private void ComboBoxAlarms_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;

            string selectedCamera = combo.SelectedItem.ToString();
            int comboIndex = Int32.Parse(combo.Tag.ToString());

            if (String.IsNullOrEmpty(selectedCamera))
            {
                _userAlarmMapping[comboIndex - 1] = selectedCamera;
            }
            else if (_userAlarmMapping.Contains(selectedCamera) && _userAlarmMapping[comboIndex - 1] != selectedCamera)
            {
                MessageBox.Show("Camera is already attached to another alarm!");
                combo.SelectedIndex = 0;
            }
            else
            {
                _userAlarmMapping[comboIndex - 1] = selectedCamera;
            }
        }

        /// <summary>
        /// Replaces the designer's fixed texts with localized ones; all four camera-name labels use
        /// the same text id.
        /// </summary>
        private void LocalizeControls()
        {
            labelInput1.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelInput1);
            labelInput2.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelInput2);
            labelInput3.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelInput3);
            labelInput4.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelInput4);

            labelCameraName1.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelCameraName);
            labelCameraName2.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelCameraName);
            labelCameraName3.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelCameraName);
            labelCameraName4.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_labelCameraName);

            groupBoxAlarmInputs.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationAlarms_groupBoxAlarmInputs);
        }

        /// <summary>
        /// Only after Initialize has finished: marks the form dirty and gives any control other
        /// than a CheckBox the standard window background colour.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            if (_init)
            {
                Control ctrl = (Control)sender;
                _isDirty = true;

                if (!(ctrl is CheckBox))
                {
                    ctrl.BackColor = SystemColors.Window;
                }
            }
        }
    }

}
