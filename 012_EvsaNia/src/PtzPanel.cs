/*
 * Provides digital pan and zoom over a video surface. It makes the inner video panel larger than
 * the control and moves it into negative coordinates, so the control clips it to the part being
 * shown. Magnification is computed as the panel width over the stored unzoomed width, so each zoom
 * path writes a new size through the Magnification setter and then either resets the offset or
 * recomputes it and clamps it with CheckBoundary. Mouse drags and Ctrl plus arrow keys feed
 * MoveToDelta, while the wheel and Ctrl plus or minus feed ZoomToMouseCoordinates. A Shift drag
 * hands the press to the hidden overlay, and the rectangle it selects is raised again as
 * RectangleSelected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using EvsaNia;

namespace EvsaNia
{
    public partial class PtzPanel : UserControl
    {
        /// <summary>
        /// Used to send raw window messages: a synthetic left-button press to the overlay, and
        /// WM_SETREDRAW to pause and resume painting of the video panel.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private const int WM_LBUTTONDOWN = 0x0201;
        /// <summary>
        /// WM_SETREDRAW with wParam 0 stops a window from repainting and 1 resumes it; the move and
        /// zoom paths bracket their size and location changes with it.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// Unzoomed size of the view, captured in the constructor and on Load and refreshed on
        /// every resize. Only Width and Height are read, as the denominator of Magnification and
        /// Scaling. It is empty until the constructor captures it, which is why the first
        /// Magnification assignment there is ignored.
        /// </summary>
        private Rectangle _normalizedBounds;
        /// <summary>
        /// Press point in video-panel coordinates; the drag in panelVideo_MouseMove measures
        /// against it without ever updating it.
        /// </summary>
        private Point _startingPoint;

        /// <summary>
        /// Upper bound for magnification: the panel can grow to at most six times the unzoomed
        /// width and height.
        /// </summary>
        private const int MaxZoom = 6;
        /// <summary>
        /// Step per wheel event or plus/minus key; zooming out uses its reciprocal, so one step in
        /// and one step out target the same magnification apart from integer rounding of the panel
        /// size.
        /// </summary>
        private const float MagnificationFactor = 1.1f;
        /// <summary>
        /// Control size recorded on each resize and before each center or mouse zoom; exposed
        /// through OriginalTileRect.
        /// </summary>
        private Size originalRect;

        /// <summary>
        /// The inner panel that receives the video image; while zoomed its size and location differ
        /// from the control's.
        /// </summary>
        public Control DrawingSurface
        {
            get { return this.panelVideo; }
        }
        public Size OriginalTileRect
        {
            get { return originalRect; }
        }

        #region Properties
        private bool _isDigitalPtzEnable;

        /// <summary>
        /// Indicates whether to use digital PTZ in the presence of PTZ cameras.
        /// </summary>
        public bool IsDigitalPtz
        {
            get { return _isDigitalPtzEnable; }
            set { _isDigitalPtzEnable = value; }
        }

        public delegate void RectangleHandler(Rectangle rectangle);
        /// <summary>
        /// Forwarded from the overlay; the rectangle is in the overlay's client coordinates, which
        /// match this control's because the overlay is docked to fill it.
        /// </summary>
        public event RectangleHandler RectangleSelected;
        private void FireRectangleSelected(Rectangle rectangle)
        {
            if (this.RectangleSelected == null) return;
            this.RectangleSelected(rectangle);
        }

        // Raised when the magnification level changes.
        public delegate void MagnificationChangedHandler(float oldMagnification, float newMagnification);
        /// <summary>
        /// Both arguments are read after the resize, the first one derived again from the panel's
        /// integer width, so they differ only by rounding.
        /// </summary>
        public event MagnificationChangedHandler MagnificationChanged;
        private void FireMagnificationChanged(float oldMagnification, float newMagnification)
        {
            if (this.MagnificationChanged == null) return;
            this.MagnificationChanged(oldMagnification, newMagnification);
        }

        public delegate void UniversalHandler();
        /// <summary>
        /// Raised each time a zoom turns the digital PTZ flag on or off; it carries no arguments,
        /// so the new state is available only through IsDigitalPtz.
        /// </summary>
        public event UniversalHandler DigitalPtz_Clicked;
        private void FireDigitalPtz_Clicked()
        {
            if (this.DigitalPtz_Clicked == null) return;
            this.DigitalPtz_Clicked();
        }

        private Video _video;

        public Video Video
        {
            get { return _video; }
            // Null assignments are ignored, so once a video is set it cannot be cleared through
            // this property.
            set
            {
                if (value == null)
                {
                    return;
                }
                _video = value;
            }
        }

        /// <summary>
        /// 가로 확대 비율 반환
        /// </summary>
        public float Magnification
        {
            get
            {
                // Ratio of the current panel width to the unzoomed width: an unzoomed width of 716
                // px and a 1432 px panel give 2. The setter scales both axes by one factor, so
                // height is not checked.
                return (float)panelVideo.Width / _normalizedBounds.Width;
            }

            set
            {
                // Added because after construction this.Width is 0.
                if (_normalizedBounds.IsEmpty) return;

                // Values below 1 are ignored rather than clamped; values above MaxZoom are clamped
                // to it.
                if (value < 1) return;

                if (value > MaxZoom) value = MaxZoom;

                float newWidth = _normalizedBounds.Width * value;

                float newHeight = _normalizedBounds.Height * value;

                // Only the size changes here, and callers reposition the panel afterwards.
                // Example: an unzoomed size of 716 × 466 at 1.5 gives 1074 × 699 after truncation.
                panelVideo.Width = (int)newWidth;
                panelVideo.Height = (int)newHeight;
            }
        }

        /// <summary>
        /// Returns the panelVideo scaling factor.
        /// 가로 확대 비율 반환
        /// 확대비율을 계산한다 원래 Video Size 기준... 
        /// </summary>
        public float Scaling
        {
            get
            {
                // Computed exactly as Magnification is; the setter discards its value, so
                // assigning Scaling changes nothing.
                return (float)panelVideo.Size.Width / _normalizedBounds.Width;
            }
            set
            {
            }
        }
        #endregion

        public PtzPanel()
        {
            InitializeComponent();

            // get current bounds for zoom purpose
            Magnification = 1;
            Scaling = 1;
            // The panel is sized to the control and the unzoomed bounds are captured after
            // InitializeComponent has applied the designer size; the Load handler repeats both
            // steps.
            panelVideo.Size = this.Size;
            _normalizedBounds = panelVideo.Bounds;

            // Added to ensure that events fire correctly
            this.transparentPanel.RectangleSelected += new TransparentPanel.RectangleHandler(this.FireRectangleSelected);

            // The wheel is handled on the control itself, so wheel locations arrive in control
            // coordinates.
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(PanelMain_MouseWheel);            

            // The overlay stays hidden until a Shift press in panelVideo_MouseDown shows it, and
            // it hides itself again on mouse up.
            this.transparentPanel.Visible = false;
        }

        private IntPtr MakeLParam(int LoWord, int HiWord)
        {
            // Packs x into the low 16 bits and y into the high 16 bits, the layout of a
            // mouse-message lParam; (10, 20) yields 0x0014000A.
            return (IntPtr)((HiWord << 16) | (LoWord & 0xffff));
        }

        private void PtzPanel_Load(object sender, EventArgs e)
        {
            // Returns the panel to the control's size and makes that size the unzoomed reference;
            // the panel location is left as it is.
            panelVideo.Size = this.Size;
            _normalizedBounds = panelVideo.Bounds;
            float magnification = Magnification;
        }

        protected override void OnResize(EventArgs e)
        {
            // This is essential to maintain zoom scaling.
            int deltaWidth = this.Bounds.Width - _normalizedBounds.Width;
            int deltaHeight = this.Bounds.Height - _normalizedBounds.Height;

            // The deltas must be taken before the reference is overwritten. The panel grows or
            // shrinks by the same pixel change as the control, so a zoomed view keeps its extra
            // size, and magnification follows from the new widths. Example: a 1432 px panel in a
            // 716 px view becomes 1532 px in an 816 px view, about 1.88.
            _normalizedBounds = this.Bounds;
            panelVideo.Width += deltaWidth;
            panelVideo.Height += deltaHeight;
            originalRect.Width = this.Width;
            originalRect.Height = this.Height;

            base.OnResize(e);
        }

        private void panelVideo_Click(object sender, EventArgs e)
        {
            // Click and double-click on the inner panel are raised again as the control's own
            // events, because the panel covers the control.
            this.OnClick(e);
        }

        private void panelVideo_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void panelVideo_MouseEnter(object sender, EventArgs e)
        {
            // Taking focus on hover lets this control's KeyDown and MouseWheel handlers receive
            // input without a click first.
            this.Focus();
        }

        private void panelVideo_MouseDown(object sender, MouseEventArgs e)
        {
            this.Focus();
            // The control's MouseDown is raised with panel-relative coordinates as they arrive,
            // whereas mouse up translates them to control coordinates.
            OnMouseDown(e);

            if (_video == null) return;
            
            if (_video.Camera == null) 
                return;

            // A live PTZ-enabled camera with digital PTZ off starts neither a pan nor a selection.
            if (!_isDigitalPtzEnable && _video.Camera.PtzEnabled && _video.IsLive)
            {
                return;
            }

            if (!e.Button.HasFlag(MouseButtons.Left)) return;

            if (_video.Camera.Device.Capabilities.DigitalZoomNotSupported)
                return;

            _startingPoint = e.Location;
            // Only Shift on its own counts; Shift together with another modifier falls through to
            // a pan.
            if (ModifierKeys == Keys.Shift)
            {
                //Take a screen copy to display as our "transparent" background.
                Bitmap screeCopyOfTheTransparentControlUnderNeath = new Bitmap(this.Width, this.Height);
                //Gets a graphics object for the generated bitmap.
                using (Graphics g = Graphics.FromImage(screeCopyOfTheTransparentControlUnderNeath))
                {
                    this.PointToScreen(new Point(0, 0));// according to documentation the coordinates are relative to the top - left corner of the screen.
                    // The control's current screen pixels become the overlay's background, so the
                    // opaque overlay looks like the picture while it captures the drag. The
                    // overlay disposes this bitmap on mouse up.
                    g.CopyFromScreen(this.PointToScreen(new Point(0, 0)), new Point(0, 0), new Size(this.Width, this.Height), CopyPixelOperation.SourceCopy);
                }
                this.transparentPanel.BackgroundImage = screeCopyOfTheTransparentControlUnderNeath;
                this.transparentPanel.Visible = true;
                // Refresh makes the overlay paint right away, before it receives the press.
                this.Refresh();
                // The press is sent again to the overlay at the same spot. Adding the panel offset
                // converts panel coordinates to control coordinates, which equal the overlay's
                // client coordinates. Shift is still held, so the overlay starts a rubber-band
                // selection.
                SendMessage(this.transparentPanel.Handle, WM_LBUTTONDOWN, IntPtr.Zero, MakeLParam(this.panelVideo.Location.X + e.X, this.panelVideo.Location.Y + e.Y));
            }
            else
            {
                // Selecting the entire mouse cursor as dot is a bad user experience
                this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            }
        }

        private void panelVideo_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);

            if (_video == null) return;
            if (_video.Camera == null) return;

            if (!_isDigitalPtzEnable && _video.Camera.PtzEnabled && _video.IsLive)
            {
                return;
            }

            if (!e.Button.HasFlag(MouseButtons.Left)) return;

            //PTZ카메라일 경우에는 지원 안함...
            if (_video.Camera.Device.Capabilities.DigitalZoomNotSupported)
                return;

            // The start point is not advanced. Moving the panel by the delta puts the same image
            // point back under the cursor, so the next delta is measured from the same spot.
            // Example: a press at (100, 50) and a move to (110, 50) give a delta of (10, 0); once
            // the panel shifts 10 px right, the cursor is at (100, 50) in panel coordinates again.
            Size delta = (Size)e.Location - (Size)_startingPoint;
            this.MoveToDelta(delta);
        }

        private void panelVideo_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;

            // Mouse up is translated into control coordinates by adding the panel offset before it
            // is raised again; with Left at -200, a panel x of 250 becomes 50.
            float newX = e.X + panelVideo.Left;
            float newY = e.Y + panelVideo.Top;
            MouseEventArgs args = new MouseEventArgs(e.Button, e.Clicks, (int)newX, (int)newY, e.Delta);
            this.OnMouseUp(args);
        }

        private void PanelMain_MouseWheel(object sender, MouseEventArgs e)
        {
            if (_video == null) return;
            if (_video.Camera == null) return;

            if (_video.Camera.Device.Capabilities.DigitalZoomNotSupported)
                return;

            //마우스가 영역 밖일 경우에는 zoom toward mouse location을 지원하지 않는다
            if (!this.ClientRectangle.Contains(e.Location))
                return;

            // 간혹 NotchValue를 가지지 않고 진동에 의해 이벤트가 발생하는 경우가 있다
            if (e.Delta == 0) 
                return;

            // 실시간 영상에서 PTZ가 enable일 경우에는 digtial zoom이 동작하지 않되,
            // crtl+휠은 digital zoom이 가능하다
            if (_video.Camera.PtzEnabled == true && _video.IsLive == true &&
                ModifierKeys.HasFlag(Keys.Control) == false)
            {
                // Without Ctrl, a live PTZ camera gets no digital zoom from the wheel: any
                // existing zoom is undone in 1/1.1 steps until magnification reaches 1. The loop
                // ends because each step is clamped at 1.
                while (Magnification > 1)
                {
                    this.ZoomToMouseCoordinates(1 / MagnificationFactor, e.Location);                    
                }

                // When the panel shows a still background image in a paused state, Refresh
                // repaints it after the change.
                if (this.panelVideo.BackgroundImage != null && this.IsVideoPaused == true)
                {
                    this.Refresh();
                }
            }
            else
            {
                // Each wheel event is one 1.1 step in or out, however many notches its Delta
                // reports.
                if (e.Delta > 0)
                {
                    this.ZoomToMouseCoordinates(MagnificationFactor, e.Location);
                }
                else
                {
                    this.ZoomToMouseCoordinates(1 / MagnificationFactor, e.Location);
                }

                if (this.panelVideo.BackgroundImage != null && this.IsVideoPaused == true)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Handles the PtzPanel's KeyDown event
        /// </summary>
        private void PtzPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // Exactly Ctrl must be held; Ctrl+Shift and other combinations are ignored.
            if (ModifierKeys != Keys.Control) return;

            if (!this.IsValidKeyCode(e.KeyCode)) return;

            // Get the current mouse position.
            Point pt = PointToClient(Cursor.Position);

            // Keys act only while the cursor is over the control, and key zooms are anchored at
            // the cursor.
            if (!ClientRectangle.Contains(pt)) return;

            if (_video == null) return;
            if (_video.Camera == null) return;
            // Unlike the wheel path, a PTZ-enabled camera blocks keyboard pan and zoom whether or
            // not it is live.
            if (_video.Camera.PtzEnabled) return;
            if (_video.Camera.Device.Capabilities.DigitalZoomNotSupported)
                return;

            int deltaX = 0;
            int deltaY = 0;
            Size delta = new Size(deltaX, deltaY);
            switch (e.KeyCode)
            {
                case Keys.Right:
                    // Arrow keys move the panel 2 px per key event. Right and Up give positive
                    // deltas, moving the image right and down, and MoveToDelta may drop either
                    // axis at the edges.
                    delta = new Size(deltaX += 2, deltaY);
                    this.MoveToDelta(delta);
                    break;
                case Keys.Left:
                    delta = new Size(deltaX -= 2, deltaY);
                    this.MoveToDelta(delta);
                    break;
                case Keys.Up:
                    delta = new Size(deltaX, deltaY += 2);
                    this.MoveToDelta(delta);
                    break;
                case Keys.Down:
                    delta = new Size(deltaX, deltaY -= 2);
                    this.MoveToDelta(delta);
                    break;
                case Keys.Add:
                case Keys.Oemplus:
                    this.ZoomToMouseCoordinates(MagnificationFactor, pt);
                    break;
                case Keys.Subtract:
                case Keys.OemMinus:
                    this.ZoomToMouseCoordinates((1 / MagnificationFactor), pt);
                    break;
            }
        }

        private bool IsValidKeyCode(Keys key)
        {
            return key == Keys.Right || key == Keys.Left || key == Keys.Up || key == Keys.Down ||
                key == Keys.Add || key == Keys.Oemplus || key == Keys.Subtract || key == Keys.OemMinus;
        }

        public void MoveToDelta(Size delta)
        {
            if (delta.IsEmpty) return;

            // Limits
            Point newLocation = panelVideo.Location + delta;
            // Each axis is checked at both ends. A move that would open a gap at the left or top,
            // or pull the right or bottom edge inside the view, is dropped for that axis rather
            // than trimmed. Example: a panel at X -5 with a delta width of 10 would reach 5, so it
            // stays at -5.
            if (newLocation.X > 0)
                delta.Width = 0;
            if (newLocation.Y > 0)
                delta.Height = 0;

            // Adding the size turns the moved top-left corner into the moved bottom-right corner.
            newLocation += panelVideo.Size;
            if (newLocation.X < this.Width)
                delta.Width = 0;
            if (newLocation.Y < this.Height)
                delta.Height = 0;

            if (delta.IsEmpty) return;

            // Painting of the panel is suspended while its location changes and resumed
            // afterwards.
            SendMessage(panelVideo.Handle, WM_SETREDRAW, new IntPtr(Convert.ToInt32(false)), IntPtr.Zero);

            // Move the image to the resized values
            panelVideo.Location += delta;

            // Restart drawing
            SendMessage(panelVideo.Handle, WM_SETREDRAW, new IntPtr(Convert.ToInt32(true)), IntPtr.Zero);

            if (this.panelVideo.BackgroundImage != null && this.IsVideoPaused == true)
            {
                this.Refresh();
            }
        }
        private bool IsVideoPaused
        {
            get
            {
                // The two paused states and single-frame stepping are all treated as paused.
                return _video.State == VideoState.LivePaused ||
                        _video.State == VideoState.PlaybackPaused ||
                        _video.State == VideoState.PlaybackFramePrevious ||
                        _video.State == VideoState.PlaybackFrameNext;
            }
        }

        //-----------------------------------------------------------------------------
        // ZoomToCenter
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Changes the magnification level by the scaling factor.
        /// </summary>
        /// <param name="magnificationChange">Factor to change the magnification by.</param>
        public void ZoomToCenter(float magnificationChange)
        {
            // The same redraw bracket that ZoomToMouseCoordinates uses, here around a zoom
            // anchored at the view's center.
            SendMessage(panelVideo.Handle, WM_SETREDRAW, new IntPtr(Convert.ToInt32(false)), IntPtr.Zero);

            this.DoZoomToCenter(magnificationChange);

            // Restart drawing
            SendMessage(panelVideo.Handle, WM_SETREDRAW, new IntPtr(Convert.ToInt32(true)), IntPtr.Zero);
        }

        //-----------------------------------------------------------------------------
        // DoZoomToCenter
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Changes the magnification level by the scaling factor.
        /// </summary>
        /// <param name="magnificationChange">Factor to change the magnification by.</param>
        private void DoZoomToCenter(float magnificationChange)
        {
            if (magnificationChange <= 0)
                return;

            // Calculate new scaling.
            float newMagnification = this.Magnification * magnificationChange;
            // The target is clamped to 1..MaxZoom, and the step is then computed from it so the
            // offset math uses the step actually applied. Example: at 5.8, a step of 1.1 gives
            // 6.38, which is clamped to 6, for a factor of about 1.034.
            newMagnification = Math.Min(newMagnification, MaxZoom);
            newMagnification = Math.Max(1, newMagnification);

            // Recalculate magnification factor if needed.
            magnificationChange = newMagnification / Magnification;

            // Nothing to do
            if (this.Magnification == newMagnification)
                return;

            // electronic digital PTZ settings for digital zoom
            if (_video.Camera.PtzEnabled && _video.IsLive || this._video is VideoView && _video.IsLive)
            {
                // Live video from a PTZ camera or a VideoView switches digital PTZ on while
                // zoomed; && binds tighter than ||, so both branches require IsLive.
                this._isDigitalPtzEnable = true;
                this.FireDigitalPtz_Clicked();
            }

            // Calculate new magnification factor.
            int oldLeft = this.Width / 2 - panelVideo.Left;
            // oldLeft and oldTop are the view's center measured from the panel origin. After that
            // distance is scaled, the panel shifts so the same image point stays centered.
            // Example: in a 716 px view with Left at 0 and a factor of 2, 358 becomes 716, so Left
            // goes to -358.
            int oldTop = this.Height / 2 - panelVideo.Top;

            originalRect.Width = this.Width;
            originalRect.Height = this.Height;

            this.Magnification = newMagnification;
          
            // Ajust left and top margine or reset
            if (this.Magnification <= 1)
            {
                // Back at 1, the digital PTZ flag is cleared and the panel returns to the origin
                // without boundary checks.
                if (_video.Camera.PtzEnabled && _video.IsLive || this._video is VideoView && _video.IsLive)
                {
                    this._isDigitalPtzEnable = false;
                    this.FireDigitalPtz_Clicked();
                }
                panelVideo.Left = 0;
                panelVideo.Top = 0;
            }
            else
            {
                int newLeft = (int)(oldLeft * magnificationChange);
                int newTop = (int)(oldTop * magnificationChange);
                panelVideo.Left -= newLeft - oldLeft;
                panelVideo.Top -= newTop - oldTop;
                this.CheckBoundary();
            }

            this.FireMagnificationChanged(this.Magnification, newMagnification);

            
        }

        //-----------------------------------------------------------------------------
        // ZoomToMouseCoordinates
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Changes the magnification level by the scaling factor and recenters the image around the current mouse coordinates.
        /// </summary>
        /// <param name="magnificationChange">Factor to change the magnification by.</param>
        public void ZoomToMouseCoordinates(float magnificationChange, Point MouseCoordinates)
        {
            SendMessage(panelVideo.Handle, WM_SETREDRAW, new IntPtr(Convert.ToInt32(false)), IntPtr.Zero);
            this.DoZoomToMouseCoordinates(magnificationChange, MouseCoordinates);

            // Restart drawing
            SendMessage(panelVideo.Handle, WM_SETREDRAW, new IntPtr(Convert.ToInt32(true)), IntPtr.Zero);
        }

        //-----------------------------------------------------------------------------
        // DoZoomToMouseCoordinates
        // private function that performs the transformation
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Changes the magnification level by the scaling factor and recenters the image around the current mouse coordinates.
        /// </summary>
        /// <param name="magnificationChange">Factor to change the magnification by.</param>
        private void DoZoomToMouseCoordinates(float magnificationChange, Point MouseCoordinates)
        {
            if (magnificationChange <= 0)
                return;

            // Calculate new scaling.
            float newMagnification = this.Magnification * magnificationChange;
            newMagnification = Math.Min(newMagnification, MaxZoom);
            newMagnification = Math.Max(1, newMagnification);

            // Recalculate magnification factor if needed.
            magnificationChange = newMagnification / Magnification;

            // Nothing to do
            if (this.Magnification == newMagnification)
                return;

            // electronic digital PTZ settings for digital zoom
            if (_video.IsLive || this._video.IsPlayback || (this._video is VideoView && _video.IsLive))
            {
                // Any live or playback video switches digital PTZ on here, a wider condition than
                // in DoZoomToCenter. During the wheel reset loop this raises DigitalPtz_Clicked on
                // every step, and once more when the flag is cleared at 1.
                this._isDigitalPtzEnable = true;
                this.FireDigitalPtz_Clicked();
            }

            // Calculate new magnification factor.
            int oldLeft = MouseCoordinates.X - panelVideo.Left;
            // The anchor is the mouse point relative to the panel. Scaling it and shifting the
            // panel by the difference keeps the pixel under the cursor in place. Example: with the
            // cursor at x 100, Left at 0 and a step of 1.1, 100 becomes 110, so Left goes to -10.
            int oldTop = MouseCoordinates.Y - panelVideo.Top;
            
            originalRect.Width = this.Width;
            originalRect.Height = this.Height;
            this.Magnification = newMagnification;

            // Ajust left and top margine or reset
            if (this.Magnification <= 1)
            {
                if (_video.IsLive || this._video.IsPlayback || (this._video is VideoView && _video.IsLive))
                {
                    this._isDigitalPtzEnable = false;
                    this.FireDigitalPtz_Clicked();
                }
                panelVideo.Left = 0;
                panelVideo.Top = 0;
            }
            else
            {
                int newLeft = (int)(oldLeft * magnificationChange);
                int newTop = (int)(oldTop * magnificationChange);
                panelVideo.Left -= newLeft - oldLeft;
                panelVideo.Top -= newTop - oldTop;
                this.CheckBoundary();
            }

            this.FireMagnificationChanged(this.Magnification, newMagnification);
        }

        //-----------------------------------------------------------------------------
        // ZoomToBox
        //-----------------------------------------------------------------------------
        /// <summary>
        /// Changes the transparent panel to the rectangle dimensions of current mouse location and magnification level.
        /// </summary>
        /// <param name="box">Rectangle object of the new transparent panel dimensions.</param>
        public void ZoomToBox(Rectangle box)
        {
            // Only a width of zero or less is rejected; the height is not checked.
            if (box.Width <= 0)
            {
                return;
            }

            //1x1 between 6x6 box 
            int max = box.Width > box.Height ? box.Width : box.Height;
            // Dividing the current zoomed panel width by the box's larger side gives the absolute
            // target magnification, because the panel width already includes the old factor. At
            // 2x, a 1432 px panel and a 358 px box give 4; at 1x, a 716 px panel and the same box
            // give 2.
            float magnificationChange = (float)panelVideo.Width / max;

            if (magnificationChange < 1)
            {
                magnificationChange = 1;
            }

            if (magnificationChange > MaxZoom)
            {
                magnificationChange = MaxZoom;
            }

            //zoom 된 상태에서 ctrl + 방향키 사용 시 의미없는 zoome연산 방지
            if (Magnification == magnificationChange)
                return;

            // save current magnification factor to calculate pan ratio
            float oldMagnification = this.Magnification;
            this.Magnification = magnificationChange;

            //새로운 사이즈 비율로 계산성 업데이트... -> PanelMain Location 반환...
            float oldLeft = (((Point)box.Location).X - panelVideo.Left) / oldMagnification;
            float oldTop = (((Point)box.Location).Y - panelVideo.Top) / oldMagnification;
            panelVideo.Left = (int)(-oldLeft * magnificationChange);
            panelVideo.Top = (int)(-oldTop * magnificationChange);

            this.CheckBoundary();
            FireMagnificationChanged(this.Magnification, magnificationChange);
        }

        /// <summary>
        /// Keeps the panel covering the whole view. Left and top are capped at 0, then the right
        /// and bottom edges are pulled out to the view's edges. Example: a 1432 px panel at Left
        /// -800 in a 716 px view ends at 632, so Left becomes -716.
        /// </summary>
        private void CheckBoundary()
        {
            // Check for left boundary
            if (panelVideo.Left > 0)
                panelVideo.Left = 0;

            // Check for top boundary
            if (panelVideo.Top > 0)
                panelVideo.Top = 0;

            // Check for right boundary
            if (panelVideo.Width + panelVideo.Left < this.Width)
                panelVideo.Left += this.Width - (panelVideo.Width + panelVideo.Left);

            // Check for bottom boundary
            if (panelVideo.Height + panelVideo.Top < this.Height)
                panelVideo.Top += this.Height - (panelVideo.Height + panelVideo.Top);
        }
    }

    /// <summary>
    /// Draws the selection frame straight onto the screen in screen coordinates with
    /// ControlPaint.DrawReversibleFrame. That call inverts pixels, so drawing the same rectangle a
    /// second time erases it, and every method here relies on that pairing.
    /// </summary>
    public class RubberBand
    {
        //-------------------------------------------------------------------------
        // Public Constructor
        //-------------------------------------------------------------------------
        public RubberBand(Point startingPoint)
        {
            TopLeft = startingPoint;
            BottomRight = startingPoint;
            // The first frame has zero size; the first SetBottomRight erases it by drawing the
            // same rectangle again.
            this.Draw();
        }

        public Rectangle Rectangle
        {
            get
            {
                // The size is not normalized, so a drag up or to the left yields a negative width
                // or height.
                return new Rectangle(
                    TopLeft,
                    new Size(BottomRight.X - TopLeft.X, BottomRight.Y - TopLeft.Y)
                    );
            }
        }

        public void SetBottomRight(Point pt)
        {
            // Erase the frame at the old corner, move the corner, then draw the frame at the new
            // one.
            this.Draw();
            BottomRight = pt;
            this.Draw();
        }

        // 전체화면으로 진행 시에 zoom 테두리 점이 찍히는 버그 방지
        public void Clear()
        {
            // A single draw erases the frame currently shown; call it once before dropping the
            // band.
            this.Draw();
        }

        private void Draw()
        {
            // 전체화면으로 진행 시에 zoom 테두리 점이 찍히는 버그 방지
            if (BottomRight.X < TopLeft.X) return;
            // Frames whose corner lies above or left of the start are skipped. The erase in
            // SetBottomRight tests the same state as the earlier draw did, so skipped draws stay
            // paired and no stray frame is left.
            if (BottomRight.Y < TopLeft.Y) return;

            ControlPaint.DrawReversibleFrame(new Rectangle(TopLeft.X, TopLeft.Y, BottomRight.X - TopLeft.X, BottomRight.Y - TopLeft.Y), Color.Green, FrameStyle.Thick);

        }

        /// <summary>
        /// Holds a screen point; the overlay reads it to place the selected box.
        /// </summary>
        public Point TopLeft;
        private Point BottomRight;
    }
}
