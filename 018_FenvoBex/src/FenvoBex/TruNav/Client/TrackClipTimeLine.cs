using System;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// One recorded clip drawn on a timeline: its kind (normal, motion, alarm ...) and its times.
    /// </summary>
    public class TrackClipTimeLine
    {
        public TrackClipTimeLine(SearchResultType type, DateTime startTime, DateTime endTime)
        {
            Type = type;
            StartTime = startTime;
            EndTime = endTime;
        }

        public SearchResultType Type { get; private set; }
        public DateTime StartTime { get; private set; }
        public DateTime EndTime { get; private set; }
    }
}
