using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DynaColor
{
    /// <summary>
    /// A class which controls the display aspects of a video player.
    /// </summary>
    public class Tvr30DriverVideoDisplay : IDisposable
    {
        #region PINVOKES

        /// <summary>
        /// Raster operation code that copies the source rectangle directly
        /// to the destination rectangle.
        /// </summary>
        const int SRCCOPY = 0x00CC0020;

        [DllImport("user32", EntryPoint = "GetDC")]
        public static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32", EntryPoint = "ReleaseDC")]
        public static extern bool ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32", EntryPoint = "CreateCompatibleDC")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);
        [DllImport("gdi32", EntryPoint = "DeleteDC")]
        public static extern IntPtr DeleteDC(IntPtr hDC);
        [DllImport("gdi32", EntryPoint = "CreateCompatibleBitmap")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int width, int height);
        [DllImport("gdi32", EntryPoint = "SelectObject")]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);
        [DllImport("gdi32", EntryPoint = "BitBlt")]
        public static extern bool BitBlt(IntPtr hDestDC, int X, int Y, int nWidth, int nHeight, IntPtr hSrcDC, int SrcX, int SrcY, int Rop);
        [DllImport("gdi32", EntryPoint = "SetBkMode")]
        public static extern IntPtr SetBkMode(IntPtr hDc, int bkMode);
        [DllImport("gdi32", EntryPoint = "DeleteObject")]
        public static extern IntPtr DeleteObject(IntPtr dcObject);

        #endregion

        #region DELEGATES
        /// <summary>
        /// Both events are raised on the UI thread, because they come from Windows Forms timer
        /// ticks.
        /// </summary>
        public delegate void PosTextHandler(Video video, string posText);
        public delegate void VideoIndicatorHandler(Video video, bool isAlarm, bool isMotion, bool isVidloss);
        #endregion

       #region EVENTS
        public event PosTextHandler PosTextChanged;
        public event VideoIndicatorHandler VideoStatusIndicatorChanged;
        #endregion

        #region FIELDS

        /// <summary>
        /// Timer used to update the text refresh interval and to kick off the video
        /// display thread to check for new POS data.
        /// </summary>
        private System.Windows.Forms.Timer _displayTimer;

        /// <summary>
        /// Polls POS text every 3000 ms, separately from the 30 ms frame timer.
        /// </summary>
        private System.Windows.Forms.Timer _posTextTimer;

        /// <summary>
        /// Video we are rendering.
        /// </summary>
        private Video _video;

        private bool _isDisposed;

        /// <summary>
        /// Synchronize access to PosText.
        /// </summary>
        private object _lockObject;

       /// <summary>
        /// Used to track how long the video has been rendering so we can refresh the POS
        /// text cache.
       /// </summary>
       private int _posTextRefreshCount;

        /// <summary>
        /// Set by ClearPosCache so the next frame draws with no text, then reset by DrawImage or
        /// RenderPosText.
        /// </summary>
        private bool _clearPosCache;

        /// <summary>
        /// String builder to cache POS text for display.
        /// </summary>
        private StringBuilder _posText;

        /// <summary>
        /// -1 means no connection; while it is -1 the display timer skips drawing.
        /// </summary>
        private int _connectionHandle;

        private PosMode _posMode = PosMode.InBand;

        #endregion

        public Tvr30DriverVideoDisplay(Video video, int connectionHandle)
        {
            _connectionHandle = connectionHandle;
            _video = video;
            // Frames are drawn by polling every 30 ms. DrawImage adds 30 to _posTextRefreshCount
            // on each tick, matching this interval.
            _displayTimer = new System.Windows.Forms.Timer();
            _displayTimer.Interval = 30; 
            _displayTimer.Tick += new EventHandler(DisplayTimer_Elapsed);
            _displayTimer.Start();

            _posTextTimer = new System.Windows.Forms.Timer();
            _posTextTimer.Tick += new EventHandler(PosTextTimer_Tick);
            _posTextTimer.Interval = 3000;
            _posTextTimer.Start();

            // The timers are started before the buffer and lock are created. This is fine only
            // because Forms timer ticks cannot run until this constructor returns to the message
            // loop.
            _posText = new StringBuilder();
            _lockObject = new object();
        }

        #region PROPERTIES

        /// <summary>
        /// Property indicating whether to use the DVMRE pos text embedded in the video
        /// frame (PosMode.InBand) or to use TVR-30 POS indexes to draw POS text
        /// 
        /// <remarks>Dynacolor only works with PosMode.InBand.  The channel associated with 
        /// this <see cref="Video"/> must be configured to support POS embedded text within the 
        /// video stream (otherwise no POS text will be included).</remarks> 
        /// </summary>
        public PosMode PosMode
        {
            get { return _posMode; }
            set 
            { 
                _posMode = value;
                // The cached text is cleared so that text from the previous mode is not drawn in
                // the new one.
                lock (_lockObject)
                {
                    _posText.Clear();
                }
            }
        }

        /// <summary>
        /// The unterlying TVR-30 library driver connection handle being 
        /// rendered.
        /// </summary>
        public int ConnectionHandle
        {
            get { return _connectionHandle; }
            set { _connectionHandle = value; }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// Stops rendering output to the <see cref="Control"/>.
        /// Typically used during pause/seek operations.
        /// </summary>
        public void StopRendering()
        {
            if (_displayTimer.Enabled)
            {
                _displayTimer.Stop();
            }
        }

        /// <summary>
        /// Starts rendering output to the <see cref="Control"/>.
        /// Typically used after a pause/seek takes place.
        /// </summary>
        public void StartRendering()
        {
            if (!_displayTimer.Enabled)
            {
                _displayTimer.Start();
            }
        }

        public void ClearPosCache()
        {
            _clearPosCache = true;
            lock (_lockObject)
            {
                _posText.Clear();
            }
        }
        public void RenderPosText()
        {
            _clearPosCache = false;
        }

        /// <summary>
        /// Read only property to get access to POS text.
        /// </summary>
        public string PosText
        {
            // Read without taking _lockObject, unlike the writers.
            get { return _posText.ToString(); }
        }

        #region CALLBACKS
        private void PosTextTimer_Tick(object sender, EventArgs e)
        {
            string posText = string.Empty;
            if (_video.IsLocalFilePlayback)
            {
                posText = GetPosTextFromFile();
            }
            else
            {
                posText = GetPosTextFromDevice();
            }

            // An empty or failed read keeps the previous text on screen instead of clearing it.
            if (!string.IsNullOrEmpty(posText))
            {
                lock (_lockObject)
                {
                    _posText.Clear();
                    _posText.Append(posText);
                }

                RaisePosTextChanged(_video, posText);
            }
        }
        #endregion

        /// <summary>
        /// Timer callback which draws the current frame into the video control
        /// while a connection handle is assigned.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">EventArgs related to the event.</param>
        private void DisplayTimer_Elapsed(object sender, EventArgs e)
        {
            if (this.ConnectionHandle != -1)
            {
                DrawImage();
            }
        }

        private void DrawImage()
        {
            Graphics g = null;
            IntPtr hdc = IntPtr.Zero;

            try
            {
                if (_video == null)
                {
                    return;
                }

                if (_video.DrawingSurface == null) return;
                if (_video.DrawingSurface.IsDisposed) return;

                // The HDC taken here is released in finally, including on the early returns below.
                g = Graphics.FromHwnd(_video.DisplayHandle);
                hdc = g.GetHdc();
                Control control = Control.FromHandle(_video.DisplayHandle);
                if (control == null)
                {
                    return;
                }
            
                // A flag used to check if there is any video OSD detected.
                bool hasMotion = false;
                bool hasAlarm = false;
                bool hasVidLoss = false;

                _posTextRefreshCount += 30;
            
                // Update time on the display.
                string tempposText = _posText.ToString();

                // Clears the cache only once per request. The local copy is emptied, but the draw
                // calls below read _posText, which ClearPosCache has just cleared.
                if (_clearPosCache)
                {
                    ClearPosCache();
                    tempposText = string.Empty;
                    _clearPosCache = false;
                }

                if (_video.IsLocalFilePlayback)
                {
                    // For InBand mode the frame goes through an off-screen buffer so that text can
                    // be drawn over it. Otherwise the library draws straight to the window.
                    if (this.PosMode ==  PosMode.InBand)
                    {
                        // Do not display the osd timer string.
                        DrawImageWithPosText(
                            hdc,
                            _posText.ToString(),
                            control.Width,
                            control.Height); 
                    }
                    else
                    {
                        // Refresh Image.
                        Tvr30DriverInterop.FPBDrawImage( _connectionHandle, 
                                                         hdc,
                                                         0,
                                                         0, 
                                                         control.Width, 
                                                         control.Height, 
                                                         _video.Camera.Number); 
                    }

                    // Check if there is a Motion OSD.
                    hasMotion = Tvr30DriverInterop.GetFPBIsMotion(_connectionHandle, _video.Camera.Number) == 1;
                    hasAlarm = Tvr30DriverInterop.GetFPBIsAlarm( _connectionHandle, _video.Camera.Number) == 1;
                    hasVidLoss = Tvr30DriverInterop.GetFPBIsLoss( _connectionHandle, _video.Camera.Number) == 1;
                }
                else if (Tvr30DriverInterop.CheckConnectionActive(_connectionHandle) == 0)
                {
                     if (this.PosMode == PosMode.InBand)
                    {
                        // Do not display the osd timer string.
                        DrawImageWithPosText(
                            hdc, 
                            _posText.ToString(), 
                            control.Width,
                            control.Height); 
                    }
                    else
                    {
                        // Refresh Image.
                        Tvr30DriverInterop.DrawImage(
                            _connectionHandle, 
                            hdc,
                            0, 
                            0, 
                            control.Width, 
                            control.Height, 
                            _video.Camera.Number); 
                     }

                    // Check if there is a Motion OSD.
                    hasMotion = Tvr30DriverInterop.GetIsMotion(_connectionHandle, _video.Camera.Number) == 1;
                    hasAlarm = Tvr30DriverInterop.GetIsAlarm(_connectionHandle, _video.Camera.Number) == 1;
                    hasVidLoss = Tvr30DriverInterop.GetIsLoss(_connectionHandle, _video.Camera.Number) == 1;
                }

                // The indicator event fires on every tick, even when nothing changed, so handlers
                // must tolerate about 33 calls per second.
                if (hasMotion || hasAlarm || hasVidLoss)
                {
                    RaiseVideoIndicatorChanged(_video, hasAlarm, hasMotion, hasVidLoss);
                }
                else
                {
                    RaiseVideoIndicatorChanged(_video, false, false, false);
                }
            }
            catch (OutOfMemoryException)
            {
                // Stops rendering for good after an OutOfMemoryException; StartRendering is needed
                // to restart it.
                _displayTimer.Stop();
            }
            finally
            {
                if ( g != null && (hdc != IntPtr.Zero)) g.ReleaseHdc(hdc);
                if (g != null) g.Dispose();
            }
        }

        /// <summary>
        /// Double buffering: the frame is drawn into a memory bitmap, the text is added there, and
        /// the result is copied in one BitBlt, so the text never flickers over a bare frame.
        /// </summary>
        private void DrawImageWithPosText(IntPtr dc, string posText, int width, int height)
        {
            IntPtr hMemDc = IntPtr.Zero;
            IntPtr hBmpFrame = IntPtr.Zero;
            IntPtr hOldBmp = IntPtr.Zero;

            try
            {
                // The bitmap must be compatible with the window DC and not the memory DC, or it
                // would be monochrome.
                hMemDc = CreateCompatibleDC(dc);
                hBmpFrame = CreateCompatibleBitmap(dc, width, height);
                hOldBmp = SelectObject(hMemDc, hBmpFrame);

                if (_video.IsLocalFilePlayback)
                {
                Tvr30DriverInterop.FPBDrawImage(
                        _connectionHandle, 
                        hMemDc, 
                        0, 
                        0, 
                        width, 
                        height, 
                        _video.Camera.Number);
                }
                else
                {
                    Tvr30DriverInterop.DrawImage(
                        _connectionHandle,
                        hMemDc,
                        0,
                        0,
                        width,
                        height,
                        _video.Camera.Number);
                }

                int fontSize = 10;
                
                using (Graphics g = Graphics.FromHdc(hMemDc))
                {
                    // Measured at 10pt. If the text's height comes within 10 px of the control
                    // height, 6pt is used instead. For example, at height 100 any measured height
                    // of 90 px or more switches to 6pt.
                    SizeF stringSize;
                    using (Font measureFont = new Font("Arial", fontSize, FontStyle.Bold))
                    {
                        stringSize = g.MeasureString(posText, measureFont);
                    }
                    
                    // Dynacolor pos string seems to be ~6 pixels over control height;  we compensate by using a smaller font.
                    if (stringSize.Height >= (height - fontSize))
                    {
                        fontSize = 6;
                    }
                    else
                    {
                        fontSize = 10;
                    }

                    using (Font font = new Font("Arial", fontSize, FontStyle.Bold))
                    using (SolidBrush shadowBrush = new SolidBrush(System.Drawing.Color.Black))
                    using (SolidBrush textBrush = new SolidBrush(System.Drawing.Color.White))
                    {
                        // Draw shadow string at low offset.
                        g.DrawString(posText, font, shadowBrush, new PointF(2, 2));

                        // Draw foreground string.
                        g.DrawString(posText, font, textBrush, new PointF(1, 1));
                    }
                }


                BitBlt(dc, 0, 0, width, height, hMemDc, 0, 0, SRCCOPY);
            }
            finally
            {
                // The original bitmap is selected back into the DC before the frame bitmap is deleted.
                if (hOldBmp != IntPtr.Zero)
                {
                    SelectObject(hMemDc, hOldBmp);
                }

                if (hBmpFrame != IntPtr.Zero)
                {
                    DeleteObject(hBmpFrame);
                }

                if (hMemDc != IntPtr.Zero)
                {
                    DeleteDC(hMemDc);
                }
            }
        }

        private void RaisePosTextChanged(Video video, string text)
        {
            if (PosTextChanged == null)
            {
                return;
            }
            PosTextChanged(video, text); 
        }

        private void RaiseVideoIndicatorChanged(Video video, bool isAlarm, bool isMotion, bool isVidloss)
        {
            if (VideoStatusIndicatorChanged == null)
            {
                return;
            }
            VideoStatusIndicatorChanged(video, isAlarm, isMotion, isVidloss);
        }

        private string GetPosTextFromDevice()
        {
            if (_video == null)
            {
                return string.Empty;
            }

            try
            {
                string posText = string.Empty;
                // A 4096-byte buffer is passed with its length. The text is decoded only when the
                // call returns 0.
                sbyte[] posBuffer = new sbyte[4096];

                // Only non-negative handles are queried; a negative handle yields empty text.
                if (_connectionHandle >= 0)
                {
                    if (Tvr30DriverInterop.GetPosString(_connectionHandle, _video.Camera.Number, posBuffer, posBuffer.Length)
                        == 0)
                    {
                        posText = Converters.SbyteToString(posBuffer);
                    }

                    return posText;
                }
            }
            catch
            {
                return string.Empty;
            }

            return string.Empty;
        }

        private string GetPosTextFromFile()
        {
            string posText = string.Empty;

            sbyte[] posBuffer = new sbyte[4096];
            if (Tvr30DriverInterop.GetFPBPosString(_connectionHandle, _video.Camera.Number, posBuffer, posBuffer.Length)
                == 0)
            {
                posText = Converters.SbyteToString(posBuffer);
            }
           return posText;
        }

        #endregion

        #region IDisposable Members

		public void Dispose()
		{
			// Calling Dispose again does nothing. It stops both timers so no tick fires after
			// disposal.
			if (_isDisposed)
			{
				return;
			}

            _posTextTimer.Stop();
            _posTextTimer.Dispose();
            _displayTimer.Stop();
            _displayTimer.Dispose();
			_isDisposed = true;
			GC.SuppressFinalize(this);
		}
		#endregion

        /// <summary>
        /// Pausing shows the given bitmap stretched as the control background and stops timer
        /// drawing. Throws if no control exists for the handle.
        /// </summary>
        public void PauseVideo(Bitmap bmp)
        {
            StopRendering();
            Control c = Control.FromHandle(_video.DisplayHandle);
            c.BackgroundImage = bmp;
            c.BackgroundImageLayout = ImageLayout.Stretch;
        }

        public void ResumeVideo()
        {
            StartRendering();
            Control c = Control.FromHandle(_video.DisplayHandle);
            // The background is cleared after rendering restarts, so drawn frames cover the
            // control again.
            c.BackgroundImage = null;

        }
    }
}
