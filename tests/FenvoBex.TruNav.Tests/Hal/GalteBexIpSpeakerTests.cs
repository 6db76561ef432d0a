/*
 * Runs the IP speaker driver against a small SOAP device service served by HttpListener on a free
 * loopback port. Reply picks a canned response body by the operation name found in the request,
 * and StartDeviceService answers every request on a background thread, wrapping that body in a
 * SOAP 1.2 envelope and optionally recording the raw request. Tests set the speaker's Port to the
 * returned port before connecting or triggering, and close the listener in finally, which ends the
 * serving thread. The last test needs no service, since the device type is refused before any
 * request.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EvsaNia;
using EvsaNia.Vendors.GalteBexIpSpeakers;
using Xunit;

namespace FenvoBex.TruNav.Tests.Hal
{
    /// <summary>The IP speaker's connect against a small ONVIF device service on loopback.</summary>
    public class GalteBexIpSpeakerTests
    {
        /// <summary>
        /// Namespaces used in the reply bodies: the device service and the shared schema types.
        /// </summary>
        private const string Dev = "http://www.onvif.org/ver10/device/wsdl";
        private const string Sch = "http://www.onvif.org/ver10/schema";

        /// <summary>
        /// Matches by substring in this order and returns the first hit; null means the operation
        /// is unknown and the service answers with status 500.
        /// </summary>
        private static string Reply(string request)
        {
            if (request.Contains("GetServices"))
                return "<tds:GetServicesResponse xmlns:tds=\"" + Dev + "\"><tds:Service><tds:Namespace>" + Dev + "</tds:Namespace><tds:XAddr>x</tds:XAddr></tds:Service></tds:GetServicesResponse>";
            // One enabled interface whose hardware address becomes the speaker's MAC.
            if (request.Contains("GetNetworkInterfaces"))
                return "<tds:GetNetworkInterfacesResponse xmlns:tds=\"" + Dev + "\" xmlns:tt=\"" + Sch + "\"><tds:NetworkInterfaces token=\"eth0\"><tt:Enabled>true</tt:Enabled><tt:Info><tt:Name>eth0</tt:Name><tt:HwAddress>00:11:22:33:44:55</tt:HwAddress></tt:Info></tds:NetworkInterfaces></tds:GetNetworkInterfacesResponse>";
            if (request.Contains("GetDeviceInformation"))
                return "<tds:GetDeviceInformationResponse xmlns:tds=\"" + Dev + "\"><tds:Manufacturer>Maker</tds:Manufacturer><tds:Model>M1</tds:Model><tds:FirmwareVersion>4.2</tds:FirmwareVersion><tds:SerialNumber>1</tds:SerialNumber><tds:HardwareId>h</tds:HardwareId></tds:GetDeviceInformationResponse>";
            // HTTP on 8080 and RTSP on 554, which connect copies into the speaker's ports.
            if (request.Contains("GetNetworkProtocols"))
                return "<tds:GetNetworkProtocolsResponse xmlns:tds=\"" + Dev + "\" xmlns:tt=\"" + Sch + "\">"
                    + "<tds:NetworkProtocols><tt:Name>HTTP</tt:Name><tt:Enabled>true</tt:Enabled><tt:Port>8080</tt:Port></tds:NetworkProtocols>"
                    + "<tds:NetworkProtocols><tt:Name>RTSP</tt:Name><tt:Enabled>true</tt:Enabled><tt:Port>554</tt:Port></tds:NetworkProtocols></tds:GetNetworkProtocolsResponse>";
            if (request.Contains("SetRelayOutputState"))
                return "<tds:SetRelayOutputStateResponse xmlns:tds=\"" + Dev + "\"/>";
            // Two relays, with tokens relay1 and relay2.
            if (request.Contains("GetRelayOutputs"))
                return "<tds:GetRelayOutputsResponse xmlns:tds=\"" + Dev + "\"><tds:RelayOutputs token=\"relay1\"/><tds:RelayOutputs token=\"relay2\"/></tds:GetRelayOutputsResponse>";
            return null;
        }

        /// <summary>
        /// requests, when given, collects each request body in arrival order.
        /// </summary>
        private static int StartDeviceService(HttpListener listener, System.Collections.Generic.List<string> requests = null)
        {
            int port = 0;
            // Port 0 lets the system pick a free port; the probe is stopped so HttpListener can
            // bind it, and because another process may take it in between, a failed start is
            // retried up to five times.
            for (int attempt = 0; attempt < 5 && !listener.IsListening; attempt++)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                listener.Prefixes.Clear();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                // If all five attempts fail the listener stays stopped, the thread below exits at
                // once and the returned port has no service.
                try { listener.Start(); } catch (HttpListenerException) { }
            }
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once the listener is closed, which ends the thread.
                    try { ctx = listener.GetContext(); } catch { return; }
                    string request = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    // Locked since the list is shared with the test's thread.
                    if (requests != null) lock (requests) requests.Add(request);
                    string body = Reply(request);
                    byte[] data = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\"><s:Body>" + body + "</s:Body></s:Envelope>");
                    // An unknown operation still gets an envelope, with an empty body and status
                    // 500.
                    ctx.Response.StatusCode = body == null ? 500 : 200;
                    ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return port;
        }

        [Fact]
        public void ConnectReadsPortsMacAndRelaysKeepingSavedTitlesByNumber()
        {
            var listener = new HttpListener();
            try
            {
                // The type must be one the driver accepts, as the last test shows; address, port
                // and credentials point it at the service.
                var speaker = new Speaker { Type = DeviceType.IPSpeakerZenitel, Address = "127.0.0.1", UserName = "admin", Password = "pw" };
                speaker.Port = StartDeviceService(listener);
                using var connections = new HttpConnectionPool(speaker.Port);
                // Saved output number 2 is the one connect should keep.
                speaker.DigitalOutputs.Add(new DigitalOutput { Number = 2, Title = "Gate", ResetIntervalInSec = 3 });
                bool connected = false;
                var driver = new GalteBexIpSpeaker(speaker);
                driver.DeviceConnected += (s, e) => connected = true;

                driver.ConnectSync();

                Assert.True(driver.IsConnected && connected);
                Assert.Equal("00:11:22:33:44:55", speaker.MacAddress);
                Assert.Equal(8080, speaker.HttpPort);
                Assert.Equal(554, speaker.StreamingPort);
                Assert.Equal("4.2", speaker.FirmwareVersion);
                // Relays relay1 and relay2 give two outputs; the first is new and takes the
                // defaults, title "Sound Clip 1" and a 10-second reset.
                Assert.Equal(2, speaker.DigitalOutputs.Count);
                Assert.Equal("Sound Clip 1", speaker.DigitalOutputs[0].Title);
                Assert.Equal(10, speaker.DigitalOutputs[0].ResetIntervalInSec);
                // The second relay matches saved number 2, so its title and 3-second reset are
                // kept and it gains the token relay2 as AlarmType.
                Assert.Equal("Gate", speaker.DigitalOutputs[1].Title);
                Assert.Equal(3, speaker.DigitalOutputs[1].ResetIntervalInSec);
                Assert.Equal("relay2", speaker.DigitalOutputs[1].AlarmType);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void TriggeringAnOutputPulsesItsRelayActiveThenInactive()
        {
            var listener = new HttpListener();
            var requests = new System.Collections.Generic.List<string>();
            try
            {
                var speaker = new Speaker { Type = DeviceType.IPSpeakerZenitel, Address = "127.0.0.1", UserName = "admin", Password = "pw" };
                speaker.Port = StartDeviceService(listener, requests);
                using var connections = new HttpConnectionPool(speaker.Port);

                // No ConnectSync first: triggering sends its own requests.
                new GalteBexIpSpeaker(speaker).TriggerAlarmOutput(new DigitalOutput { Number = 2, AlarmType = "relay2" });

                // Exactly two requests, setting relay2 active and then inactive, a single pulse.
                Assert.Equal(2, requests.Count);
                Assert.Contains("relay2", requests[0]);
                Assert.Contains(">active<", requests[0]);
                Assert.Contains(">inactive<", requests[1]);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void ConnectToAnotherDeviceTypeFailsAsCouldNotConnect()
        {
            // Title is set so the error message can be checked for it.
            var driver = new GalteBexIpSpeaker(new Speaker { Type = DeviceType.TvCamera, Address = "127.0.0.1", Title = "Hall" });
            // A TvCamera device is refused with a plain Exception naming the device, and the
            // driver stays disconnected.
            var ex = Assert.Throws<Exception>(() => driver.ConnectSync());
            Assert.Contains("Hall", ex.Message);
            Assert.False(driver.IsConnected);
        }
    }
}
