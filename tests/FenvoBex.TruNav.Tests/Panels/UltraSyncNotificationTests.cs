/*
 * Follows the UltraSync status notification. After a connect and NotificationStart, arming all
 * areas in Stay mode leads to NotificationReceived from IntrusionFacade. That notification carries
 * a session id built from the serial and the new system and area status.
 */
using System.Threading;
using FenvoBex.TruNav.Common;
using UltraSyncPanelStandIn;
using Xunit;

namespace FenvoBex.TruNav.Tests.Panels
{
    /// <summary>The UltraSync panel's UDP status message, heard by the driver and handed on by IntrusionFacade.</summary>
    [Collection("CommonStatics")]
    public class UltraSyncNotificationTests
    {
        [Fact]
        public void AStatusMessageAfterArmingRaisesNotificationReceivedWithTheNewPanelStatus()
        {
            var settings = UltraSyncPanel.LoadSettings(UltraSyncPanel.DefaultSettingsPath);
            settings["port"] = "0";
            // This serial comes back in the notification's sid as SC70001.
            settings["serial"] = "70001";
            using (var host = new UltraSyncPanel(settings))
            using (var received = new ManualResetEventSlim())
            {
                host.Start();
                using var connections = new HttpConnectionPool(host.Port);
                var panel = new IntrusionPanel { Id = 72, IPAddress = "127.0.0.1", Port = host.Port, UserName = settings["user"], Password = settings["password"] };
                var facade = new IntrusionFacade();
                UltraSyncNotification notification = null;
                UltraSyncStatus status = null;
                // The handler keeps the notification and status and signals, so the test can wait
                // for one arriving at any time.
                facade.NotificationReceived += (p, n, s) => { notification = n; status = s; received.Set(); };
                Assert.True(facade.ConnectSync(panel));

                facade.NotificationStart(panel);
                try
                {
                    facade.ArmAll(panel, ArmActionType.Stay);
                    Assert.True(received.Wait(10000));
                }
                finally
                {
                    // Stopping in finally ends notification listening even when the wait times out
                    // or an assertion fails.
                    facade.NotificationStop();
                }

                Assert.Equal("SC70001", notification.sid);
                Assert.Equal("System Armed", Assert.Single(status.system));
                Assert.Equal("00000300", Assert.Single(status.areas));
            }
        }
    }
}
