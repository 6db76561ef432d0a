// Stand-in for an ONVIF IP speaker: the ONVIF device service (GetServices, GetNetworkInterfaces,
// GetDeviceInformation, GetNetworkProtocols, GetNetworkDefaultGateway, GetRelayOutputs, SetRelayOutputState)
// and media service (GetProfiles, GetAudioDecoderConfigurationOptions, GetStreamUri) over SOAP 1.2, and the
// RTSP audio back channel (DESCRIBE, SETUP, PLAY, GET_PARAMETER, TEARDOWN) with the RTP audio it then
// receives, as 012's GalteBexIpSpeaker and GalteBexIpSpeakerRtspClient send and parse them. Listens on
// 127.0.0.1 only. Identity, ports and relay count come from ipspeaker-standin.ini (or the file given as the
// first argument); relay states, the talk session and the audio received are the stand-in's own state.
// It asks for no HTTP/RTSP authentication (the driver sends its requests either way).
// Usage: mono IpSpeakerStandIn.exe [SETTINGS.ini]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace IpSpeakerStandIn
{
    public sealed class IpSpeaker : IDisposable
    {
        private const string Dev = "http://www.onvif.org/ver10/device/wsdl";
        private const string Med = "http://www.onvif.org/ver10/media/wsdl";
        private const string Sch = "http://www.onvif.org/ver10/schema";

        private readonly Dictionary<string, string> _settings;
        private readonly HttpListener _listener = new HttpListener();
        private TcpListener _rtsp;
        private UdpClient _rtp;
        private readonly object _sync = new object();
        private string _session;

        public int Port { get; private set; }
        public int RtspPort { get; private set; }
        public int RtpPort { get; private set; }
        public TextWriter Log = TextWriter.Null;

        /// <summary>Relay states by token (true: active).</summary>
        public readonly Dictionary<string, bool> Relays = new Dictionary<string, bool>();
        /// <summary>True between PLAY and TEARDOWN of the talk session.</summary>
        public bool IsTalking { get; private set; }
        /// <summary>RTP packets and audio payload bytes received.</summary>
        public int AudioPackets { get; private set; }
        public int AudioBytes { get; private set; }

        public static string DefaultSettingsPath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(IpSpeaker).Assembly.Location), "ipspeaker-standin.ini"); }
        }

        /// <summary>key=value lines; '#' starts a comment.</summary>
        public static Dictionary<string, string> LoadSettings(string path)
        {
            return StandIns.StandInSettings.Load(path);
        }

        public IpSpeaker(Dictionary<string, string> settings)
        {
            _settings = settings;
            for (int i = 1; i <= int.Parse(Setting("relays", "0")); i++)
                Relays["relay" + i] = false;
        }

        private string Setting(string key, string fallback = "")
        {
            string value;
            return _settings.TryGetValue(key, out value) ? value : fallback;
        }

        /// <summary>Starts answering; a port of 0 in the settings takes a free port (see Port, RtspPort, RtpPort).</summary>
        public void Start()
        {
            _rtsp = new TcpListener(IPAddress.Loopback, int.Parse(Setting("rtsp_port", "0")));
            _rtsp.Start();
            RtspPort = ((IPEndPoint)_rtsp.LocalEndpoint).Port;
            _rtp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(Setting("rtp_port", "0"))));
            RtpPort = ((IPEndPoint)_rtp.Client.LocalEndPoint).Port;
            Port = int.Parse(Setting("port", "0"));
            if (Port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            _listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            _listener.Start();
            new Thread(ServeOnvif) { IsBackground = true, Name = "Speaker ONVIF stand-in" }.Start();
            new Thread(AcceptRtsp) { IsBackground = true, Name = "Speaker RTSP stand-in" }.Start();
            new Thread(ReceiveRtp) { IsBackground = true, Name = "Speaker RTP stand-in" }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
            if (_rtsp != null) _rtsp.Stop();
            if (_rtp != null) _rtp.Close();
        }

        #region ONVIF

        private void ServeOnvif()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                string request = new StreamReader(context.Request.InputStream).ReadToEnd();
                string operation = null, body;
                try
                {
                    var doc = new XmlDocument();
                    doc.LoadXml(request);
                    var ns = new XmlNamespaceManager(doc.NameTable);
                    ns.AddNamespace("s", "http://www.w3.org/2003/05/soap-envelope");
                    var element = doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                    operation = element == null ? null : element.LocalName;
                    lock (_sync)
                        body = Answer(context.Request.Url.AbsolutePath, operation, element);
                }
                catch (Exception ex)
                {
                    body = Fault(ex.Message);
                }
                Log.WriteLine("Speaker stand-in: {0} {1} -> {2}", context.Request.Url.AbsolutePath, operation, body);
                byte[] data = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\"><s:Body>" + body + "</s:Body></s:Envelope>");
                context.Response.StatusCode = body.StartsWith("<s:Fault") ? 500 : 200;
                context.Response.ContentType = "application/soap+xml; charset=utf-8";
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        private static string Fault(string reason)
        {
            // Every fault gets the code s:Receiver with no subcode. An ONVIF device adds a ter:
            // subcode, such as ActionNotSupported, and answers a bad argument, such as an unknown
            // relay token, with s:Sender and ter:InvalidArgVal.
            return "<s:Fault><s:Code><s:Value>s:Receiver</s:Value></s:Code><s:Reason><s:Text xml:lang=\"en\">" + SecurityElement.Escape(reason) + "</s:Text></s:Reason></s:Fault>";
        }

        private static string Text(XmlNode element, string name)
        {
            var node = element == null ? null : element.ChildNodes.Cast<XmlNode>().FirstOrDefault(n => n.LocalName == name);
            return node == null ? null : node.InnerText;
        }

        private string E(string key)
        {
            return SecurityElement.Escape(Setting(key));
        }

        private string Answer(string path, string operation, XmlNode request)
        {
            string d = "<tds:{0}Response xmlns:tds=\"" + Dev + "\" xmlns:tt=\"" + Sch + "\">{1}</tds:{0}Response>";
            string m = "<trt:{0}Response xmlns:trt=\"" + Med + "\" xmlns:tt=\"" + Sch + "\">{1}</trt:{0}Response>";
            if (path == "/onvif/device_service")
            {
                switch (operation)
                {
                    case "GetServices":
                        string xaddr = "http://127.0.0.1:" + Port + "/onvif/";
                        // Each Service here gives only Namespace and XAddr, whatever
                        // IncludeCapability asks for; an ONVIF Service also carries a Version,
                        // which this answer leaves out.
                        return string.Format(d, operation,
                            "<tds:Service><tds:Namespace>" + Dev + "</tds:Namespace><tds:XAddr>" + xaddr + "device_service</tds:XAddr></tds:Service>"
                            + "<tds:Service><tds:Namespace>" + Med + "</tds:Namespace><tds:XAddr>" + xaddr + "media_service</tds:XAddr></tds:Service>");
                    case "GetNetworkInterfaces":
                        return string.Format(d, operation, "<tds:NetworkInterfaces token=\"eth0\"><tt:Enabled>true</tt:Enabled><tt:Info><tt:Name>eth0</tt:Name><tt:HwAddress>"
                            + E("mac") + "</tt:HwAddress></tt:Info></tds:NetworkInterfaces>");
                    case "GetDeviceInformation":
                        return string.Format(d, operation, "<tds:Manufacturer>" + E("manufacturer") + "</tds:Manufacturer><tds:Model>" + E("model") + "</tds:Model><tds:FirmwareVersion>"
                            + E("firmware") + "</tds:FirmwareVersion><tds:SerialNumber>" + E("serial") + "</tds:SerialNumber><tds:HardwareId>" + E("model") + "</tds:HardwareId>");
                    case "GetNetworkProtocols":
                        return string.Format(d, operation, "<tds:NetworkProtocols><tt:Name>HTTP</tt:Name><tt:Enabled>true</tt:Enabled><tt:Port>" + Port + "</tt:Port></tds:NetworkProtocols>"
                            + "<tds:NetworkProtocols><tt:Name>RTSP</tt:Name><tt:Enabled>true</tt:Enabled><tt:Port>" + RtspPort + "</tt:Port></tds:NetworkProtocols>");
                    case "GetNetworkDefaultGateway":
                        return string.Format(d, operation, "<tds:NetworkGateway><tt:IPv4Address>" + E("gateway") + "</tt:IPv4Address></tds:NetworkGateway>");
                    case "GetRelayOutputs":
                        return string.Format(d, operation, string.Concat(Relays.Keys.Select(t => "<tds:RelayOutputs token=\"" + t + "\"/>")));
                    case "SetRelayOutputState":
                        string token = Text(request, "RelayOutputToken");
                        if (token == null || !Relays.ContainsKey(token)) return Fault("Unknown relay output " + token);
                        Relays[token] = Text(request, "LogicalState") == "active";
                        return string.Format(d, operation, string.Empty);
                }
            }
            else if (path == "/onvif/media_service")
            {
                switch (operation)
                {
                    case "GetProfiles":
                        // Only one profile is given, with token 1 and a name only; an ONVIF
                        // profile also holds its configurations, such as the audio output and
                        // audio decoder ones, and none of them is listed here.
                        return string.Format(m, operation, "<trt:Profiles token=\"1\"><tt:Name>Audio</tt:Name></trt:Profiles>");
                    case "GetAudioDecoderConfigurationOptions":
                        // No decoding options are listed here, where a speaker would list the
                        // encodings it can play, such as G.711.
                        return string.Format(m, operation, "<trt:Options/>");
                    case "GetStreamUri":
                        // The requested profile and stream setup are ignored. MediaUri gives only
                        // Uri, without the InvalidAfterConnect, InvalidAfterReboot and Timeout
                        // elements that ONVIF defines for it.
                        return string.Format(m, operation, "<trt:MediaUri><tt:Uri>rtsp://127.0.0.1:" + RtspPort + "/audio/back</tt:Uri></trt:MediaUri>");
                }
            }
            return Fault("Action not supported: " + operation);
        }

        #endregion

        #region RTSP and RTP

        private void AcceptRtsp()
        {
            while (true)
            {
                TcpClient client;
                try { client = _rtsp.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => ServeRtsp(client)) { IsBackground = true }.Start();
            }
        }

        private void ServeRtsp(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.ASCII);
                try
                {
                    string requestLine;
                    while ((requestLine = reader.ReadLine()) != null)
                    {
                        if (requestLine.Length == 0) continue;
                        var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        string line;
                        while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                        {
                            int colon = line.IndexOf(':');
                            if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                        }
                        string reply;
                        lock (_sync)
                            reply = AnswerRtsp(requestLine.Split(' ')[0], headers);
                        Log.WriteLine("Speaker stand-in: RTSP {0} -> {1} (audio so far: {2} RTP packets, {3} bytes)", requestLine, reply.Split('\r')[0], AudioPackets, AudioBytes);
                        byte[] bytes = Encoding.ASCII.GetBytes(reply);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        private string AnswerRtsp(string method, Dictionary<string, string> headers)
        {
            string cseq;
            headers.TryGetValue("CSeq", out cseq);
            var extra = new StringBuilder();
            string body = string.Empty, status = "200 OK", session;
            headers.TryGetValue("Session", out session);
            switch (method)
            {
                // The back channel is described whether or not the request carries ONVIF's
                // back-channel Require header, which a device leaves the back channel out of its
                // answer without.
                case "DESCRIBE":
                    // The back channel: one audio track (G.711 u-law, payload 0) the speaker receives.
                    body = "v=0\r\no=- 0 0 IN IP4 127.0.0.1\r\ns=Talk\r\nc=IN IP4 127.0.0.1\r\nt=0 0\r\n"
                        + "m=audio 0 RTP/AVP 0\r\na=rtpmap:0 PCMU/8000\r\na=control:track1\r\na=sendonly\r\n";
                    extra.Append("Content-Type: application/sdp\r\n");
                    break;
                case "SETUP":
                    string transport;
                    headers.TryGetValue("Transport", out transport);
                    _session = Guid.NewGuid().ToString("N").Substring(0, 12);
                    // The session is announced with a 60-second timeout, but nothing here ends it
                    // on time; only TEARDOWN, or the next SETUP, which replaces it, does. The
                    // second server_port is the RTCP one of the pair, and nothing listens on it
                    // here.
                    extra.AppendFormat("Session: {0};timeout=60\r\nTransport: {1};server_port={2}-{3}\r\n", _session, transport, RtpPort, RtpPort + 1);
                    break;
                case "PLAY":
                case "GET_PARAMETER":
                case "TEARDOWN":
                    if (_session == null || session != _session) { status = "454 Session Not Found"; break; }
                    if (method == "PLAY") IsTalking = true;
                    if (method == "TEARDOWN") { IsTalking = false; _session = null; }
                    extra.AppendFormat("Session: {0}\r\n", session);
                    break;
                case "OPTIONS":
                    extra.Append("Public: OPTIONS, DESCRIBE, SETUP, PLAY, GET_PARAMETER, TEARDOWN\r\n");
                    break;
                default:
                    status = "405 Method Not Allowed";
                    break;
            }
            return "RTSP/1.0 " + status + "\r\nCSeq: " + cseq + "\r\n" + extra
                + (body.Length > 0 ? "Content-Length: " + Encoding.ASCII.GetByteCount(body) + "\r\n" : string.Empty) + "\r\n" + body;
        }

        private void ReceiveRtp()
        {
            while (true)
            {
                byte[] packet;
                try
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    packet = _rtp.Receive(ref from);
                }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                lock (_sync)
                {
                    // RTP version 2; the header is 12 bytes, the rest is audio.
                    if (packet.Length < 12 || (packet[0] & 0xC0) != 0x80) continue;
                    // Every version 2 packet of at least 12 bytes is counted, from any sender and
                    // whether or not a session is playing. Payload bytes are the length less 12,
                    // with no allowance for the CSRC list, header extension or padding that RTP
                    // allows.
                    AudioPackets++;
                    AudioBytes += packet.Length - 12;
                }
            }
        }

        #endregion

        public static void Main(string[] args)
        {
            var speaker = new IpSpeaker(LoadSettings(args.Length > 0 ? args[0] : DefaultSettingsPath)) { Log = Console.Out };
            speaker.Start();
            Console.WriteLine("IP speaker stand-in: ONVIF on http://127.0.0.1:{0}/onvif/, RTSP on 127.0.0.1:{1}, RTP on 127.0.0.1:{2} (Ctrl+C ends it)",
                speaker.Port, speaker.RtspPort, speaker.RtpPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
