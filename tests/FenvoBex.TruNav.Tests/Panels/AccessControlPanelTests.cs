using System.Linq;
using FenvoBex.TruNav.Common;
using TruPortalPanelStandIn;
using Xunit;

namespace FenvoBex.TruNav.Tests.Panels
{
    /// <summary>Access control jobs through AccessControlFacade against the access-control panel stand-in.</summary>
    [Collection("CommonStatics")]
    public class AccessControlPanelTests
    {
        // Runs in its own application domain: under Mono, what this job does to the process's configuration left
        // the appSettings (the encryption keys) of later tests unread.
        [Fact]
        public void ConnectReadsDoorsThenADoorCommandChangesItsStateAndLogsAnEvent()
        {
            // The new domain takes this one's setup, so the test assemblies and configuration file
            // resolve there as here.
            System.AppDomain domain = System.AppDomain.CreateDomain("AccessControl", null, System.AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // RunTheJob is static, so the callback needs no instance carried across domains.
                domain.DoCallBack(RunTheJob);
            }
            finally
            {
                // Unloading in finally drops what the job did to the configuration, even when an
                // assertion fails.
                System.AppDomain.Unload(domain);
            }
        }

        private static void RunTheJob()
        {
            CoordinatorText.Initialize("en");
            var settings = TruPortalPanel.LoadSettings(TruPortalPanel.DefaultSettingsPath);
            settings["port"] = "0";
            using (var host = new TruPortalPanel(settings))
            {
                host.Start();
                var panel = new AccessControlPanel { Title = "Lobby", Address = "127.0.0.1", Port = host.Port, UserName = settings["user"], Password = settings["password"] };
                var facade = new AccessControlFacade();

                facade.ConnectSync(panel);
                facade.ConfigurationPanelRetrieve(panel);
                Assert.True(panel.IsOnline);
                Assert.Equal(settings["serial"], panel.SerialNumber);
                Assert.Equal(new[] { "Front Door", "Back Door" }, panel.Doors.Select(d => d.Title));
                Assert.All(panel.Doors, d => Assert.Equal(AccessControlDoorState.Locked, d.State));

                facade.DoorUnlock(panel.Doors[1]);
                Assert.Equal(AccessControlDoorState.Unlocked, panel.Doors[1].State);
                Assert.Equal("Back Door", Assert.Single(facade.GetEventsForDoor(panel, panel.Doors[1])).DeviceName);
                Assert.Empty(facade.GetEventsForDoor(panel, panel.Doors[0]));

                facade.PanelPersonsPopulate(panel);
                Assert.Equal("10002", Assert.Single(panel.Persons.Single(p => p.LastName == "Stone").Credentials).Cardnumber);

                facade.DisconnectSync(panel);
                Assert.False(panel.IsOnline);
            }
        }
    }
}
