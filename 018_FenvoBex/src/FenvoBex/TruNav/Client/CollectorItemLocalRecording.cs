using System;
using System.Drawing;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A local recording in the collector: the file the recording is written to (relative to the
    /// user's local recordings folder) and its time range. A recording still running has no end
    /// time (IsComplete false) until LocalRecordingStopped.
    /// </summary>
    public class CollectorItemLocalRecording : CollectorItemVideoClip
    {
        /// <summary>
        /// A recording in progress.
        /// </summary>
        public CollectorItemLocalRecording(string title, Video video, Image thumbnail, DateTime startTime, string filename)
            : base(title, video, thumbnail, startTime, DateTime.MinValue, 0, false)
        {
            Filename = filename;
        }

        /// <summary>
        /// A finished recording (restored from the collector file).
        /// </summary>
        public CollectorItemLocalRecording(string title, Video video, Image thumbnail, DateTime startTime, DateTime endTime, string filename, long fileSize)
            : base(title, video, thumbnail, startTime, endTime, fileSize, false)
        {
            Filename = filename;
        }

        public string Filename { get; private set; }

        public bool IsComplete
        {
            get { return EndTime != DateTime.MinValue; }
        }

        public void LocalRecordingStopped(DateTime endTime)
        {
            EndTime = endTime;
        }
    }
}
