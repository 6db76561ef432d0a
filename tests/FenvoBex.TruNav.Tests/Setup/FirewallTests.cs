/*
 * Checks that Firewall's port search skips a port once a loopback listener holds it.
 */
using System.Net;
using System.Net.Sockets;
using CustomActionLibrary;
using Xunit;

namespace FenvoBex.TruNav.Tests.Setup
{
    public class FirewallTests
    {
        [Fact]
        public void FindFirstAvailablePort_PassesOverAPortWithAListener()
        {
            var firewall = new Firewall();
            var port = firewall.FindFirstAvailablePort();
            Assert.True(port >= 19738);

            // A listener on the found port makes it busy, so the second search must land on a
            // higher port; Stop in finally frees the port even when an assert fails.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            try
            {
                Assert.True(firewall.IsPortInUse(port));
                Assert.True(firewall.FindFirstAvailablePort() > port);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
