// Stand-in for an UltraSync intrusion panel: the panel's web API (/cgi-bin/ss/web.cgi?api=1, form bodies
// srv.login.pass, srv.menus.get, srv.zone.get, srv.sitestat, srv.area.set, srv.zone.set, srv.syst.logoff,
// JSON answers) and the UDP status messages it sends to the driver's port 30304, as 007's UltraSyncDriver
// (behind IntrusionFacade) sends and parses them. Listens on 127.0.0.1 only. Names, credentials, serial and
// ports come from ultrasync-standin.ini (or the file given as the first argument); arm, disarm, bypass, chime
// and notify change the stand-in's own state, which sitestat and the UDP message then report.
// Usage: mono UltraSyncPanelStandIn.exe [SETTINGS.ini]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace UltraSyncPanelStandIn
{
    public sealed class UltraSyncPanel : IDisposable
    {
        private const int Off = 0, Stay = 2, Away = 3;   // area states, as the panel's status indices
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        private readonly Dictionary<string, string> _settings;
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _sync = new object();
        private readonly string[] _areas, _zones, _scenes;
        private readonly int[] _areaState;
        private readonly bool[] _bypass, _chime, _notify;
        private string _session;

        public int Port { get; private set; }
        public TextWriter Log = TextWriter.Null;

        public static string DefaultSettingsPath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(UltraSyncPanel).Assembly.Location), "ultrasync-standin.ini"); }
        }

        /// <summary>key=value lines; '#' starts a comment.</summary>
        public static Dictionary<string, string> LoadSettings(string path)
        {
            return StandIns.StandInSettings.Load(path);
        }

        public UltraSyncPanel(Dictionary<string, string> settings)
        {
            _settings = settings;
            _areas = List("areas");
            _zones = List("zones");
            _scenes = List("scenes");
            _areaState = new int[_areas.Length];
            _bypass = new bool[_zones.Length];
            _chime = new bool[_zones.Length];
            _notify = new bool[_zones.Length];
        }

        private string[] List(string key)
        {
            string value;
            return _settings.TryGetValue(key, out value) && value.Length > 0 ? value.Split(',').Select(s => s.Trim()).ToArray() : new string[0];
        }

        private string Setting(string key, string fallback)
        {
            string value;
            return _settings.TryGetValue(key, out value) ? value : fallback;
        }

        /// <summary>Starts answering; port 0 in the settings takes a free port (see Port).</summary>
        public void Start()
        {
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
            new Thread(Serve) { IsBackground = true, Name = "UltraSync stand-in" }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                string answer;
                bool changed;
                lock (_sync)
                    answer = Answer(context.Request.Url.AbsolutePath, body, out changed);
                Log.WriteLine("UltraSync stand-in: sent \"{0}\", answered {1}", body, answer);
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                if (changed) SendStatusMessage();
            }
        }

        private static string Error(int code)
        {
            return "{\"error\":{\"code\":" + code + ",\"time\":\"0\"}}";
        }

        private string Time()
        {
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        private string Answer(string path, string body, out bool changed)
        {
            changed = false;
            if (path != "/cgi-bin/ss/web.cgi") return Error(0);
            int eq = body.IndexOf('=');
            string command = eq < 0 ? body : body.Substring(0, eq);
            var args = new Dictionary<string, string>();
            foreach (var pair in (eq < 0 ? string.Empty : body.Substring(eq + 1)).Split('&'))
            {
                int e = pair.IndexOf('=');
                if (e > 0) args[pair.Substring(0, e)] = Uri.UnescapeDataString(pair.Substring(e + 1));
            }
            string value;

            if (command == "srv.login.pass")
            {
                // Error codes are the driver's UltraSyncErrorCode: 0 permission, 1 credentials, 2 session time-out.
                if (!args.TryGetValue("L", out value) || value != Setting("user", "") || !args.TryGetValue("P", out value) || value != Setting("password", ""))
                    return Error(1);
                _session = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
                return Json.Serialize(new Dictionary<string, object> { { "sess", _session }, { "system", new[] { Uri.EscapeDataString(SystemMessage()) } } });
            }
            if (_session == null || !args.TryGetValue("S", out value) || value != _session)
                return Error(2);

            switch (command)
            {
                case "srv.syst.logoff":
                    _session = null;
                    return "{\"time\":\"" + Time() + "\"}";
                case "srv.menus.get":
                    var menus = Setting("mac", "00:00:00:00:00:00").Split(':', '-')
                        .Select((b, i) => new[] { "0x00" + b.ToUpperInvariant(), Uri.EscapeDataString("MAC: " + (i + 1)) }).ToList();
                    menus.Add(new[] { "0x" + Hex(Setting("serial", "")), "Version:" });
                    menus.Add(new[] { "0x" + Hex(Setting("model", "")), "Model" });
                    return Json.Serialize(new Dictionary<string, object> { { "time", Time() }, { "menus", menus } });
                case "srv.zone.get":
                    return Json.Serialize(new Dictionary<string, object> {
                        { "time", Time() }, { "areas", _areas.Select(Uri.EscapeDataString) },
                        { "sensors", _zones.Select(Uri.EscapeDataString) }, { "scenes", _scenes.Select(Uri.EscapeDataString) } });
                case "srv.sitestat":
                    return Json.Serialize(new Dictionary<string, object> {
                        { "time", Time() }, { "areas", AreaStatus() }, { "zones", ZoneStatus() },
                        { "system", new[] { Uri.EscapeDataString(SystemMessage()) } } });
                case "srv.area.set":
                    {
                        // N: 0 off, 1 stay, 15 away; P1: group of 8 areas; P2: bit of the area in the group (0: all areas).
                        int cmd = int.Parse(args["N"]), group = int.Parse(args["P1"]), bits = int.Parse(args["P2"]);
                        int state = cmd == 0 ? Off : cmd == 1 ? Stay : cmd == 15 ? Away : -1;
                        if (state < 0) return Error(0);
                        for (int i = 0; i < _areas.Length; i++)
                            if (bits == 0 || (i / 8 == group && (bits & (1 << (i % 8))) != 0))
                                _areaState[i] = state;
                        changed = true;
                        return "{\"time\":\"" + Time() + "\"}";
                    }
                case "srv.zone.set":
                    {
                        // N: 5 bypass, 6 chime, 9 notify; P1: 1 on, 0 off; P2: zone index.
                        int cmd = int.Parse(args["N"]), zone = int.Parse(args["P2"]);
                        bool on = args["P1"] == "1";
                        bool[] flags = cmd == 5 ? _bypass : cmd == 6 ? _chime : cmd == 9 ? _notify : null;
                        if (flags == null || zone < 0 || zone >= _zones.Length) return Error(0);
                        flags[zone] = on;
                        changed = true;
                        return "{\"time\":\"" + Time() + "\"}";
                    }
            }
            return Error(0);
        }

        private string SystemMessage()
        {
            return _areaState.Any(s => s != Off) ? "System Armed" : "System Ready";
        }

        private static string Hex(string text)
        {
            return string.Concat(Encoding.ASCII.GetBytes(text).Select(b => b.ToString("X2")));
        }

        /// <summary>One string per 8 areas: a byte per status index (0 ready, 1 force ready, 2 armed stay, 3 armed away), a bit per area.</summary>
        private List<string> AreaStatus()
        {
            var groups = new List<string>();
            for (int g = 0; g * 8 < Math.Max(_areas.Length, 1); g++)
            {
                var sb = new StringBuilder();
                foreach (int status in new[] { Off, 1, Stay, Away })
                {
                    int bits = 0;
                    for (int i = g * 8; i < Math.Min(_areas.Length, g * 8 + 8); i++)
                        if (_areaState[i] == (status == 1 ? -1 : status)) bits |= 1 << (i % 8);
                    sb.Append(bits.ToString("X2"));
                }
                groups.Add(sb.ToString());
            }
            return groups;
        }

        /// <summary>One string per sensor state (17: index 3 bypass, 9 chime, 16 notify), a byte per 8 zones, a bit per zone.</summary>
        private List<string> ZoneStatus()
        {
            var states = new List<string>();
            for (int s = 0; s < 17; s++)
            {
                bool[] flags = s == 3 ? _bypass : s == 9 ? _chime : s == 16 ? _notify : null;
                states.Add(Bits(flags));
            }
            return states;
        }

        private string Bits(bool[] flags)
        {
            var sb = new StringBuilder();
            for (int g = 0; g * 8 < Math.Max(_zones.Length, 1); g++)
            {
                int bits = 0;
                for (int i = g * 8; flags != null && i < Math.Min(flags.Length, g * 8 + 8); i++)
                    if (flags[i]) bits |= 1 << (i % 8);
                sb.Append(bits.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>The panel's UDP status message: its serial and the area, zone and chime states.</summary>
        private void SendStatusMessage()
        {
            string message;
            lock (_sync)
                message = Json.Serialize(new Dictionary<string, object> {
                    { "sid", Setting("serial", "") }, { "area", _areaState },
                    { "zone", _bypass.Select((b, i) => (b ? 1 : 0) | (_notify[i] ? 4 : 0)) }, { "chime", _chime.Select(c => c ? 1 : 0) } });
            try
            {
                using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(message);
                    udp.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, int.Parse(Setting("notify_port", "30304"))));
                }
                Log.WriteLine("UltraSync stand-in: status message {0}", message);
            }
            catch (SocketException ex)
            {
                Log.WriteLine("UltraSync stand-in: status message not sent: {0}", ex.Message);
            }
        }

        public static void Main(string[] args)
        {
            var panel = new UltraSyncPanel(LoadSettings(args.Length > 0 ? args[0] : DefaultSettingsPath)) { Log = Console.Out };
            panel.Start();
            Console.WriteLine("UltraSync panel stand-in on http://127.0.0.1:{0}/ (Ctrl+C ends it)", panel.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
