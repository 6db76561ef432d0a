using AxLorvoNo;
using Xunit;

namespace FenvoBex.TruNav.Tests.Interop
{
    public class AxVWDisplayEventTests
    {
        // The control's StreamDown callback reaches the driver's handler with the wrapper as sender
        // and the stream type and synthetic-event type unchanged (no COM server: the sink is
        // called directly, as the control's connection point would).
        [Fact]
        public void StreamDownCallbackIsRaisedOnTheWrapper()
        {
            var display = new AxVWDisplay();
            object sender = null;
            _IVWDisplayEvents_StreamDownEvent args = null;
            display.StreamDown += (s, e) => { sender = s; args = e; };

            new AxVWDisplayEventMulticaster(display).StreamDown(1, 3);

            Assert.Same(display, sender);
            Assert.Equal(1, args.sType);
            Assert.Equal(3, args.lSynthType);
        }
    }
}
