using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia
{
    /// <summary>
    /// One open video stream of a camera, live or playback. Drivers move it between states with
    /// SetState; the facade reports each change.
    /// </summary>
    public partial class Video
    {
        public Video(Camera camera)
        {
            Camera = camera;
        }

        public Camera Camera { get; set; }

        public VideoState State { get; private set; } = VideoState.NotOpen;

        public void SetState(VideoState state)
        {
            State = state;
        }

        public bool IsLive
        {
            get { return State == VideoState.Live || State == VideoState.LivePaused; }
        }

        public bool IsPlayback
        {
            get
            {
                switch (State)
                {
                    case VideoState.PlaybackPlaying:
                    case VideoState.PlaybackPaused:
                    case VideoState.PlaybackFastForwarding:
                    case VideoState.PlaybackRewinding:
                    case VideoState.PlaybackFrameNext:
                    case VideoState.PlaybackFramePrevious:
                    case VideoState.PlaybackEnded:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public bool IsPaused
        {
            get { return State == VideoState.LivePaused || State == VideoState.PlaybackPaused; }
        }

        public bool IsClosing { get; set; }

        public StreamType StreamType { get; set; }

        /// <summary>
        /// The local file being played, or null when the video comes from the device.
        /// </summary>
        public VideoFile LocalFilePlayback { get; set; }

        public bool IsLocalFilePlayback
        {
            get { return LocalFilePlayback != null; }
        }

        /// <summary>
        /// The local file the stream is recorded into, or null when not recording.
        /// </summary>
        public VideoFile LocalFileRecording { get; set; }

        public bool IsLocalFileRecording
        {
            get { return LocalFileRecording != null; }
        }

        public int PlaybackSpeedIndex { get; set; }

        public bool InPlaySync { get; set; }

        public float CurrentFrameRate { get; set; }

        public Size CurrentResolution { get; set; }

        public bool EnableRealDataDiagnostic { get; set; }

        /// <summary>
        /// The control the video is drawn on.
        /// </summary>
        public Control DrawingSurface { get; set; }

        public IntPtr DisplayHandle
        {
            get { return DrawingSurface == null ? IntPtr.Zero : DrawingSurface.Handle; }
        }

        public bool IsAlternateStream { get; set; }
        public bool IsBandwidthHigh { get; set; }
        public bool IsAudioInputEnabled { get; set; }
        public bool IsAudioOutputEnabled { get; set; }
        public bool UseGpu { get; set; }
        public TextOverlay TextOverlay { get; set; }
        public Transcode Transcode { get; set; }
        public object Tag { get; set; }
    }
}
