using System;
using System.Reflection;
using System.Threading;
using System.Timers;
using FenvoBex.TruNav.Server;
using Xunit;

namespace FenvoBex.TruNav.Tests.Server
{
    public class PollingSchedulerTests
    {
        // With a 100 ms polling interval the diagnostics scheduler polls about once a second (it keeps the next
        // poll at least a second ahead). A failing poll is followed by the next one; a Stop during a poll ends
        // polling.
        [Fact]
        public void PollingGoesOnAfterAFailingPollAndEndsAtAStopDuringAPoll()
        {
            Type type = typeof(CoordinatorServer).Assembly.GetType("FenvoBex.TruNav.Server.PollingScheduler");
            var scheduler = (IDisposable)Activator.CreateInstance(type, true);
            type.GetField("_configuredPollingInterval", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(scheduler, TimeSpan.FromMilliseconds(100));
            int polls = 0;
            ElapsedEventHandler poll = (sender, e) =>
            {
                int n = Interlocked.Increment(ref polls);
                if (n == 1)
                    throw new InvalidOperationException("poll failed");
                type.GetMethod("Stop").Invoke(scheduler, null);
            };
            type.GetEvent("Elapsed").AddEventHandler(scheduler, poll);
            type.GetProperty("Interval").SetValue(scheduler, TimeSpan.FromMilliseconds(50));
            try
            {
                type.GetMethod("Start").Invoke(scheduler, null);
                for (int i = 0; i < 50 && Volatile.Read(ref polls) < 2; i++)
                    Thread.Sleep(100);
                Thread.Sleep(2000);
                Assert.Equal(2, Volatile.Read(ref polls));
            }
            finally
            {
                scheduler.Dispose();
            }
        }
    }
}
