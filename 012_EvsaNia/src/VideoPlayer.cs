/*
 * Hosts one video tile as a WinForms user control: a caption bar on top, a status bar at the
 * bottom, and a middle area holding the PTZ panel that shows the picture, an optional side text
 * panel, an error overlay, a marker and a diagnostics strip. Most properties forward to the
 * caption bar, status bar or PTZ panel, so callers work through this control rather than its
 * children. Mouse, click and button events from the children reach private handlers and are
 * re-raised as this control's own events, with the player itself as the argument. Three WinForms
 * timers on the UI thread shrink the bars in the hide modes, clear the status-bar error after a
 * minute, and refresh frame rate and resolution each second. Members that read _video, such as
 * UpdateVideoState, CameraUpdate and EnableRealDataDisplay, need a non-null Video to have been set
 * first.
 */
namespace EvsaNia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VideoPlayer : UserControl
    {
        /// <summary>
        /// Built anew each time the timeout is switched on and set to null when stopped, so null
        /// means no countdown is running.
        /// </summary>
        private Timer _timerErrorMessageClear;
        /// <summary>
        /// One timer with two intervals: AnimationDefaultTime as the wait before the bars start to
        /// hide, then 10 ms per one-pixel shrink step.
        /// </summary>
        private Timer _animationTimer; 

        /// <summary>
        /// The four colours below are read by the IsSelected setter; each of their setters
        /// reapplies the current selection so a change shows at once.
        /// </summary>
        private Color _borderColorSelected = SystemColors.ActiveCaption;
        private Color _borderColorUnselected = SystemColors.InactiveCaption;
        private Color _foreColorSelected = SystemColors.ActiveCaption;
        private Color _foreColorUnselected = SystemColors.InactiveCaption;
        private const int CaptionBarDefaultSize = 16;
        /// <summary>
        /// Drag threshold centred on the last press; Rectangle.Empty means no press is tracked, and
        /// IsMouseOutsideMouseDownBox then returns false.
        /// </summary>
        private Rectangle _mouseDownBox = Rectangle.Empty;
        /// <summary>
        /// In milliseconds, so 10000 gives a 10 second wait before the bars begin to shrink.
        /// </summary>
        private const int AnimationDefaultTime = 10000;
        /// <summary>
        /// Starts as Show (value 0), but the Show branch of the setter is not run here, so the bars
        /// keep the front z-order the constructor gives them.
        /// </summary>
        private CaptionBarMode _captionBarDisplayMode;

        private Video _video;
        private Timer _timerRealDataDisplay;

        private IContainer components;
        private Panel panelMiddle;
        private Panel panelMain;
        private Panel panelPosText;
        private TextBox textBoxPosText;
        private Splitter splitter1;
        public VideoPlayerCaptionBar CaptionBar;
        public VideoPlayerStatusBar StatusBar;
        private ToolTip toolTip;
        private PtzPanel ptzPanel;
        private Panel panelMarker;
        private Label labelErrorMsg;
        private Panel panelRealDataCallback;
        private Label labelFramRate;
        private TextBox textBoxFramRate;
        private Label labelResolution;
        private TextBox textBoxResolution;

        /// <summary>
        /// Wheel and rectangle-selection handlers on the PTZ panel are hooked here rather than in
        /// InitializeComponent; the animation timer is created but not started.
        /// </summary>
        public VideoPlayer()
        {
            InitializeComponent();
            IsPosTextBoxVisible = false;
            ptzPanel.MouseWheel += PanelVideo_MouseWheel;
            ptzPanel.RectangleSelected += PtzPanel_RectangleSelected;
            CaptionBar.DateTime = DateTime.MinValue;
            _animationTimer = new Timer();
            _animationTimer.Tick += _animationTimer_Tick;
            _animationTimer.Interval = AnimationDefaultTime;
            CaptionBar.Height = CaptionBarDefaultSize;
            StatusBar.Height = CaptionBarDefaultSize;
            // Bringing the docked bars to the front makes WinForms dock them last, so the fill
            // panel takes the whole area and the bars lie over the video.
            CaptionBar.BringToFront();
            StatusBar.BringToFront();
        }

        /// <summary>
        /// The surface all drawing will be done on, as well as the mouse events originate from
        /// </summary>
        public Control DrawingSurface
        {
            get { return ptzPanel.DrawingSurface; }
        }

        /// <summary>
        /// The original size of this VideoPlayer's tile
        /// </summary>
        public Size OriginalTileRect
        {
            get { return ptzPanel.OriginalTileRect; }
        }

        public bool IsDigitalPtz
        {
            get { return ptzPanel.IsDigitalPtz; }
        }

        /// <summary>
        /// Share of the control's width given to the side text panel; updated by
        /// Splitter_SplitterMoved so the proportion survives resizes.
        /// </summary>
        private float posPercent = 0.25F;

        /// <summary>
        /// Showing the panel recomputes its width from posPercent with a 20 px floor: Width 463
        /// gives 463 × 0.25 = 115.75, cut to 115; Width 60 gives 15, raised to 20. Hiding leaves
        /// the width as it was.
        /// </summary>
        public bool IsPosTextBoxVisible
        {
            get { return panelPosText.Visible; }
            set
            {
                splitter1.Visible = value;
                panelPosText.Visible = value;
                if (value)
                {
                    int width = (int) (Width * posPercent);
                    if (width <= 20)
                    {
                        width = 20;
                    }
                    panelPosText.Width = width;
                }
            }
        }

        public bool IsStatusBarVisible
        {
            get { return StatusBar.Visible; }
            set { StatusBar.Visible = value; }
        }

        public bool IsCaptionBarVisible
        {
            get { return CaptionBar.Visible; }
            set { CaptionBar.Visible = value; }
        }
        public bool IsVideoTimeVisible
        {
            get { return CaptionBar.IsVideoTimeVisible; }
            set { CaptionBar.IsVideoTimeVisible = value; }
        }

        /// <summary>
        /// Sets both the status bar text and the overlay label; the label shows only for non-empty
        /// text, so the value must not be null, since its Length is read. The getter reads back
        /// from the status bar.
        /// </summary>
        public string ErrorMessage
        {
            get { return StatusBar.ErrorMessage; }
            set
            {
                StatusBar.ErrorMessage = value;
                labelErrorMsg.Text = value;
                labelErrorMsg.Visible = value.Length > 0;
                CenterErrorMessage();
            }
        }

        /// <summary>
        /// Write-only; any assignment first stops and drops a running countdown, and true then
        /// starts a fresh one-minute countdown, so setting true again restarts the full minute.
        /// </summary>
        public bool ErrorMessageTimeoutEnabled
        {
            set
            {
                StopErrorMessageClearTimer();

                if (value)
                {
                    ResetAndStartErrorMessageClearTimer();
                }
            }
        }

        public enum CaptionBarMode
        {
            Show = 0,
            Hide = 1,
            AutoHide = 2
        }

        /// <summary>
        /// Show stops the timer, sends both bars to the back so they dock first and take their own
        /// 16 px strips, and makes them visible. Hide and AutoHide bring them to the front over the
        /// video and set their heights to 0 at once; as the height is already 0, the first tick of
        /// the started timer just stops it. The two hide modes differ only in
        /// EnableAnimationHandler, which expands the bars again only for AutoHide.
        /// </summary>
        public CaptionBarMode CaptionBarDisplayMode
        {
            get { return _captionBarDisplayMode; }
            set
            {
                _captionBarDisplayMode = value;
                switch (_captionBarDisplayMode)
                {
                    case CaptionBarMode.Show:
                        _animationTimer.Enabled = false;
                        CaptionBar.SendToBack();
                        StatusBar.SendToBack();
                        CaptionBar.Visible = true;
                        StatusBar.Visible = true;
                        CaptionBar.Height = CaptionBarDefaultSize;
                        StatusBar.Height = CaptionBarDefaultSize;
                        break;
                    case CaptionBarMode.Hide:
                    case CaptionBarMode.AutoHide:
                        CaptionBar.BringToFront();
                        StatusBar.BringToFront();
                        CaptionBar.Height = 0;
                        StatusBar.Height = 0;
                        if (!_animationTimer.Enabled)
                        {
                            _animationTimer.Start();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Creates and starts the timer that clears the error message after one minute.
        /// </summary>
        private void ResetAndStartErrorMessageClearTimer()
        {
            _timerErrorMessageClear = new Timer {Interval = (int)TimeSpan.FromMinutes(1).TotalMilliseconds};
            _timerErrorMessageClear.Tick += TimerErrorMessageClear_Tick;
            _timerErrorMessageClear.Enabled = true;
            _timerErrorMessageClear.Start();
        }

        /// <summary>
        /// Destroys the error message timer.
        /// </summary>
        private void StopErrorMessageClearTimer()
        {
            if (_timerErrorMessageClear == null)
            {
                return;
            }
            _timerErrorMessageClear.Stop();
            _timerErrorMessageClear.Enabled = false;
            _timerErrorMessageClear = null;
        }

        /// <summary>
        /// Clears only the status bar's copy of the message; the finally block stops the timer even
        /// if that setter throws, so the countdown fires once.
        /// </summary>
        private void TimerErrorMessageClear_Tick(object sender, EventArgs e)
        {
            try
            {
                StatusBar.ErrorMessage = string.Empty;
            }
            finally
            {
                StopErrorMessageClearTimer();
            }
        }

        /// <summary>
        /// The getter reads the status bar's flag. The camera-type icon checks dome first, then
        /// fisheye, else brick, so a camera flagged as both dome and fisheye gets the PTZ icon.
        /// panelMiddle's back colour acts as the tile's coloured frame. A selected tile also pauses
        /// the bar-hiding animation in _animationTimer_Tick.
        /// </summary>
        public bool IsSelected
        {
            get { return StatusBar.IsSelected; }
            set
            {
                StatusBar.BackColor = value ? BorderColorSelected : BorderColorUnselected;
                StatusBar.ForeColor = value ? ForeColorSelected : ForeColorUnselected;
                StatusBar.labelBookmark.Image = value ? global::EvsaNia.Properties.Resources.VideoPlayer_BookmarkSelected : global::EvsaNia.Properties.Resources.VideoPlayer_Bookmark;
                StatusBar.labelReplay.Image = value ? global::EvsaNia.Properties.Resources.VideoPlayer_ReplaySelected : global::EvsaNia.Properties.Resources.VideoPlayer_Replay;
                if (StatusBar.IsDomeCamera)
                {
                    StatusBar.labelCameraType.Image = value
                                                          ? global::EvsaNia.Properties.Resources.
                                                                VideoPlayer_PTZSelected
                                                          : global::EvsaNia.Properties.Resources.
                                                                VideoPlayer_PTZ;
                }
                else if (StatusBar.IsFishEye)
                {
                    StatusBar.labelCameraType.Image = value
                                                      ? global::EvsaNia.Properties.Resources.
                                                            FishEyeSelected
                                                      : global::EvsaNia.Properties.Resources.
                                                            FishEyeMain;
                }
                else
                {
                    StatusBar.labelCameraType.Image = value
                                                          ? global::EvsaNia.Properties.Resources.
                                                                VideoPlayer_BrickSelected
                                                          : global::EvsaNia.Properties.Resources.
                                                                VideoPlayer_Brick;
                }
                StatusBar.IsSelected = value;
                panelMiddle.BackColor = value ? BorderColorSelected : BorderColorUnselected;
            }
        }

        /// <summary>
        /// The cursor itself is the state: the getter is true only while the PTZ panel shows
        /// Cursors.NoMove2D.
        /// </summary>
        public bool ShowMotionCursor
        {
            get
            {
                return ptzPanel.Cursor == Cursors.NoMove2D;
            }
            set
            {
                ptzPanel.Cursor = value ? Cursors.NoMove2D : Cursors.Default;     
            }
        }

        public Color BorderColorSelected
        {
            get { return _borderColorSelected; }
            set
            {
                _borderColorSelected = value;
                // Assigning the current value back runs the IsSelected setter, which repaints the
                // status bar and frame with the new colour.
                IsSelected = IsSelected;
            }
        }

        public Color BorderColorUnselected
        {
            get { return _borderColorUnselected; }
            set
            {
                _borderColorUnselected = value;
                IsSelected = IsSelected;
            }
        }

        public Color ForeColorSelected
        {
            get { return _foreColorSelected; }
            set
            {
                _foreColorSelected = value;
                IsSelected = IsSelected;
            }
        }

        public Color ForeColorUnselected
        {
            get { return _foreColorUnselected; }
            set
            {
                _foreColorUnselected = value;
                IsSelected = IsSelected;
            }
        }


        public string CameraTitle
        {
            get { return CaptionBar.CameraTitle; }
            set { CaptionBar.CameraTitle = value; }
        }

        public DateTime DateTime
        {
            get { return CaptionBar.DateTime; }
            set { CaptionBar.DateTime = value; }
        }

        /// <summary>
        /// The setter appends rather than replacing, so setting "A" then "B" leaves "AB"; the
        /// getter returns the whole accumulated text, and PosTextClear empties it.
        /// </summary>
        public string PosText
        {
            get { return textBoxPosText.Text; }
            set
            {
                textBoxPosText.AppendText(value);
            }
        }

        public void PosTextClear()
        {
            textBoxPosText.Text = "";
        }

        /// <summary>
        /// Copies camera and device titles into the bars; requires _video, its Camera and the
        /// camera's Device to be non-null. A CameraView counts as fisheye; any other camera sets
        /// the dome flag from PtzEnabled.
        /// </summary>
        public void CameraUpdate()
        {
            CaptionBar.CameraTitle = _video.Camera.Title;
            if (_video.Camera is CameraView)
            {
                StatusBar.IsFishEye = true;
            }
            else
            {
                StatusBar.IsDomeCamera = _video.Camera.PtzEnabled;
            }
            StatusBar.DeviceTitle = _video.Camera.Device.Title;
            StatusBar.Refresh();
        }

        public VideoIndicator VideoIndicators
        {
            get { return CaptionBar.VideoIndicators; }

            set { CaptionBar.VideoIndicators = value; }
        }

        /// <summary>
        /// The border is the 1 px Padding around panelMain, showing this control's BackColor; it
        /// always uses BorderColorSelected, whatever the selection state.
        /// </summary>
        public bool ShowBorder
        {
            get { return Padding.All > 0; }
            set
            {
                if (value)
                {
                    BackColor = BorderColorSelected;
                    Padding = new Padding(1);
                }
                else
                {
                    BackColor = Color.Black;
                    Padding = new Padding(0);
                }
            }
        }


        /// <summary>
        /// Hidden from the property grid. Both bars receive the value even when it is null, but the
        /// PTZ panel and camera details are updated only when the video and its camera exist;
        /// otherwise the PTZ panel keeps its previous video.
        /// </summary>
        [Browsable(false)]
        public Video Video
        {
            get { return _video; }
            set
            {
                _video = value;

                StatusBar.Video = _video;
                CaptionBar.Video = _video;

                if (_video == null)
                {
                    return;
                }

                if (_video.Camera == null)
                {
                    return;
                }

                ptzPanel.Video = _video;
                CameraUpdate();
                CaptionBar.Refresh();
            }
        }

        /// <summary>
        /// Only the bookmark button depends on this flag.
        /// </summary>
        public bool EnableLicenseFeature
        {
            get { return StatusBar.labelBookmark.Enabled; }
            set { StatusBar.labelBookmark.Enabled = value; }
        }

        /// <summary>
        /// One tool tip shared by both bars; OnParentChanged assigns it to them again.
        /// </summary>
        public ToolTip ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                CaptionBar.ToolTip = toolTip;
                StatusBar.ToolTip = toolTip;
            }
        }

        /// <summary>
        /// Updates the video state. It's here to make sure that the statusbar doesn't have to know
        /// what a Video is. 
        /// </summary>
        public void UpdateVideoState()
        {
            StatusBar.UpdateVideoState();
            CaptionBar.ShowPlaySync(_video.InPlaySync);
        }

        /// <summary>
        /// Sets the time (Typically called from a timer to ensure the time is correct)
        /// </summary>
        /// <param name="time">The new time</param>
        public void UpdateVideoTime(DateTime time)
        {
            CaptionBar.DateTime = time;
        }

        public delegate void VideoPlayerMouseEventHandler(VideoPlayer videoPlayer, MouseEventArgs e);

        public delegate void VideoPlayerHandler(VideoPlayer videoPlayer);

        public delegate void UniversalHandler();

        #region events

        #region Click events

        /// <summary>
        /// Notifies when the VideoPlayer is clicked.
        /// </summary>
        public event VideoPlayerHandler Clicked;

        /// <summary>
        /// Each Fire method below checks for subscribers first, because raising an event with no
        /// handlers attached would throw.
        /// </summary>
        private void FireClicked(VideoPlayer videoPlayer)
        {
            if (Clicked == null)
            {
                return;
            }

            Clicked(videoPlayer);
        }

        /// <summary>
        /// Notifies when the replay button is clicked.
        /// </summary>
        public event VideoPlayerHandler Replay;
        
        private void FireReplay(VideoPlayer videoPlayer)
        {
            if (Replay == null)
            {
                return;
            }
            Replay(videoPlayer);
        }

        /// <summary>
        /// Notifies when the bookmark button is clicked.
        /// </summary>
        public event VideoPlayerHandler BookmarkAdd;
        
        private void FireBookmarkAdd(VideoPlayer videoPlayer)
        {
            if (BookmarkAdd == null)
            {
                return;
            }
            BookmarkAdd(videoPlayer);
        }
        
        /// <summary>
        /// Notifies when the close button is clicked.
        /// </summary>
        public event VideoPlayerHandler Closed;

        private void FireClosed(VideoPlayer videoPlayer)
        {
            if (Closed == null)
            {
                return;
            }

            Closed(videoPlayer);
        }

        /// <summary>
        /// Notifies when VideoPlayer is double clicked.
        /// </summary>
        public event VideoPlayerHandler DoubleClicked;

        private void FireDoubleClicked(VideoPlayer videoPlayer)
        {
            if (DoubleClicked == null)
            {
                return;
            }

            DoubleClicked(videoPlayer);
        }

        /// <summary>
        /// Notifies when coltrol is clicked while turning checkbox
        /// selection off or on.
        /// </summary>
        public event VideoPlayerHandler StatusBarCheckBoxClicked;

        private void FireStatusBarCheckBoxClicked(VideoPlayer videoPlayer)
        {
            if (StatusBarCheckBoxClicked == null)
            {
                return;
            }
            
            StatusBarCheckBoxClicked(videoPlayer);
        }


        /// <summary>
        /// Raised after the status bar has been synced with the PTZ panel's digital PTZ state.
        /// </summary>
        public event VideoPlayerHandler DigitalPtzClicked;

        private void FireDigitalPtzClicked(VideoPlayer videoPlayer)
        {
            if (DigitalPtzClicked == null)
            {
                return;
            }

            DigitalPtzClicked(videoPlayer);
        }
        #endregion Click Events

        #region Mouse events

        /// <summary>
        /// Raised when the mouse has been pressed down on
        /// the caption bar.
        /// </summary>
        public event VideoPlayerMouseEventHandler CaptionBarMouseDown;

        private void FireCaptionBarMouseDown(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (CaptionBarMouseDown == null)
            {
                return;
            }

            CaptionBarMouseDown(videoPlayer, e);
        }

        /// <summary>
        /// Raised when the mouse has moved on
        /// the caption bar.
        /// </summary>
        public event VideoPlayerMouseEventHandler CaptionBarMouseMove;

        private void FireCaptionBarMouseMove(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (CaptionBarMouseMove == null)
            {
                return;
            }

            CaptionBarMouseMove(videoPlayer, e);
        }

        /// <summary>
        /// Raised when the mouse has unpressed on
        /// the caption bar.
        /// </summary>
        public event VideoPlayerMouseEventHandler CaptionBarMouseUp;

        private void FireCaptionBarMouseUp(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (CaptionBarMouseUp == null)
            {
                return;
            }

            CaptionBarMouseUp(videoPlayer, e);
        }


        /// <summary>
        /// Raised when the mouse has been pressed down on
        /// the status bar.
        /// </summary>
        public event VideoPlayerMouseEventHandler StatusBarMouseDown;

        private void FireStatusBarMouseDown(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (StatusBarMouseDown == null)
            {
                return;
            }

            StatusBarMouseDown(videoPlayer, e);
        }

        /// <summary>
        /// Raised when the mouse has moved on
        /// the status bar.
        /// </summary>
        public event VideoPlayerMouseEventHandler StatusBarMouseMove;

        private void FireStatusBarMouseMove(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (StatusBarMouseMove == null)
            {
                return;
            }

            StatusBarMouseMove(videoPlayer, e);
        }

        /// <summary>
        /// Raised when the mouse has unpressed on
        /// the status bar.
        /// </summary>
        public event VideoPlayerMouseEventHandler StatusBarMouseUp;

        private void FireStatusBarMouseUp(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (StatusBarMouseUp == null)
            {
                return;
            }

            StatusBarMouseUp(videoPlayer, e);
        }


        /// <summary>
        /// Raised when the mouse has been pressed on the video.
        /// </summary>
        public event VideoPlayerMouseEventHandler VideoMouseDown;

        private void FireVideoMouseDown(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseDown == null)
            {
                return;
            }

            VideoMouseDown(videoPlayer, e);
        }

        /// <summary>
        /// Raised when the mouse has been dragged while pressed on the video.
        /// </summary>
        public event VideoPlayerMouseEventHandler VideoMouseMove;

        /// <summary>
        /// Raised only once the pointer has left the drag box set by the last press.
        /// </summary>
        private void FireVideoMouseMove(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseMove == null)
            {
                return;
            }

            VideoMouseMove(videoPlayer, e);
        }

        /// <summary>
        /// Raised when the mouse has been released on the video.
        /// </summary>
        public event VideoPlayerMouseEventHandler VideoMouseUp;

        private void FireVideoMouseUp(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseUp == null)
            {
                return;
            }

            VideoMouseUp(videoPlayer, e);
        }
        
        /// <summary>
        /// Raised when the mouse wheel is turned on the video.
        /// </summary>
        public event VideoPlayerMouseEventHandler VideoMouseWheel;

        private void FireVideoMouseWheel(VideoPlayer videoPlayer, MouseEventArgs e)
        {
            if (VideoMouseWheel == null)
            {
                return;
            }

            VideoMouseWheel(videoPlayer, e);
        }




        /// <summary>
        /// Raised when the mouse pointer moves over the video player.
        /// </summary>
        public event UniversalHandler MouseMoved;

        /// <summary>
        /// Raised on every move over the PTZ panel or this control, with no drag-box check.
        /// </summary>
        private void FireMouseMoved()
        {
            if (MouseMoved == null)
            {
                return;
            }

            MouseMoved();
        }


        #endregion Mouse Events

        #endregion

        #region Private Methods

        /// <summary>
        /// While the tile is selected the tick changes nothing and the timer keeps running, so the
        /// bars stay. Otherwise each 10 ms tick removes 1 px from both bars: from 16 px that is 16
        /// steps, about 160 ms after the initial 10 s wait. At height 0 the timer stops and its
        /// interval goes back to 10 s for the next start. Only the status bar's height is checked,
        /// so both bars are kept at the same height.
        /// </summary>
        private void _animationTimer_Tick(object sender, EventArgs e)
        {
            if (StatusBar.IsSelected)
            {
                return;
            }
            if (StatusBar.Height == 0)
            {
                _animationTimer.Stop();
                _animationTimer.Interval = AnimationDefaultTime;
            }
            else
            {
                _animationTimer.Interval = 10;
                StatusBar.Height -= 1;
                CaptionBar.Height -= 1;    
            }
        }

        /// <summary>
        /// Pushes the tool tip and error message to the bars again and re-fits the overlay whenever
        /// the control is re-parented.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            CaptionBar.ToolTip = toolTip;
            StatusBar.ToolTip = toolTip;
            StatusBar.ErrorMessage = ErrorMessage;
            CenterErrorMessage();
        }


        /// <summary>
        /// Handles the close button in the caption bar. 
        /// </summary>
        private void CaptionBar_Closed()
        {
            FireClosed(this);
        }

        /// <summary>
        /// Handles the close button in the status bar. 
        /// </summary>
        private void StatusBar_Closed()
        {
            FireClosed(this);
        }

        private void StatusBar_Replay()
        {
            FireReplay(this);
        }

        private void StatusBar_BookmarkAdd()
        {
            FireBookmarkAdd(this);
        }

        /// <summary>
        /// Status-bar and PTZ-panel clicks both go through OnAfterClick, where Ctrl turns a click
        /// into a checkbox toggle.
        /// </summary>
        private void StatusBar_Clicked()
        {
            this.OnAfterClick();
        }

        public void PanelVideo_Click(object sender, EventArgs e)
        {
            OnAfterClick();
        }

       /// <summary>
       /// The drag box is recorded before the event is raised, so later moves can be measured
       /// against it; any mouse button records it.
       /// </summary>
       public void PanelVideo_MouseDown(object sender, MouseEventArgs e)
        {
            SetMouseDownBox(e);
            FireVideoMouseDown(this, e);
        }

        /// <summary>
        /// MouseMoved is raised for every move; VideoMouseMove is raised only after the pointer
        /// leaves the drag box.
        /// </summary>
        public void PanelVideo_MouseMove(object sender, MouseEventArgs e)
        {
            FireMouseMoved();
            if (!IsMouseOutsideMouseDownBox(e))
            {
                return;
            }
            FireVideoMouseMove(this, e);
        }

        /// <summary>
        /// After forwarding the release, the bar animation is re-evaluated for the current display
        /// mode.
        /// </summary>
        public void PanelVideo_MouseUp(object sender, MouseEventArgs e)
        {
            FireVideoMouseUp(this, e);
            EnableAnimationHandler(e);
        }

        /// <summary>
        /// Outside AutoHide the timer is stopped, which keeps hidden bars hidden in Hide mode. In
        /// AutoHide a left release restores both bars to 16 px and sets the interval back to 10 s,
        /// so a release during the shrink pauses the hiding for another full wait.
        /// </summary>
        private void EnableAnimationHandler(MouseEventArgs e)
        {
            if (_captionBarDisplayMode != CaptionBarMode.AutoHide)
            {
                _animationTimer.Stop();
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            _animationTimer.Interval = AnimationDefaultTime;
            StatusBar.Height = CaptionBarDefaultSize;
            CaptionBar.Height = CaptionBarDefaultSize;
            if (!_animationTimer.Enabled)
            {
                _animationTimer.Start();
            }
        }

        public void PanelVideo_DoubleClick(object sender, EventArgs e)
        {
            FireDoubleClicked(this);
        }

        public void PanelVideo_MouseWheel(object sender, MouseEventArgs e)
        {
            FireVideoMouseWheel(this, e);
        }

        /// <summary>
        /// Zoom is applied by the PTZ panel around the given point.
        /// </summary>
        public void DigitalZoom(float magnfication, Point point)
        {
            ptzPanel.ZoomToMouseCoordinates(magnfication, point);
        }

        public void DigitalZoomMove(Size size)
        {
            ptzPanel.MoveToDelta(size);
        }

        /// <summary>
        /// Coordinates are relative to panelMiddle, the marker's parent; Refresh repaints it at
        /// once.
        /// </summary>
        public void MarkerMove (int x, int y)
        {
            panelMarker.Location = new Point(x, y);
            panelMarker.Refresh();
        }

        /// <summary>
        /// Also resets the marker's colour to red each time.
        /// </summary>
        public void MarkerEnable(bool enable)
        {
            panelMarker.Visible = enable;
            panelMarker.BackColor = Color.Red;
        }

        /// <summary>
        /// A rectangle drawn on the PTZ panel zooms the view to that area.
        /// </summary>
        private void PtzPanel_RectangleSelected(Rectangle rectangle)
        {
            ptzPanel.ZoomToBox(rectangle);
        }

      
        /// <summary>
        /// Centres a box of the system drag size on the press. With a 4 × 4 drag size and a press
        /// at (100, 50) the box is (98, 48, 4, 4); a move to (102, 50) is outside, since Contains
        /// excludes the right edge.
        /// </summary>
        private void SetMouseDownBox(MouseEventArgs e)
        {
            Size dragSize = SystemInformation.DragSize;
            _mouseDownBox = new Rectangle(e.X - dragSize.Width/2,
                                          e.Y - dragSize.Height/2, dragSize.Width, dragSize.Height);
        }


        #region CaptionBar mouse events

        /// <summary>
        /// Only a left press starts tracking for a possible drag.
        /// </summary>
        private void CaptionBar_CaptionBarMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            SetMouseDownBox(e);
            FireCaptionBarMouseDown(this, e);
        }

        /// <summary>
        /// With the left button held, moving past the drag box starts a drag-and-drop carrying this
        /// player when the bar allows dragging; DoDragDrop blocks until the drop ends. Otherwise
        /// the move is forwarded. The caption bar is set to disallow dragging in
        /// InitializeComponent, so by default its moves are forwarded.
        /// </summary>
        private void CaptionBar_CaptionBarMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (IsMouseOutsideMouseDownBox(e) && CaptionBar.AllowDragging)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
            else
            {
                FireCaptionBarMouseMove(this, e);
            }
        }

        /// <summary>
        /// Any button's release clears the drag box before forwarding.
        /// </summary>
        private void CaptionBar_CaptionBarMouseUp(object sender, MouseEventArgs e)
        {
            _mouseDownBox = Rectangle.Empty;
            FireCaptionBarMouseUp(this, e);
        }

        #endregion CaptionBar mouse events

        #region StatusBar mouse events

        private void StatusBar_StatusBarMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            SetMouseDownBox(e);
            FireStatusBarMouseDown(this, e);
        }

        private void StatusBar_StatusBarMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (IsMouseOutsideMouseDownBox(e) && StatusBar.AllowDragging)
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
            else
            {
                FireStatusBarMouseMove(this, e);
            }
        }

        /// <summary>
        /// The bitwise test accepts any release whose buttons include Left, even with other
        /// buttons.
        /// </summary>
        private void StatusBar_StatusBarMouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                return;
            }

            _mouseDownBox = Rectangle.Empty;
            FireStatusBarMouseUp(this, e);
        }

        #endregion StatusBar mouse events

        /// <summary>
        /// Returns false while no press is tracked, so moves without a prior press never count as
        /// drags.
        /// </summary>
        private bool IsMouseOutsideMouseDownBox(MouseEventArgs e)
        {
            return (_mouseDownBox != Rectangle.Empty && !_mouseDownBox.Contains(e.X, e.Y));
        }

        #endregion Private Methods
        
        private void statusBar_StatusBarCheckBoxClicked()
        {
            FireStatusBarCheckBoxClicked(this);
        }


        /// <summary>
        /// Syncs the status bar with the PTZ panel's new state before listeners run.
        /// </summary>
        private void DigitalPtz_Clicked()
        {
            StatusBar.IsDigitalPtz = ptzPanel.IsDigitalPtz;
            FireDigitalPtzClicked(this);
        }


        private void VideoPlayer_MouseMove(object sender, MouseEventArgs e)
        {
            this.FireMouseMoved();
        }

        /// <summary>
        /// The error label covers the PTZ panel, so its release, click and double click are routed
        /// as video events; its click goes straight to Clicked without the Ctrl check.
        /// </summary>
        private void labelErrorMsg_MouseUp(object sender, MouseEventArgs e)
        {
            FireVideoMouseUp(this, e);
            EnableAnimationHandler(e);
        }

        private void labelErrorMsg_MouseClick(object sender, MouseEventArgs e)
        {
            FireClicked(this);
        }

        private void labelErrorMsg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            FireDoubleClicked(this);
        }

        /// <summary>
        /// Keeps the overlay fitted to the PTZ panel when the middle area is resized.
        /// </summary>
        private void panelMiddle_Resize(object sender, EventArgs e)
        {
            CenterErrorMessage();
        }


        /// <summary>
        /// Fills the label over the PTZ panel's bounds; the text is centred by the label's
        /// MiddleCenter alignment. A hidden label is left alone, and the ErrorMessage setter calls
        /// this after setting visibility.
        /// </summary>
        private void CenterErrorMessage()
        {
            if (!labelErrorMsg.Visible)
            {
                return;
            }
            labelErrorMsg.Location = new Point(ptzPanel.Location.X, ptzPanel.Location.Y);
            labelErrorMsg.Size = ptzPanel.Size;
        }

        /// <summary>
        /// Only Ctrl alone counts: ModifierKeys must equal Control exactly, so Ctrl+Shift raises
        /// the plain Clicked event.
        /// </summary>
        private void OnAfterClick()
        {
            if (ModifierKeys == Keys.Control)
            {
                FireStatusBarCheckBoxClicked(this);
            }
            else
            {
                FireClicked(this);
            }
        }

        /// <summary>
        /// Stores the ratio the user chose; a 150 px panel on a 463 px control gives about 0.324.
        /// </summary>
        private void Splitter_SplitterMoved(object sender, SplitterEventArgs e)
        {
            posPercent = panelPosText.Width/(float)Width;
        }

        /// <summary>
        /// Keeps the side panel's share of the width with a 5 px floor: Width 15 gives 3.75, cut to
        /// 3, raised to 5.
        /// </summary>
        private void VideoPlayer_Resize(object sender, EventArgs e)
        {
            if (!panelPosText.Visible)
            {
                return;
            }

            int width = (int) (Width*posPercent);
            if (width <= 5)
            {
                width = 5;
            }
            panelPosText.Width = width;
        }

        #region Fields for Diagnostic curve display

        /// <summary>
        /// Write-only; sets the diagnostic flag on the video, so Video must be set, then restarts
        /// the one-second refresh when true.
        /// </summary>
        public bool EnableRealDataDisplay
        {
            set
            {
                _video.EnableRealDataDiagnostic = value;
                StopRealDataDisplayedTimer();
                if (value)
                {
                    StartRealDataDisplayedTimer();                       
                }
            }
        }

        /// <summary>
        /// Shows the diagnostics strip and refreshes it every 1000 ms.
        /// </summary>
        private void StartRealDataDisplayedTimer()
        {
            _timerRealDataDisplay = new Timer { Interval = (int)TimeSpan.FromSeconds(1).TotalMilliseconds };
            _timerRealDataDisplay.Tick += TimerRealDataDisplay_Tick;
            _timerRealDataDisplay.Enabled = true;
            _timerRealDataDisplay.Start();
            panelRealDataCallback.Visible = true;
        }

        /// <summary>
        /// Returns at once when no refresh is running; otherwise stops it and hides the strip.
        /// </summary>
        private void StopRealDataDisplayedTimer()
        {
            if (_timerRealDataDisplay == null)
            {
                return;
            }
            _timerRealDataDisplay.Stop();
            _timerRealDataDisplay.Enabled = false;
            _timerRealDataDisplay = null;
            panelRealDataCallback.Visible = false;
        }

        /// <summary>
        /// Shows the video's current frame rate and resolution, such as "25 fps" and "1920 x 1080".
        /// </summary>
        private void TimerRealDataDisplay_Tick(object sender, EventArgs e)
        {
            if (_video == null)
            {
                return;
            }
            this.textBoxFramRate.Text = string.Format("{0} fps", _video.CurrentFrameRate);
            this.textBoxResolution.Text = string.Format("{0} x {1}", _video.CurrentResolution.Width, _video.CurrentResolution.Height);
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the tool tip created with it, before base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelMain fills the control and holds the middle panel plus the docked status and
        /// caption bars. Inside panelMiddle the PTZ panel fills, the side text panel and splitter
        /// dock right, and the diagnostics strip docks bottom. Layout is suspended while properties
        /// and child event handlers are set, then resumed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelMiddle = new Panel();
            this.panelMarker = new Panel();
            this.labelErrorMsg = new Label();
            this.splitter1 = new Splitter();
            this.panelPosText = new Panel();
            this.textBoxPosText = new TextBox();
            this.panelMain = new Panel();
            this.toolTip = new ToolTip(this.components);
            this.panelRealDataCallback = new Panel();
            this.textBoxFramRate = new TextBox();
            this.labelFramRate = new Label();
            this.labelResolution = new Label();
            this.textBoxResolution = new TextBox();
            this.ptzPanel = new PtzPanel();
            this.StatusBar = new VideoPlayerStatusBar();
            this.CaptionBar = new VideoPlayerCaptionBar();
            this.panelMiddle.SuspendLayout();
            this.panelPosText.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelRealDataCallback.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMiddle
            // 
            this.panelMiddle.BackColor = Color.FromArgb(110, 176, 45);
            this.panelMiddle.Controls.Add(this.panelRealDataCallback);
            this.panelMiddle.Controls.Add(this.panelMarker);
            this.panelMiddle.Controls.Add(this.labelErrorMsg);
            this.panelMiddle.Controls.Add(this.splitter1);
            this.panelMiddle.Controls.Add(this.panelPosText);
            this.panelMiddle.Controls.Add(this.ptzPanel);
            this.panelMiddle.Dock = DockStyle.Fill;
            this.panelMiddle.Location = new Point(0, 16);
            this.panelMiddle.Margin = new Padding(0);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new Size(463, 253);
            this.panelMiddle.TabIndex = 2;
            this.panelMiddle.Resize += new EventHandler(this.panelMiddle_Resize);
            // 
            // panelMarker
            // 
            this.panelMarker.BackColor = Color.Red;
            this.panelMarker.Location = new Point(69, 44);
            this.panelMarker.Name = "panelMarker";
            this.panelMarker.Size = new Size(8, 8);
            this.panelMarker.TabIndex = 7;
            this.panelMarker.Visible = false;
            // 
            // labelErrorMsg
            // 
            this.labelErrorMsg.Anchor = AnchorStyles.None;
            this.labelErrorMsg.AutoEllipsis = true;
            this.labelErrorMsg.BackColor = Color.Black;
            this.labelErrorMsg.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelErrorMsg.ForeColor = Color.Red;
            this.labelErrorMsg.Location = new Point(61, 36);
            this.labelErrorMsg.Name = "labelErrorMsg";
            this.labelErrorMsg.Padding = new Padding(10);
            this.labelErrorMsg.Size = new Size(196, 157);
            this.labelErrorMsg.TabIndex = 6;
            this.labelErrorMsg.Text = "Custom Error Message";
            this.labelErrorMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.labelErrorMsg.Visible = false;
            this.labelErrorMsg.MouseClick += new MouseEventHandler(this.labelErrorMsg_MouseClick);
            this.labelErrorMsg.MouseDoubleClick += new MouseEventHandler(this.labelErrorMsg_MouseDoubleClick);
            this.labelErrorMsg.MouseUp += new MouseEventHandler(this.labelErrorMsg_MouseUp);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = Color.WhiteSmoke;
            this.splitter1.BorderStyle = BorderStyle.Fixed3D;
            this.splitter1.Dock = DockStyle.Right;
            this.splitter1.Location = new Point(295, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(5, 253);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoved += new SplitterEventHandler(this.Splitter_SplitterMoved);
            // 
            // panelPosText
            // 
            this.panelPosText.Controls.Add(this.textBoxPosText);
            this.panelPosText.Dock = DockStyle.Right;
            this.panelPosText.Location = new Point(300, 0);
            this.panelPosText.Name = "panelPosText";
            this.panelPosText.Size = new Size(163, 253);
            this.panelPosText.TabIndex = 2;
            // 
            // textBoxPosText
            // 
            this.textBoxPosText.Dock = DockStyle.Fill;
            this.textBoxPosText.Enabled = false;
            this.textBoxPosText.Location = new Point(0, 0);
            this.textBoxPosText.Margin = new Padding(0);
            this.textBoxPosText.MinimumSize = new Size(10, 10);
            this.textBoxPosText.Multiline = true;
            this.textBoxPosText.Name = "textBoxPosText";
            this.textBoxPosText.Size = new Size(163, 253);
            this.textBoxPosText.TabIndex = 0;
            this.textBoxPosText.MouseDown += new MouseEventHandler(this.PanelVideo_MouseDown);
            this.textBoxPosText.MouseMove += new MouseEventHandler(this.PanelVideo_MouseDown);
            this.textBoxPosText.MouseUp += new MouseEventHandler(this.PanelVideo_MouseUp);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = Color.Black;
            this.panelMain.Controls.Add(this.panelMiddle);
            this.panelMain.Controls.Add(this.StatusBar);
            this.panelMain.Controls.Add(this.CaptionBar);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Margin = new Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(463, 287);
            this.panelMain.TabIndex = 3;
            // 
            // panelRealDataCallback
            // 
            this.panelRealDataCallback.BackColor = SystemColors.Control;
            this.panelRealDataCallback.Controls.Add(this.labelResolution);
            this.panelRealDataCallback.Controls.Add(this.textBoxResolution);
            this.panelRealDataCallback.Controls.Add(this.labelFramRate);
            this.panelRealDataCallback.Controls.Add(this.textBoxFramRate);
            this.panelRealDataCallback.Dock = DockStyle.Bottom;
            this.panelRealDataCallback.Location = new Point(0, 207);
            this.panelRealDataCallback.Name = "panelRealDataCallback";
            this.panelRealDataCallback.Size = new Size(295, 46);
            this.panelRealDataCallback.TabIndex = 10;
            this.panelRealDataCallback.Visible = false;
            // 
            // textBoxFramRate
            // 
            this.textBoxFramRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBoxFramRate.ForeColor = Color.Red;
            this.textBoxFramRate.Location = new Point(74, 9);
            this.textBoxFramRate.Name = "textBoxFramRate";
            this.textBoxFramRate.Size = new Size(56, 20);
            this.textBoxFramRate.TabIndex = 10;
            this.textBoxFramRate.Text = "0 fps";
            // 
            // labelFramRate
            // 
            this.labelFramRate.AutoEllipsis = true;
            this.labelFramRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelFramRate.ForeColor = Color.Red;
            this.labelFramRate.Location = new Point(3, 9);
            this.labelFramRate.Name = "labelFramRate";
            this.labelFramRate.Size = new Size(65, 23);
            this.labelFramRate.TabIndex = 11;
            this.labelFramRate.Text = "Frame Rate";
            // 
            // labelResolution
            // 
            this.labelResolution.AutoEllipsis = true;
            this.labelResolution.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelResolution.ForeColor = Color.Red;
            this.labelResolution.Location = new Point(138, 9);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new Size(59, 23);
            this.labelResolution.TabIndex = 13;
            this.labelResolution.Text = "Resolution";
            // 
            // textBoxResolution
            // 
            this.textBoxResolution.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBoxResolution.ForeColor = Color.Red;
            this.textBoxResolution.Location = new Point(203, 9);
            this.textBoxResolution.Name = "textBoxResolution";
            this.textBoxResolution.Size = new Size(86, 20);
            this.textBoxResolution.TabIndex = 12;
            this.textBoxResolution.Text = "0 fps";
            // 
            // ptzPanel
            // 
            this.ptzPanel.BackColor = Color.Black;
            this.ptzPanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.ptzPanel.Dock = DockStyle.Fill;
            this.ptzPanel.IsDigitalPtz = false;
            this.ptzPanel.Location = new Point(0, 0);
            this.ptzPanel.Magnification = 1F;
            this.ptzPanel.Margin = new Padding(0);
            this.ptzPanel.MinimumSize = new Size(150, 10);
            this.ptzPanel.Name = "ptzPanel";
            this.ptzPanel.Scaling = 1F;
            this.ptzPanel.Size = new Size(463, 253);
            this.ptzPanel.TabIndex = 0;
            this.ptzPanel.Video = null;
            this.ptzPanel.DigitalPtz_Clicked += new PtzPanel.UniversalHandler(this.DigitalPtz_Clicked);
            this.ptzPanel.Click += new EventHandler(this.PanelVideo_Click);
            this.ptzPanel.DoubleClick += new EventHandler(this.PanelVideo_DoubleClick);
            this.ptzPanel.MouseDown += new MouseEventHandler(this.PanelVideo_MouseDown);
            this.ptzPanel.MouseMove += new MouseEventHandler(this.PanelVideo_MouseMove);
            this.ptzPanel.MouseUp += new MouseEventHandler(this.PanelVideo_MouseUp);
            // 
            // StatusBar
            // 
            this.StatusBar.AllowDragging = true;
            this.StatusBar.BackColor = SystemColors.Control;
            this.StatusBar.Cursor = Cursors.Hand;
            this.StatusBar.DeviceTitle = "";
            this.StatusBar.Dock = DockStyle.Bottom;
            this.StatusBar.ErrorMessage = null;
            this.StatusBar.IsBookmarkButtonVisible = true;
            this.StatusBar.IsCloseButtonVisible = false;
            this.StatusBar.IsInstantPlaybackButtonVisible = true;
            this.StatusBar.IsRecordingLocally = false;
            this.StatusBar.IsSelected = false;
            this.StatusBar.IsSelectionCheckboxVisible = true;
            this.StatusBar.Location = new Point(0, 269);
            this.StatusBar.Margin = new Padding(4);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new Size(463, 18);
            this.StatusBar.TabIndex = 0;
            this.StatusBar.Video = null;
            this.StatusBar.StatusBarCheckBoxClicked += new VideoPlayerStatusBar.UniversalHandler(this.statusBar_StatusBarCheckBoxClicked);
            this.StatusBar.StatusBarReplay += new VideoPlayerStatusBar.UniversalHandler(this.StatusBar_Replay);
            this.StatusBar.StatusBarBookmarkAdd += new VideoPlayerStatusBar.UniversalHandler(this.StatusBar_BookmarkAdd);
            this.StatusBar.StatusBarClosed += new VideoPlayerStatusBar.UniversalHandler(this.StatusBar_Closed);
            this.StatusBar.StatusBarMouseDown += new MouseEventHandler(this.StatusBar_StatusBarMouseDown);
            this.StatusBar.StatusBarMouseMove += new MouseEventHandler(this.StatusBar_StatusBarMouseMove);
            this.StatusBar.StatusBarMouseUp += new MouseEventHandler(this.StatusBar_StatusBarMouseUp);
            this.StatusBar.StatusBarClicked += new VideoPlayerStatusBar.UniversalHandler(this.StatusBar_Clicked);
            // 
            // CaptionBar
            // 
            this.CaptionBar.AllowDragging = false;
            this.CaptionBar.BackColor = SystemColors.Control;
            this.CaptionBar.CameraTitle = "";
            this.CaptionBar.Cursor = Cursors.Default;
            this.CaptionBar.DateTime = new DateTime(2011, 1, 13, 17, 24, 58, 379);
            this.CaptionBar.DisplayMilliseconds = false;
            this.CaptionBar.Dock = DockStyle.Top;
            this.CaptionBar.IsCloseButtonVisible = true;
            this.CaptionBar.IsVideoTimeVisible = true;
            this.CaptionBar.Location = new Point(0, 0);
            this.CaptionBar.Margin = new Padding(0);
            this.CaptionBar.Name = "CaptionBar";
            this.CaptionBar.Size = new Size(463, 16);
            this.CaptionBar.TabIndex = 3;
            this.CaptionBar.VideoIndicators = VideoIndicator.None;
            this.CaptionBar.CaptionBarClosed += new VideoPlayerCaptionBar.UniversalHandler(this.CaptionBar_Closed);
            this.CaptionBar.CaptionBarMouseDown += new MouseEventHandler(this.CaptionBar_CaptionBarMouseDown);
            this.CaptionBar.CaptionBarMouseMove += new MouseEventHandler(this.CaptionBar_CaptionBarMouseMove);
            this.CaptionBar.CaptionBarMouseUp += new MouseEventHandler(this.CaptionBar_CaptionBarMouseUp);
            // 
            // VideoPlayer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Controls.Add(this.panelMain);
            this.Margin = new Padding(0);
            this.Name = "VideoPlayer";
            this.Size = new Size(463, 287);
            this.MouseMove += new MouseEventHandler(this.VideoPlayer_MouseMove);
            this.Resize += new EventHandler(this.VideoPlayer_Resize);
            this.panelMiddle.ResumeLayout(false);
            this.panelPosText.ResumeLayout(false);
            this.panelPosText.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelRealDataCallback.ResumeLayout(false);
            this.panelRealDataCallback.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
