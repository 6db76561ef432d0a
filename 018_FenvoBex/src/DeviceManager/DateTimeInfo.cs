/*
 * Holds time settings: a time zone, a system time, and a daylight-saving rule given by month, week
 * of month, weekday and hour at each end, plus a bias.
 */
using System;

namespace DeviceManager
{
    [Serializable]
    public class DateTimeInfo
    {
        public TimeZoneInfo TimeZone { get; set; }
        public DateTime SystemTime { get; set; }

        /// <summary>
        /// Hours are plain ints with no range check, so any value a caller sets is kept as is.
        /// </summary>
        public bool AutoDst { get; set; }
        public Month DstFromMonth { get; set; }
        public WeekOfMonth DstFromWeekOfMonth { get; set; }
        public DayOfWeek DstFromDayOfWeek { get; set; }
        public int DstFromHour { get; set; }
        public int DstToHour { get; set; }
        public Month DstToMonth { get; set; }
        public WeekOfMonth DstToWeekOfMonth { get; set; }
        public DayOfWeek DstToDayOfWeek { get; set; }
        public DstBiasInterval DstBias { get; set; }
    }
}
