/*
 * Holds one recording schedule as plain public fields. These cover whether recording follows the
 * schedule, a weekend window given by start and end day enums plus hours and minutes, and a
 * daytime window in hours and minutes. For each of four periods there is a record mode, a
 * resolution, framerates on event and on alarm, and an audio flag. Equals compares all of these by
 * value, so two schedules can be tested for matching settings.
 */
using System;

namespace EvsaNia.Vendors.DordaLia
{
    public class RecordingSchedule
    {
        // meaningful comparison
        #region object overridden methods
        public override bool Equals(object obj)
        {
            // Because GetType must match exactly, an instance of a derived type never equals a
            // base RecordingSchedule.
            if (obj == null || !(GetType().Equals(obj.GetType())))
            {
                return false;
            }
            RecordingSchedule item = obj as RecordingSchedule;
            if (item == null)
            {
                return false;
            }
            // RecordBySchedule is a bool compared with ==. Every other field goes through the
            // static Object.Equals(object, object), which Int32.Equals(a, b) also resolves to, so
            // each int and enum is boxed and compared by value and type. Two freshly created
            // instances are equal.
            return  (RecordBySchedule == item.RecordBySchedule &&
                Object.Equals(WeekendStart, item.WeekendStart) && Int32.Equals(WeekendStartHour,item.WeekendStartHour) && Int32.Equals(WeekendStartMinute,item.WeekendStartMinute) &&
                Object.Equals(WeekendEnd, item.WeekendEnd) && Int32.Equals(WeekendEndHour,item.WeekendEndHour) && Int32.Equals(WeekendEndMinute,item.WeekendEndMinute) &&
                Int32.Equals(DaytimeStartHour,item.DaytimeStartHour) && Int32.Equals(DaytimeStartMinute,item.DaytimeStartMinute) &&
                Int32.Equals(DaytimeEndHour,item.DaytimeEndHour) && Int32.Equals(DaytimeEndMinute,item.DaytimeEndMinute) &&
                Object.Equals(WeekendRecordMode, item.WeekendRecordMode) &&
                Object.Equals(WeekdayDayRecordMode, item.WeekdayDayRecordMode) &&
                Object.Equals(WeekdayNightRecordMode, item.WeekdayNightRecordMode) &&
                Object.Equals(HolidayRecordMode, item.HolidayRecordMode) &&
                Object.Equals(WeekendResolution, item.WeekendResolution) &&
                Object.Equals(WeekdayDayResolution, item.WeekdayDayResolution) &&
                Object.Equals(WeekdayNightResolution, item.WeekdayNightResolution) &&
                Object.Equals(HolidayResolution, item.HolidayResolution) &&
                Int32.Equals(WeekendFramerateOnEvent,item.WeekendFramerateOnEvent) &&
                Int32.Equals(WeekendFramerateOnAlarm,item.WeekendFramerateOnAlarm) &&
                Int32.Equals(WeekdayDayFramerateOnEvent,item.WeekdayDayFramerateOnEvent) &&
                Int32.Equals(WeekdayDayFramerateOnAlarm,item.WeekdayDayFramerateOnAlarm) &&
                Int32.Equals(WeekdayNightFramerateOnEvent,item.WeekdayNightFramerateOnEvent) &&
                Int32.Equals(WeekdayNightFramerateOnAlarm,item.WeekdayNightFramerateOnAlarm) &&
                Int32.Equals(HolidayFramerateOnEvent,item.HolidayFramerateOnEvent) &&
                Int32.Equals(HolidayFramerateOnAlarm,item.HolidayFramerateOnAlarm) &&
                Object.Equals(WeekendRecordAudio, item.WeekendRecordAudio) &&
                Object.Equals(WeekdayDayRecordAudio, item.WeekdayDayRecordAudio) &&
                Object.Equals(WeekdayNightRecordAudio, item.WeekdayNightRecordAudio) &&
                Object.Equals(HolidayRecordAudio, item.HolidayRecordAudio)
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        /// <summary>
        /// All fields are non-nullable, so an unassigned schedule holds 0 for hours and minutes,
        /// false for flags, and each enum's zero value, rather than a not-set marker.
        /// </summary>
        public bool RecordBySchedule;
        /// <summary>
        /// Weekend window: the start and end days come from these enums, each paired with an hour
        /// and a minute.
        /// </summary>
        public Tvr20Enums.ScheduleWeekendStart WeekendStart;
        public int WeekendStartHour;
        public int WeekendStartMinute;
        public Tvr20Enums.ScheduleWeekendEnd WeekendEnd;
        public int WeekendEndHour;
        public int WeekendEndMinute;
        /// <summary>
        /// Daytime window, given only as hour and minute with no day component.
        /// </summary>
        public int DaytimeStartHour;
        public int DaytimeStartMinute;
        public int DaytimeEndHour;
        public int DaytimeEndMinute;
        /// <summary>
        /// Per-period settings follow, one field per period in the order weekend, weekday day,
        /// weekday night, holiday, for record mode, resolution, event framerate, alarm framerate
        /// and audio.
        /// </summary>
        public Tvr20Enums.RecordMode WeekendRecordMode;
        public Tvr20Enums.RecordMode WeekdayDayRecordMode;
        public Tvr20Enums.RecordMode WeekdayNightRecordMode;
        public Tvr20Enums.RecordMode HolidayRecordMode;
        public Tvr20Enums.Resolution WeekendResolution;
        public Tvr20Enums.Resolution WeekdayDayResolution;
        public Tvr20Enums.Resolution WeekdayNightResolution;
        public Tvr20Enums.Resolution HolidayResolution;
        public int WeekendFramerateOnEvent;
        public int WeekdayDayFramerateOnEvent;
        public int WeekdayNightFramerateOnEvent;
        public int HolidayFramerateOnEvent;
        public int WeekendFramerateOnAlarm;
        public int WeekdayDayFramerateOnAlarm;
        public int WeekdayNightFramerateOnAlarm;
        public int HolidayFramerateOnAlarm;
        public bool WeekendRecordAudio;
        public bool WeekdayDayRecordAudio;
        public bool WeekdayNightRecordAudio;
        public bool HolidayRecordAudio;
    }
}
