/*
 * Wraps one native renderer instance from VideoRenderer.dll: the constructor obtains its handle,
 * and most public methods forward to a matching DllImport export with that handle as the first
 * argument. Encoded stream data is copied from managed arrays into one reusable unmanaged staging
 * buffer that grows on demand. Strings are ASCII-encoded into short-lived unmanaged copies that
 * are freed right after each call. When a render window is given, its Control's size changes are
 * forwarded so the native POS text font follows the window size. Dispose, or the finalizer,
 * releases the native renderer and the staging buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class VideoRenderer : IDisposable
    {
        /// <summary>
        /// Holds the native renderer handle from CreateVideoRenderer; it becomes IntPtr.Zero after
        /// Dispose and is passed as-is to every native call.
        /// </summary>
        private IntPtr _pVideoRenderer = IntPtr.Zero;
        /// <summary>
        /// Staging buffer for stream data, reused across the Process* calls; _dataBufSize is its
        /// allocated byte count, and the two are always set together.
        /// </summary>
        private IntPtr _pDataBuf = IntPtr.Zero;
        private int _dataBufSize = 0;
        /// <summary>
        /// Set only when the constructor got a render window; Dispose uses it to unhook
        /// SizeChanged.
        /// </summary>
        private Control _videoControl = null;
        private int _cameraNumber;

        public int CameraNumber
        {
            get { return _cameraNumber; }
            set { _cameraNumber = value; }
        }

        public VideoRenderer(IntPtr hRenderWnd, IntPtr hEventHandlerWnd)
        {
            #region Calling VideoRenderer.dll Method.

            bool enableLogging = false;
            _pVideoRenderer = CreateVideoRenderer(hRenderWnd, hEventHandlerWnd, enableLogging);

            #endregion

            // Allocates a 128,000-byte starting buffer; EnsureDataBufCapacity replaces it for
            // larger packets, so this is an initial size, not a limit.
            _pDataBuf = Marshal.AllocCoTaskMem(128000);
            _dataBufSize = 128000;

            // With no render window there is no Control to follow, so resize handling is skipped
            // and _videoControl stays null.
            if (hRenderWnd == IntPtr.Zero)
                return;

            _videoControl = Control.FromHandle(hRenderWnd);
            _videoControl.SizeChanged += new EventHandler(VideoControl_SizeChanged);
            // Pushes the current size once, because SizeChanged fires only on later changes.
            UpdatePosTextFontSize(_videoControl.Width, _videoControl.Height);
        }

        #region Destructor and Dispose Methods.

        /// <summary>
        /// The finalizer passes false so the managed Control is not touched; only the native
        /// renderer and the unmanaged buffer are released.
        /// </summary>
        ~VideoRenderer()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Each resource is zeroed after release, so a repeated call does not free anything twice.
        /// Any exception is swallowed, so disposal never throws to the caller or the finalizer
        /// thread.
        /// </summary>
        protected virtual void Dispose(bool bDisposing)
        {
            try
            {
                if (bDisposing && _videoControl != null)
                {
                    // A new delegate for the same instance method compares equal to the one that
                    // was added, so this removes the original subscription.
                    _videoControl.SizeChanged -= new EventHandler(VideoControl_SizeChanged);
                    _videoControl = null;
                }

                if (_pVideoRenderer != IntPtr.Zero)
                {
                    DisposeVideoRenderer(_pVideoRenderer);
                    _pVideoRenderer = IntPtr.Zero;
                }

                if (_pDataBuf != IntPtr.Zero)
                {
                    Marshal.FreeCoTaskMem(_pDataBuf);
                    _pDataBuf = IntPtr.Zero;
                    _dataBufSize = 0;
                }

                // Only the explicit Dispose path suppresses finalization; by then everything the
                // finalizer would release is already gone.
                if (bDisposing)
                    GC.SuppressFinalize(this);                    
            }
            catch (Exception)
            {
                
            }
        }

        #endregion

        #region Renderer.

        /// <summary>
        /// Nothing is sent for an empty or negative length. Otherwise the buffer is grown if needed
        /// and the first length bytes of data are copied into it; Marshal.Copy throws if data holds
        /// fewer bytes. The next Process call overwrites the buffer contents.
        /// </summary>
        public void ProcessMpegData(byte[] data, int length, int streamType)
        {
            if (length <= 0)
                return;

            EnsureDataBufCapacity(length);
            Marshal.Copy(data, 0, _pDataBuf, length);
            CallProcessMpegData(_pVideoRenderer, _pDataBuf, length, streamType);
        }

        public void ProcessWaveletData(byte[] data, int length, int streamType)
        {
            // Delegates with offset 0; ref only passes the array reference, and neither overload
            // reassigns it.
            ProcessWaveletData(ref data, 0, length, streamType);
        }

        /// <summary>
        /// Copies length bytes starting at start, so one large array can carry several packets;
        /// start + length must lie within data or Marshal.Copy throws.
        /// </summary>
        public void ProcessWaveletData(ref byte[] data, int start, int length, int streamType)
        {
            if (length <= 0)
                return;

            EnsureDataBufCapacity(length);
            Marshal.Copy(data, start, _pDataBuf, length);
            CallProcessWaveletData(_pVideoRenderer, _pDataBuf, length, streamType);
        }

        public void ProcessWaveletAudioData(byte[] data, int length, int streamType)
        {
            ProcessWaveletAudioData(ref data, 0, length, streamType);
        }

        /// <summary>
        /// Takes the same staging path as the video overload but hands the data to the audio
        /// export.
        /// </summary>
        public void ProcessWaveletAudioData(ref byte[] data, int start, int length, int streamType)
        {
            if (length <= 0)
                return;

            EnsureDataBufCapacity(length);
            Marshal.Copy(data, start, _pDataBuf, length);
            CallProcessWaveletAudioData(_pVideoRenderer, _pDataBuf, length, streamType);
        }

        public void ClearVideoManager()
        {
            CallClearVideoManager(_pVideoRenderer);
        }

        public void ClearScreen()
        {
            CallClearScreen(_pVideoRenderer);
        }

        /// <summary>
        /// Allocates a 5,000,000-byte unmanaged buffer and copies a zeroed array into it, so the
        /// native side gets a cleared buffer together with its capacity. The native result is taken
        /// as the byte count written, with -1 giving null; for example, a return of 34,512 yields a
        /// 34,512-byte array. The unmanaged buffer is freed on both paths.
        /// </summary>
        public byte[] GetSnapshot()
        {
            byte[] buff = new byte[5000000];
            IntPtr pSnapshotBuf = Marshal.AllocCoTaskMem(buff.Length);
            Marshal.Copy(buff, 0, pSnapshotBuf, buff.Length);

            int result = CallGetSnapshot(_pVideoRenderer, pSnapshotBuf, buff.Length);

            if (result == -1)
            {
                Marshal.FreeCoTaskMem(pSnapshotBuf);
                return null;
            }

            byte[] rstBuff = new byte[result];
            Marshal.Copy(pSnapshotBuf, rstBuff, 0, result);
            Marshal.FreeCoTaskMem(pSnapshotBuf);

            return rstBuff;
        }

        public uint GetVideoTime()
        {
            return CallGetVideoTime(_pVideoRenderer);
        }

        public bool GetIFrameProcessed()
        {
            // Convert.ToBoolean treats any nonzero uint as true, so only 0 means false.
            return (Convert.ToBoolean(CallGetIFrameProcessed(_pVideoRenderer)));
        }

        public int GetExportVideoFileSizeInMB()
        {
            return (CallGetExportVideoFileSizeInMB(_pVideoRenderer));
        }

        public void SetSynchronizePlayback(bool synchronizePlayback)
        {
            CallSetSynchronizePlayback(_pVideoRenderer, synchronizePlayback);
        }

        public void SetSynchronizeCameraCount(int cameraCount)
        {
            CallSetSynchronizeCameraCount(_pVideoRenderer, cameraCount);
        }

        public void SetAudioEnabled(bool enable)
        {
            CallSetAudioEnabled(_pVideoRenderer, enable);
        }

        public void SetPosTextEnabled(bool enable)
        {
            CallSetPosTextEnabled(_pVideoRenderer, enable);
        }

        public void EnableEncodedVideoStream(bool enable)
        {
            CallEnableEncodedVideoStream(_pVideoRenderer, enable);
        }

        public void EnableDecodedVideoStream(bool enable)
        {
            CallEnableDecodedVideoStream(_pVideoRenderer, enable);
        }

        public void EnableAudioStream(bool enable)
        {
            CallEnableAudioStream(_pVideoRenderer, enable);
        }

        public void EnableMetaDataStream(bool enable)
        {
            CallEnableMetaDataStream(_pVideoRenderer, enable);
        }

        /// <summary>
        /// ASCII encoding turns each non-ASCII character into '?' and adds no terminating zero; the
        /// byte count is passed alongside, so "cam1.mp4" sends 8 bytes. A null fileName throws in
        /// GetBytes before anything is allocated. This overload calls the Mpeg recording export and
        /// the two-argument one calls the Wavelet export; StopLiveRecording is the one stop call
        /// for both.
        /// </summary>
        public void StartLiveRecording(string fileName)
        {
            byte[] buff = Encoding.ASCII.GetBytes(fileName);
            IntPtr pFilenameBuf = Marshal.AllocCoTaskMem(buff.Length);
            Marshal.Copy(buff, 0, pFilenameBuf, buff.Length);

            CallStartMpegLiveRecording(_pVideoRenderer, pFilenameBuf, buff.Length);
            Marshal.FreeCoTaskMem(pFilenameBuf);
        }

        /// <summary>
        /// Each string gets its own unmanaged copy, and both copies are freed only after the native
        /// call returns.
        /// </summary>
        public void StartLiveRecording(string fileName, string cameraTitle)
        {
            byte[] buff = Encoding.ASCII.GetBytes(fileName);
            IntPtr pFilenameBuf = Marshal.AllocCoTaskMem(buff.Length);
            Marshal.Copy(buff, 0, pFilenameBuf, buff.Length);

            byte[] ctBuff = Encoding.ASCII.GetBytes(cameraTitle);
            IntPtr pCameraTitleBuf = Marshal.AllocCoTaskMem(ctBuff.Length);
            Marshal.Copy(ctBuff, 0, pCameraTitleBuf, ctBuff.Length);

            CallStartWaveletLiveRecording(_pVideoRenderer, pFilenameBuf, buff.Length, pCameraTitleBuf, ctBuff.Length);
            Marshal.FreeCoTaskMem(pFilenameBuf);
            Marshal.FreeCoTaskMem(pCameraTitleBuf);
        }

        public void StopLiveRecording()
        {
            CallStopLiveRecording(_pVideoRenderer);
        }

        /// <summary>
        /// Uses the same encoding and buffer lifetime as the two-argument StartLiveRecording.
        /// </summary>
        public void StartExportVideo(string fileName, string cameraTitle)
        {
            byte[] buff = Encoding.ASCII.GetBytes(fileName);
            IntPtr pFilenameBuf = Marshal.AllocCoTaskMem(buff.Length);
            Marshal.Copy(buff, 0, pFilenameBuf, buff.Length);

            byte[] ctBuff = Encoding.ASCII.GetBytes(cameraTitle);
            IntPtr pCameraTitleBuf = Marshal.AllocCoTaskMem(ctBuff.Length);
            Marshal.Copy(ctBuff, 0, pCameraTitleBuf, ctBuff.Length);

            CallStartExportVideo(_pVideoRenderer, pFilenameBuf, buff.Length, pCameraTitleBuf, ctBuff.Length);
            Marshal.FreeCoTaskMem(pFilenameBuf);
            Marshal.FreeCoTaskMem(pCameraTitleBuf);
        }

        public void StopExportVideo()
        {
            CallStopExportVideo(_pVideoRenderer);
        }

        /// <summary>
        /// Encoded the same way as the recording file names, so non-ASCII characters in the POS
        /// text are sent as '?'.
        /// </summary>
        public void DrawPosText(string posText)
        {
            byte[] buff = Encoding.ASCII.GetBytes(posText);
            IntPtr pPosTextBuf = Marshal.AllocCoTaskMem(buff.Length);
            Marshal.Copy(buff, 0, pPosTextBuf, buff.Length);

            CallDrawPosText(_pVideoRenderer, pPosTextBuf, buff.Length);
            Marshal.FreeCoTaskMem(pPosTextBuf);
        }

        /// <summary>
        /// Called from the constructor and on every control resize; it is also public so callers
        /// can pass other sizes.
        /// </summary>
        public void UpdatePosTextFontSize(int videoWidth, int videoHeight)
        {
            CallUpdatePosTextFontSize(_pVideoRenderer, videoWidth, videoHeight);
        }
        #endregion

        #region Text Overlay.

        /// <summary>
        /// The encoded byte counts size both unmanaged copies, which are freed right after the
        /// native call.
        /// </summary>
        public void TextOverlayWriteLine(string text, string fontName, int fontSize, int foreColor, int backColor, 
            int xLocation, int yLocation, int lineSpacing)
        {
            byte[] buff = Encoding.ASCII.GetBytes(text);
            IntPtr pTextBuf = Marshal.AllocCoTaskMem(buff.Length);
            Marshal.Copy(buff, 0, pTextBuf, buff.Length);

            byte[] fontBuff = Encoding.ASCII.GetBytes(fontName);
            IntPtr pFontNameBuf = Marshal.AllocCoTaskMem(fontBuff.Length);
            Marshal.Copy(fontBuff, 0, pFontNameBuf, fontBuff.Length);

            CallTextOverlayWriteLine(_pVideoRenderer, pTextBuf, buff.Length, pFontNameBuf, fontBuff.Length,
                fontSize, foreColor, backColor, xLocation, yLocation, lineSpacing);

            Marshal.FreeCoTaskMem(pTextBuf);
            Marshal.FreeCoTaskMem(pFontNameBuf);
        }

        public void TextOverlayClear()
        {
            CallTextOverlayClear(_pVideoRenderer);
        }

        /// <summary>
        /// The incoming ref values are ignored and overwritten from two separate native calls.
        /// </summary>
        public void TextOverlayGetLocation(ref int xLocation, ref int yLocation)
        {
            xLocation = CallTextOverlayGetXLocation(_pVideoRenderer);
            yLocation = CallTextOverlayGetYLocation(_pVideoRenderer);
        }

        #endregion

        #region Playback.

        /// <summary>
        /// Each playback control forwards only the renderer handle, and none of them passes a
        /// position or a speed.
        /// </summary>
        public void PlaybackPlay()
        {
            CallPlaybackPlay(_pVideoRenderer);
        }

        public void PlaybackPause()
        {
            CallPlaybackPause(_pVideoRenderer);
        }

        public void PlaybackStep()
        {
            CallPlaybackStep(_pVideoRenderer);
        }

        public void PlaybackSeek()
        {
            CallPlaybackSeek(_pVideoRenderer);
        }

        public void PlaybackReset()
        {
            CallPlaybackReset(_pVideoRenderer);
        }
        #endregion

        #region VideoRenderer Private Methods.

        /// <summary>
        /// Reads the size from _videoControl rather than sender; the handler stays attached only
        /// while _videoControl is set.
        /// </summary>
        private void VideoControl_SizeChanged(object sender, EventArgs e)
        {
            UpdatePosTextFontSize(_videoControl.Width, _videoControl.Height);
        }

        /// <summary>
        /// Returns early when the current buffer is big enough, so capacity only grows and a steady
        /// stream allocates nothing. The new block is allocated before the old one is freed, so if
        /// allocation throws, the old buffer and size stay valid. For example, a 200,000-byte
        /// packet replaces the 128,000-byte buffer with a 200,000-byte one, and a later
        /// 150,000-byte packet reuses it. After Dispose the pointer is zero, so the next packet
        /// allocates a fresh buffer.
        /// </summary>
        private void EnsureDataBufCapacity(int length)
        {
            if (_pDataBuf != IntPtr.Zero && length <= _dataBufSize)
                return;

            IntPtr pNewBuf = Marshal.AllocCoTaskMem(length);
            if (_pDataBuf != IntPtr.Zero)
                Marshal.FreeCoTaskMem(_pDataBuf);
            _pDataBuf = pNewBuf;
            _dataBufSize = length;
        }

        #endregion 

        #region VideoRenderer.dll Interfaces.

        // Creation and cleanup.
        [DllImport("VideoRenderer.dll", EntryPoint = "CreateVideoRenderer")]
        static extern IntPtr CreateVideoRenderer(IntPtr hRenderWnd, IntPtr hEventHandlerWnd, bool enableLogging);
        [DllImport("VideoRenderer.dll", EntryPoint = "DisposeVideoRenderer")]
        static extern void DisposeVideoRenderer(IntPtr pSymDisplayControl);

        // Rendering.
        [DllImport("VideoRenderer.dll", EntryPoint = "CallProcessMpegData")]
        static extern void CallProcessMpegData(IntPtr pSymDisplayControl, IntPtr data, int length, int streamType);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallProcessWaveletData")]
        static extern void CallProcessWaveletData(IntPtr pSymDisplayControl, IntPtr data, int length, int streamType);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallProcessWaveletAudioData")]
        static extern void CallProcessWaveletAudioData(IntPtr pSymDisplayControl, IntPtr data, int length, int streamType);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallClearVideoManager")]
        static extern void CallClearVideoManager(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallClearScreen")]
        static extern void CallClearScreen(IntPtr pSymDisplayControl);
        /// <summary>
        /// length tells the native side the capacity of snapshotBuf, and GetSnapshot takes the int
        /// result as the byte count to copy back.
        /// </summary>
        [DllImport("VideoRenderer.dll", EntryPoint = "CallGetSnapshot")]
        static extern int CallGetSnapshot(IntPtr pSymDisplayControl, IntPtr snapshotBuf, int length);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallGetVideoTime")]
        static extern uint CallGetVideoTime(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallGetIFrameProcessed")]
        static extern uint CallGetIFrameProcessed(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallGetExportVideoFileSizeInMB")]
        static extern int CallGetExportVideoFileSizeInMB(IntPtr pSymDisplayControl);
        /// <summary>
        /// Like every bool parameter here, this one is marshalled by default as a four-byte Win32
        /// BOOL, and every import uses the default Winapi calling convention, so the native exports
        /// must match both.
        /// </summary>
        [DllImport("VideoRenderer.dll", EntryPoint = "CallSetSynchronizePlayback")]
        static extern void CallSetSynchronizePlayback(IntPtr pSymDisplayControl, bool synchronizePlayback);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallSetSynchronizeCameraCount")]
        static extern void CallSetSynchronizeCameraCount(IntPtr pSymDisplayControl, int cameraCount);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallSetAudioEnabled")]
        static extern void CallSetAudioEnabled(IntPtr pSymDisplayControl, bool enable);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallSetPosTextEnabled")]
        static extern void CallSetPosTextEnabled(IntPtr pSymDisplayControl, bool enable);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallEnableEncodedVideoStream")]
        static extern void CallEnableEncodedVideoStream(IntPtr pSymDisplayControl, bool enable);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallEnableDecodedVideoStream")]
        static extern void CallEnableDecodedVideoStream(IntPtr pSymDisplayControl, bool enable);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallEnableAudioStream")]
        static extern void CallEnableAudioStream(IntPtr pSymDisplayControl, bool enable);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallEnableMetaDataStream")]
        static extern void CallEnableMetaDataStream(IntPtr pSymDisplayControl, bool enable);

        /// <summary>
        /// Strings cross this boundary as a byte pointer plus an explicit length, not as marshalled
        /// C strings.
        /// </summary>
        [DllImport("VideoRenderer.dll", EntryPoint = "CallStartMpegLiveRecording")]
        static extern void CallStartMpegLiveRecording(IntPtr pSymDisplayControl, IntPtr fileName, int fileNameLength);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallStartWaveletLiveRecording")]
        static extern void CallStartWaveletLiveRecording(IntPtr pSymDisplayControl, IntPtr fileName, int fileNameLength,
            IntPtr cameraTitle, int cameraTitleLength); 
        [DllImport("VideoRenderer.dll", EntryPoint = "CallStopLiveRecording")]
        static extern void CallStopLiveRecording(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallStartExportVideo")]
        static extern void CallStartExportVideo(IntPtr pSymDisplayControl, IntPtr fileName, int fileNameLength, 
            IntPtr cameraTitle, int cameraTitleLength);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallStopExportVideo")]
        static extern void CallStopExportVideo(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallDrawPosText")]
        static extern void CallDrawPosText(IntPtr pSymDisplayControl, IntPtr posText, int posTextLength);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallUpdatePosTextFontSize")]
        static extern void CallUpdatePosTextFontSize(IntPtr pSymDisplayControl, int videoWidth, int videoHeight);

        [DllImport("VideoRenderer.dll", EntryPoint = "CallTextOverlayWriteLine")]
        static extern void CallTextOverlayWriteLine(IntPtr pSymDisplayControl, IntPtr text, int textLength,
            IntPtr fontName, int fontNameLength, int fontSize, int foreColor, int backColor, int xLocation, int yLocation,
            int lineSpacing);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallTextOverlayClear")]
        static extern void CallTextOverlayClear(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallTextOverlayGetXLocation")]
        static extern int CallTextOverlayGetXLocation(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallTextOverlayGetYLocation")]
        static extern int CallTextOverlayGetYLocation(IntPtr pSymDisplayControl);

        [DllImport("VideoRenderer.dll", EntryPoint = "CallPlaybackPlay")]
        static extern void CallPlaybackPlay(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallPlaybackPause")]
        static extern void CallPlaybackPause(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallPlaybackStep")]
        static extern void CallPlaybackStep(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallPlaybackSeek")]
        static extern void CallPlaybackSeek(IntPtr pSymDisplayControl);
        [DllImport("VideoRenderer.dll", EntryPoint = "CallPlaybackReset")]
        static extern void CallPlaybackReset(IntPtr pSymDisplayControl);

        #endregion
    }
}
