using System;

namespace EvsaNia
{
    /// <summary>
    ///  Class contains PeopleCount Radar auto tracking statistics data.
    /// </summary>
    public class PeopleCountStatistics
    {
        /// <summary>
        /// Start Time of Statistic.
        /// </summary>
        public DateTime StartTime;

        /// <summary>
        /// End Time of Statistic.
        /// </summary>
        public DateTime EndTime;

        /// <summary>
        /// people count in Value of Statistic.
        /// </summary>
        public int EnterCount;

        /// <summary>
        /// people count out Value of Statistic.
        /// </summary>
        public int ExitCount;

        /// <summary>
        /// constructor.
        /// </summary>
        /// <param name="startTime">Start Time Setting</param>
        /// <param name="endTime">End Time Setting</param>
        /// <param name="enterCount">Enter Count Setting</param>
        /// <param name="exitCount">Exit Count Setting</param>
        public PeopleCountStatistics(DateTime startTime, DateTime endTime, int enterCount, int exitCount)
        {
            // No check that the end time is after the start time or that the counts are not
            // negative; values are stored as given.
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.EnterCount = enterCount;
            this.ExitCount = exitCount;
        }
    }
}
