/*
 * Runs one ping pass of DiagnosticsProcessor by hand after Pause and reads its private ping timer
 * by reflection to see the pass left it disabled; the finally block disposes the processor even
 * when the assertion fails.
 */
using System.Reflection;
using System.Timers;
using FenvoBex.TruNav.Server;
using Xunit;

namespace FenvoBex.TruNav.Tests.Server
{
    public class DiagnosticsProcessorTests
    {
        // A ping pass that ends after Pause must not start the ping timer again.
        [Fact]
        public void PingPassEndingAfterPauseLeavesThePingTimerStopped()
        {
            var processor = new DiagnosticsProcessor();
            try
            {
                var timer = (Timer)typeof(DiagnosticsProcessor).GetField("_devicePingTimer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(processor);
                processor.Pause();
                // The handler gets null sender and arguments and runs synchronously on the test
                // thread, so the pass has ended before the assertion.
                typeof(DiagnosticsProcessor).GetMethod("DevicePingTimer_Elapsed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(processor, new object[] { null, null });
                Assert.False(timer.Enabled);
            }
            finally
            {
                processor.Dispose();
            }
        }
    }
}
