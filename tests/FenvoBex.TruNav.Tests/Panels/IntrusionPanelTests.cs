using System.Linq;
using System.Net;
using System.Net.Sockets;
using FenvoBex.TruNav.Common;
using UltraSyncPanelStandIn;
using Xunit;

namespace FenvoBex.TruNav.Tests.Panels
{
    /// <summary>Intrusion panel jobs through IntrusionFacade against the UltraSync panel stand-in.</summary>
    [Collection("CommonStatics")]
    public class IntrusionPanelTests
    {
        [Fact]
        public void ArmBypassAndDisarmReachThePanelAndAreReadBack()
        {
            var settings = UltraSyncPanel.LoadSettings(UltraSyncPanel.DefaultSettingsPath);
            settings["port"] = "0";
            settings["notify_port"] = "9";
            using (var host = new UltraSyncPanel(settings))
            {
                host.Start();
                // Made before the first request so the pool closes soon after the last one. It is
                // disposed at the end of this block, before the host, and waits for that close.
                using var connections = new HttpConnectionPool(host.Port);
                var panel = new IntrusionPanel { Id = 71, IPAddress = "127.0.0.1", Port = host.Port, UserName = settings["user"], Password = settings["password"] };
                var facade = new IntrusionFacade();

                Assert.True(facade.ConnectSync(panel));
                Assert.Equal(new[] { "Home", "Garage" }, panel.Areas.Select(a => a.Title));

                facade.Arm(panel, panel.Areas[1], ArmActionType.Away);
                facade.SensorEventAtion(panel, panel.Sensors[2], SensorEventType.Bypass);
                facade.ConfigurationPanelRetrieve(panel);
                Assert.Equal(AreaStatus.ReadyToArm, panel.Areas[0].CurrentStatus);
                Assert.Equal(AreaStatus.ArmedAway, panel.Areas[1].CurrentStatus);
                Assert.True(panel.Sensors[2].IsBypassed);
                Assert.False(panel.Sensors[1].IsBypassed);

                facade.DisarmAll(panel);
                facade.ConfigurationPanelRetrieve(panel);
                Assert.Equal(AreaStatus.ReadyToArm, panel.Areas[1].CurrentStatus);

                facade.DisconnectSync(panel);
                Assert.Equal(string.Empty, panel.SessionId);
            }
        }

        [Fact]
        public void AnUnreachablePanelDoesNotConnectAndStaysOffline()
        {
            // Binding port 0 on loopback and stopping again yields a port that was free a moment
            // ago and now has no listener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using var connections = new HttpConnectionPool(closedPort);
            var panel = new IntrusionPanel { Id = 73, IPAddress = "127.0.0.1", Port = closedPort, UserName = "installer", Password = "1234" };
            var updates = 0;
            var facade = new IntrusionFacade();
            facade.DeviceUpdate += p => updates++;

            Assert.False(facade.ConnectSync(panel));

            Assert.False(panel.IsOnline);
            Assert.Null(panel.SessionId);
            Assert.Empty(panel.Areas);
            // The failed connect still reports the panel once through DeviceUpdate.
            Assert.Equal(1, updates);
        }
    }
}
