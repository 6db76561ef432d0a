/*
 * Runs a PlaybackProcessor with a frame source that counts up from 0 and a sink that records the
 * first three frames played back. The test waits up to five seconds for those three, disposes the
 * processor, and expects them in the order they were fetched.
 */
using System.Threading;
using EvsaNia.Vendors.GE;
using Xunit;

namespace FenvoBex.TruNav.Tests.HalVendors
{
    public class GePlaybackProcessorTests
    {
        [Fact]
        public void FetchedFramesAreHandedOutInOrderOnceTheLowerMarkIsQueued()
        {
            var processor = new PlaybackProcessor { LowerMark = 3, PlaybackInterval = 5 };
            byte next = 0;
            var shown = new byte[3];
            int count = 0;
            var threeShown = new ManualResetEventSlim();
            // Each request yields a one-byte frame holding the next counter value, and after 200
            // frames the source answers null.
            processor.RequestFrame += (out byte[] bytes) => { bytes = next < 200 ? new[] { next++ } : null; };
            processor.RequestPlayback += (ref byte[] frame) => { if (count < 3) shown[count++] = frame[0]; if (count == 3) threeShown.Set(); };

            Assert.True(threeShown.Wait(5000));
            processor.Dispose();
            Assert.Equal(new byte[] { 0, 1, 2 }, shown);
        }
    }
}
