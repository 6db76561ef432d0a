namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Base of the Sym recorders' drivers. SymEventHandlerControl hands it what the native module
    /// posts for a video (indicators, POS text, stream data, playback pause/resume), and the state
    /// devices read the last diagnostics from it.
    /// </summary>
    public class SymDriver : DeviceDriver
    {
        public SymDriver(Device device) : base(device)
        {
        }

        /// <summary>The diagnostics last read from the recorder, or null before the first read.</summary>
        public DeviceDiagnostics Diagnostics { get; protected set; }

        public virtual void UpdateVideoIndicator(Video video, VideoIndicator indicator)
        {
            FireVideoIndicatorChanged(video, indicator);
        }

        public virtual void UpdatePosTextChanged(Video video, string text)
        {
            FirePosTextChanged(video, text);
        }

        public virtual void StreamVideoUpdate(Video video, StreamVideoData data)
        {
            FireStreamVideoReceived(video, data);
        }

        public virtual void StreamAudioUpdate(Video video, StreamAudioData data)
        {
            FireStreamAudioReceived(video, data);
        }

        /// <summary>Metadata (POS text) buffers; the base driver has no use for them.</summary>
        public virtual void StreamMetaDataUpdate(Video video, StreamMetadata data)
        {
        }

        /// <summary>The module paused a playback stream that reached live.</summary>
        public virtual void PlaybackStreamPause(Video video)
        {
            PlaybackPause(video);
        }

        public virtual void PlaybackStreamResume(Video video)
        {
            PlaybackResume(video);
        }
    }
}
