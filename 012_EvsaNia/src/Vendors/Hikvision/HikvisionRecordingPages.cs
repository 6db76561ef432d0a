// Written from the recording pages' uses (Garnofen50DeviceRecording, Tvr11DeviceRecording):
// their base pages. Plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The streams of a camera by their index in HikvisionStateCamera.Compressions: 0 the main (record) stream, 1 the substream.</summary>
    public enum VENCStreamType
    {
        /// <summary>
        /// Zero is both the key of the main entry in comboBoxStreamMode and the index of the main
        /// stream in the camera's Compressions. LoadState always starts from this stream.
        /// </summary>
        MAIN = 0,
        /// <summary>
        /// The substream is offered only when the camera reports more than one stream type.
        /// PopulateFrameRates reads the substream frame rate table only when the current stream
        /// index equals this value.
        /// </summary>
        SUB = 1
    }

    /// <summary>
    /// The recording page of the newer recorders: per camera (comboBoxChannel) and stream
    /// (comboBoxStreamMode, the index into the camera's Compressions) the resolution, frame rate,
    /// bitrate type, maximum bitrate (or a custom one), quality and audio, the camera's recording
    /// settings (recording, redundancy, pre/post event, days kept, circular recording), the picture
    /// capture settings, and "copy to" other cameras. The lists come from what the camera reports
    /// (its *Abilities); the controls are filled when the page is shown; Save writes them back.
    /// </summary>
    public class HikvisionNetraDeviceRecording : UserControl
    {
        /// <summary>Flag of a custom maximum bitrate: the flag plus the bitrate in bits per second.</summary>
        protected const uint MaxUint = 0x80000000;

        /// <summary>
        /// This is the state the page reads from and writes into. Only the constructors that take a
        /// device set it; with the parameterless constructor it stays null, and OnLoad then fills
        /// nothing.
        /// </summary>
        protected HikvisionStateDevice _deviceState;
        protected ConfigMode _mode;
        /// <summary>
        /// This holds Cameras[_currentChannel]. LoadState sets it, and it stays null until the page
        /// is shown; SaveCurrentCamera checks for that before writing anything.
        /// </summary>
        protected HikvisionStateCamera _currentCameraState;
        /// <summary>
        /// This holds Compressions[_currentStreamIndex], or null when the camera has no entry for
        /// the chosen stream. LoadStateCompression and SaveStateCompression do nothing while it is
        /// null.
        /// </summary>
        protected HikvisionStateCamera.HikvisionStateCameraCompression _currentCompressionState;
        /// <summary>
        /// This is the zero-based index into _deviceState.Cameras, the same number used as the key
        /// of comboBoxChannel and as the Tag of the copy-to check boxes.
        /// </summary>
        protected int _currentChannel;
        protected int _currentStreamIndex;
        /// <summary>
        /// The camera count is read once, in the constructor. It limits both the channel entries
        /// and the visible copy-to check boxes, and a count of zero makes OnLoad skip loading
        /// entirely.
        /// </summary>
        protected int _cameraCount;
        protected int _numberOfIpCameras;
        protected bool _singleCameraMode;
        /// <summary>
        /// OnLoad sets this after the first LoadState. Save checks it so that controls which were
        /// never filled are not written into the state.
        /// </summary>
        protected bool _isStateLoaded;
        /// <summary>Frame rates (value -> text) per resolution value, of the main and of the substream.</summary>
        protected Dictionary<int, Dictionary<int, string>> _framerateDropdownValues = new Dictionary<int, Dictionary<int, string>>();
        /// <summary>
        /// Like _framerateDropdownValues, this is keyed by resolution value.
        /// InitializeFrameratesDictionary replaces both tables whenever a camera is loaded.
        /// </summary>
        protected Dictionary<int, Dictionary<int, string>> _subFrameRateDropdownValues = new Dictionary<int, Dictionary<int, string>>();

        /// <summary>
        /// The combo box's keys are camera indices. SelectionChangeCommitted fires only on a user's
        /// choice, so the SetValue call in OnLoad does not reach ChangeChannel.
        /// </summary>
        protected ComboBox comboBoxChannel = NewComboBox();
        protected Label labelStreamMode = NewLabel(TextId.HikvisionDeviceRecordingLabelStreamMode);
        protected ComboBox comboBoxStreamMode = NewComboBox();
        protected Label labelResolution = NewLabel(null, "Resolution");
        protected ComboBox comboBoxResolution = NewComboBox();
        protected CheckBox checkBoxStreamAudio = new CheckBox { AutoSize = true, Text = CoordinatorText.GetText(TextId.HikvisionDeviceRecordingLabelStreamAudio) };
        protected ComboBox comboBoxBitrateType = NewComboBox();
        protected ComboBox comboBoxQuality = NewComboBox();
        protected ComboBox comboBoxFrameRate = NewComboBox();
        protected ComboBox comboBoxMaxBitrate = NewComboBox();
        protected Label labelCustomBitrate = NewLabel(TextId.HikvisionDeviceRecordingLabelCustomBitrateKbps);
        /// <summary>
        /// The custom bitrate is entered in kbps, from 32 to 16384. SaveStateCompression stores it
        /// as MaxUint plus value × 1024.
        /// </summary>
        protected NumericUpDown numericUpDownCustomMaxBitrate = new NumericUpDown { Minimum = 32, Maximum = 16384, Value = 1024 };
        protected GroupBox groupBoxRecord = new GroupBox { AutoSize = true, Text = CoordinatorText.GetText(TextId.HikvisionDeviceRecordingGroupBoxSettings) };
        protected CheckBox checkBoxRecording = new CheckBox { AutoSize = true, Text = CoordinatorText.GetText(TextId.HikvisionDeviceRecordingLabelRecording) };
        protected CheckBox checkBoxRecordAudio = new CheckBox { AutoSize = true, Text = CoordinatorText.GetText(TextId.HikvisionDeviceRecordingLabelRecordingAudio) };
        protected CheckBox checkBoxRedundant = new CheckBox { AutoSize = true, Text = CoordinatorText.GetText(TextId.HikvisionDeviceRecordingLabelRedundant) };
        /// <summary>
        /// Pre-event runs 0 to 30, post-event 0 to 600, and days kept 0 to 365. Each Minimum, which
        /// is 0 here, doubles as the "blank" value that Keep uses to decide whether an unset state
        /// value stays unset.
        /// </summary>
        protected NumericUpDown numericUpDownPreEvent = new NumericUpDown { Maximum = 30 };
        protected NumericUpDown numericUpDownPostEvent = new NumericUpDown { Maximum = 600 };
        protected NumericUpDown numericUpDownExpiredTime = new NumericUpDown { Maximum = 365 };
        protected Label labelRecordingMode = NewLabel(TextId.HikvisionDeviceRecordingLabelRecordMode);
        /// <summary>
        /// Circular recording is one device-wide value in _deviceState.System. It is shown with
        /// every camera and written back from whichever camera is saved last.
        /// </summary>
        protected CheckBox checkBoxCircularRecording = new CheckBox { AutoSize = true, Text = "Circular" };
        protected GroupBox groupBoxCapture = new GroupBox { AutoSize = true, Text = CoordinatorText.GetText(TextId.HikvisionDeviceRecordingGroupBoxCaptureSettings) };
        protected ComboBox comboBoxCaptureSize = NewComboBox();
        protected ComboBox comboBoxCaptureQuality = NewComboBox();
        protected GroupBox groupBoxCopyTo = new GroupBox { AutoSize = true };
        protected Label labelCameraCopyToDescription = NewLabel(TextId.HikvisionDeviceCamerasLabelCopyToDescription);
        protected Button cmdCopyTo = new Button { AutoSize = true, Text = CoordinatorText.GetText(TextId.CommonButtonCopy) };
        protected Button cmdVStream = new Button { AutoSize = true, Text = CoordinatorText.GetText(TextId.HikvisionDeviceRecordingVstreamCommand) };

        /// <summary>
        /// The constructor builds the whole layout and wires the events; it touches no state. The
        /// device constructors chain here first, so every control exists before a state is
        /// attached.
        /// </summary>
        public HikvisionNetraDeviceRecording()
        {
            var compression = new TableLayoutPanel { ColumnCount = 2, AutoSize = true };
            AddRow(compression, NewLabel(null, "Camera"), comboBoxChannel);
            AddRow(compression, labelStreamMode, comboBoxStreamMode);
            AddRow(compression, labelResolution, comboBoxResolution);
            AddRow(compression, NewLabel(null, "Frame rate"), comboBoxFrameRate);
            AddRow(compression, NewLabel(TextId.HikvisionDeviceRecordingLabelBitrateType), comboBoxBitrateType);
            AddRow(compression, NewLabel(TextId.HikvisionDeviceRecordingLabelMaxBitrate), comboBoxMaxBitrate);
            AddRow(compression, labelCustomBitrate, numericUpDownCustomMaxBitrate);
            AddRow(compression, NewLabel(null, "Quality"), comboBoxQuality);
            AddRow(compression, new Label(), checkBoxStreamAudio);
            var record = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            AddRow(record, new Label(), checkBoxRecording);
            AddRow(record, new Label(), checkBoxRecordAudio);
            AddRow(record, new Label(), checkBoxRedundant);
            AddRow(record, NewLabel(TextId.HikvisionDeviceRecordingLabelPreEvent), numericUpDownPreEvent);
            AddRow(record, NewLabel(TextId.HikvisionDeviceRecordingLabelPostEvent), numericUpDownPostEvent);
            AddRow(record, NewLabel(TextId.HikvisionDeviceRecordingLabelExpiredTimeDays), numericUpDownExpiredTime);
            AddRow(record, labelRecordingMode, checkBoxCircularRecording);
            groupBoxRecord.Controls.Add(record);
            var capture = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            AddRow(capture, NewLabel(null, "Size"), comboBoxCaptureSize);
            AddRow(capture, NewLabel(null, "Quality"), comboBoxCaptureQuality);
            groupBoxCapture.Controls.Add(capture);
            var copyTo = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, MaximumSize = new Size(700, 0) };
            copyTo.Controls.Add(labelCameraCopyToDescription);
            // The loop makes 64 hidden check boxes, with a one-based number as Text and a
            // zero-based camera index as Tag. PopulateChannelComboBox makes visible only those
            // whose index is below _cameraCount, so a camera beyond the 64th has no check box.
            for (int i = 0; i < 64; i++)
            {
                copyTo.Controls.Add(new CheckBox { AutoSize = true, Text = (i + 1).ToString(), Tag = i, Visible = false });
            }
            // The Copy button sits in the same panel as the check boxes. Both
            // PopulateChannelComboBox and CopyToCameras walk this panel and skip everything that
            // is not a CheckBox, the button and the description label included.
            copyTo.Controls.Add(cmdCopyTo);
            groupBoxCopyTo.Controls.Add(copyTo);
            var page = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(8) };
            page.Controls.AddRange(new Control[] { compression, groupBoxRecord, groupBoxCapture, groupBoxCopyTo, cmdVStream });
            Controls.Add(page);
            Size = new Size(760, 560);
            // The custom bitrate row starts hidden; EnableCustomMaxBitrate shows it only while the
            // custom entry is selected.
            labelCustomBitrate.Visible = false;
            numericUpDownCustomMaxBitrate.Visible = false;

            // The channel and stream combo boxes use SelectionChangeCommitted, which WinForms
            // raises only for user selections. As a result, the programmatic selections inside
            // LoadState never re-enter ChangeChannel or ChangeStream.
            comboBoxChannel.SelectionChangeCommitted += (s, e) => ChangeChannel();
            comboBoxStreamMode.SelectionChangeCommitted += (s, e) => ChangeStream();
            comboBoxResolution.SelectionChangeCommitted += (s, e) => PopulateFrameRates();
            // These two handlers use SelectedIndexChanged, which also fires on programmatic
            // changes. That way the custom bitrate row and the quality box follow the values
            // LoadStateCompression sets, as well as the user's choices.
            comboBoxMaxBitrate.SelectedIndexChanged += (s, e) => EnableCustomMaxBitrate(false);
            comboBoxBitrateType.SelectedIndexChanged += (s, e) => EnableQuality();
            cmdCopyTo.Click += (s, e) => CopyToCameras();
            cmdVStream.Click += (s, e) => ShowVStream();
        }

        /// <summary>
        /// A page built with only a device state is in ConfigMode.Single.
        /// </summary>
        public HikvisionNetraDeviceRecording(HikvisionStateDevice deviceState)
            : this(deviceState, ConfigMode.Single)
        {
        }

        /// <summary>
        /// _cameraCount is captured here, so cameras added to deviceState after construction are
        /// not listed. Tag carries the tab's title text.
        /// </summary>
        public HikvisionNetraDeviceRecording(HikvisionStateDevice deviceState, ConfigMode mode)
            : this()
        {
            _deviceState = deviceState;
            _mode = mode;
            _cameraCount = deviceState.Cameras.Count;
            Tag = CoordinatorText.GetText(TextId.CommonTabNameRecording);
        }

        private static ComboBox NewComboBox()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
        }

        /// <summary>
        /// With a TextId the label shows the looked-up text; otherwise it shows plain. For example,
        /// NewLabel(null, "Camera") shows "Camera".
        /// </summary>
        private static Label NewLabel(TextId? text, string plain = null)
        {
            return new Label { AutoSize = true, Anchor = AnchorStyles.Left, Text = text.HasValue ? CoordinatorText.GetText(text.Value) : plain };
        }

        /// <summary>
        /// The tables have two columns, so each pair fills one row: the label goes in the left cell
        /// and the control in the right.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, Control label, Control control)
        {
            table.Controls.Add(label);
            table.Controls.Add(control);
        }

        // ----- lists -----

        /// <summary>One entry per camera (key: its position in the cameras list).</summary>
        protected virtual void PopulateChannelComboBox()
        {
            // A camera without a title is shown by its one-based number. For example, the third
            // camera with a null Title gets key 2 and text "3".
            var channels = new Dictionary<int, string>();
            for (int i = 0; i < _cameraCount; i++)
            {
                channels.Add(i, _deviceState.Cameras[i].Title ?? (i + 1).ToString());
            }
            ConfigUtilities.BindComboBoxWithValues(comboBoxChannel, channels);
            // Controls[0] is the FlowLayoutPanel the constructor placed inside groupBoxCopyTo,
            // which holds the numbered check boxes.
            foreach (Control control in groupBoxCopyTo.Controls[0].Controls)
            {
                if (control is CheckBox && Convert.ToInt32(control.Tag) < _cameraCount)
                {
                    control.Visible = true;
                }
            }
        }

        protected virtual void PopulateStreamModeComboBox()
        {
            // The main stream is always listed. The substream is added when StreamTypeAbilities
            // has more than one entry, so a camera with a single stream type offers only "Main
            // Stream".
            var streams = new Dictionary<int, string> { { (int)VENCStreamType.MAIN, "Main Stream" } };
            if (_currentCameraState.StreamTypeAbilities.Count > 1)
            {
                streams.Add((int)VENCStreamType.SUB, "Substream");
            }
            ConfigUtilities.BindComboBoxWithValues(comboBoxStreamMode, streams);
        }

        /// <summary>The resolutions the camera offers for the current stream.</summary>
        protected virtual void PopulateResolution()
        {
            // ResolutionAbilities holds one list per stream index. A stream with no list binds an
            // empty combo box instead of throwing.
            Dictionary<int, string> resolutions = _currentStreamIndex < _currentCameraState.ResolutionAbilities.Count
                ? _currentCameraState.ResolutionAbilities[_currentStreamIndex] : new Dictionary<int, string>();
            ConfigUtilities.BindComboBoxWithValues(comboBoxResolution, resolutions);
        }

        /// <summary>Fills the frame rate tables (per resolution) from the camera's abilities.</summary>
        protected virtual void InitializeFrameratesDictionary()
        {
            _framerateDropdownValues = _currentCameraState.ResolutionFrameratesAbilities;
            _subFrameRateDropdownValues = _currentCameraState.SubFrameratesAbilities;
        }

        /// <summary>The frame rates of the selected resolution (nothing when the table has none for it).</summary>
        protected virtual void PopulateFrameRates()
        {
            // The frame rates depend on both the stream and the selected resolution. When no
            // resolution is selected, or the table has no entry for it, the binding is skipped and
            // comboBoxFrameRate keeps the items it already had.
            Dictionary<int, Dictionary<int, string>> table = _currentStreamIndex == (int)VENCStreamType.SUB ? _subFrameRateDropdownValues : _framerateDropdownValues;
            Dictionary<int, string> rates;
            int? resolution = ConfigUtilities.GetValue(comboBoxResolution);
            if (resolution.HasValue && table.TryGetValue(resolution.Value, out rates))
            {
                ConfigUtilities.BindComboBoxWithValues(comboBoxFrameRate, rates);
            }
        }

        protected virtual void PopulateBitrateTypeComboBox()
        {
            ConfigUtilities.BindComboBoxWithValues(comboBoxBitrateType, _currentCameraState.BitrateTypeAbilities);
        }

        protected virtual void PopulateMaxBitrateComboBox()
        {
            // The abilities are copied entry by entry into a fresh dictionary through the indexer,
            // so if a key appears more than once, the last text wins.
            var bitrates = new Dictionary<int, string>();
            foreach (KeyValuePair<int, string> bitrate in _currentCameraState.BitrateAbilities)
            {
                bitrates[bitrate.Key] = bitrate.Value;
            }
            ConfigUtilities.BindComboBoxWithValues(comboBoxMaxBitrate, bitrates);
        }

        /// <summary>The picture sizes and qualities of the capture settings (the device's codes). Chosen.</summary>
        protected virtual void PopulateCaptureSettingsCtrl()
        {
            // These fixed code-to-text tables are the device's codes for capture size, capture
            // quality and stream image quality. The values loaded and saved are these integer
            // keys.
            ConfigUtilities.BindComboBoxWithValues(comboBoxCaptureSize, new Dictionary<int, string> { { 0, "CIF" }, { 1, "QCIF" }, { 2, "D1" } });
            ConfigUtilities.BindComboBoxWithValues(comboBoxCaptureQuality, new Dictionary<int, string> { { 0, "High" }, { 1, "Medium" }, { 2, "Low" } });
            ConfigUtilities.BindComboBoxWithValues(comboBoxQuality, new Dictionary<int, string> { { 0, "Best" }, { 1, "Better" }, { 2, "Good" }, { 3, "Normal" }, { 4, "Bad" }, { 5, "Worse" } });
        }

        // ----- enabling -----

        protected virtual void EnableControls(bool enable)
        {
            // comboBoxChannel is left out of this list, so the user can still move away from a
            // disabled camera.
            foreach (Control control in new Control[] { comboBoxStreamMode, comboBoxResolution, checkBoxStreamAudio, comboBoxBitrateType, comboBoxQuality,
                comboBoxFrameRate, comboBoxMaxBitrate, numericUpDownCustomMaxBitrate, groupBoxRecord, groupBoxCapture, groupBoxCopyTo })
            {
                control.Enabled = enable;
            }
        }

        /// <summary>An encoder's camera takes its stream settings from the encoder: only the audio stays editable.</summary>
        protected virtual void InitCompressionControlsForEncoderCamera()
        {
            comboBoxResolution.Enabled = false;
            comboBoxFrameRate.Enabled = false;
            comboBoxBitrateType.Enabled = false;
            comboBoxMaxBitrate.Enabled = false;
            comboBoxQuality.Enabled = false;
            checkBoxStreamAudio.Enabled = true;
        }

        /// <summary>The quality applies to a variable bitrate only (bitrate type 1); a constant bitrate fixes it.</summary>
        protected virtual void EnableQuality()
        {
            // The quality box is enabled only when the bitrate type box is enabled and its value
            // is 1. For example, bitrate type 0 disables quality, and so does a disabled bitrate
            // type box.
            comboBoxQuality.Enabled = comboBoxBitrateType.Enabled && ConfigUtilities.GetValue(comboBoxBitrateType) == 1;
        }

        /// <summary>The custom bitrate box shows while the custom entry (-1) is chosen.</summary>
        protected virtual void EnableCustomMaxBitrate(bool theValue)
        {
            // Passing true forces the custom row to show. Passing false lets the selection decide,
            // with -1 being the custom entry's key.
            theValue = theValue || ConfigUtilities.GetValue(comboBoxMaxBitrate) == -1;
            numericUpDownCustomMaxBitrate.Visible = theValue;
            labelCustomBitrate.Visible = theValue;
        }

        // ----- state -----

        protected virtual void LoadState()
        {
            // LoadState returns early for a disabled camera, or one with no compressions. The
            // controls are then disabled but still hold the previous camera's values, and
            // SaveCurrentCamera applies the same test so they are never written into this camera.
            _currentCameraState = _deviceState.Cameras[_currentChannel];
            EnableControls(_currentCameraState.Enabled);
            if (!_currentCameraState.Enabled || _currentCameraState.Compressions.Count == 0)
            {
                return;
            }
            _currentStreamIndex = 0;
            _currentCompressionState = _currentCameraState.Compressions[0];
            // The lists are bound before any value is set, so LoadStateCompression and the other
            // loaders can select among items that already exist.
            InitializeFrameratesDictionary();
            PopulateBitrateTypeComboBox();
            PopulateStreamModeComboBox();
            PopulateMaxBitrateComboBox();
            PopulateCaptureSettingsCtrl();
            // This programmatic selection does not raise SelectionChangeCommitted, so ChangeStream
            // is not called. _currentStreamIndex is already 0 to match.
            if (comboBoxStreamMode.Items.Count > 0)
            {
                comboBoxStreamMode.SelectedIndex = 0;
            }
            LoadStateCompression();
            LoadStateRecordMode();
            LoadStatePicCapture();
        }

        protected virtual void LoadStateCompression()
        {
            if (_currentCompressionState == null)
            {
                return;
            }
            ConfigUtilities.SetValue(checkBoxStreamAudio, _currentCompressionState.IsAudioOn);
            PopulateResolution();
            // The resolution must be selected before PopulateFrameRates runs, because the frame
            // rate list is looked up by the selected resolution.
            ConfigUtilities.SetValue(comboBoxResolution, _currentCompressionState.Resolution);
            PopulateFrameRates();
            ConfigUtilities.SetValue(comboBoxFrameRate, (int?)_currentCompressionState.FrameRate);
            ConfigUtilities.SetValue(comboBoxQuality, _currentCompressionState.ImageQuality);
            ConfigUtilities.SetValue(comboBoxBitrateType, _currentCompressionState.BitrateType);
            LoadStateMaxBitrate(_currentCompressionState);
            // EnableQuality is called again after the bitrate type is set, so the quality box
            // matches the loaded type.
            EnableQuality();
        }

        /// <summary>A custom maximum bitrate (flag MaxUint set) selects the custom entry and shows its kbps.</summary>
        protected virtual void LoadStateMaxBitrate(HikvisionStateCamera.HikvisionStateCameraCompression compression)
        {
            // A set high bit marks a custom bitrate. For example, 0x80200000 becomes the custom
            // entry with (0x80200000 − 0x80000000) / 1024 = 2048 kbps.
            if (compression.MaxBitrate.HasValue && (compression.MaxBitrate.Value & MaxUint) != 0)
            {
                ConfigUtilities.SetValue(comboBoxMaxBitrate, -1);
                ConfigUtilities.SetValue(numericUpDownCustomMaxBitrate, (int)((compression.MaxBitrate.Value - MaxUint) / 1024));
            }
            else
            {
                // Without the flag, the stored value is itself the key of a preset entry; a null
                // bitrate is passed on as null.
                ConfigUtilities.SetValue(comboBoxMaxBitrate, (int?)compression.MaxBitrate);
            }
            EnableCustomMaxBitrate(false);
        }

        protected virtual void SaveStateCompression()
        {
            if (_currentCompressionState == null)
            {
                return;
            }
            _currentCompressionState.IsAudioOn = ConfigUtilities.GetValue(checkBoxStreamAudio);
            // Each field is written only when its combo box has a selection, so an empty list
            // leaves the stored value as it was.
            if (comboBoxResolution.SelectedIndex != -1) { _currentCompressionState.Resolution = ConfigUtilities.GetValue(comboBoxResolution); }
            if (comboBoxFrameRate.SelectedIndex != -1) { _currentCompressionState.FrameRate = (uint?)ConfigUtilities.GetValue(comboBoxFrameRate); }
            if (comboBoxQuality.SelectedIndex != -1) { _currentCompressionState.ImageQuality = ConfigUtilities.GetValue(comboBoxQuality); }
            if (comboBoxBitrateType.SelectedIndex != -1) { _currentCompressionState.BitrateType = ConfigUtilities.GetValue(comboBoxBitrateType); }
            int? maxBitrate = ConfigUtilities.GetValue(comboBoxMaxBitrate);
            // For a custom entry, for example 1024 kbps gives 0x80000000 + 1024 × 1024 =
            // 0x80100000. The maximum of 16384 × 1024 is 0x1000000, so the sum stays within a
            // uint.
            if (maxBitrate == -1)
            {
                _currentCompressionState.MaxBitrate = MaxUint + Convert.ToUInt32(numericUpDownCustomMaxBitrate.Value) * 1024;
            }
            else if (maxBitrate.HasValue)
            {
                _currentCompressionState.MaxBitrate = (uint)maxBitrate.Value;
            }
        }

        protected virtual void LoadStateRecordMode()
        {
            ConfigUtilities.SetValue(checkBoxRecording, _currentCameraState.IsRecordingOn);
            ConfigUtilities.SetValue(checkBoxRecordAudio, _currentCameraState.IsRecordAudio);
            ConfigUtilities.SetValue(checkBoxRedundant, _currentCameraState.IsRedundantOn);
            ConfigUtilities.SetValue(numericUpDownPreEvent, _currentCameraState.PreEvent);
            ConfigUtilities.SetValue(numericUpDownPostEvent, _currentCameraState.PostEvent);
            ConfigUtilities.SetValue(numericUpDownExpiredTime, _currentCameraState.ExpiredTime);
            // The circular recording box reflects the device-wide flag, not a per-camera value.
            ConfigUtilities.SetValue(checkBoxCircularRecording, _deviceState.System.CircularRecording);
        }

        /// <summary>A value the state did not hold stays unset unless it was changed on the page.</summary>
        protected virtual void SaveStateRecordMode()
        {
            // Each value goes through Keep, so a value the device never reported stays null unless
            // the user set it to something other than its blank value.
            _currentCameraState.IsRecordingOn = Keep(_currentCameraState.IsRecordingOn, checkBoxRecording.Checked);
            _currentCameraState.IsRecordAudio = Keep(_currentCameraState.IsRecordAudio, checkBoxRecordAudio.Checked);
            _currentCameraState.IsRedundantOn = Keep(_currentCameraState.IsRedundantOn, checkBoxRedundant.Checked);
            _currentCameraState.PreEvent = Keep(_currentCameraState.PreEvent, (int)numericUpDownPreEvent.Value, (int)numericUpDownPreEvent.Minimum);
            _currentCameraState.PostEvent = Keep(_currentCameraState.PostEvent, (int)numericUpDownPostEvent.Value, (int)numericUpDownPostEvent.Minimum);
            _currentCameraState.ExpiredTime = Keep(_currentCameraState.ExpiredTime, (int)numericUpDownExpiredTime.Value, (int)numericUpDownExpiredTime.Minimum);
            _deviceState.System.CircularRecording = Keep(_deviceState.System.CircularRecording, checkBoxCircularRecording.Checked);
        }

        /// <summary>
        /// If stored is null and shown is false, the result stays null. If stored is null and shown
        /// is true, it becomes true. If stored is false and shown is false, it stays false.
        /// </summary>
        private static bool? Keep(bool? stored, bool shown)
        {
            return stored.HasValue || shown ? shown : (bool?)null;
        }

        /// <summary>
        /// If stored is null and shown equals blank (for example PreEvent 0), the result stays
        /// null. If shown is 5, it becomes 5. Any stored value is replaced by shown.
        /// </summary>
        private static int? Keep(int? stored, int shown, int blank)
        {
            return stored.HasValue || shown != blank ? shown : (int?)null;
        }

        protected virtual void LoadStatePicCapture()
        {
            ConfigUtilities.SetValue(comboBoxCaptureSize, _currentCameraState.CaptureSize);
            ConfigUtilities.SetValue(comboBoxCaptureQuality, _currentCameraState.CaptureQuality);
        }

        protected virtual void SaveStatePicCapture()
        {
            // As with the compression, an unselected capture box keeps the stored value.
            if (comboBoxCaptureSize.SelectedIndex != -1) { _currentCameraState.CaptureSize = ConfigUtilities.GetValue(comboBoxCaptureSize); }
            if (comboBoxCaptureQuality.SelectedIndex != -1) { _currentCameraState.CaptureQuality = ConfigUtilities.GetValue(comboBoxCaptureQuality); }
        }

        private void SaveCurrentCamera()
        {
            // The guard here mirrors LoadState's early return. A camera whose controls were never
            // loaded is not overwritten with whatever the controls still show.
            if (_currentCameraState == null || !_currentCameraState.Enabled || _currentCameraState.Compressions.Count == 0)
            {
                return;
            }
            // All three parts of the current camera are saved. Only the shown stream's compression
            // is written here; the other stream was saved when the user left it in ChangeStream.
            SaveStateCompression();
            SaveStateRecordMode();
            SaveStatePicCapture();
        }

        private void ChangeChannel()
        {
            SaveCurrentCamera();
            // SelectedValue is the camera index key bound by PopulateChannelComboBox. The previous
            // camera is saved before this index changes, because SaveCurrentCamera writes into
            // _currentCameraState.
            _currentChannel = (int)comboBoxChannel.SelectedValue;
            LoadState();
        }

        private void ChangeStream()
        {
            // Only the stream being left is saved. The record and capture controls are per camera
            // and stay on the page unchanged.
            SaveStateCompression();
            // A missing stream selection falls back to index 0.
            _currentStreamIndex = ConfigUtilities.GetValue(comboBoxStreamMode) ?? 0;
            // A stream index past the camera's Compressions gives null. LoadStateCompression then
            // returns without changing the controls.
            _currentCompressionState = _currentStreamIndex < _currentCameraState.Compressions.Count ? _currentCameraState.Compressions[_currentStreamIndex] : null;
            LoadStateCompression();
        }

        /// <summary>The checked cameras take the current camera's stream settings (copies).</summary>
        private void CopyToCameras()
        {
            // The shown stream is saved first, so the copy includes edits still sitting in the
            // controls.
            SaveStateCompression();
            // Serializing to XML and back gives each target camera newly built compression
            // objects. Later edits on one camera therefore do not show up in another.
            var serializer = new XmlSerializer(typeof(List<HikvisionStateCamera.HikvisionStateCameraCompression>));
            foreach (Control control in groupBoxCopyTo.Controls[0].Controls)
            {
                CheckBox checkBox = control as CheckBox;
                int index = checkBox == null ? -1 : Convert.ToInt32(checkBox.Tag);
                // The loop skips controls that are not check boxes, unchecked boxes, the current
                // camera itself, and indexes at or beyond _cameraCount.
                if (checkBox == null || !checkBox.Checked || index == _currentChannel || index >= _cameraCount)
                {
                    continue;
                }
                // The XML is produced again for every target. Each target's whole Compressions
                // list is replaced, covering both streams.
                using (var reader = new StringReader(ConfigUtilities.GetXML(typeof(List<HikvisionStateCamera.HikvisionStateCameraCompression>), _currentCameraState.Compressions)))
                {
                    _deviceState.Cameras[index].Compressions = (List<HikvisionStateCamera.HikvisionStateCameraCompression>)serializer.Deserialize(reader);
                }
            }
        }

        /// <summary>Turns the device's virtual stream on or off (asked).</summary>
        protected virtual void ShowVStream()
        {
            // The dialog's default button follows the current state: Yes when the virtual stream
            // is on, No when it is off or unknown.
            bool enabled = _deviceState.VstreamState.IsEnableVstream.GetValueOrDefault();
            DialogResult answer = MessageBox.Show(this, CoordinatorText.GetText(TextId.HikvisionDeviceRecordingVstreamEnableChkbox) + "?",
                CoordinatorText.GetText(TextId.HikvisionDeviceRecordingVstreamGroupCfg), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                enabled ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);
            // Either answer is stored, so No turns the virtual stream off even if it was never
            // set.
            _deviceState.VstreamState.IsEnableVstream = answer == DialogResult.Yes;
        }

        /// <summary>The page edits one camera only (the camera's own setup).</summary>
        public virtual void SetSingleCameraMode(int cameraNumber)
        {
            // This must be called before the page loads: OnLoad keeps the channel set here,
            // selects it, and loads it.
            _singleCameraMode = true;
            _currentChannel = cameraNumber;
            comboBoxChannel.Enabled = false;
            groupBoxCopyTo.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode || _deviceState == null || _cameraCount == 0)
            {
                return;
            }
            // The preset channel is held across PopulateChannelComboBox and put back in
            // single-camera mode, so the camera given to SetSingleCameraMode is the one loaded.
            int singleCamera = _currentChannel;
            PopulateChannelComboBox();
            if (_singleCameraMode)
            {
                _currentChannel = singleCamera;
            }
            // Selecting the channel here does not raise SelectionChangeCommitted, so the explicit
            // LoadState call that follows does the loading.
            ConfigUtilities.SetValue(comboBoxChannel, _currentChannel);
            LoadState();
            _isStateLoaded = true;
        }

        /// <summary>
        /// No checks are made, so the page always reports its data as valid.
        /// </summary>
        public bool IsValidData()
        {
            return true;
        }

        /// <summary>Writes the shown camera's settings into the state (nothing before the page was shown).</summary>
        public bool Save()
        {
            // Only the shown camera is saved here; cameras the user switched away from were saved
            // in ChangeChannel. The result is always true.
            if (_isStateLoaded)
            {
                SaveCurrentCamera();
            }
            return true;
        }
    }

    /// <summary>
    /// The recording page of the Tvr41 family: the base page, with its frame rate lists kept per
    /// stream mode (the key of comboBoxStreamMode) rather than per resolution.
    /// </summary>
    public class Tvr41DeviceRecording : HikvisionNetraDeviceRecording
    {
        public Tvr41DeviceRecording()
        {
        }

        public Tvr41DeviceRecording(HikvisionStateDevice deviceState)
            : base(deviceState)
        {
        }

        public Tvr41DeviceRecording(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(deviceState, mode)
        {
        }

        /// <summary>
        /// Here _framerateDropdownValues is looked up by the stream mode key instead of the
        /// resolution. For example, stream mode 1 binds _framerateDropdownValues[1], and
        /// _subFrameRateDropdownValues is not consulted.
        /// </summary>
        protected override void PopulateFrameRates()
        {
            Dictionary<int, string> rates;
            int? streamMode = ConfigUtilities.GetValue(comboBoxStreamMode);
            // A resolution change still triggers this override, but the list it binds depends only
            // on the stream mode, so it stays the same for every resolution.
            if (streamMode.HasValue && _framerateDropdownValues.TryGetValue(streamMode.Value, out rates))
            {
                ConfigUtilities.BindComboBoxWithValues(comboBoxFrameRate, rates);
            }
        }
    }
}
