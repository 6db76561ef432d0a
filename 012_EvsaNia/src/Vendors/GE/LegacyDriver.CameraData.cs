using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public partial class LegacyDriver
    {
        /// <summary>
        /// What the legacy driver keeps per camera: the open Video and its renderers, the live and
        /// export state, and the local file playback buffer and thread. Written from the driver's
        /// uses; fields, since the buffer is passed by ref to the renderer.
        /// </summary>
        public class CameraData
        {
            public Video Video;
            public bool IsLive;
            public LegacyEventHandlerControl EventHandlerControl;
            public VideoRenderer VideoRenderer;
            public VideoExportData ExportInfo;
            public BackgroundWorker ValidStreamChecker;
            public DateTime LastWaveletImageTime;

            /// <summary>Signalled while no playback chunk is being drawn.</summary>
            public ManualResetEvent PlaybackVideoProcessing = new ManualResetEvent(true);

            /// <summary>Signalled unless the camera's playback is being closed; drawing waits on it.</summary>
            public ManualResetEvent PlaybackVideoCloseEvent = new ManualResetEvent(true);

            public Video LocalPlaybackVideo;
            public VideoRenderer LocalPlaybackVideoRenderer;
            public Thread LocalPlaybackThread;
            public BinaryReader LocalPlaybackBinReader;
            public byte[] LocalPlaybackBuffer;
            public int LocalPlaybackBufferSize;
            public int LocalPlaybackCurrentPosition;
            public int LocalPlaybackCurrentBlockNumber;
            public long LocalPlaybackFileSize;
            public Stack<int> LocalPlaybackIndexStack = new Stack<int>();
            public bool LocalPlaybackRewind;
            public bool LocalPlaybackSeek;
            public DateTime LocalPlaybackSeekTime;
            public DateTime LocalPlaybackEndTime;
            public bool LocalPlaybackFrameStep;
            public ManualResetEvent LocalPlaybackEventStopThread = new ManualResetEvent(false);
            public ManualResetEvent LocalPlaybackPlayEvent = new ManualResetEvent(false);
            public ManualResetEvent LocalPlaybackFrameStepEvent = new ManualResetEvent(false);

            public bool HasVideo
            {
                get { return Video != null; }
            }
        }
    }

    /// <summary>What the local playback thread is started with: the camera's data and the renderers to draw on.</summary>
    public class LocalPlaybackThreadObject
    {
        public LegacyDriver.CameraData Cd;
        public List<VideoRenderer> VideoRendererList;

        public LocalPlaybackThreadObject(LegacyDriver.CameraData cd, List<VideoRenderer> videoRendererList)
        {
            Cd = cd;
            VideoRendererList = videoRendererList;
        }
    }

    /// <summary>Kinds of entry read from a local (exported) video file.</summary>
    public enum LocalPlaybackFrameType
    {
        InvalidFrame,
        VideoFrame,
        AudioFrame,
        TextFrame,
        EndOfData
    }

    /// <summary>A video export in progress: what is exported, to which file, and its status worker.</summary>
    public class VideoExportData
    {
        public int CameraNumber;
        public string CameraTitle;
        public DeviceType DeviceType;
        public Video VideoInfo;
        public VideoFile VideoFile = new VideoFile();
        public BackgroundWorker StatusChecker;
    }

    /// <summary>The file an export is written to.</summary>
    public class LegacyDriverRecordFile
    {
        private ClipFile _clipFile = new ClipFile();

        /// <summary>Closes the file if one is open.</summary>
        public void Stop()
        {
            _clipFile.CloseFile(true);
        }
    }

    /// <summary>
    /// The hidden window a camera's VideoRenderer posts its events to, created for one Video of
    /// the legacy driver.
    /// </summary>
    public class LegacyEventHandlerControl : UserControl
    {
        private LegacyDriver _legacyDriver;
        private Video _video;

        public LegacyEventHandlerControl(LegacyDriver legacyDriver, Video video)
        {
            _legacyDriver = legacyDriver;
            _video = video;
        }
    }
}
