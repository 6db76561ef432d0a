using System;
using System.Runtime.Serialization;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Server;
using FenvoBex.TruNav.Tests.CommonUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.Server
{
    public class NotificationScheduleTests
    {
        // A time range whose start comes after its end runs over midnight; before today's end the event is in
        // the range that began yesterday. (The schedule check reads nothing else of the processor.)
        [Fact]
        public void TimeRangeOverMidnightIsActiveBeforeItsEnd()
        {
            DateTime now = DateTime.Now;
            var logicalEvent = new LogicalEvent { IsTimeRange = true, StartDate = now.AddMinutes(2), EndDate = now.AddMinutes(1) };
            var processor = FormatterServices.GetUninitializedObject(typeof(NotificationProcessor));
            Assert.True((bool)Priv.Call(processor, "IsScheduledNow", logicalEvent));
        }
    }
}
