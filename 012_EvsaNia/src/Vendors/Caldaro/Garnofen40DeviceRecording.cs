/*
 * Shows and edits the recording setup of one device configuration: a grid with one row per
 * continuous or event recording entry of each video input, auto-delete and pre/post alarm
 * controls, and a storage allocation summary. Initalize builds the grid from the configuration and
 * camera data and keeps a CameraRecordingRowInfo for each row in _recordingRowInfo, under the
 * row's index; every later step relies on those keys matching the grid rows. Grid edits reach
 * CurrentCellDirtyStateChanged, which dispatches by column to update methods that refill dependent
 * combo lists and recompute storage, days and the total percentage. Save and SaveState write the
 * rows back into the configuration's recording arrays, while bulk or blank mode copies only the
 * general controls into a BulkSettings object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using EvsaNia.Properties;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// This is the Device Recording Form
    /// </summary>
    public partial class Garnofen40DeviceRecording : UserControl
    {
        /// <summary>
        /// Signature of ConfigurationChanged. Handlers receive the configuration object this
        /// control is editing, which SaveState has just refreshed when the event is raised.
        /// </summary>
        public delegate void ConfigurationChangedHandler(CaldaRoConfiguration vosConfig);
        /// <summary>
        /// Raised only from UpdateRecordingType, after a row's recording type has really changed
        /// and the change has been written into _vosConfig. No other edit in this control raises
        /// it.
        /// </summary>
        public event ConfigurationChangedHandler ConfigurationChanged;
        /// <summary>
        /// Divisor that turns the seconds returned by StorageInTimePerStream into whole days in the
        /// MJPEG branch of UpdateStorageAllocation. For example, 200000 seconds gives 2 days by
        /// integer division.
        /// </summary>
        const int SecondsPerDay = 86400;
        #region Declarations

        /// <summary>
        /// the camera info list
        /// </summary>
        private readonly List<CameraModelInfo> _cameraInfoList;

        /// <summary>
        /// the camera records
        /// </summary> 
        private readonly Dictionary<int, CameraRecordingRowInfo> _recordingRowInfo;

        /// <summary>
        /// Positions of the grid columns in the order InitializeComponent adds them to Columns,
        /// from camTitle at 0 to camSchedule at 9. CurrentCellDirtyStateChanged compares these
        /// values with CurrentCell.ColumnIndex, which is the column's place in the Columns
        /// collection. Dragging columns into a new display order therefore leaves the mapping
        /// intact, but adding or reordering columns in InitializeComponent would not.
        /// </summary>
        private enum ColumnIndex
        {
            Title = 0,
            Recording,
            /// <summary>
            /// Stream has no case in CurrentCellDirtyStateChanged, and neither do Storage, Days or
            /// Schedule. The first three are read-only columns, and Schedule clicks go through
            /// CellContentClick.
            /// </summary>
            Stream,
            Resolution,
            Fps,
            Bitrate,
            Allocation,
            Storage,
            Days,
            Schedule,
        }

        /// <summary>
        /// The total recorded streams
        /// </summary>
        private int _totalRecordedStreams;

        /// <summary>
        /// Sum of stream bitrates that PopulateRecordingSummary builds up from each recorded
        /// input's primary, alternate and decimated streams.
        /// </summary>
        private int _totalBanwidthUsage;

        /// <summary>
        /// The total percentage regarding the sum of the percentage of all the camera.
        /// </summary>
        private double _totalPercentage;

        /// <summary>
        /// The enable auto delete state
        /// </summary>
        private bool _enableAutoDelete;

        /// <summary>
        /// The retention period state
        /// </summary>
        private int _retentionPeriod;

        /// <summary>
        /// Is in bulk update
        /// </summary>
        private bool _isBulk;

        /// <summary>
        /// Is in blank mode
        /// </summary>
        private bool _isBlank;

        /// <summary>
        /// If the form has been initialized
        /// </summary>
        private bool _init;

        /// <summary>
        /// If the form has registered a change by the user.
        /// </summary>
        private bool _isDirty;

        /// <summary>
        /// The maximum storage capacity of em40 or ie40.
        /// </summary>
        private double _maxStorageCapacity;

        /// <summary>
        /// The camera data object
        /// </summary>
        private Dictionary<Camera, Garnofen40Driver.CameraData> _cameraData;

        /// <summary>
        /// The caldaro configuration object.
        /// </summary>
        private CaldaRoConfiguration _vosConfig;

        /// <summary>
        /// Receives the auto-delete and pre/post alarm values in Save when the control runs in bulk
        /// or blank mode. Initalize makes a fresh instance, and BulkConfigSettings hands it out.
        /// </summary>
        private Garnofen40Driver.BulkSettings _bulkConfigSettings;

        /// <summary>
        /// Pre-alarm minutes. Starts at 1 to match the default of numericUpDownPreAlarm in
        /// InitializeComponent, is replaced in LoadState from the first event entry found, and is
        /// re-read from the control for each event entry SaveStateEventRecording writes.
        /// </summary>
        private int _preAlarm = 1;

        /// <summary>
        /// Post-alarm minutes. Starts at 2, the default of numericUpDownPostAlarm, and is loaded
        /// and saved the same way as the pre-alarm value.
        /// </summary>
        private int _postAlarm = 2;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the row bookkeeping before InitializeComponent and localizes after it, because
        /// LocalizeControls looks up the labels and columns that InitializeComponent creates. No
        /// configuration is loaded here, so Initalize must run before the grid shows anything.
        /// </summary>
        public Garnofen40DeviceRecording()
        {
            _cameraInfoList = new List<CameraModelInfo>();
            _recordingRowInfo = new Dictionary<int, CameraRecordingRowInfo>();
            _totalPercentage = 0;
            InitializeComponent();
            LocalizeControls();
        }

        /// <summary>
        /// Replaces the English texts set in InitializeComponent with CoordinatorText strings. Grid
        /// columns are found by their Name strings. If a column is renamed in InitializeComponent
        /// but not here, the name lookup finds no column and the HeaderText assignment fails.
        /// </summary>
        private void LocalizeControls()
        {
            groupBoxCameraStreamDetail.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_groupBoxCameraStreamDetail);
            groupBoxAutoDelete.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_groupBoxAutoDelete);
            labelEnabled.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelEnabled);
            labelRetentionPeriod.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelRetentionPeriod);
            labelDays.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelDays);
            groupBoxEventRecording.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_groupBoxEventRecording);
            labelPreAlarmDuration.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelPreAlarmDuration);
            labelPostAlarmDuration.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelPostAlarmDuration);
            labelMinutes.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelMinutes);
            // labelMinutes1 sits beside the post-alarm box and labelMinutes beside the pre-alarm
            // box, so both get the same text id.
            labelMinutes1.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelMinutes);
            groupBoxStorageSummary.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_groupBoxStorageSummary);
            labelStorageAllocation.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelStorageAllocation);
            labelTotalRecordingStreams.Text = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_labelTotalRecordingStreams);
            dataGridViewStreamDetail.Columns["camTitle"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_title);
            dataGridViewStreamDetail.Columns["camRecording"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_recording);
            dataGridViewStreamDetail.Columns["camStream"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_stream);
            dataGridViewStreamDetail.Columns["camResolution"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_resolution);
            dataGridViewStreamDetail.Columns["camFps"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_fps);
            dataGridViewStreamDetail.Columns["camBitrate"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_bitrate);
            dataGridViewStreamDetail.Columns["camAllocation"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_storageAllocation);
            dataGridViewStreamDetail.Columns["camStorage"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_storage);
            dataGridViewStreamDetail.Columns["camDays"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_days);
            dataGridViewStreamDetail.Columns["camSchedule"].HeaderText = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_schedule);
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Entry point that must run before Save or any grid edit. It stores the configuration and
        /// camera data, clears the row map, disables the event group until an event entry is found,
        /// and hides the grid and summary in bulk or blank mode. InitializeControls then builds the
        /// rows, LoadState fills the auto-delete and alarm controls, and UpdatePercentage
        /// recomputes the summary. Only after that are change handlers attached and _init set, so
        /// values loaded here do not mark the form dirty.
        /// </summary>
        public void Initalize(CaldaRoConfiguration vosConfig, Dictionary<Camera, Garnofen40Driver.CameraData> cameraData, bool isBulk, bool isBlank)
        {
            _cameraData = cameraData;
            _recordingRowInfo.Clear();
            _isBulk = isBulk;
            _isBlank = isBlank;
            // A new BulkSettings on each call, so values from an earlier bulk Save are not carried
            // into this session.
            _bulkConfigSettings = new Garnofen40Driver.BulkSettings();

            _vosConfig = vosConfig;

            // Off by default. PopulateEventRecording turns it on when the configuration has at
            // least one event entry, and UpdateRecordingType keeps it in step with the grid after
            // edits.
            groupBoxEventRecording.Enabled = false;

            // Bulk and blank modes edit only the auto-delete and alarm controls. The grid is
            // disabled and hidden, but InitializeControls still runs and still builds rows if the
            // configuration has video inputs.
            if (isBulk || isBlank)
            {
                dataGridViewStreamDetail.Enabled = false;
                groupBoxStorageSummary.Enabled = false;
                dataGridViewStreamDetail.Visible = false;
            }
            InitializeControls();

            // Runs after the rows exist. It reads the configuration only for auto-delete and the
            // alarm durations, and in blank mode it only resets the two auto-delete controls.
            LoadState(vosConfig);

            // The running total added up by the populate methods uses truncated percentages. This
            // pass recomputes it from the camAllocation cells and sets the error icon and the
            // summary text.
            UpdatePercentage();

            // register input controls
            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
            // From here on InputControls_OnChange treats every change as a user edit.
            _init = true;
        }
        #endregion

        #region Save

        /// <summary>
        /// Saves the content to the VOS configuration.
        /// </summary>
        public void Save(Device device, ref CaldaRoConfiguration vosConfig)
        {
            // In bulk or blank mode nothing is written to vosConfig or to the device. The four
            // control values go to _bulkConfigSettings, with the alarm minutes turned into
            // strings, and the caller reads them through BulkConfigSettings.
            if (_isBlank || _isBulk)
            {
                _bulkConfigSettings.EnableAutoDelete = ConfigUtilities.GetValue(checkBoxAutoDeleteEnabled);
                _bulkConfigSettings.RetentionPeriod = ConfigUtilities.GetValue(numericUpDownRetentionTime);
                _bulkConfigSettings.PreEvent = ConfigUtilities.GetValue(numericUpDownPreAlarm).ToString();
                _bulkConfigSettings.PostEvent = ConfigUtilities.GetValue(numericUpDownPostAlarm).ToString();
                return;
            }

            // SaveState writes the grid into _vosConfig. After a schedule dialog returned OK, that
            // can be a different object from the one given to Initalize, so the ref parameter is
            // pointed at it and the caller keeps the edited configuration.
            SaveState();
            vosConfig = _vosConfig;

            // saved the camera title to device
            foreach (CameraRecordingRowInfo rowInfo in _recordingRowInfo.Values)
            {
                // The camera number is taken from the row's source name so the row can be matched
                // against Number in device.Cameras.
                int cameraNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(rowInfo.SourceName);

                //Save the camera title to device
                if (rowInfo.StreamType == Garnofen40Enums.StreamType.Primary)
                {
                    // Only Primary rows carry the title to the device, so a camera with several
                    // rows gets it once. The first camera whose Number matches takes the title,
                    // and an empty title never overwrites an existing one. Event rows have a
                    // CameraTitle only after UpdateCameraTitle, because PopulateEventRecording
                    // does not set it.
                    foreach (Camera camera in device.Cameras)
                    {
                        if (camera.Number == cameraNumber && !string.IsNullOrEmpty(rowInfo.CameraTitle))
                        {
                            camera.Title = rowInfo.CameraTitle;
                            break;
                        }
                    }
                }
            }

            // Runs on every non-bulk save, after the titles are copied, with the updated
            // configuration and the camera data given to Initalize.
            Garnofen40DriverUtilities.SaveCameraMetadataToDevice(device, vosConfig, _cameraData);
        }
        #endregion

        #region Save State

        /// <summary>
        /// Writes the auto-delete controls and every grid row back into _vosConfig. For each video
        /// input it gathers the rows whose SourceName equals the input's name and copies their
        /// stream settings into the input's stream objects. It then rebuilds the input's
        /// ContinuousRecording and EventRecording arrays from scratch, so an entry exists only for
        /// rows that pass the guards in the two helpers. Besides Save, it runs before the schedule
        /// dialog opens and after each recording type change.
        /// </summary>
        private void SaveState()
        {
            //Get storage settings
            _enableAutoDelete = checkBoxAutoDeleteEnabled.Checked;
            // InitializeComponent bounds the control to 1 through 365, so the cast yields a value
            // in that range. RetentionTime is stored as text.
            _retentionPeriod = (int)numericUpDownRetentionTime.Value;

            _vosConfig.Device.General.AutoDelete.Enabled = _enableAutoDelete;
            _vosConfig.Device.General.AutoDelete.RetentionTime = _retentionPeriod.ToString();

            // Without video inputs only the auto-delete part is saved.
            if (_vosConfig.VideoInputList == null)
            {
                return;
            }

            foreach (CaldaRoConfigurationVideoInput videoInput in _vosConfig.VideoInputList)
            {
                // Fresh lists for each input: the recordings the input had before are replaced,
                // not merged.
                List<CaldaRoConfigurationVideoInputRecordingContinuousRecording> continousRecords = new List<CaldaRoConfigurationVideoInputRecordingContinuousRecording>();
                List<CaldaRoConfigurationVideoInputRecordingEventRecording> eventRecords = new List<CaldaRoConfigurationVideoInputRecordingEventRecording>();

                // Every row is scanned for every input and matched by SourceName. The lookup by
                // row.Index needs an entry for each row index, which PopulateRecordingSummary and
                // DropSkippedRow maintain.
                foreach (DataGridViewRow row in dataGridViewStreamDetail.Rows)
                {
                    CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[row.Index];
                    //Find the row that is of this camera address
                    if (recordingRowInfo.SourceName.Equals(videoInput.General.Name))
                    {
                        // Stream type, resolution and recording type are read back from the cell
                        // text, not from the row info. The attribute names shown in camStream and
                        // camRecording must therefore parse back through
                        // GetEnumValueFromEnumAttribute.
                        Garnofen40Enums.StreamType streamType = (Garnofen40Enums.StreamType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(Garnofen40Enums.StreamType), row.Cells["camStream"].Value.ToString());
                        // Text such as "1280x720" splits on 'x' into "1280" and "720", which are
                        // written below as width and height.
                        string[] resolution = row.Cells["camResolution"].Value.ToString().Split(new[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);

                        recordingRowInfo.StreamType = streamType;
                        recordingRowInfo.Resolution = row.Cells["camResolution"].Value.ToString();
                        // Low-bandwidth rows list LowBandwithMode names in their combo and
                        // full-rate rows list RecordingType names, so the text is parsed against
                        // the matching enum. A low-bandwidth row keeps the RecordingType it was
                        // loaded with, Event or Continous, and that value decides which helper
                        // receives it below.
                        if(recordingRowInfo.IsLowBandwidth)
                        {
                            recordingRowInfo.LowBandwithMode = (Garnofen40Enums.LowBandwithMode)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(Garnofen40Enums.LowBandwithMode), row.Cells["camRecording"].Value.ToString())    ;
                        }
                        else
                        {
                            recordingRowInfo.RecordingType = (Garnofen40Enums.RecordingType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(Garnofen40Enums.RecordingType), row.Cells["camRecording"].Value.ToString());
                        }

                        // A row set to None, or a low-bandwidth row set to Off, gives its
                        // percentage back to _totalPercentage, which IsValid reads. Nothing is
                        // subtracted while the total is zero or less.
                        if (recordingRowInfo.RecordingType == Garnofen40Enums.RecordingType.None || (recordingRowInfo.IsLowBandwidth && recordingRowInfo.LowBandwithMode== Garnofen40Enums.LowBandwithMode.Off))
                        {
                            if (_totalPercentage > 0)
                            {
                                _totalPercentage -= recordingRowInfo.Percentage;
                            }
                        }

                        // The camera type decides where the alternate stream lives. For DC105E it
                        // is a decimated stream of the primary; for other types it is the input's
                        // AlternateStream.
                        CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(recordingRowInfo.CameraModel, recordingRowInfo.CameraType);
                        // Only the two full-rate stream types write stream settings. Primary_Low
                        // and Alternate_Low rows have read-only resolution, FPS and bitrate cells
                        // and no case here, so their values are not copied into the stream
                        // objects.
                        switch (streamType)
                        {
                            // Primary Stream
                            case Garnofen40Enums.StreamType.Primary:
                                videoInput.PrimaryStream.Resolution.Width = resolution[0];
                                videoInput.PrimaryStream.Resolution.Height = resolution[1];
                                // The FPS text is parsed once and stored in both the configuration
                                // and the row info. Bandwidth keeps the bitrate as the cell's
                                // string.
                                videoInput.PrimaryStream.FrameRate = recordingRowInfo.Fps = Converters.FloatParse(row.Cells["camFps"].Value.ToString());
                                videoInput.PrimaryStream.Bandwidth = recordingRowInfo.Bitrate = row.Cells["camBitrate"].Value.ToString();
                                break;

                            // Alternate Stream
                            case Garnofen40Enums.StreamType.Alternate:
                                // The DC105E alternate is the primary's decimated entry whose
                                // Index is "1". The array is copied into a list so Find can be
                                // used, and the list is then assigned back as the array. Bitrate
                                // is not written in this case, and if no entry has Index "1", no
                                // stream setting changes.
                                if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                                {
                                    List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreamList = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();
                                    decimatedStreamList.AddRange(videoInput.PrimaryStream.DecimatedStreamList);

                                    CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream decimatedStream = decimatedStreamList.Find(s => s.Index.Equals("1"));
                                    if(decimatedStream != null)
                                    {
                                        decimatedStream.Resolution.Width = resolution[0];
                                        decimatedStream.Resolution.Height = resolution[1];
                                        decimatedStream.FrameRate = recordingRowInfo.Fps = Converters.FloatParse(row.Cells["camFps"].Value.ToString());
                                    }
                                    videoInput.PrimaryStream.DecimatedStreamList = decimatedStreamList.ToArray();
                                }
                                else
                                {
                                    videoInput.AlternateStream.Resolution.Width = resolution[0];
                                    videoInput.AlternateStream.Resolution.Height = resolution[1];
                                    videoInput.AlternateStream.FrameRate = recordingRowInfo.Fps = Converters.FloatParse(row.Cells["camFps"].Value.ToString());
                                    videoInput.AlternateStream.Bandwidth = recordingRowInfo.Bitrate = row.Cells["camBitrate"].Value.ToString();
                                }
                           
                                break;
                        }
                        // Stores the row info back under the same index. The type is a class, so
                        // the map keeps the same object.
                        _recordingRowInfo[row.Index] = recordingRowInfo;
                        // Only Event and Continous rows produce recording entries. A None row
                        // produces neither, so its stream is absent from the saved input.
                        if (recordingRowInfo.RecordingType == Garnofen40Enums.RecordingType.Event)
                        {
                            SaveStateEventRecording(eventRecords, row);
                        }
                        else if (recordingRowInfo.RecordingType == Garnofen40Enums.RecordingType.Continous)
                        {
                            SaveStateContinousRecording(continousRecords, row);
                        }
                    }
                }
                // Recording is created on demand so the arrays can be assigned, and it is removed
                // again below if both arrays end up empty.
                if (videoInput.Recording == null)
                {
                    videoInput.Recording = new CaldaRoConfigurationVideoInputRecording();
                }

                videoInput.Recording.ContinuousRecording = continousRecords.ToArray();
                videoInput.Recording.EventRecording = eventRecords.ToArray();

                // Empty arrays become null, and an input with neither kind of recording loses its
                // Recording element. PopulateStreamDetails skips such inputs on the next load, so
                // a stream saved as None has no row after reloading.
                if (videoInput.Recording.ContinuousRecording.Length == 0)
                {
                    videoInput.Recording.ContinuousRecording = null;
                }

                if (videoInput.Recording.EventRecording.Length == 0)
                {
                    videoInput.Recording.EventRecording = null;
                }

                if (videoInput.Recording.ContinuousRecording == null && videoInput.Recording.EventRecording == null)
                {
                    videoInput.Recording = null;
                }
            }
        }

        /// <summary>
        /// Appends one event entry for the row unless the row is None, has a stored percentage of
        /// 0, or is a low-bandwidth row not in LiveAndRecord. The guards check the stored
        /// Percentage, while the entry itself takes the current camAllocation cell value.
        /// </summary>
        private void SaveStateEventRecording(List<CaldaRoConfigurationVideoInputRecordingEventRecording> eventRecordings, DataGridViewRow row)
        {
            CaldaRoConfigurationVideoInputRecordingEventRecording eventRecording = new CaldaRoConfigurationVideoInputRecordingEventRecording();
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[row.Index];
            if(recordingRowInfo.RecordingType == Garnofen40Enums.RecordingType.None)
            {
                return;
            }

            if(recordingRowInfo.Percentage == 0)
            {
                return;
            }

            if(recordingRowInfo.IsLowBandwidth && recordingRowInfo.LowBandwithMode != Garnofen40Enums.LowBandwithMode.LiveAndRecord)
            {
                return;
            }

            // Retention is stored in minutes. Days "7" gives TimeSpan(7,0,0,0), whose TotalMinutes
            // of 10080 is written as "10080". Int32.Parse throws if Days is not an integer string.
            TimeSpan timeSpan = new TimeSpan(Int32.Parse(recordingRowInfo.Days), 0, 0, 0);
            eventRecording.TimeLength = timeSpan.TotalMinutes.ToString();
            // The allocation cell is parsed once and the result is written to both the entry and
            // the row info.
            eventRecording.Percentage = recordingRowInfo.Percentage = Converters.DoubleParse(row.Cells["camAllocation"].Value.ToString());

            string sourceName = recordingRowInfo.SourceName;
            int cameraNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(sourceName);

            // Alarm durations apply to the whole device: every event entry gets the same two
            // values from the NumericUpDown controls, which InitializeComponent limits to 1
            // through 5.
            _postAlarm = (int)numericUpDownPostAlarm.Value;
            _preAlarm = (int)numericUpDownPreAlarm.Value;

            eventRecording.PreAlarmDuration = _preAlarm.ToString();
            eventRecording.PostAlarmDuration = _postAlarm.ToString();

            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(recordingRowInfo.CameraModel, recordingRowInfo.CameraType);

            // The stream type is re-read from the camStream text so the entry matches what the
            // grid shows.
            recordingRowInfo.StreamType = (Garnofen40Enums.StreamType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(Garnofen40Enums.StreamType), row.Cells["camStream"].Value.ToString());

            // Maps grid stream types to configuration streams. Primary becomes Primary and
            // Primary_Low becomes PrimaryDecimated_0. Alternate becomes Alternate, or
            // PrimaryDecimated_1 for DC105E. Alternate_Low becomes AlternateDecimated_0, or
            // PrimaryDecimated_2 for DC105E. PopulateEventRecording applies the reverse mapping on
            // load.
            switch (recordingRowInfo.StreamType)
            {
                // Primary Stream
                case Garnofen40Enums.StreamType.Primary:
                    eventRecording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary;
                    // Full-rate streams trigger on an alarm name built from the device name and
                    // the row's source name. The low-bandwidth cases use the fixed "EVENT_RAV"
                    // value instead.
                    eventRecording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(_vosConfig.Device.General.Name, sourceName);
                    break;

                // Primary Low-Bandwidth Stream
                case Garnofen40Enums.StreamType.Primary_Low:
                    eventRecording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0;
                    eventRecording.RecordOnEvent = "EVENT_RAV";
                    break;

                // Alternate Stream
                case Garnofen40Enums.StreamType.Alternate:
                    if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        eventRecording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1;
                        // For DC105E the alarm name comes from the camera's own
                        // Discovery105Configuration entry for its address, together with the
                        // camera's source name. The first camera with a matching address is used,
                        // and RecordOnEvent stays unset if none matches.
                        foreach(Garnofen40Driver.CameraData camera in _cameraData.Values)
                        {
                            if(camera.Camera.Address == recordingRowInfo.CameraAddress)
                            {
                                eventRecording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(camera.ConfigurationData.Discovery105Configuration[camera.Camera.Address].Device.General.Name,camera.SourceName);
                                break;
                            }
                        }
                    }
                    else
                    {
                        eventRecording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate;
                        eventRecording.RecordOnEvent = Garnofen40DriverUtilities.GenerateAlarmName(_vosConfig.Device.General.Name, sourceName);
                    }
                    break;

                // Alternate Low-Bandwidth Stream
                case Garnofen40Enums.StreamType.Alternate_Low:
                    if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        eventRecording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2;
                        eventRecording.RecordOnEvent = "EVENT_RAV";
                    }
                    else
                    {
                        eventRecording.Stream = CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0;
                        eventRecording.RecordOnEvent = "EVENT_RAV";
                    }
                    break;
            }
            eventRecordings.Add(eventRecording);
        }

        /// <summary>
        /// Applies the same guards and stream mapping as SaveStateEventRecording but writes no
        /// alarm fields; a continuous entry carries a weekly schedule instead.
        /// </summary>
        private void SaveStateContinousRecording(List<CaldaRoConfigurationVideoInputRecordingContinuousRecording> continousRecordings, DataGridViewRow row)
        {
            CaldaRoConfigurationVideoInputRecordingContinuousRecording continousRecording = new CaldaRoConfigurationVideoInputRecordingContinuousRecording();
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[row.Index];
            if (recordingRowInfo.RecordingType == Garnofen40Enums.RecordingType.None)
            {
                return;
            }

            if (recordingRowInfo.Percentage == 0)
            {
                return;
            }

            // if row is low-bandwith don't save it
            if (recordingRowInfo.IsLowBandwidth && recordingRowInfo.LowBandwithMode != Garnofen40Enums.LowBandwithMode.LiveAndRecord)
            {
                return;
            }

            // Days to minutes as for event entries: Days "30" gives 43200 minutes.
            TimeSpan timeSpan = new TimeSpan(Int32.Parse(recordingRowInfo.Days), 0, 0, 0);
            continousRecording.TimeLength = timeSpan.TotalMinutes.ToString();
            continousRecording.Percentage = recordingRowInfo.Percentage = Converters.DoubleParse(row.Cells["camAllocation"].Value.ToString());

            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(recordingRowInfo.CameraModel, recordingRowInfo.CameraType);

            // A new schedule object is built on every save, so only the days held in
            // recordingRowInfo.Schedules carry over. PopulateContinousRecording fills all seven
            // keys on load.
            continousRecording.Schedule = new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule();

            // Day keys follow DayOfWeek numbering, from 0 = Sunday to 6 = Saturday, and the load
            // code uses the same keys. A day with no entry gets Garnofen40Enums.DefaultScheduleValue.
            continousRecording.Schedule.Friday = recordingRowInfo.Schedules.ContainsKey(5) ? recordingRowInfo.Schedules[5] : Garnofen40Enums.DefaultScheduleValue;
            continousRecording.Schedule.Monday = recordingRowInfo.Schedules.ContainsKey(1) ? recordingRowInfo.Schedules[1] : Garnofen40Enums.DefaultScheduleValue;
            continousRecording.Schedule.Saturday = recordingRowInfo.Schedules.ContainsKey(6) ? recordingRowInfo.Schedules[6] : Garnofen40Enums.DefaultScheduleValue;
            continousRecording.Schedule.Sunday = recordingRowInfo.Schedules.ContainsKey(0) ? recordingRowInfo.Schedules[0] : Garnofen40Enums.DefaultScheduleValue;
            continousRecording.Schedule.Thursday = recordingRowInfo.Schedules.ContainsKey(4) ? recordingRowInfo.Schedules[4] : Garnofen40Enums.DefaultScheduleValue;
            continousRecording.Schedule.Tuesday = recordingRowInfo.Schedules.ContainsKey(2) ? recordingRowInfo.Schedules[2] : Garnofen40Enums.DefaultScheduleValue;
            continousRecording.Schedule.Wednesday = recordingRowInfo.Schedules.ContainsKey(3) ? recordingRowInfo.Schedules[3] : Garnofen40Enums.DefaultScheduleValue;

            recordingRowInfo.StreamType = (Garnofen40Enums.StreamType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(Garnofen40Enums.StreamType), row.Cells["camStream"].Value.ToString());

            // Same stream mapping as for event entries. PopulateContinousRecording reverses it on
            // load.
            switch (recordingRowInfo.StreamType)
            {
                // Primary Stream
                case Garnofen40Enums.StreamType.Primary:
                    continousRecording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary;
                    break;

                // Primary Low Bandwidth Stream
                case Garnofen40Enums.StreamType.Primary_Low:
                    continousRecording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0;
                    break;

                // Alternate Stream
                case Garnofen40Enums.StreamType.Alternate:
                    if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        continousRecording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1;
                    }
                    else
                    {
                        continousRecording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate;
                    }
                    break;

                // Alternate Low Bandwidth Stream
                case Garnofen40Enums.StreamType.Alternate_Low:
                    if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        continousRecording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2;
                    }
                    else
                    {
                        continousRecording.Stream = CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0;
                    }
                    break;
            }
            continousRecordings.Add(continousRecording);
        }

        #endregion

        #region Load
        #region LoadState
        /// <summary>
        /// Load the state of the form depending on the previous device configuration.
        /// </summary>
        private void LoadState(CaldaRoConfiguration vosConfig)
        {
            // Blank mode passes null to ConfigUtilities.SetValue for the two auto-delete controls
            // and returns before reading the configuration. Bulk mode without blank continues and
            // loads values the same way as a single device.
            if (_isBlank)
            {
                // load user defined bulk settings
                ConfigUtilities.SetValue(checkBoxAutoDeleteEnabled, null);
                ConfigUtilities.SetValue(numericUpDownRetentionTime, null);
                return;
            }

            if (vosConfig == null)
            {
                return;
            }

            // loads auto delete values to controls
            _enableAutoDelete = _vosConfig.Device.General.AutoDelete.Enabled;
            // Reads from _vosConfig, which Initalize set to the same object as vosConfig.
            // Int32.Parse throws on an empty or non-numeric RetentionTime.
            _retentionPeriod = Int32.Parse(_vosConfig.Device.General.AutoDelete.RetentionTime);
            ConfigUtilities.SetValue(checkBoxAutoDeleteEnabled, _enableAutoDelete);
            ConfigUtilities.SetValue(numericUpDownRetentionTime, _retentionPeriod);

            if (_vosConfig.VideoInputList == null)
            {
                return;
            }

            // Pre- and post-alarm values come from the first event entry of the first input that
            // has event recordings, and the loop stops there, because one pair of controls serves
            // the whole device. If no input has event entries, the controls keep their current
            // values.
            foreach (CaldaRoConfigurationVideoInput videoInput in _vosConfig.VideoInputList)
            {
                if (videoInput.Recording != null && videoInput.Recording.EventRecording != null)
                {
                    CaldaRoConfigurationVideoInputRecordingEventRecording eventRecording = videoInput.Recording.EventRecording[0];                    
                        
                    _preAlarm = Int32.Parse(eventRecording.PreAlarmDuration);
                    _postAlarm = Int32.Parse(eventRecording.PostAlarmDuration);
                    ConfigUtilities.SetValue(numericUpDownPreAlarm, _preAlarm);
                    ConfigUtilities.SetValue(numericUpDownPostAlarm, _postAlarm);
                    break;
                }
            }
        }
        #endregion LoadState

        /// <summary>
        /// Load the camera info
        /// </summary>
        private void LoadCameraCapabilities(string manufactuer, string type, string model)
        {
            // Looks the model up in four bundled camera lists in a fixed order and keeps the first
            // hit. A model found in none of them is still added, as null, so the list can hold
            // nulls; the Find calls in the populate methods skip them.
            CameraModelInfo cameraModel = CameraIpUtilities.GetCameraModelInfo(manufactuer, type, model, Resources.Garnofen40CamerasAxis);
            if (cameraModel == null)
            {
                cameraModel = CameraIpUtilities.GetCameraModelInfo(manufactuer, type, model, Resources.Garnofen40CamerasGe);
            }

            if (cameraModel == null)
            {
                cameraModel = CameraIpUtilities.GetCameraModelInfo(manufactuer, type, model, Resources.Garnofen40CamerasPanasonic);
            }

            if (cameraModel == null)
            {
                cameraModel = CameraIpUtilities.GetCameraModelInfo(manufactuer, type, model, Resources.Garnofen40CamerasPsia);
            }

            _cameraInfoList.Add(cameraModel);
        }

        /// <summary>
        /// Initialize controls to system values
        /// </summary>
        private void InitializeControls()
        {
            // Builds the grid. It computes the device's storage capacity, loads a capability entry
            // for each video input, creates one empty row per recording entry, and then fills the
            // rows. PopulateRecordingSummary must run before PopulateStreamDetails, because the
            // fill methods write into rows by index and read row info from _recordingRowInfo.
            if (_vosConfig == null)
            {
                return;
            }

            if (_vosConfig.VideoInputList == null)
            {
                return;
            }

            // Get the total storage capacity (em40)
            _maxStorageCapacity= Garnofen40DriverUtilities.GetMaxStorageCapacity(_vosConfig.Device.Network.IpAddressOrHostname, Int32.Parse(_vosConfig.Device.Network.TunnelPort), _vosConfig);

            foreach (CaldaRoConfigurationVideoInput videoInput in _vosConfig.VideoInputList)
            {
                // Manufacturer comes from the enum's name attribute, and model and type come from
                // GetCameraDisplayInfo, which also takes whether the video format is PAL_BGHI. The
                // populate methods repeat the same call, so a row's CameraModel matches the name
                // used to load the capabilities.
                string manufactuer = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                string cameraType = string.Empty;
                string cameraModel = string.Empty;
                Garnofen40DriverUtilities.GetCameraDisplayInfo(videoInput.General.IpCamera.Type, videoInput.General.IpCamera.Model, videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI, out cameraModel, out cameraType);
                LoadCameraCapabilities(manufactuer, cameraType, cameraModel);
            }

            PopulateRecordingSummary();
            PopulateStreamDetails();
            
            // At this point _totalPercentage is the sum of truncated percentages from the populate
            // methods. Initalize calls UpdatePercentage afterwards to recompute it from the cells.
            labelStorageAllocationValue.Text = string.Format("{0}%", _totalPercentage);
            // Uses Rows.Count, so rows removed by DropSkippedRow are not counted.
            labelTotalRecordingStreamsValue.Text = dataGridViewStreamDetail.Rows.Count.ToString();            
        }
        #endregion

        #region PopulateDataGridRow
        /// <summary>
        /// Populates the recording summary group box.
        /// </summary>
        private void PopulateRecordingSummary()
        {
            // Counts the recording entries of all inputs and creates that many blank grid rows,
            // each with a fresh CameraRecordingRowInfo under the same index. For example, input A
            // with 2 continuous entries and 1 event entry, plus input B with 1 event entry, gives
            // 4 rows keyed 0 to 3. Along the way it adds the stream bitrates into
            // _totalBanwidthUsage.
            if (_vosConfig.VideoInputList == null || _vosConfig.VideoInputList.Length == 0)
            {
                return;
            }

            foreach (CaldaRoConfigurationVideoInput cameraInput in _vosConfig.VideoInputList)
            {
                if (cameraInput.Recording != null)
                {
                    if (cameraInput.Recording.ContinuousRecording != null)
                    {
                        _totalRecordedStreams += cameraInput.Recording.ContinuousRecording.Length;
                    }

                    if (cameraInput.Recording.EventRecording != null)
                    {
                        _totalRecordedStreams += cameraInput.Recording.EventRecording.Length;
                    }

                    if (cameraInput.PrimaryStream != null)
                    {
                        // Bandwidth strings go through Int32.Parse, so a non-integer value throws
                        // and stops loading.
                        _totalBanwidthUsage += Int32.Parse(cameraInput.PrimaryStream.Bandwidth);
                    }

                    if (cameraInput.AlternateStream != null)
                    {
                        _totalBanwidthUsage += Int32.Parse(cameraInput.AlternateStream.Bandwidth);
                    }

                    if (cameraInput.PrimaryStream.DecimatedStreamList != null)
                    {
                        foreach (CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream decimatedStream in cameraInput.PrimaryStream.DecimatedStreamList)
                        {
                            // Each decimated stream adds a bitrate computed from the parent
                            // stream's frame rate and bandwidth and the decimated stream's frame
                            // rate.
                            _totalBanwidthUsage += Garnofen40DriverUtilities.CalculateLowBandwithBitrate(cameraInput.PrimaryStream.FrameRate, Int32.Parse(cameraInput.PrimaryStream.Bandwidth), decimatedStream.FrameRate);
                        }
                    }

                    if (cameraInput.AlternateStream != null && cameraInput.AlternateStream.DecimatedStreamList != null)
                    {
                        foreach (CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream decimatedStream in cameraInput.AlternateStream.DecimatedStreamList)
                        {
                            _totalBanwidthUsage += Garnofen40DriverUtilities.CalculateLowBandwithBitrate(cameraInput.AlternateStream.FrameRate, Int32.Parse(cameraInput.AlternateStream.Bandwidth), decimatedStream.FrameRate);
                        }
                    }
                }
            }

            // Rows and row info are cleared together so that keys 0 to n-1 match the row indexes
            // again.
            dataGridViewStreamDetail.Rows.Clear();
            _recordingRowInfo.Clear();

            for (int i = 0; i < _totalRecordedStreams; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                dataGridViewStreamDetail.Rows.Add(row);
                CameraRecordingRowInfo recordingRowInfo = new CameraRecordingRowInfo(i);
                _recordingRowInfo.Add(i, recordingRowInfo);
            }
        }

        /// <summary>
        /// Fills a row's Recording combo with RecordingType names for full-rate streams or
        /// LowBandwithMode names for low-bandwidth ones. SaveState later parses the chosen text
        /// against the same enum, picked by the row's IsLowBandwidth flag.
        /// </summary>
        private void PopulateRecordingType(int rowIndex, bool isHighBandwithRecording)
        {
            DataGridViewComboBoxCell recordingCombo = dataGridViewStreamDetail.Rows[rowIndex].Cells["camRecording"] as DataGridViewComboBoxCell;
            Dictionary<int, string> recordingTypes = new Dictionary<int, string>();

			if(!isHighBandwithRecording)
            {
                recordingTypes = ConfigUtilities.EnumToDictionary(typeof(Garnofen40Enums.LowBandwithMode));
            }
            else
            {
                recordingTypes = ConfigUtilities.EnumToDictionary(typeof(Garnofen40Enums.RecordingType));
            }

            foreach (string type in recordingTypes.Values)
            {
                recordingCombo.Items.Add(type);
            }
        }

        /// <summary>
        /// Refills a row's Resolution combo with the sizes listed for the model and selects the
        /// first one; the populate methods then overwrite the value with the configured resolution.
        /// The model is matched with Name.Contains, so the first entry whose name contains the
        /// model string is used. If the cell is not a combo cell, the cast yields null and nothing
        /// happens.
        /// </summary>
        private void PopulateResolutions(string model, int rowIndex)
        {
            DataGridViewComboBoxCell resolutionCombo = dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"] as DataGridViewComboBoxCell;
            if (resolutionCombo == null)
            {
                return;
            }

            resolutionCombo.Items.Clear();
            CameraModelInfo info = _cameraInfoList.Find(cameraInfo => cameraInfo != null && cameraInfo.Name.Contains(model));
            if (info == null)
            {
                return;
            }

            foreach (Resolution size in info.Resolutions)
            {
                resolutionCombo.Items.Add(size.Size);
            }

            resolutionCombo.Value = resolutionCombo.Items[0];
        }

        /// <summary>
        /// Refills the FPS combo with the frame rates the model lists for the given resolution and
        /// codec, without selecting one; callers set camFps afterwards. A read-only text cell in
        /// that column makes the cast null and leaves the cell alone.
        /// </summary>
        private void PopulateFps(string model, string res, string codec, int rowIndex)
        {
            DataGridViewComboBoxCell framerateCombo = dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"] as DataGridViewComboBoxCell;
            if (framerateCombo == null)
            {
                return;
            }

            framerateCombo.Items.Clear();
            CameraModelInfo info = _cameraInfoList.Find(cameraInfo => cameraInfo != null && cameraInfo.Name.Contains(model));
            if (info == null)
            {
                return;
            }

            // Resolution matching is an exact string comparison, so the row's text must have the
            // same "WxH" form as the model list.
            Resolution size = info.Resolutions.Find(r => r.Size.Equals(res));
            // A stored resolution or codec that the model does not list leaves the list empty.
            Codec captureCodec = size == null ? null : size.Codecs.Find(c => c.Name.Equals(codec));
            if (captureCodec == null)
            {
                return;
            }
            foreach (Framerate framerate in captureCodec.Framerates)
            {
                framerateCombo.Items.Add(framerate.Value);
            }
        }

        /// <summary>
        /// Refills the bitrate combo for a model, resolution, codec and frame rate and selects the
        /// middle item. If the frame rate is not listed for that codec, the first listed rate is
        /// used and written back through the ref parameter, so the caller's Fps follows the list.
        /// </summary>
        private void PopulateBitrates(string model, string res, string codec, ref float frameRate, int rowIndex)
        {
            DataGridViewComboBoxCell bitrateCombo = dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"] as DataGridViewComboBoxCell;
            if (bitrateCombo == null)
            {
                return;
            }

            // The frame rate is formatted with the invariant culture and any ".0" is removed so it
            // can be compared with the list's string values. For example, 15f formats as "15" and
            // 7.5f as "7.5".
            string frameRateString = frameRate.ToString(CultureInfo.InvariantCulture.NumberFormat).Replace(".0", string.Empty);

            bitrateCombo.Items.Clear();
            CameraModelInfo info = _cameraInfoList.Find(cameraInfo => cameraInfo != null && cameraInfo.Name.Contains(model));
            if (info == null)
            {
                return;
            }

            Resolution size = info.Resolutions.Find(r => r.Size.Equals(res));
            // A stored resolution or codec that the model does not list leaves the list empty.
            Codec captureCodec = size == null ? null : size.Codecs.Find(c => c.Name.Equals(codec));
            if (captureCodec == null)
            {
                return;
            }
            Framerate framerate = captureCodec.Framerates.Find(fr => fr.Value.Equals(frameRateString));
            if (framerate == null)
            {
                framerate = captureCodec.Framerates[0];
                frameRate = Converters.FloatParse(framerate.Value);
            }

            // Only the first bandwidth entry of the frame rate is used. A "Fixed" entry lists
            // comma-separated values, so "512,1024,2048" gives three items. Any other type is a
            // range from Min to Max in steps of Increment, so 256 to 1024 by 256 gives 256, 512,
            // 768 and 1024.
            if (framerate.Bandwidth[0].Type == "Fixed")
            {
                string[] bandwithVals = framerate.Bandwidth[0].Values.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                bitrateCombo.Items.AddRange(bandwithVals);
            }
            else
            {
                for (int i = framerate.Bandwidth[0].Min; i <= framerate.Bandwidth[0].Max; i += framerate.Bandwidth[0].Increment)
                {
                    bitrateCombo.Items.Add(i.ToString());
                }
            }

            // Integer middle: three items give index 1 ("1024" above) and four give index 2
            // ("768"). At load time the caller overwrites this with the stored bitrate, but after
            // an FPS or resolution edit this middle value stays selected.
            int index = bitrateCombo.Items.Count / 2;
            bitrateCombo.Value = bitrateCombo.Items[index];
        }

        /// <summary>
        /// Walks the inputs in configuration order and, within each input, fills continuous rows
        /// before event rows. rowIndex is shared by ref, so each entry lands in the next row
        /// PopulateRecordingSummary created. Inputs without Recording are skipped, matching the
        /// count made there.
        /// </summary>
        private void PopulateStreamDetails()
        {
            if (_vosConfig.VideoInputList == null || _vosConfig.VideoInputList.Length == 0)
            {
                return;
            }

            int rowIndex = 0;

            groupBoxEventRecording.Enabled = false;
            foreach (CaldaRoConfigurationVideoInput videoInput in _vosConfig.VideoInputList)
            {
                if (videoInput.Recording != null)
                {
                    PopulateContinousRecording(ref rowIndex, videoInput);
                    PopulateEventRecording(ref rowIndex, videoInput);
                }
            }
        }

        /// <summary>
        /// Fills one grid row per event entry of the input and records the row's state in
        /// _recordingRowInfo. Full-rate rows keep their combo cells, while low-bandwidth rows get
        /// read-only text cells for resolution, FPS and bitrate. Storage and days are derived from
        /// the entry's percentage and time length.
        /// </summary>
        private void PopulateEventRecording(ref int rowIndex, CaldaRoConfigurationVideoInput videoInput)
        {
            if (videoInput.Recording.EventRecording != null)
            {
                // Any event entry enables the pre/post alarm group.
                if (groupBoxEventRecording.Enabled == false)
                {
                    groupBoxEventRecording.Enabled = true;
                }

                foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventItem in videoInput.Recording.EventRecording)
                {
                    string cameraModel = string.Empty;
                    string cameraType = string.Empty;
                    Garnofen40DriverUtilities.GetCameraDisplayInfo(videoInput.General.IpCamera.Type, videoInput.General.IpCamera.Model, videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI, out cameraModel, out cameraType);

                    // Primary, Alternate and PrimaryDecimated_1 count as full-rate streams, while
                    // PrimaryDecimated_0, PrimaryDecimated_2 and AlternateDecimated_0 are
                    // low-bandwidth. The flag picks the list for the Recording combo and sets
                    // IsLowBandwidth.
                    bool isHighBandwithStream = eventItem.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary || eventItem.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate || eventItem.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1;

                    PopulateRecordingType(rowIndex, isHighBandwithStream);
                    PopulateResolutions(cameraModel, rowIndex);

                    // Camera data is matched by IP address. A configuration input with no matching
                    // camera stops loading with an exception.
                    Garnofen40Driver.CameraData cameraData = GetCameraDataByIpAddress(videoInput.General.IpCamera.Address);
                    if(cameraData == null)
                    {
                        throw new Exception("Camera data information is out of sync!");
                    }
                    string cameraTitle = cameraData.Camera.Title;

                    CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[rowIndex];
                    recordingRowInfo.CameraAddress = videoInput.General.IpCamera.Address;
                    recordingRowInfo.CameraType = cameraType;
                    recordingRowInfo.CameraModel = cameraModel;
                    recordingRowInfo.SourceName = videoInput.General.Name;
                    recordingRowInfo.CameraData = cameraData;
                    recordingRowInfo.IsLowBandwidth = !isHighBandwithStream;
                    // A low-bandwidth event row starts in LiveAndRecord, the only mode
                    // SaveStateEventRecording writes back.
                    recordingRowInfo.RecordingType = Garnofen40Enums.RecordingType.Event;
                    if(recordingRowInfo.IsLowBandwidth)
                    {
                        recordingRowInfo.LowBandwithMode = Garnofen40Enums.LowBandwithMode.LiveAndRecord;
                    }
                    

                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camTitle"].Value = cameraTitle;
                    // Low-bandwidth rows show the mode name rather than the recording type, so the
                    // Event check in UpdateRecordingType compares against that text.
                    if(isHighBandwithStream)
                    {
                        dataGridViewStreamDetail.Rows[rowIndex].Cells["camRecording"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.RecordingType);
                    }
                    else
                    {
                        dataGridViewStreamDetail.Rows[rowIndex].Cells["camRecording"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.LowBandwithMode);
                    }

                    // Despite its name, this flag only decides whether the FPS and bitrate lists
                    // are rebuilt from the model further down.
                    bool populateSchedule = true;
                    switch (eventItem.Stream)
                    {
                        //Primary Stream
                        case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary:
                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Primary;
                            recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.PrimaryStream.Resolution.Width, videoInput.PrimaryStream.Resolution.Height);
                            recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            recordingRowInfo.Fps = videoInput.PrimaryStream.FrameRate;
                            recordingRowInfo.Bitrate = videoInput.PrimaryStream.Bandwidth;
                            break;

                        // Primary Low Bandwith Stream
                        case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0:
                            // Replacing the combo cells with read-only text cells shows the
                            // derived values without offering choices; the combo filled earlier in
                            // this method is discarded.
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].ReadOnly = true;
                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Primary_Low;
                            recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.PrimaryStream.Resolution.Width, videoInput.PrimaryStream.Resolution.Height);
                            recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            recordingRowInfo.Fps = videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate;
                            float primaryFrameRate   = videoInput.PrimaryStream.FrameRate;
                            int primaryBandwidth = Int32.Parse(videoInput.PrimaryStream.Bandwidth);
                            float primaryReductionFrame = videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate;
                            // The low-bandwidth bitrate is computed from the primary frame rate
                            // and bandwidth and the first decimated stream's frame rate.
                            recordingRowInfo.Bitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(primaryFrameRate, primaryBandwidth, primaryReductionFrame).ToString();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"].ReadOnly = true;
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].ReadOnly = true;
                            populateSchedule = false;
                            break;

                        // Alternate Stream
                        case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1:
                        // PrimaryDecimated_1 is shown as the Alternate stream. With an
                        // AlternateStream, its settings are used; without one, resolution, codec
                        // and bitrate come from the primary stream and the FPS from the decimated
                        // entry at position 1.
                        case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate:
                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Alternate;

                            if (videoInput.AlternateStream != null)
                            {
                                recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.AlternateStream.Resolution.Width, videoInput.AlternateStream.Resolution.Height);
                                recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.AlternateStream.CodecType);
                                recordingRowInfo.Fps = videoInput.AlternateStream.FrameRate;
                                recordingRowInfo.Bitrate = videoInput.AlternateStream.Bandwidth;
                            }
                            else
                            {
                                recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.PrimaryStream.Resolution.Width, videoInput.PrimaryStream.Resolution.Height);
                                recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                                recordingRowInfo.Fps = videoInput.PrimaryStream.DecimatedStreamList[1].FrameRate;
                                recordingRowInfo.Bitrate = videoInput.PrimaryStream.Bandwidth;
                            }
                            break;

                        // Alternate Low Bandwith Stream
                        case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2:
                        case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0:
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].ReadOnly = true;

                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"].ReadOnly = true;

                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].ReadOnly = true;

                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Alternate_Low;
                            // With an AlternateStream, the bitrate comes from its frame rate,
                            // bandwidth and first decimated frame rate, and FPS is that decimated
                            // rate. Without one, the values come from the primary stream and the
                            // decimated entry at position 2.
                            if(videoInput.AlternateStream != null)
								{
								dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"] = new DataGridViewTextBoxCell();
								dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].ReadOnly = true;

								dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"] = new DataGridViewTextBoxCell();
								dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"].ReadOnly = true;

								dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"] = new DataGridViewTextBoxCell();
								dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].ReadOnly = true;
								
							recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.AlternateStream.Resolution.Width, videoInput.AlternateStream.Resolution.Height);
                                recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.AlternateStream.CodecType);
                                float alternativeFrameRate = videoInput.AlternateStream.FrameRate;
                                int alternativeBandwidth = Int32.Parse(videoInput.AlternateStream.Bandwidth);
                                float alternativeReductionFrame = videoInput.AlternateStream.DecimatedStreamList[0].FrameRate;
                                recordingRowInfo.Bitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(alternativeFrameRate, alternativeBandwidth, alternativeReductionFrame).ToString();
                                recordingRowInfo.Fps = alternativeReductionFrame;
								}
								else
								{
								dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].ReadOnly = true;
                                recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.PrimaryStream.Resolution.Width, videoInput.PrimaryStream.Resolution.Height);
                                recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                                recordingRowInfo.Fps = videoInput.PrimaryStream.DecimatedStreamList[2].FrameRate;
                                recordingRowInfo.Bitrate = videoInput.PrimaryStream.Bandwidth;
							}
                            populateSchedule = false;
                            break;
                    }

					 // A row whose codec could not be read falls back to the MPEG4_ASP name, so
					 // the model lookups below have a codec to match.
					 if (string.IsNullOrEmpty(recordingRowInfo.CodecType))
                    {
                        recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.CodecType.MPEG4_ASP);
                    }
					 dataGridViewStreamDetail.Rows[rowIndex].Cells["camStream"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.StreamType);
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].Value = recordingRowInfo.Resolution;
                    // Only Primary and Alternate rows rebuild the FPS and bitrate lists. Fps is
                    // passed by ref, so if the stored rate is not listed, the row takes the first
                    // listed rate.
                    if (populateSchedule)
                    {
                        PopulateFps(recordingRowInfo.CameraModel, recordingRowInfo.Resolution, recordingRowInfo.CodecType, rowIndex);
                        PopulateBitrates(recordingRowInfo.CameraModel, recordingRowInfo.Resolution, recordingRowInfo.CodecType, ref recordingRowInfo.Fps, rowIndex);
                    }
                    // Event rows never offer the schedule button; the column's button cell is
                    // replaced with a text cell.
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camSchedule"] = new DataGridViewTextBoxCell();
                    // The FPS cell gets the row's value even when it is a combo cell. A value
                    // missing from the items raises DataError, which the handler cancels.
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"].Value = Convert.ToString(recordingRowInfo.Fps);
                    // The column is a DataGridViewNumberUpDownColumn, but the cell is created
                    // explicitly as DataGridViewNumbericUpDownCell. UpdateStorageAllocation relies
                    // on that cell type and skips rows whose allocation cell is a text cell.
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"] = new DataGridViewNumbericUpDownCell();
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"].Value = recordingRowInfo.Percentage = eventItem.Percentage;
                    // The running total adds the percentage truncated to int, so 33.5 adds 33;
                    // UpdatePercentage later sums the full cell values.
                    _totalPercentage += (int)eventItem.Percentage;
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].Value = recordingRowInfo.Bitrate;
                    // Storage shown is round(percentage × capacity / 1024 / 100). For example, 25%
                    // of a capacity of 409600 gives 25 × 409600 / 1024 = 10000, then /100 = 100.
                    double storageCapacity = System.Math.Round(System.Math.Abs((eventItem.Percentage * _maxStorageCapacity) / 1024) / 100);
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camStorage"].Value = recordingRowInfo.StorageCapacity = storageCapacity.ToString();
                    // TimeLength is in minutes: "10080" gives 7 days, and "2160" (1.5 days) rounds
                    // away from zero to "2".
                    TimeSpan timeSpan = new TimeSpan(0, Int32.Parse(eventItem.TimeLength), 0);
                    recordingRowInfo.Days = (Math.Round(timeSpan.TotalDays, MidpointRounding.AwayFromZero)).ToString();
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camDays"].Value = recordingRowInfo.Days;
                    recordingRowInfo.TimeLength = eventItem.TimeLength;
                    _recordingRowInfo[rowIndex] = recordingRowInfo;
                    rowIndex++;
                }
            }
        }

        /// <summary>
        /// Linear search of the camera data for the first camera whose address equals ipAddress;
        /// returns null when none matches.
        /// </summary>
        private Garnofen40Driver.CameraData GetCameraDataByIpAddress(string ipAddress)
        {
            foreach (Garnofen40Driver.CameraData camera in _cameraData.Values)
            {
                if (camera.Camera.Address.Equals(ipAddress))
                {
                    return camera;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills one row per continuous entry as PopulateEventRecording does, and also sets the
        /// title, the manufacturer used by CalculateStorageDays and the seven-day schedule.
        /// Full-rate rows get a schedule button. When a low-bandwidth entry, or an alternate taken
        /// from the primary, needs a decimated stream list the input lacks, the prepared row is
        /// dropped and the entry is not shown.
        /// </summary>
        private void PopulateContinousRecording(ref int rowIndex, CaldaRoConfigurationVideoInput videoInput)
        {
            if (videoInput.Recording.ContinuousRecording != null)
            {
                foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording continuousItem in videoInput.Recording.ContinuousRecording)
                {
                    string cameraModel = string.Empty;
                    string cameraType = string.Empty;
                    Garnofen40DriverUtilities.GetCameraDisplayInfo(videoInput.General.IpCamera.Type, videoInput.General.IpCamera.Model, videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI, out cameraModel, out cameraType);

                    bool isHighBandwithStream = continuousItem.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary || continuousItem.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate || continuousItem.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1;

                    PopulateRecordingType(rowIndex, isHighBandwithStream);
                    PopulateResolutions(cameraModel, rowIndex);
                    Garnofen40Driver.CameraData cameraData = GetCameraDataByIpAddress(videoInput.General.IpCamera.Address);
                    if(cameraData == null)
                    {
                        throw new Exception("Camera data information is out of sync!");
                    }

                    string cameraTitle = cameraData.Camera.Title;

                    CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[rowIndex];
                    recordingRowInfo.CameraAddress = videoInput.General.IpCamera.Address;
                    recordingRowInfo.CameraType = cameraType;
                    recordingRowInfo.CameraModel = cameraModel;
                    recordingRowInfo.SourceName = videoInput.General.Name;
                    recordingRowInfo.CameraTitle = cameraTitle;
                    recordingRowInfo.CameraData = cameraData;
                    recordingRowInfo.CameraManufactuer = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                    recordingRowInfo.RecordingType = Garnofen40Enums.RecordingType.Continous;
                    // Schedules is cleared first because Dictionary.Add throws on a key already
                    // present. Keys 0 to 6 follow the numbering described in
                    // SaveStateContinousRecording.
                    recordingRowInfo.Schedules.Clear();
                    recordingRowInfo.Schedules.Add(5, continuousItem.Schedule.Friday);
                    recordingRowInfo.Schedules.Add(1, continuousItem.Schedule.Monday);
                    recordingRowInfo.Schedules.Add(6, continuousItem.Schedule.Saturday);
                    recordingRowInfo.Schedules.Add(0, continuousItem.Schedule.Sunday);
                    recordingRowInfo.Schedules.Add(4, continuousItem.Schedule.Thursday);
                    recordingRowInfo.Schedules.Add(2, continuousItem.Schedule.Tuesday);
                    recordingRowInfo.Schedules.Add(3, continuousItem.Schedule.Wednesday);
                    recordingRowInfo.IsLowBandwidth = !isHighBandwithStream;
                    if(recordingRowInfo.IsLowBandwidth)
                    {
                        recordingRowInfo.LowBandwithMode = Garnofen40Enums.LowBandwithMode.LiveAndRecord;
                    }

                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camTitle"].Value = cameraTitle;
                    if(isHighBandwithStream)
                    {
                        dataGridViewStreamDetail.Rows[rowIndex].Cells["camRecording"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.RecordingType);
                    }
                    else
                    {
                        dataGridViewStreamDetail.Rows[rowIndex].Cells["camRecording"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.LowBandwithMode);
                    }

                    bool populateSchedule = true;
                    switch (continuousItem.Stream)
                    {
                        //Primary Stream
                        case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary:

                            recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Primary;

                            //Populate details for: Stream, Resolution, FPS (based on Resolution), Bitrate (Based on Resolution & FPS), Bandwith, Storage and Days
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camStream"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.StreamType);
                            recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.PrimaryStream.Resolution.Width, videoInput.PrimaryStream.Resolution.Height);
                            recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            recordingRowInfo.Fps = videoInput.PrimaryStream.FrameRate;
                            recordingRowInfo.Bitrate = videoInput.PrimaryStream.Bandwidth;
                            break;

                        // Pimary Low Bandwidth Stream
                        case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0:

                            recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].ReadOnly = true;

                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Primary_Low;
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camStream"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.StreamType);

                            recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.PrimaryStream.Resolution.Width, videoInput.PrimaryStream.Resolution.Height);
                            recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            // Without a decimated list a low-bandwidth primary row has nothing to
                            // show, so the row is dropped. continue then moves to the next entry
                            // without advancing rowIndex, so the next entry reuses this index.
                            if (videoInput.PrimaryStream.DecimatedStreamList == null)
                            {
                                DropSkippedRow(rowIndex);
                                continue;
                            }

                            recordingRowInfo.Fps = videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate;
                            float primaryFrameRate = videoInput.PrimaryStream.FrameRate;
                            int primaryBandwidth = Int32.Parse(videoInput.PrimaryStream.Bandwidth);
                            float primaryReductionFrame = videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate;
                            recordingRowInfo.Bitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(primaryFrameRate, primaryBandwidth, primaryReductionFrame).ToString();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"].ReadOnly = true;
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].ReadOnly = true;
                            populateSchedule = false;
                            // Low-bandwidth rows cannot be scheduled; the check further down gives
                            // them a text cell instead of the button.
                            recordingRowInfo.AllowSchedule = false;
                            break;

                        // Alternate Stream
                        case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1:
                        case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate:

                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Alternate;
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camStream"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.StreamType);

                            if (videoInput.AlternateStream != null)
                            {
                                recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.AlternateStream.Resolution.Width, videoInput.AlternateStream.Resolution.Height);
                                recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.AlternateStream.CodecType);
                                recordingRowInfo.Fps = videoInput.AlternateStream.FrameRate;
                                recordingRowInfo.Bitrate = videoInput.AlternateStream.Bandwidth;
                                recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.AlternateStream.CodecType);
                            }
                            else
                            {
                                // Without an AlternateStream, the alternate is the primary's
                                // decimated entry with Index "1", or the first entry if none has
                                // that index. Its resolution and frame rate are shown, the bitrate
                                // is derived from the primary's rate and bandwidth, and only in
                                // this branch does the bitrate cell become read-only text.
                                if (videoInput.PrimaryStream.DecimatedStreamList == null)
                                {
                                    DropSkippedRow(rowIndex);
                                    continue;
                                }

                                List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreamList = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();
                                decimatedStreamList.AddRange(videoInput.PrimaryStream.DecimatedStreamList);
                                CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream decimatedStream = decimatedStreamList.Find(s => s.Index.Equals("1"));
                                if(decimatedStream == null)
                                {
                                    decimatedStream = decimatedStreamList[0];
                                }
                                if (decimatedStream != null)
                                {
                                    recordingRowInfo.Resolution = string.Format("{0}x{1}", decimatedStream.Resolution.Width, decimatedStream.Resolution.Height);
                                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"] = new DataGridViewTextBoxCell();
                                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].ReadOnly = true;

                                    recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                                    recordingRowInfo.Fps = decimatedStream.FrameRate;
                                    float alternativeFrameRate = videoInput.PrimaryStream.FrameRate;
                                    int alternativeBandwidth = Int32.Parse(videoInput.PrimaryStream.Bandwidth);
                                    recordingRowInfo.Bitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(alternativeFrameRate, alternativeBandwidth, recordingRowInfo.Fps).ToString();
                                }
                            }
                            break;

                        // Alternate Low Bandwith Stream
                        case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2:
                        case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0:
                            recordingRowInfo.StreamType = Garnofen40Enums.StreamType.Alternate_Low;
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camStream"].Value = ConfigUtilities.GetNameAttributeFromEnum(recordingRowInfo.StreamType);
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].ReadOnly = true;

                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"].ReadOnly = true;

                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"] = new DataGridViewTextBoxCell();
                            dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].ReadOnly = true;

                            // With an AlternateStream, FPS is its first decimated rate and the
                            // bitrate is derived from the alternate's frame rate and bandwidth.
                            if (videoInput.AlternateStream != null)
							{
                                recordingRowInfo.Resolution = string.Format("{0}x{1}", videoInput.AlternateStream.Resolution.Width, videoInput.AlternateStream.Resolution.Height);
                                recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.AlternateStream.CodecType);
                                recordingRowInfo.Fps = videoInput.AlternateStream.DecimatedStreamList[0].FrameRate;
                                float alternativeFrameRate = videoInput.AlternateStream.FrameRate;
                                int alternativeBandwidth = Int32.Parse(videoInput.AlternateStream.Bandwidth);
                                float alternativeReductionFrame = videoInput.AlternateStream.DecimatedStreamList[0].FrameRate;
                                recordingRowInfo.Bitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(alternativeFrameRate, alternativeBandwidth, alternativeReductionFrame).ToString();
							}
							else
							{
                                if (videoInput.PrimaryStream.DecimatedStreamList == null)
                                {
                                    DropSkippedRow(rowIndex);
                                    continue;
                                }

                                List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> decimatedStreamList = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();
                                decimatedStreamList.AddRange(videoInput.PrimaryStream.DecimatedStreamList);
                                // Without an AlternateStream, the entries with Index "2" and "1"
                                // are used. Resolution and FPS come from Index "2", and the
                                // bitrate is computed with Index "1"'s frame rate as the first
                                // argument and Index "2"'s as the last.
                                CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream element3 = decimatedStreamList.Find(s => s.Index.Equals("2"));
                                CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream element1 = decimatedStreamList.Find(s => s.Index.Equals("1"));

                                if (element3 != null)
                                {
                                    recordingRowInfo.Resolution = string.Format("{0}x{1}", element3.Resolution.Width, element3.Resolution.Height);
                                    recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                                    // primaryReductionFrame and primaryBandwidth are the variables
                                    // declared in the PrimaryDecimated_0 section. All sections of
                                    // a switch share one scope, and both are assigned here before
                                    // use.
                                    primaryReductionFrame = element1.FrameRate;
                                    primaryBandwidth = Int32.Parse(videoInput.PrimaryStream.Bandwidth);
                                    float primaryFrameRte = element3.FrameRate;
                                    recordingRowInfo.Fps = primaryFrameRte;
                                    recordingRowInfo.Bitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(primaryReductionFrame, primaryBandwidth, primaryFrameRte).ToString();
                                }
                            }
                            populateSchedule = false;
                            recordingRowInfo.AllowSchedule = false;
                            break;
                    }
                    //Populate resolution
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camResolution"].Value = recordingRowInfo.Resolution;
					if (string.IsNullOrEmpty(recordingRowInfo.CodecType))
                    {
                        recordingRowInfo.CodecType = ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.CodecType.MPEG4_ASP);
                    }
                    //Populate FPS & Bandwidth
                    if (populateSchedule)
                    {
                        if(String.IsNullOrEmpty(recordingRowInfo.CodecType))
                        {
                            recordingRowInfo.CodecType = "MPEG4-ASP";
                        }
                        PopulateFps(recordingRowInfo.CameraModel, recordingRowInfo.Resolution, recordingRowInfo.CodecType, rowIndex);
                        PopulateBitrates(recordingRowInfo.CameraModel, recordingRowInfo.Resolution, recordingRowInfo.CodecType, ref recordingRowInfo.Fps, rowIndex);
                    }

                    // Populate Schedule recording button
                    if (recordingRowInfo.AllowSchedule == true)
                    {
                        // Full-rate continuous rows keep the column's button cell and get its
                        // localized caption; CellContentClick opens the schedule dialog from it.
                        DataGridViewButtonCell button = dataGridViewStreamDetail.Rows[rowIndex].Cells["camSchedule"] as DataGridViewButtonCell;
                        button.Value = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_buttonSchedule);
                    }
                    else
                    {
                        dataGridViewStreamDetail.Rows[rowIndex].Cells["camSchedule"] = new DataGridViewTextBoxCell();
                    }

                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camFps"].Value = Convert.ToString(recordingRowInfo.Fps);

                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"] = new DataGridViewNumbericUpDownCell();

                    // With 33.5%, the cell and row info keep 33.5, while the running total on the
                    // next line gains 33.
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"].Value = recordingRowInfo.Percentage = continuousItem.Percentage;
                    _totalPercentage += (int)continuousItem.Percentage;

                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camBitrate"].Value = recordingRowInfo.Bitrate;
                    // Same storage formula as for event rows: 50% of 204800 gives round(50 ×
                    // 204800 / 1024 / 100) = 100.
                    double storageCapacity = System.Math.Round(System.Math.Abs((continuousItem.Percentage * _maxStorageCapacity) / 1024) / 100);
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camStorage"].Value = recordingRowInfo.StorageCapacity = storageCapacity.ToString();
                    // Minutes to days: "43200" gives 30.
                    TimeSpan timeSpan = new TimeSpan(0, Int32.Parse(continuousItem.TimeLength), 0);
                    recordingRowInfo.Days = (Math.Round(timeSpan.TotalDays, MidpointRounding.AwayFromZero)).ToString();
                    recordingRowInfo.TimeLength = continuousItem.TimeLength;
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camDays"].Value = recordingRowInfo.Days;
                    _recordingRowInfo[rowIndex] = recordingRowInfo;

                    rowIndex++;
                }
            }
        }

        /// <summary>
        /// Drops the row made for a recording that is not shown (its decimated stream is missing), so the next
        /// recording fills a fresh row and none is left empty.
        /// </summary>
        private void DropSkippedRow(int rowIndex)
        {
            // Example with 5 rows: dropping row 2 leaves 4 rows, key 2 gets a fresh info, and key
            // 4, now past the last row, is removed, so keys 0 to 3 match the rows. The rows after
            // the dropped one are still unfilled, so their fresh infos remain valid.
            dataGridViewStreamDetail.Rows.RemoveAt(rowIndex);
            _recordingRowInfo[rowIndex] = new CameraRecordingRowInfo(rowIndex);
            _recordingRowInfo.Remove(dataGridViewStreamDetail.Rows.Count);
        }
        #endregion

        #region DataGridEvents
        /// <summary>
        /// Handling the event keeps the grid from showing its default error dialog, for example
        /// when a combo cell holds a configured value missing from its items. Cancel is set and the
        /// error is otherwise ignored.
        /// </summary>
        private void dataGridViewStreamDetail_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Opens the schedule dialog for a row when its Schedule cell is clicked; the header row,
        /// index -1, is ignored. SaveState runs first so the configuration matches the grid before
        /// the dialog reads the row info. Alternate and Alternate_Low rows are flagged as reduction
        /// streams for the dialog. On OK the control switches to the configuration object held by
        /// the row's camera data, which later saves write into.
        /// </summary>
        private void dataGridViewStreamDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dataGridViewStreamDetail.Columns["camSchedule"].Index)
            {
                return;
            }

            SaveState();
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[e.RowIndex];
            bool isReductionStream = recordingRowInfo.StreamType == Garnofen40Enums.StreamType.Alternate || recordingRowInfo.StreamType == Garnofen40Enums.StreamType.Alternate_Low;
            Garnofen40SchedulingRecordingForm form = new Garnofen40SchedulingRecordingForm(recordingRowInfo, isReductionStream);
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                recordingRowInfo = form.RecordingRowInfo;
                _vosConfig = recordingRowInfo.CameraData.ConfigurationData.VosConfig;
            }
        }
        #endregion

        #region UpdateRows
        /// <summary>
        /// Updates the percentage condition and message in the storage summary.
        /// </summary>
        private void UpdatePercentage()
        {
            // Recomputes the total from the camAllocation cells, skipping empty cells and cells
            // that fail to parse, and updates the summary. Above 100 shows the exceeded error,
            // between 0 and 100 exclusive shows the under error, and exactly 0 or 100 clears it.
            // For example, 60 and 30 give 90 and the under error, and a third row of 10 makes 100
            // and clears it.
            _totalPercentage = 0;

            foreach (DataGridViewRow row in dataGridViewStreamDetail.Rows)
            {
                if (row.Cells["camAllocation"].Value != null)
                {
                    string value = row.Cells["camAllocation"].Value.ToString();
                    if (!string.IsNullOrEmpty(value))
                    {
                        try
                        {
                            // A cell that Converters.DoubleParse cannot parse is skipped and only
                            // logged to the debug output.
                            _totalPercentage += Converters.DoubleParse(value);
                        }
                        catch
                        {
                            Debug.WriteLine("Unable to Parse Double");
                        }
                    }
                }
            }

            if (_totalPercentage > 100)
            {
                errorProvider.SetError(labelStorageAllocationValue, CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_errorMessageStorageAllocationExceeded));
            }
            else if (_totalPercentage < 100 && _totalPercentage > 0)
            {
                errorProvider.SetError(labelStorageAllocationValue, CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_errorMessageStorageAllocationUnder));
            }
            else
            {
                errorProvider.Clear();
            }
            labelStorageAllocationValue.Text = string.Format("{0}%", _totalPercentage);
        }

        /// <summary>
        /// Updates the resolution in the FPS and Bitrate.
        /// </summary>
        private void UpdateResolution(int rowIndex, string resolution)
        {
            // Handles a Resolution edit. It stores the new size, refills the FPS list, and pushes
            // the size to the next row if that row is a low-bandwidth stream. It then refills the
            // bitrate list, which selects the middle bitrate, and recomputes storage and days.
            DataGridViewRow row = dataGridViewStreamDetail.Rows[rowIndex];
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[rowIndex];
            recordingRowInfo.Resolution = resolution;

            PopulateFps(recordingRowInfo.CameraModel, recordingRowInfo.Resolution, recordingRowInfo.CodecType, rowIndex);
            _recordingRowInfo[rowIndex] = recordingRowInfo;

            //Update the value for the next camera low-resolution list
            if (rowIndex < dataGridViewStreamDetail.Rows.Count - 1)
            {
                // Only the row directly below is checked, and its cell changes only if it is
                // Primary_Low or Alternate_Low. For example, if row 0 (Primary) becomes "640x480"
                // and row 1 (Primary_Low) shows "1280x720", row 1's cell and info become
                // "640x480". For any other stream type, only the next row's info is refreshed from
                // its cell.
                DataGridViewRow nextRow = dataGridViewStreamDetail.Rows[rowIndex + 1];
                CameraRecordingRowInfo nextRecordingRowInfo = _recordingRowInfo[rowIndex + 1];
                string nextResolutionValue = nextRecordingRowInfo.Resolution = nextRow.Cells["camResolution"].Value.ToString();

                // The edited formatted value is read so the comparison uses what the user just
                // picked.
                string currentResolutionValue = recordingRowInfo.Resolution = row.Cells["camResolution"].GetEditedFormattedValue(rowIndex, DataGridViewDataErrorContexts.Formatting).ToString();

                if (!nextResolutionValue.Equals(currentResolutionValue, StringComparison.OrdinalIgnoreCase))
                {
                    if (nextRecordingRowInfo.StreamType == Garnofen40Enums.StreamType.Alternate_Low || nextRecordingRowInfo.StreamType == Garnofen40Enums.StreamType.Primary_Low)
                    {
                        nextRow.Cells["camResolution"].Value = nextRecordingRowInfo.Resolution = currentResolutionValue;
                    }
                }

                _recordingRowInfo[rowIndex + 1] = nextRecordingRowInfo;
            }

            // Fps is passed by ref and may move to the first listed rate if the current one is not
            // offered at the new resolution.
            PopulateBitrates(recordingRowInfo.CameraModel, recordingRowInfo.Resolution, recordingRowInfo.CodecType, ref recordingRowInfo.Fps, rowIndex);
            UpdateStorageAllocation(rowIndex);
        }

        /// <summary>
        /// Updates the storage days
        /// </summary>
        private void UpdateStorageDays(int rowIndex, string currentValue)
        {
            // Handles a Bitrate edit. Despite its name, it only stores the chosen bitrate in the
            // row info and lets UpdateStorageAllocation recompute storage and days with it.
            DataGridViewRow row = dataGridViewStreamDetail.Rows[rowIndex];
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[rowIndex];
            recordingRowInfo.Bitrate = currentValue;
            _recordingRowInfo[rowIndex] = recordingRowInfo;
            UpdateStorageAllocation(rowIndex);
        }
        #region UpdateFPS&Bitrate

        private void UpdateBandwith(int rowIndex, string currentValue)
        {
            // Handles an FPS edit. It stores the formatted bitrate and the new frame rate, refills
            // the bitrate list for that rate (selecting the middle bitrate), and recomputes
            // storage and days from it. The ref argument is the local fps, so a rate replaced by
            // PopulateBitrates does not reach the row info.
            DataGridViewRow row = dataGridViewStreamDetail.Rows[rowIndex];
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[rowIndex];

            recordingRowInfo.Bitrate = row.Cells["camBitrate"].GetEditedFormattedValue(rowIndex, DataGridViewDataErrorContexts.Formatting).ToString();
            string bitrateValue = row.Cells["camBitrate"].Value.ToString();
            // Converters.FloatParse turns the FPS text into the float stored in the row.
            float fps = Converters.FloatParse(currentValue);
            recordingRowInfo.Fps = fps;
            _recordingRowInfo[rowIndex] = recordingRowInfo;

            PopulateBitrates(recordingRowInfo.CameraModel, recordingRowInfo.Resolution, recordingRowInfo.CodecType, ref fps, rowIndex);
            UpdateStorageAllocation(rowIndex);
        }
        #endregion

        /// <summary>
        /// Updates the storage allocation, storage and days based on the current selected row.
        /// </summary>
        private void UpdateStorageAllocation(int rowIndex)
        {
            // Recomputes a row's allocation, storage and days, then the total. Rows set to None
            // and rows whose allocation cell is a text cell are left alone, and a row without a
            // bitrate stops after its allocation is stored. MJPEG rows derive days from storage
            // time in seconds; other codecs call CalculateStorageDays with the manufacturer,
            // bitrate, resolution and storage amount.
            DataGridViewRow row = dataGridViewStreamDetail.Rows[rowIndex];
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[rowIndex];
            if (recordingRowInfo.RecordingType == Garnofen40Enums.RecordingType.None)
            {
                return;
            }

            DataGridViewNumbericUpDownCell numCell = row.Cells["camAllocation"] as DataGridViewNumbericUpDownCell;
            if (numCell == null)
            {
                return;
            }

            // The up-down value is truncated to an int, so 37.6 becomes 37, and that becomes the
            // row's stored percentage.
            int percentage = (int)numCell.NumericValue;

            row.Cells["camAllocation"].Value = recordingRowInfo.Percentage = percentage;

            if (row.Cells["camBitrate"].Value == null)
            {
                return;
            }

            double bandwith = Converters.DoubleParse(row.Cells["camBitrate"].Value.ToString());

                // 25% of a capacity of 409600 gives 25 × 409600 / 1024 = 10000, then /100 = 100 in
                // the Storage cell.
                double storage = System.Math.Round(System.Math.Abs((percentage * _maxStorageCapacity) / 1024) / 100);

                row.Cells["camStorage"].Value = recordingRowInfo.StorageCapacity = storage.ToString();
                // Storage before the /1024 scaling, truncated to int when passed on: 25% of 409600
                // gives 102400.
                double storagePerDevice = (recordingRowInfo.Percentage * _maxStorageCapacity) / 100;
                int storageInDays = 0;
                // MJPEG example: a storage of 100 gives storageKilo 102400. StorageInTimePerStream
                // returns seconds, and 200000 seconds becomes 2 days by integer division, so any
                // part day is dropped.
                if (recordingRowInfo.CodecType == "MJPEG")
                {
                    double storageKilo = storage * 1024;
                    int storagedInTime = Garnofen40DriverUtilities.StorageInTimePerStream(storageKilo, bandwith);
                    storageInDays = (storagedInTime / SecondsPerDay);
                }
                else
                {
                    // Resolution text such as "1280x720" is split into width 1280 and height 720,
                    // and the bitrate is truncated to int.
                    string[] resSplit = row.Cells["camResolution"].Value.ToString().Split(new[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);
                    storageInDays = Garnofen40DriverUtilities.CalculateStorageDays(recordingRowInfo.CameraManufactuer, (int)bandwith, Int32.Parse(resSplit[0]), Int32.Parse(resSplit[1]), (int)storagePerDevice);
                }

                row.Cells["camDays"].Value = recordingRowInfo.Days = storageInDays.ToString();
            
            _recordingRowInfo[rowIndex] = recordingRowInfo;
            UpdatePercentage();
        }

        /// <summary>
        /// Updates the recording type.
        /// </summary>
        private void UpdateRecordingType(int rowIndex, string previousValue, string newValue)
        {
            // Handles a Recording edit. When the value changed, a choice whose text starts with
            // the Continous, Event or LiveAndRecord name restores the row's stored percentage,
            // storage and days in an editable up-down cell, and only Continous gets the schedule
            // button. Any other choice shows zeros in read-only text cells, which
            // UpdateStorageAllocation later skips. After that, the total, the configuration and
            // the listeners are updated.
            if (!previousValue.Equals(newValue))
            {
                //If we select Continuous, Event. Update Allocations
                if (newValue.StartsWith(ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.RecordingType.Continous)) || 
                    newValue.StartsWith(ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.RecordingType.Event)) ||
                    newValue.StartsWith(ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.LowBandwithMode.LiveAndRecord)))
                {
                    // Percentage stays stored while a row is switched off, so switching it back
                    // restores the earlier allocation. The full recount in UpdatePercentage
                    // replaces this += and the -= below.
                    _totalPercentage += _recordingRowInfo[rowIndex].Percentage;
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"] = new DataGridViewNumbericUpDownCell();
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"].ReadOnly = false;
                    dataGridViewStreamDetail["camAllocation", rowIndex].Value = _recordingRowInfo[rowIndex].Percentage;
                    dataGridViewStreamDetail["camStorage", rowIndex].Value = _recordingRowInfo[rowIndex].StorageCapacity;
                    dataGridViewStreamDetail["camDays", rowIndex].Value = _recordingRowInfo[rowIndex].Days;

                    if (newValue.StartsWith(ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.RecordingType.Continous)))
                    {
                        // The indexer returns the stored object, so setting AllowSchedule on it
                        // updates the map directly.
                        _recordingRowInfo[rowIndex].AllowSchedule = true;
                        DataGridViewButtonCell button = new DataGridViewButtonCell();
                        button.Value = CoordinatorText.GetText(TextId.CaldaRoDeviceConfigurationRecording_buttonSchedule);
                        dataGridViewStreamDetail["camSchedule", rowIndex] = button;
                    }
                    else
                    {
                        dataGridViewStreamDetail.Rows[rowIndex].Cells["camSchedule"] = new DataGridViewTextBoxCell();
                        _recordingRowInfo[rowIndex].AllowSchedule = false;
                    }
                }
                else
                {
                    _totalPercentage -= _recordingRowInfo[rowIndex].Percentage;
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"] = new DataGridViewTextBoxCell();
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camAllocation"].ReadOnly = true;
                    dataGridViewStreamDetail["camAllocation", rowIndex].Value = 0;
                    dataGridViewStreamDetail["camStorage", rowIndex].Value = 0;
                    dataGridViewStreamDetail["camDays", rowIndex].Value = 0;
                    dataGridViewStreamDetail.Rows[rowIndex].Cells["camSchedule"] = new DataGridViewTextBoxCell();
                    _recordingRowInfo[rowIndex].AllowSchedule = false;
                }
                // The order matters: UpdatePercentage refreshes the total, SaveState writes the
                // new recording type into _vosConfig, and only then do listeners receive the
                // configuration.
                UpdatePercentage();
                SaveState();

                if (ConfigurationChanged != null)
                {
                    ConfigurationChanged(_vosConfig);
                }
            }

            // Runs on every Recording edit, changed or not. The alarm group is enabled when any
            // row's Recording text equals the Event name.
            bool isVisible = false;

            foreach (DataGridViewRow current in dataGridViewStreamDetail.Rows)
            {
                if (current.Cells["camRecording"].Value.ToString().Equals(ConfigUtilities.GetNameAttributeFromEnum(Garnofen40Enums.RecordingType.Event)))
                {
                    isVisible = true;
                    break;
                }
            }

            groupBoxEventRecording.Enabled = isVisible;
        }

        /// <summary>
        /// Updates the camera title on all rows of the same camera.
        /// </summary>
        private void UpdateCameraTitle(int rowIndex, string cameraTitle)
        {
            // Handles a Title edit. It sets the title on every row info with the same SourceName,
            // including the edited one, and writes it into those rows' Title cells, so all rows of
            // one camera show the same title. The dirty-state handler is detached while this runs,
            // so writing the other cells does not call back into it. Save later copies the title
            // to the device from the Primary row.
            CameraRecordingRowInfo recordingRowInfo = _recordingRowInfo[rowIndex];
            _recordingRowInfo[rowIndex].CameraTitle = cameraTitle;

            foreach (CameraRecordingRowInfo cameraRecordingRowInfo in _recordingRowInfo.Values)
            {
                if(cameraRecordingRowInfo.SourceName == recordingRowInfo.SourceName)
                {
                    cameraRecordingRowInfo.CameraTitle = cameraTitle;
                    dataGridViewStreamDetail["camTitle",cameraRecordingRowInfo.RowIndex].Value = cameraTitle;
                }
            }
        }
        #endregion

        #region BaseMethods

        /// <summary>
        /// ConfigUtilities attaches this handler during Initalize. Before _init is set it does
        /// nothing; afterwards any change marks the form dirty and resets a non-checkbox control's
        /// background to the window color.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            if (_init)
            {
                Control control = (Control)sender;
                _isDirty = true;                
                if (!(control is CheckBox))
                {
                    control.BackColor = SystemColors.Window;
                }
            }   
        }
        #endregion

        /// <summary>
        /// Routes grid edits as they happen. The handler detaches itself while working and
        /// reattaches at the end, so commits and cell writes made by the update methods do not
        /// re-enter it. It takes the value before and after CommitEdit, which with EditOnEnter and
        /// combo cells applies a choice at once rather than when the cell is left, and then
        /// dispatches on ColumnIndex.
        /// </summary>
        private void dataGridViewStreamDetail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dataGridViewStreamDetail.CurrentCellDirtyStateChanged -= dataGridViewStreamDetail_CurrentCellDirtyStateChanged;
            if (dataGridViewStreamDetail.IsCurrentCellDirty)
            {
                string previousValue = string.Empty;
                if (dataGridViewStreamDetail.CurrentCell.Value != null)
                {
                    previousValue = dataGridViewStreamDetail.CurrentCell.Value.ToString();
                }

                // The previous value is read before committing, so UpdateRecordingType can tell
                // whether the choice really changed.
                dataGridViewStreamDetail.CommitEdit(DataGridViewDataErrorContexts.Commit);

                string currentValue = string.Empty;
                if (dataGridViewStreamDetail.CurrentCell.Value != null)
                {
                    currentValue = dataGridViewStreamDetail.CurrentCell.Value.ToString();
                }

                int rowIndex = dataGridViewStreamDetail.CurrentCell.RowIndex;
                int columnIndex = dataGridViewStreamDetail.CurrentCell.ColumnIndex;

                // Stream, Storage, Days and Schedule have no case here. The first three are
                // read-only, and Schedule clicks go through CellContentClick.
                switch (columnIndex)
                {
                    case (int)ColumnIndex.Title:
                        UpdateCameraTitle(rowIndex, currentValue);
                        break;
                    case(int)ColumnIndex.Recording:
                        UpdateRecordingType(rowIndex,previousValue, currentValue);
                        break;
                    case (int)ColumnIndex.Resolution:
                        UpdateResolution(rowIndex, currentValue);
                        break;
                    case (int)ColumnIndex.Fps:
                        UpdateBandwith(rowIndex, currentValue);
                        break;
                    case (int)ColumnIndex.Bitrate:
                        UpdateStorageDays(rowIndex, currentValue);
                        break;
                    case (int)ColumnIndex.Allocation:
                        UpdateStorageAllocation(rowIndex);
                        break;
                }
            }
            dataGridViewStreamDetail.CurrentCellDirtyStateChanged += dataGridViewStreamDetail_CurrentCellDirtyStateChanged;
        }

        /// <summary>
        /// State of one grid row, stored in _recordingRowInfo under its RowIndex. It is a class, so
        /// entries fetched from the map are shared objects and edits on them reach the map. Fps is
        /// a field so it can be passed by ref to PopulateBitrates. It is also handed to the
        /// schedule dialog, which returns an instance through its RecordingRowInfo property.
        /// </summary>
        public class CameraRecordingRowInfo
        {
            /// <summary>
            /// IP address that ties the row to its camera data, used by GetCameraDataByIpAddress
            /// and by the DC105E alarm name lookup.
            /// </summary>
            public string CameraAddress;
            public int RowIndex;
            /// <summary>
            /// Set only for continuous rows; passed to CalculateStorageDays.
            /// </summary>
            public string CameraManufactuer;
            public string CameraType;
            public string CameraModel;
            /// <summary>
            /// Video input name. SaveState matches rows to inputs by it, UpdateCameraTitle groups a
            /// camera's rows by it, and Save takes the camera number from it.
            /// </summary>
            public string SourceName;
            public string CameraTitle;
            public Garnofen40Enums.RecordingType RecordingType;
            /// <summary>
            /// Meaningful only when IsLowBandwidth is true; SaveState reads it from the Recording
            /// cell for those rows.
            /// </summary>
            public Garnofen40Enums.LowBandwithMode LowBandwithMode;
            public string CodecType;
            public Garnofen40Enums.StreamType StreamType;
            public string Resolution;
            public float Fps;
            public string Bitrate;
            public string StorageCapacity;
            /// <summary>
            /// Last allocation entered. It is kept while the row is switched off so it can be
            /// restored.
            /// </summary>
            public double Percentage;
            /// <summary>
            /// Retention in whole days as text. The save helpers parse it with Int32.Parse and turn
            /// it into minutes.
            /// </summary>
            public string Days;
            public bool AllowSchedule;
            /// <summary>
            /// Minutes as loaded from the configuration; the save helpers recompute the minutes
            /// from Days instead.
            /// </summary>
            public string TimeLength;
            public Garnofen40Driver.CameraData CameraData;
            /// <summary>
            /// Maps day-of-week keys 0 to 6 to that day's schedule string; filled on load for
            /// continuous rows.
            /// </summary>
            public Dictionary<int, string> Schedules;
            public bool IsLowBandwidth;

            /// <summary>
            /// Defaults describe an unused row: recording None, low-bandwidth mode Off, Primary
            /// stream, empty strings and an empty CameraData. AllowSchedule starts true, so a
            /// continuous row gets the button unless its stream type turns it off.
            /// </summary>
            public CameraRecordingRowInfo(int index)
            {
                Schedules = new Dictionary<int, string>();
                CameraManufactuer = string.Empty;
                CameraData = new Garnofen40Driver.CameraData();
                RowIndex = index;
                CameraType = string.Empty;
                CameraModel = string.Empty;
                SourceName = string.Empty;
                CodecType = string.Empty;
                CameraTitle = string.Empty;
                StreamType = Garnofen40Enums.StreamType.Primary;
                Resolution = string.Empty;
                Fps = 0;
                Bitrate = string.Empty;
                Percentage = 0;
                StorageCapacity = string.Empty;
                Days = string.Empty;
                TimeLength = string.Empty;
                AllowSchedule = true;
                LowBandwithMode = Garnofen40Enums.LowBandwithMode.Off;
                RecordingType = Garnofen40Enums.RecordingType.None;
                IsLowBandwidth = false;
            }
        }

        /// <summary>
        /// True once any control registered in Initalize has changed after loading. Nothing in this
        /// control resets it.
        /// </summary>
        public bool IsFormDirty
        {
            get {
                return _isDirty; 
                }
        }

        /// <summary>
        /// Filled only by Save in bulk or blank mode; otherwise it holds the values of the instance
        /// made in Initalize.
        /// </summary>
        public Garnofen40Driver.BulkSettings BulkConfigSettings
        {
            get { return _bulkConfigSettings; }
        }

        /// <summary>
        /// The storage allocation summary will need to be 100% in order to return valid.
        /// </summary>
        public bool IsValid
        {
            // Valid when nothing is allocated or the allocations add up to exactly 100, such as 60
            // + 40. Reads _totalPercentage, which UpdatePercentage recomputes and SaveState can
            // lower.
            get { return _totalPercentage == 0 || _totalPercentage == 100; }
        }
    }
}
