/*
 * Builds the strip shown across a video tile: a selection checkbox, camera-type icon, error
 * marker, digital PTZ marker, device title, video state text, a blinking local-recording icon, and
 * replay and bookmark buttons. Assigning Video copies the device title from the video's camera and
 * writes the state text, with speed figures taken from the device's capabilities. Nothing here
 * subscribes to the video, so the host must call UpdateVideoState again whenever the state or
 * speed index changes. Clicks and mouse events on the child labels are passed to the host through
 * the StatusBar events. Most setters write straight to the labels and the shared _toolTip, so they
 * rely on InitializeComponent having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace EvsaNia
{
    public class VideoPlayerStatusBar : UserControl
    {
        private const int ImageBrick = 0;
        private const int ImageDome = 1;
        private const int ImageFisheye = 2;

        /// <summary>
        /// Drives the blink of the local-recording icon; created in the constructor with a 750 ms
        /// interval and started only by IsRecordingLocally.
        /// </summary>
        private Timer _recordingTimer;
        private bool _isDomeCamera;
        private bool _isFishEye;
        private Video _video;
        private bool _allowDragging;
        /// <summary>
        /// Recording flag as seen by callers; it also controls whether labelRecordingLocally is
        /// shown.
        /// </summary>
        private bool _isRecordingLocally;
        /// <summary>
        /// Blink phase rather than recording state: when true, the next tick shows the icon, and
        /// when false, the next tick clears it.
        /// </summary>
        private bool _isLocalRecording;
        private string _errorMessage;

        private IContainer components;
        private RoundCheckBox checkBoxSelected;
        public Label labelCameraType;
        public Label labelReplay;
        private Label labelDeviceTitle;
        private Label labelRecordingLocally;
        private ToolTip _toolTip;
        private Label labelVideoState;
        private Label labelError;
        private Label labelDigitalPtz;
        public Label labelBookmark;

        #region Properties

        public bool IsDomeCamera
        {
            get { return _isDomeCamera; }
            set
            {
                // The icon is chosen from the selection state at the time of the set, so changing
                // IsSelected later does not swap it. For example, IsSelected true and value false
                // gives VideoPlayer_BrickSelected. IsFishEye writes the same label image, so
                // whichever property is set last decides the icon.
                labelCameraType.Image = IsSelected
                    ? value ? Properties.Resources.VideoPlayer_PTZSelected : Properties.Resources.VideoPlayer_BrickSelected
                    : value ? Properties.Resources.VideoPlayer_PTZ : Properties.Resources.VideoPlayer_Brick;
                _isDomeCamera = value;
            }
        }

        public bool IsFishEye
        {
            get { return _isFishEye; }
            set
            {
                // Same selection-based choice as IsDomeCamera, with fisheye images in place of PTZ
                // ones; false falls back to the brick image and overrides any dome icon set
                // earlier.
                labelCameraType.Image = IsSelected
                    ? value ? Properties.Resources.FishEyeSelected : Properties.Resources.VideoPlayer_BrickSelected
                    : value ? Properties.Resources.FishEyeMain : Properties.Resources.VideoPlayer_Brick;
                _isFishEye = value;
            }
        }

        /// <summary>
        /// Starts empty rather than null so LocalizeControls can check Length safely when called
        /// from the constructor.
        /// </summary>
        private string _deviceTitle = string.Empty;
        public string DeviceTitle
        {
            get { return _deviceTitle; }
            set
            {
                // A null or empty value is ignored, so the previous title, label text and tooltips
                // stay in place.
                SetDeviceTitleAndTooltip(value);  
            }
        }

        [Browsable(false)]
        public Video Video
        {
            get { return _video; }
            set
            {
                // The field is stored even when null or when it has no camera; in those cases the
                // title and state text are left as they were.
                _video = value;
                if (_video == null)
                    return;
                if (_video.Camera == null)
                    return;

                // After the title is set, UpdateVideoState fills in the state label, and Refresh
                // repaints immediately instead of waiting for the next invalidation.
                SetDeviceTitleAndTooltip(_video.Camera.Device.Title);

                UpdateVideoState();
                Refresh();
            }
        }

        /// <summary>
        /// The device label and the camera icon share one tooltip, "&lt;localized prefix&gt;:
        /// &lt;title&gt;", so hovering either shows the same device name.
        /// </summary>
        private void SetDeviceTitleAndTooltip(string deviceTitle)
        {
            if (string.IsNullOrEmpty(deviceTitle))
                return;

            _deviceTitle = deviceTitle;
            labelDeviceTitle.Text = deviceTitle;

            var toolTipOutput = $"{CoordinatorText.GetText(TextId.VideoPlayer_LabelDeviceTitleTooltip)}: {deviceTitle}";
            _toolTip.SetToolTip(labelDeviceTitle, toolTipOutput);
            _toolTip.SetToolTip(labelCameraType, toolTipOutput);
        }

        public void UpdateDigitalPtzTooltip(float Magnification)
        {
            // The magnification is formatted with float.ToString, so the current culture decides
            // the decimal separator, for example "1.5" or "1,5".
            _toolTip.SetToolTip(labelDigitalPtz, $"{CoordinatorText.GetText(TextId.DialogDiskAnalysisLabelZoom)} {Magnification.ToString()}");
        }

        /// <summary>
        /// Only the cursor changes here. Dragging itself is left to the host's handlers for
        /// StatusBarMouseDown, StatusBarMouseMove and StatusBarMouseUp, which are raised from the
        /// same two labels whose cursors are set below.
        /// </summary>
        public bool AllowDragging
        {
            get { return _allowDragging; }
            set
            {
                _allowDragging = value;
                Cursor = value ? Cursors.Hand : Cursors.Default;

                labelDeviceTitle.Cursor = Cursor;
                labelVideoState.Cursor = Cursor;
            }

        }

        /// <summary>
        /// The checkbox's Checked value is the only storage for selection; setting it does not
        /// refresh the camera-type icon.
        /// </summary>
        public bool IsSelected
        {
            get { return checkBoxSelected.Checked; }
            set 
            {
                checkBoxSelected.Checked = value; 
            }
        }

        public bool IsDigitalPtz
        {
            get { return labelDigitalPtz.Visible; }
            set { labelDigitalPtz.Visible = value; }
        }

        public bool IsRecordingLocally
        {
            get { return _isRecordingLocally; }
            set
            {
                _isRecordingLocally = value;
                labelRecordingLocally.Visible = value;

                // Setting true again while the timer is already running leaves the blink phase
                // untouched, so repeated sets do not restart the flashing.
                if (_isRecordingLocally)
                {
                    if (_recordingTimer.Enabled == false)
                    {
                        // The first tick, about 750 ms later, shows the icon. The second clears
                        // it, giving a 1.5 s on/off cycle.
                        _isLocalRecording = true; // First tick toggles it to false
                        _recordingTimer.Start();
                    }
                }
                else
                {
                    // The label is already hidden above; stopping the timer and resetting the
                    // phase means the next start begins again with the icon shown.
                    _recordingTimer.Stop();
                    _isLocalRecording = false;
                }
            }
        }

        public bool IsInstantPlaybackButtonVisible
        {
            get { return labelReplay.Visible; }
            set { labelReplay.Visible = value; }
        }

        public bool IsBookmarkButtonVisible
        {
            get { return labelBookmark.Visible; }
            set
            {
                labelBookmark.Visible = value;
            }
        }

        /// <summary>
        /// Only stores the value; no control in this class reads it.
        /// </summary>
        public bool IsCloseButtonVisible { get; set; }

        public bool IsSelectionCheckboxVisible
        {
            get { return checkBoxSelected.Visible; }
            set { checkBoxSelected.Visible = value; }
        }

        /// <summary>
        /// The setter replaces the component used by every later tooltip call. The one created in
        /// InitializeComponent belongs to components and is disposed with this control; a
        /// replacement stays owned by the caller.
        /// </summary>
        public ToolTip ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value;

                // Tooltips are relocalized and the state text rebuilt only when the video, its
                // camera and its device are all present; otherwise only the reference changes.
                if (value == null)
                    return;
                if (Video == null)
                    return;
                if (Video.Camera == null)
                    return;
                if (Video.Camera.Device == null)
                    return;

                LocalizeControls(_toolTip);
                UpdateVideoState();
            }
        }

        #endregion Properties

        #region Constructors

        public VideoPlayerStatusBar()
        {
            // Double buffering reduces flicker when the state text and blinking icon repaint.
            DoubleBuffered = true;
            InitializeComponent();

            // Replaces the English tooltip texts set in InitializeComponent with localized ones;
            // the device title is still empty here, so only the fixed-control tooltips are
            // written.
            LocalizeControls(_toolTip);

            labelRecordingLocally.Visible = false;

            _recordingTimer = new Timer();
            _recordingTimer.Tick += RecordingTimer_Tick;
            _recordingTimer.Interval = 750; // milliseconds
        }

        #endregion Constructors

        /// <summary>
        /// Writes to the tooltip passed in rather than the field, so the ToolTip setter can
        /// localize a new component it has just received.
        /// </summary>
        private void LocalizeControls(ToolTip toolTip)
        {
            toolTip.SetToolTip(checkBoxSelected, CoordinatorText.GetText(TextId.VideoPlayer_CheckBoxSelectedTooltip));
            toolTip.SetToolTip(labelError, CoordinatorText.GetText(TextId.VideoPlayer_LabelErrorTooltip));
            toolTip.SetToolTip(labelRecordingLocally, CoordinatorText.GetText(TextId.VideoPlayer_LabelRecordingLocallyTooltip));
            toolTip.SetToolTip(labelReplay, CoordinatorText.GetText(TextId.VideoPlayer_LabelReplayTooltip));
            toolTip.SetToolTip(labelBookmark, CoordinatorText.GetText(TextId.VideoPlayer_LabelBookmarkTooltip));

            if (DeviceTitle.Length > 0)
            {
                var text = $"{CoordinatorText.GetText(TextId.VideoPlayer_LabelDeviceTitleTooltip)}: {DeviceTitle}";
                toolTip.SetToolTip(labelDeviceTitle, text);
                toolTip.SetToolTip(labelCameraType, text);
            }
        }

        #region Event Handlers

        /// <summary>
        /// Shows the icon and then flips the phase, so alternate ticks show and clear the image
        /// while the label itself stays visible.
        /// </summary>
        private void RecordingTimer_Tick(object sender, EventArgs e)
        {
            if (_isLocalRecording)
                labelRecordingLocally.Image = Properties.Resources.VideoPlayer_RecodingLocally;
            else
                labelRecordingLocally.Image = null;

            _isLocalRecording = !_isLocalRecording;
        }

        /// <summary>
        /// The error marker is visible only for a non-empty message; the tooltip is set even for
        /// null or empty, which overwrites the localized "error" tooltip.
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                _errorMessage = value;
                labelError.Visible = !string.IsNullOrEmpty(_errorMessage);
                _toolTip.SetToolTip(labelError, _errorMessage);
            }
        }

        #endregion Event Handlers

        #region Fired Events

        private void labelReplay_Click(object sender, EventArgs e)
        {
            FireStatusBarReplay();
        }
        private void labelBookmark_Click(object sender, EventArgs e)
        {
            FireStatusBarBookmarkAdd();
        }

        private void labelClose_Click(object sender, EventArgs e)
        {
            FireStatusBarClosed();
        }

        private void labelDeviceTitle_Click(object sender, EventArgs e)
        {
            FireStatusBarClicked();
        }

        private void labelVideoState_Click(object sender, EventArgs e)
        {
            FireStatusBarClicked();
        }

        private void checkBoxSelected_Click(object sender, EventArgs e)
        {						  
            FireStatusBarCheckBoxClicked();
        }

        /// <summary>
        /// Builds the state label as the localized state text, plus a rate suffix during playback
        /// when a speed applies, and then updates the state tooltip.
        /// </summary>
        public void UpdateVideoState()
        {
            if (_video == null)
                return;

            var text = GetTextFor(_video.State);
            float[] speeds;

            switch (_video.State)
            {
                case VideoState.PlaybackPlaying:
                    {
                        speeds = _video.Camera.Device.Capabilities.PlaybackPlaySpeeds;
                        // The plain text is used when the device lists no speeds or the current
                        // index is the device default. For example, with speeds {0.5, 1, 2},
                        // default index 1 and index 2, the label becomes "<Playing> 2x"; the rate
                        // keeps its fractional part, so it can read "0.5x".
                        if (speeds.Length == 0 || _video.PlaybackSpeedIndex == _video.Camera.Device.Capabilities.PlaybackPlaySpeedsDefaultIndex)
                            labelVideoState.Text = text;
                        else
                        {
                            // The modulo wraps an index past the end of the array. For example,
                            // index 4 with three speeds selects index 1.
                            var index = _video.PlaybackSpeedIndex % speeds.Length; // Just incase
                            var rate = speeds[index];
                            labelVideoState.Text = $"{text} {rate}x";
                        }
                        break;
                    }
                case VideoState.PlaybackFastForwarding:
                    {
                        // First check to see if playback from file, then get the speed appropriate from the device.
                        if (_video.IsLocalFilePlayback)
                        {
                            // When playing a local file, file-specific speeds take priority, and
                            // the device's general list is used only when the file list is empty.
                            speeds = _video.Camera.Device.Capabilities.PlaybackFastForwardSpeedsFromFile;
                            if (speeds.Length == 0)
                                speeds = _video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds;
                        }
                        else
                        {
                            speeds = _video.Camera.Device.Capabilities.PlaybackFastForwardSpeeds;
                        }

                        var index = _video.PlaybackSpeedIndex % speeds.Length; // Just incase
                        // The rate is truncated, not rounded, so 2.5 is shown as "2x".
                        var intRate = (int)speeds[index];
                        labelVideoState.Text = $"{text} {intRate}x";
                        break;
                    }
                case VideoState.PlaybackRewinding:
                    {
                        // First check to see if playback from file, then get the speed appropriate from the device.
                        if (_video.IsLocalFilePlayback)
                        {
                            // Same file-first fallback as fast forward, applied to the rewind
                            // speed lists.
                            speeds = _video.Camera.Device.Capabilities.PlaybackRewindSpeedsFromFile;
                            if (speeds.Length == 0)
                                speeds = _video.Camera.Device.Capabilities.PlaybackRewindSpeeds;
                        }
                        else
                        {
                            speeds = _video.Camera.Device.Capabilities.PlaybackRewindSpeeds;
                        }

                        var index = _video.PlaybackSpeedIndex % speeds.Length; // Just incase
                        var intRate = (int)speeds[index];
                        labelVideoState.Text = $"{text} {intRate}x";
                        break;
                    }
                default:
                    labelVideoState.Text = text;
                    break;
            }

            try
            {
                // The tooltip appends the stream name to the state text. When the state is Closed,
                // RemoveAll clears every tooltip on the shared component, including the localized
                // ones, until something sets them again.
                if (_video.State != VideoState.Closed)
                {
                    var toolTipText = $"{CoordinatorText.GetText(TextId.VideoPlayer_LabelVideoStateTooltip)}: {labelVideoState.Text} - {GetStreamType()}";
                    _toolTip.SetToolTip(labelVideoState, toolTipText);
                }
                else
                {
                    _toolTip.RemoveAll();
                }
            }
            catch { } //Ignore the exception
        }

        /// <summary>
        /// Maps each state to its localized text; any state not listed falls back to the
        /// undefined-state text.
        /// </summary>
        public string GetTextFor(VideoState state)
        {
            switch (state)
            {
                case VideoState.Closed:
                    return CoordinatorText.GetText(TextId.VideoStreamStateClosed);
                case VideoState.PlaybackRewinding:
                    return CoordinatorText.GetText(TextId.VideoStreamStatePlaybackRewinding);
                case VideoState.PlaybackFastForwarding:
                    return CoordinatorText.GetText(TextId.VideoStreamStatePlaybackFastForward);
                case VideoState.PlaybackPaused:
                    return CoordinatorText.GetText(TextId.VideoStreamStatePlaybackPaused);
                case VideoState.PlaybackPlaying:
                    return CoordinatorText.GetText(TextId.VideoStreamStatePlaybackPlaying);
                case VideoState.PlaybackFramePrevious:
                    return CoordinatorText.GetText(TextId.VideoStreamStatePlaybackFramePrevious);
                case VideoState.PlaybackFrameNext:
                    return CoordinatorText.GetText(TextId.VideoStreamStatePlaybackFrameNext);
                case VideoState.PlaybackEnded:
                    return CoordinatorText.GetText(TextId.VideoStreamStatePlaybackEnded);
                case VideoState.Live:
                    return CoordinatorText.GetText(TextId.VideoStreamStateLive);
                case VideoState.LivePaused:
                    return CoordinatorText.GetText(TextId.VideoStreamStateLivePaused);
                case VideoState.RecordingLocally:
                    return CoordinatorText.GetText(TextId.VideoStreamStateLiveRecordingLocally);
                default:
                    return CoordinatorText.GetText(TextId.VideoStreamStateUndefined);
            }
        }

        /// <summary>
        /// Reads the public Video property. Transcode maps to the fourth-stream text, and unknown
        /// values fall back to the main-stream text.
        /// </summary>
        private string GetStreamType()
        {
            switch (Video.StreamType)
            {
                case StreamType.Primary:
                    return CoordinatorText.GetText(TextId.VideoMainStream_ToolTipText);
                case StreamType.Alternate:
                    return CoordinatorText.GetText(TextId.VideoSubStream_ToolTipText);
                case StreamType.Third:
                    return CoordinatorText.GetText(TextId.VideoThirdStream_ToolTipText);
                case StreamType.Transcode:
                    return CoordinatorText.GetText(TextId.VideoFourthStream_ToolTipText);
                case StreamType.Fifth:
                    return CoordinatorText.GetText(TextId.VideoFifthStream_ToolTipText);

                default:
                    return CoordinatorText.GetText(TextId.VideoMainStream_ToolTipText);
            }
        }

        #endregion Fired Events

        /// <summary>
        /// The border is shown as a hover highlight and removed on MouseLeave.
        /// </summary>
        private void labelReplay_MouseHover(object sender, EventArgs e)
        {
            labelReplay.BorderStyle = BorderStyle.FixedSingle;
        }

        private void labelReplay_MouseLeave(object sender, EventArgs e)
        {
            labelReplay.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Rebuilds the state tooltip on every mouse entry so it reflects the current frame rate
        /// and resolution. For example, 25 fps at 1920x1080 adds "25fps, 1920x1080".
        /// </summary>
        private void labelVideoState_MouseEnter(object sender, EventArgs e)
        {
            if (_video == null)
                return;

            var framerate = string.Empty;
            // A frame rate of 0 or uint.MaxValue is left out; only values strictly between them
            // are shown.
            if (_video.CurrentFrameRate > 0 && _video.CurrentFrameRate < uint.MaxValue)
            {
                framerate = $"{_video.CurrentFrameRate}fps"; 
            }

            // The resolution is appended only when the width is positive; the height is not
            // checked.
            if (_video.CurrentResolution.Width > 0)
            {
                framerate =
                    $"{framerate}, {_video.CurrentResolution.Width}x{_video.CurrentResolution.Height}";
            }

            // Update the description of the capabilities
            var toolTipText =
                $"{CoordinatorText.GetText(TextId.VideoPlayer_LabelVideoStateTooltip)}: {labelVideoState.Text} {framerate}";
            _toolTip.SetToolTip(labelVideoState, null);
            _toolTip.SetToolTip(labelVideoState, toolTipText);
        }

        #region StatusBarEvents
        /// <summary>
        /// A parameterless delegate for the click-style events that carry no data.
        /// </summary>
        public delegate void UniversalHandler();

        public event UniversalHandler StatusBarCheckBoxClicked;
        /// <summary>
        /// Each Fire method raises its event only when at least one handler is attached.
        /// </summary>
        private void FireStatusBarCheckBoxClicked()
        {
            if (StatusBarCheckBoxClicked == null)
                return;

            StatusBarCheckBoxClicked();
        }

        public event UniversalHandler StatusBarReplay;
        private void FireStatusBarReplay()
        {
            if (StatusBarReplay == null)
                return;

            StatusBarReplay();
        }

        public event UniversalHandler StatusBarBookmarkAdd;
        private void FireStatusBarBookmarkAdd()
        {
            if (StatusBarBookmarkAdd == null)
                return;

            StatusBarBookmarkAdd();
        }

        public event UniversalHandler StatusBarClosed;
        private void FireStatusBarClosed()
        {
            if (StatusBarClosed == null)
                return;

            StatusBarClosed();
        }

        /// <summary>
        /// The three mouse events pass on the label that raised them as the sender, so e.Location
        /// is relative to that label rather than to the status bar.
        /// </summary>
        public event MouseEventHandler StatusBarMouseDown;
        private void FireStatusBarMouseDown(object sender, MouseEventArgs e)
        {
            if (StatusBarMouseDown == null)
                return;

            StatusBarMouseDown(sender, e);
        }

        public event MouseEventHandler StatusBarMouseMove;
        private void FireStatusBarMouseMove(object sender, MouseEventArgs e)
        {
            if (StatusBarMouseMove == null)
                return;

            StatusBarMouseMove(sender, e);
        }

        public event MouseEventHandler StatusBarMouseUp;
        private void FireStatusBarMouseUp(object sender, MouseEventArgs e)
        {
            if (StatusBarMouseUp == null)
                return;

            StatusBarMouseUp(sender, e);
        }

        /// <summary>
        /// Raised by clicks on either the device title or the state label.
        /// </summary>
        public event UniversalHandler StatusBarClicked;
        private void FireStatusBarClicked()
        {
            if (StatusBarClicked == null)
                return;

            StatusBarClicked();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposing components also disposes the tooltip created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out from the last-added control inward. So checkBoxSelected ends up far
        /// left, then the camera icon, the error marker and the PTZ marker; the state, recording,
        /// replay and bookmark labels sit on the right, and labelDeviceTitle (Fill) takes the
        /// remaining width. The English tooltips set here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            checkBoxSelected = new RoundCheckBox("aCheckBoxSelected");
            labelCameraType = new Label();
            labelReplay = new Label();
            labelDeviceTitle = new Label();
            labelRecordingLocally = new Label();
            _toolTip = new ToolTip(components);
            labelError = new Label();
            labelBookmark = new Label();
            labelVideoState = new Label();
            labelDigitalPtz = new Label();
            SuspendLayout();
            // 
            // checkBoxSelected
            // 
            checkBoxSelected.AutoEllipsis = false;
            checkBoxSelected.BackColor = Color.Transparent;
            checkBoxSelected.ChangeOnClick = false;
            checkBoxSelected.Checked = false;
            checkBoxSelected.CheckState = CheckState.Unchecked;
            checkBoxSelected.Cursor = Cursors.Hand;
            checkBoxSelected.Dock = DockStyle.Left;
            checkBoxSelected.FlatStyle = FlatStyle.Flat;
            checkBoxSelected.LabelText = "";
            checkBoxSelected.Location = new Point(0, 0);
            checkBoxSelected.Margin = new Padding(0);
            checkBoxSelected.Name = "checkBoxSelected";
            checkBoxSelected.Size = new Size(27, 19);
            checkBoxSelected.TabIndex = 2;
            checkBoxSelected.TextAlign = ContentAlignment.MiddleLeft;
            _toolTip.SetToolTip(checkBoxSelected, "Select this video tile");
            checkBoxSelected.UseVisualStyleBackColor = true;
            checkBoxSelected.ViewerCheckBox = true;
            checkBoxSelected.Click += checkBoxSelected_Click;
            // 
            // labelCameraType
            // 
            labelCameraType.Cursor = Cursors.Default;
            labelCameraType.Dock = DockStyle.Left;
            labelCameraType.ImageKey = "VideoPlayer_CameraBrickOn.png";
            labelCameraType.Location = new Point(27, 0);
            labelCameraType.Name = "labelCameraType";
            labelCameraType.Size = new Size(23, 19);
            labelCameraType.TabIndex = 1;
            // 
            // labelReplay
            // 
            labelReplay.BackColor = Color.Transparent;
            labelReplay.Cursor = Cursors.Hand;
            labelReplay.Dock = DockStyle.Right;
            labelReplay.Image = Properties.Resources.VideoPlayer_Replay;
            labelReplay.Location = new Point(311, 0);
            labelReplay.Name = "labelReplay";
            labelReplay.Size = new Size(20, 19);
            labelReplay.TabIndex = 5;
            _toolTip.SetToolTip(labelReplay, "Instant replay");
            labelReplay.Click += labelReplay_Click;
            labelReplay.MouseLeave += labelReplay_MouseLeave;
            labelReplay.MouseHover += labelReplay_MouseHover;
            // 
            // labelDeviceTitle
            // 
            labelDeviceTitle.AutoEllipsis = true;
            labelDeviceTitle.Dock = DockStyle.Fill;
            labelDeviceTitle.Location = new Point(83, 0);
            labelDeviceTitle.Name = "labelDeviceTitle";
            labelDeviceTitle.Size = new Size(268, 19);
            labelDeviceTitle.TabIndex = 5;
            labelDeviceTitle.Text = "Device";
            labelDeviceTitle.TextAlign = ContentAlignment.MiddleLeft;
            labelDeviceTitle.Click += labelDeviceTitle_Click;
            labelDeviceTitle.MouseDown += FireStatusBarMouseDown;
            labelDeviceTitle.MouseMove += FireStatusBarMouseMove;
            labelDeviceTitle.MouseUp += FireStatusBarMouseUp;
            // 
            // labelRecordingLocally
            // 
            labelRecordingLocally.Dock = DockStyle.Right;
            labelRecordingLocally.ImageIndex = 0;
            labelRecordingLocally.Location = new Point(293, 0);
            labelRecordingLocally.Name = "labelRecordingLocally";
            labelRecordingLocally.Size = new Size(18, 19);
            labelRecordingLocally.TabIndex = 6;
            labelRecordingLocally.TextAlign = ContentAlignment.MiddleRight;
            _toolTip.SetToolTip(labelRecordingLocally, "Recording locally");
            // 
            // labelError
            // 
            labelError.Cursor = Cursors.Default;
            labelError.Dock = DockStyle.Left;
            labelError.Location = new Point(50, 0);
            labelError.Name = "labelError";
            labelError.Size = new Size(20, 19);
            labelError.TabIndex = 8;
            _toolTip.SetToolTip(labelError, "Error message");
            labelError.Visible = false;
            // 
            // labelBookmark
            // 
            labelBookmark.BackColor = Color.Transparent;
            labelBookmark.Cursor = Cursors.Hand;
            labelBookmark.Dock = DockStyle.Right;
            labelBookmark.Image = Properties.Resources.VideoPlayer_Bookmark;
            labelBookmark.Location = new Point(331, 0);
            labelBookmark.Name = "labelBookmark";
            labelBookmark.Size = new Size(20, 19);
            labelBookmark.TabIndex = 10;
            _toolTip.SetToolTip(labelBookmark, "Add Bookmark");
            labelBookmark.Click += labelBookmark_Click;
            // 
            // labelVideoState
            // 
            labelVideoState.AutoEllipsis = true;
            labelVideoState.AutoSize = true;
            labelVideoState.Dock = DockStyle.Right;
            labelVideoState.Location = new Point(199, 0);
            labelVideoState.Name = "labelVideoState";
            labelVideoState.Size = new Size(94, 13);
            labelVideoState.TabIndex = 7;
            labelVideoState.Text = "Video stream state";
            labelVideoState.TextAlign = ContentAlignment.MiddleRight;
            labelVideoState.Click += labelVideoState_Click;
            labelVideoState.MouseDown += FireStatusBarMouseDown;
            labelVideoState.MouseMove += FireStatusBarMouseMove;
            labelVideoState.MouseUp += FireStatusBarMouseUp;
            // 
            // labelDigitalPtz
            // 
            labelDigitalPtz.AutoEllipsis = true;
            labelDigitalPtz.BackColor = Color.Red;
            labelDigitalPtz.Dock = DockStyle.Left;
            labelDigitalPtz.ForeColor = Color.White;
            labelDigitalPtz.Location = new Point(70, 0);
            labelDigitalPtz.Name = "labelDigitalPtz";
            labelDigitalPtz.Size = new Size(13, 19);
            labelDigitalPtz.TabIndex = 9;
            labelDigitalPtz.Text = "D";
            labelDigitalPtz.TextAlign = ContentAlignment.MiddleLeft;
            labelDigitalPtz.Visible = false;
            // 
            // VideoPlayerStatusBar
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            Controls.Add(labelVideoState);
            Controls.Add(labelRecordingLocally);
            Controls.Add(labelReplay);
            Controls.Add(labelBookmark);
            Controls.Add(labelDeviceTitle);
            Controls.Add(labelDigitalPtz);
            Controls.Add(labelError);
            Controls.Add(labelCameraType);
            Controls.Add(checkBoxSelected);
            Name = "VideoPlayerStatusBar";
            Size = new Size(351, 19);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
