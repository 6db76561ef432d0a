/*
 * Drives UltraSyncDriver.ConnectSync against a loopback HTTP host that plays the panel.
 * PanelStandIn passes each POST body to a reply function. Here that function picks a canned JSON
 * reply by body prefix, and every request after login must carry the session id "5E55" from the
 * login reply to match. The first test checks what ConnectSync copies onto the IntrusionPanel. The
 * second gives every request an error reply and expects the panel to stay offline with no session.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    [Collection("CommonStatics")]
    public class UltraSyncDriverTests
    {
        // Replies of a small panel: two areas (one unnamed, "NONE"), three zones, area 0 armed away,
        // zone 1 bypassed and zone 0 on chime.
        private const string Login = "{\"sess\":\"5E55\",\"system\":[\"System%20Ready\"]}";
        private const string Menus = "{\"time\":\"0\",\"menus\":[[\"0x00AA\",\"MAC:%201\"],[\"0x00BB\",\"MAC:%202\"],[\"0x00CC\",\"MAC:%203\"],"
            + "[\"0x00DD\",\"MAC:%204\"],[\"0x00EE\",\"MAC:%205\"],[\"0x00FF\",\"MAC:%206\"],[\"0x3132333435\",\"Version:\"]]}";
        private const string Zones = "{\"time\":\"0\",\"areas\":[\"Home\",\"NONE\"],\"sensors\":[\"Front%20Door\",\"\",\"Kitchen UL985\"],\"scenes\":[\"Night\"]}";
        /// <summary>
        /// Seventeen zone status strings, all "00" except "02" at position 3 and "01" at position
        /// 9. The first test expects chime on the first sensor, bypass on the second, and neither
        /// on the third.
        /// </summary>
        private static readonly string SiteStatus = "{\"time\":\"0\",\"areas\":[\"00000001\"],\"zones\":["
            + string.Join(",", Enumerable.Range(0, 17).Select(i => i == 3 ? "\"02\"" : i == 9 ? "\"01\"" : "\"00\"")) + "],\"system\":[\"Armed\"]}";

        [Fact]
        public void ConnectSync_ReadsSessionDeviceInfoAreasSensorsAndStatusFromThePanel()
        {
            // Any body that matches none of the prefixes, including a login with another password,
            // gets an error reply with code 0.
            using (var panelHost = new PanelStandIn(body =>
                body.StartsWith("srv.login.pass=L=installer&P=secret") ? Login :
                body.StartsWith("srv.menus.get=S=5E55") ? Menus :
                body.StartsWith("srv.zone.get=S=5E55") ? Zones :
                body.StartsWith("srv.sitestat=S=5E55") ? SiteStatus : "{\"error\":{\"code\":0}}"))
            {
                using var connections = new HttpConnectionPool(panelHost.Port);
                var panel = new IntrusionPanel { IPAddress = "127.0.0.1", Port = panelHost.Port, UserName = "installer", Password = "secret" };
                var driver = new UltraSyncDriver(panel);

                Assert.True(driver.ConnectSync(panel));

                Assert.True(panel.IsOnline);
                Assert.Equal("5E55", panel.SessionId);
                // The %20 in the panel's strings is decoded to a space, here and in "Front Door".
                Assert.Equal(new[] { "System Ready" }, panel.CurrentStatusMessages);
                Assert.Equal("SC12345", panel.SerialNumber);
                // The expected address lists the low bytes of the six MAC entries in the menus
                // reply, in order.
                Assert.Equal("AA-BB-CC-DD-EE-FF", string.Join("-", panel.MacAddress.GetAddressBytes().Select(b => b.ToString("X2"))));

                // The zones reply names two areas, but only "Home" is expected; the area named
                // "NONE" is not kept.
                var area = Assert.Single(panel.Areas);
                Assert.Equal("Home", area.Title);
                Assert.Equal(AreaStatus.ArmedAway, area.CurrentStatus);

                // The empty sensor name at index 1 is expected as "Sensor2", and "Kitchen UL985"
                // under the title "Wireless Smoke Detector".
                Assert.Equal(new[] { "Front Door", "Sensor2", "Wireless Smoke Detector" }, panel.Sensors.Select(s => s.Title));
                Assert.True(panel.Sensors[0].IsChime);
                Assert.True(panel.Sensors[1].IsBypassed);
                Assert.False(panel.Sensors[2].IsBypassed || panel.Sensors[2].IsChime);
            }
        }

        [Fact]
        public void ConnectSync_AnErrorReplyLeavesThePanelOffline()
        {
            CoordinatorText.Initialize("en");
            // Every request, the login included, gets error code 1, so no session id is ever
            // handed out.
            using (var panelHost = new PanelStandIn(body => "{\"error\":{\"code\":1,\"time\":\"0\"}}"))
            {
                using var connections = new HttpConnectionPool(panelHost.Port);
                var panel = new IntrusionPanel { IPAddress = "127.0.0.1", Port = panelHost.Port, UserName = "installer", Password = "wrong" };
                var driver = new UltraSyncDriver(panel);

                Assert.False(driver.ConnectSync(panel));
                Assert.False(panel.IsOnline);
                Assert.Null(panel.SessionId);
            }
        }

        /// <summary>Loopback HTTP host answering each POST body with the reply the function picks.</summary>
        private sealed class PanelStandIn : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Thread _thread;
            public readonly int Port;

            public PanelStandIn(Func<string, string> reply)
            {
                // HttpListener prefixes need an explicit port. A TcpListener on port 0 finds a
                // free one, then releases it so the HttpListener can take it.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                _listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
                _listener.Start();
                _thread = new Thread(() =>
                {
                    try
                    {
                        // Requests are answered one at a time, in order, on this single thread.
                        while (_listener.IsListening)
                        {
                            var context = _listener.GetContext();
                            string body;
                            using (var reader = new StreamReader(context.Request.InputStream))
                                body = reader.ReadToEnd();
                            byte[] bytes = Encoding.UTF8.GetBytes(reply(body));
                            context.Response.ContentType = "application/json";
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                    catch (InvalidOperationException) { }
                }) { IsBackground = true };
                _thread.Start();
            }

            public void Dispose()
            {
                // Closing the listener makes a waiting GetContext throw, and the catches let the
                // thread end.
                _listener.Close();
            }
        }
    }
}
