// Stand-in for a TruPortal access-control panel: the HTTP/JSON API that 007's TruPortalDriver (behind
// AccessControlFacade) sends and parses: login and logout (/api/v1/auth, then a sessionKey header), system
// information, doors and door commands (/api/v1/doors/{id}/{open|unlock|lock|lockout|reinstate}), events,
// persons and credentials. Listens on 127.0.0.1 only. Credentials, serial, doors, persons and cards come from
// truportal-standin.ini (or the file given as the first argument); door commands change the stand-in's own
// door state and add an event; added persons and credentials are kept while it runs.
// Card formats and access groups are not asked for by the driver, so they are not answered.
// Usage: mono TruPortalPanelStandIn.exe [SETTINGS.ini]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace TruPortalPanelStandIn
{
    public sealed class TruPortalPanel : IDisposable
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        private static readonly Dictionary<string, string> StateAfter = new Dictionary<string, string>
        {
            { "open", "momentarily_unlocked" }, { "unlock", "unlocked" }, { "lock", "locked" }, { "lockout", "locked_out" }, { "reinstate", "reinstated" }
        };

        private readonly Dictionary<string, string> _settings;
        private TcpListener _listener;
        private readonly object _sync = new object();
        private readonly List<Dictionary<string, object>> _doors = new List<Dictionary<string, object>>();
        private readonly List<Dictionary<string, object>> _persons = new List<Dictionary<string, object>>();
        private readonly List<Dictionary<string, object>> _credentials = new List<Dictionary<string, object>>();
        private readonly List<Dictionary<string, object>> _events = new List<Dictionary<string, object>>();
        private string _sessionKey;

        public int Port { get; private set; }
        public TextWriter Log = TextWriter.Null;

        public static string DefaultSettingsPath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(TruPortalPanel).Assembly.Location), "truportal-standin.ini"); }
        }

        /// <summary>key=value lines; '#' starts a comment.</summary>
        public static Dictionary<string, string> LoadSettings(string path)
        {
            return StandIns.StandInSettings.Load(path);
        }

        public TruPortalPanel(Dictionary<string, string> settings)
        {
            _settings = settings;
            foreach (var name in List("doors"))
                _doors.Add(new Dictionary<string, object> { { "id", _doors.Count + 1 }, { "name", name }, { "state", "locked" } });
            foreach (var name in List("persons"))
            {
                var parts = name.Split(new[] { ' ' }, 2);
                _persons.Add(new Dictionary<string, object> { { "id", _persons.Count + 1 }, { "firstname", parts[0] }, { "middlename", "" }, { "lastname", parts.Length > 1 ? parts[1] : "" } });
            }
            foreach (var card in List("credentials"))
            {
                var parts = card.Split(':');
                _credentials.Add(new Dictionary<string, object> { { "id", _credentials.Count + 1 }, { "personId", int.Parse(parts[0]) }, { "cardNumber", parts[1] }, { "accessLevels", new int[0] } });
            }
        }

        private string[] List(string key)
        {
            string value;
            return _settings.TryGetValue(key, out value) && value.Length > 0 ? value.Split(',').Select(s => s.Trim()).ToArray() : new string[0];
        }

        private string Setting(string key)
        {
            string value;
            return _settings.TryGetValue(key, out value) ? value : string.Empty;
        }

        /// <summary>Starts answering; port 0 in the settings takes a free port (see Port).</summary>
        public void Start()
        {
            // A plain socket rather than HttpListener: Mono's HttpListener refuses (411) the body-less POSTs
            // that Mono's HttpWebRequest sends for door commands without a Content-Length header.
            _listener = new TcpListener(IPAddress.Loopback, int.Parse(_settings.ContainsKey("port") ? _settings["port"] : "0"));
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "TruPortal stand-in" }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>One HTTP/1.1 request per connection: request line, headers, a Content-Length body; the answer closes it.</summary>
        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    var head = new StringBuilder();
                    while (!head.ToString().EndsWith("\r\n\r\n"))
                    {
                        int b = stream.ReadByte();
                        if (b < 0) return;
                        head.Append((char)b);
                    }
                    var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    var requestLine = lines[0].Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (var line in lines.Skip(1))
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    string length;
                    // A request body sent with chunked transfer coding and no Content-Length is
                    // read here as empty, whereas an HTTP/1.1 server must accept chunked request
                    // bodies.
                    var body = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
                    for (int read = 0, n; read < body.Length; read += n)
                        if ((n = stream.Read(body, read, body.Length - read)) <= 0) return;
                    string method = requestLine[0], target = requestLine[1], text = Encoding.UTF8.GetString(body), sessionKey;
                    headers.TryGetValue("sessionKey", out sessionKey);
                    int q = target.IndexOf('?');
                    var query = System.Web.HttpUtility.ParseQueryString(q < 0 ? string.Empty : target.Substring(q + 1));
                    int status = 200;
                    object answer;
                    lock (_sync)
                    {
                        try { answer = Answer(method, q < 0 ? target : target.Substring(0, q), query, sessionKey, text, out status); }
                        catch (Exception ex) { status = 400; answer = new Dictionary<string, object> { { "error", ex.Message } }; }
                    }
                    string json = answer == null ? string.Empty : Json.Serialize(answer);
                    Log.WriteLine("TruPortal stand-in: {0} {1} {2} -> {3} {4}", method, target, text, status, json);
                    byte[] bytes = Encoding.UTF8.GetBytes(json);
                    byte[] reply = Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: application/json\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
                        status, status == 200 ? "OK" : status == 401 ? "Unauthorized" : status == 404 ? "Not Found" : "Bad Request", bytes.Length));
                    stream.Write(reply, 0, reply.Length);
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (IOException) { }
            }
        }

        private object Answer(string method, string path, System.Collections.Specialized.NameValueCollection query, string sessionKey, string body, out int status)
        {
            status = 200;
            var parts = path.TrimEnd('/').Split('/');   // "", "api", "v1", resource, ...
            if (parts.Length < 4 || parts[1] != "api" || parts[2] != "v1") { status = 404; return null; }
            string resource = parts[3];
            var input = body.Length > 0 ? Json.Deserialize<Dictionary<string, object>>(body) : null;

            if (resource == "auth" && method == "POST")
            {
                if (input == null || (string)input["username"] != Setting("user") || (string)input["password"] != Setting("password"))
                {
                    status = 401;
                    return new Dictionary<string, object> { { "error", "invalid credentials" } };
                }
                _sessionKey = Guid.NewGuid().ToString("N");
                return new Dictionary<string, object> { { "sessionKey", _sessionKey } };
            }
            if (_sessionKey == null || sessionKey != _sessionKey)
            {
                status = 401;
                return new Dictionary<string, object> { { "error", "no session" } };
            }

            switch (resource + " " + method)
            {
                case "auth DELETE":
                    _sessionKey = null;
                    return null;
                case "system GET":
                    return new Dictionary<string, object> { { "revision", Setting("revision") }, { "serialNumber", Setting("serial") } };
                case "doors GET":
                    return _doors;
                case "doors POST":
                    {
                        var door = Find(_doors, parts.Length > 4 ? parts[4] : null);
                        string state;
                        if (door == null || parts.Length < 6 || !StateAfter.TryGetValue(parts[5], out state)) { status = 404; return null; }
                        door["state"] = state;
                        _events.Add(new Dictionary<string, object> {
                            { "timestamp", (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds }, { "id", _events.Count + 1 },
                            { "type", StateAfter.Keys.ToList().IndexOf(parts[5]) + 1 }, { "description", "Door " + state.Replace('_', ' ') },
                            { "personId", 0 }, { "personName", "" }, { "deviceId", door["id"] }, { "deviceName", door["name"] } });
                        return door;
                    }
                case "events GET":
                    return Filter(_events, "deviceId", query["deviceId"]);
                case "persons GET":
                    if (parts.Length > 4)
                    {
                        var person = Find(_persons, parts[4]);
                        if (person == null) status = 404;
                        return person;
                    }
                    return _persons;
                case "persons POST":
                    input["id"] = _persons.Count == 0 ? 1 : _persons.Max(p => (int)p["id"]) + 1;
                    _persons.Add(input);
                    return input;
                case "credentials GET":
                    return Filter(_credentials, "personId", query["personId"]);
                case "credentials POST":
                    input["id"] = _credentials.Count == 0 ? 1 : _credentials.Max(c => (int)c["id"]) + 1;
                    _credentials.Add(input);
                    return input;
                case "credentials PUT":
                    {
                        var credential = Find(_credentials, parts.Length > 4 ? parts[4] : null);
                        if (credential == null) { status = 404; return null; }
                        foreach (var pair in input)
                            if (pair.Key != "id") credential[pair.Key] = pair.Value;
                        return credential;
                    }
            }
            status = 404;
            return null;
        }

        private static Dictionary<string, object> Find(List<Dictionary<string, object>> items, string id)
        {
            return items.FirstOrDefault(i => Convert.ToString(i["id"]) == id);
        }

        private static List<Dictionary<string, object>> Filter(List<Dictionary<string, object>> items, string key, string value)
        {
            return value == null ? items : items.Where(i => Convert.ToString(i[key]) == value).ToList();
        }

        public static void Main(string[] args)
        {
            var panel = new TruPortalPanel(LoadSettings(args.Length > 0 ? args[0] : DefaultSettingsPath)) { Log = Console.Out };
            panel.Start();
            Console.WriteLine("Access-control panel stand-in on http://127.0.0.1:{0}/ (Ctrl+C ends it)", panel.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
