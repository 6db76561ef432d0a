// Stand-in for the cloud update server that the client's update check asks (018 CoordinatorCloudUpdates,
// FormCheckForUpdates, WebClientEx). It answers on 127.0.0.1 over plain HTTP what those classes request:
//   GET /                                         reachability check (HttpClient): 200 and a non-empty text
//   GET /trunav/standaloneplayer.exe              the player download (WebClientEx)
//   GET /trunav/<installed version>/languagepack.dll   the language pack download (WebClientEx)
// A download is the file's bytes with Last-Modified (the file's write time, which the client stamps on its
// copy); If-Modified-Since not earlier than that time gives 304 Not Modified; a path not offered gives
// 404 (both read by the client as "up to date"). What is offered comes from a small settings file
// (UpdateServer.ini: port, ping text, "URL path=file" lines).
// Usage: mono UpdateServer.exe [SETTINGS_FILE]   (default: UpdateServer.ini beside the exe or in a folder above it)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace UpdateServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string settingsPath = args.Length > 0 ? Path.GetFullPath(args[0]) : FindSettings();
            if (settingsPath == null || !File.Exists(settingsPath))
            {
                Console.Error.WriteLine("UpdateServer: settings file not found (UpdateServer.ini).");
                return 1;
            }

            int port = 8004;
            string ping = "online";
            var offers = new Dictionary<string, string>(StringComparer.Ordinal);
            string baseFolder = Path.GetDirectoryName(settingsPath);
            foreach (string raw in File.ReadAllLines(settingsPath))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || eq < 1)
                    continue;
                string key = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                if (key.StartsWith("/"))
                    offers[key] = Path.Combine(baseFolder, value);
                else if (key == "port")
                    port = int.Parse(value, CultureInfo.InvariantCulture);
                else if (key == "ping")
                    ping = value;
            }

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("UpdateServer: listening on http://127.0.0.1:{0}/ ({1} offers, settings {2})", port, offers.Count, settingsPath);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, ping, offers);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("UpdateServer: " + ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private static string FindSettings()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            for (int i = 0; i < 3 && folder != null; i++, folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar)))
            {
                string candidate = Path.Combine(folder, "UpdateServer.ini");
                if (File.Exists(candidate))
                    return candidate;
            }
            return null;
        }

        private static void Answer(HttpListenerContext context, string ping, Dictionary<string, string> offers)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string path = request.Url.AbsolutePath;
            string file;

            if (path == "/")
            {
                Send(response, 200, Encoding.UTF8.GetBytes(ping), "text/plain");
            }
            else if (!offers.TryGetValue(path, out file) || !File.Exists(file))
            {
                Send(response, 404, new byte[0], null);
            }
            else
            {
                // HTTP dates carry whole seconds, so the file time is compared without its fraction.
                DateTime modified = File.GetLastWriteTimeUtc(file);
                modified = modified.AddTicks(-(modified.Ticks % TimeSpan.TicksPerSecond));
                response.Headers["Last-Modified"] = modified.ToString("r", CultureInfo.InvariantCulture);

                DateTime since;
                string ifModifiedSince = request.Headers["If-Modified-Since"];
                if (ifModifiedSince != null &&
                    DateTime.TryParse(ifModifiedSince, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out since) &&
                    modified <= since)
                {
                    response.StatusCode = 304;
                }
                else
                {
                    Send(response, 200, File.ReadAllBytes(file), "application/octet-stream");
                }
            }
            Console.WriteLine("{0} {1} If-Modified-Since: {2} -> {3}", request.HttpMethod, path, request.Headers["If-Modified-Since"] ?? "-", response.StatusCode);
        }

        private static void Send(HttpListenerResponse response, int status, byte[] body, string contentType)
        {
            response.StatusCode = status;
            if (contentType != null)
                response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
