using System.Collections.Generic;
using System.Threading;
using EvsaNia;
using EvsaNia.Vendors.GalteBexIpSpeakers;
using IpSpeakerStandIn;
using Xunit;

namespace FenvoBex.TruNav.Tests.Panels
{
    /// <summary>Push-to-talk through GalteBexIpSpeaker against the IP speaker stand-in.</summary>
    public class IpSpeakerTests
    {
        [Fact]
        public void PushToTalkOpensTheBackChannelCarriesTheAudioAndClosesIt()
        {
            var settings = IpSpeaker.LoadSettings(IpSpeaker.DefaultSettingsPath);
            settings["port"] = "0";
            // Both ports are 0, so the system chooses them.
            settings["rtsp_port"] = "0";
            using (var host = new IpSpeaker(settings))
            {
                host.Start();
                using var connections = new HttpConnectionPool(host.Port);
                var speaker = new Speaker { Type = DeviceType.IPSpeakerZenitel, Address = "127.0.0.1", Port = host.Port, UserName = settings["user"], Password = settings["password"] };
                var driver = new GalteBexIpSpeaker(speaker);
                var states = new List<bool>();
                driver.AudioOutputEnabled += (d, on) => states.Add(on);

                driver.AudioOutputEnable(true);
                // Talk is already open on the host when the call returns.
                Assert.True(host.IsTalking);
                driver.AudioOutpuStream(new byte[160]);
                driver.AudioOutpuStream(new byte[160]);
                // Audio arrives asynchronously. The loop polls up to 50 × 100 ms = 5 s for both
                // 160-byte packets (320 bytes) before the channel is closed.
                for (int i = 0; i < 50 && host.AudioBytes < 320; i++) Thread.Sleep(100);
                driver.AudioOutputEnable(false);

                // Each call sends one packet.
                Assert.Equal(2, host.AudioPackets);
                Assert.Equal(320, host.AudioBytes);
                Assert.False(host.IsTalking);
                // The event fires once per change, in order.
                Assert.Equal(new[] { true, false }, states);
            }
        }
    }
}
