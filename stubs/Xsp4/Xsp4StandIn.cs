// Stand-in for xsp4, the ASP.NET web server of Debian's mono-xsp4 package. Debian's xsp4 4.2 does not
// start on Mono 6.8: its server classes are built on the old TLS types that Mono.Security no longer has
// (TypeLoadException for Mono.Security.Protocol.Tls.*). This host does what `xsp4 --address 127.0.0.1
// --port PORT --root DIR` does over plain HTTP: it makes the ASP.NET application domain for DIR (DLLs
// from DIR/bin, markup and Web.config from DIR) and hands every request to the ASP.NET runtime.
// Usage: MONO_PATH=<folder of this exe> mono Xsp4StandIn.exe DIR [PORT]
// (default port 8080; listens on 127.0.0.1 only; the application domain loads its classes from DIR/bin
// and MONO_PATH, so AppHost is found there without copying this program into the application.)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Xsp4StandIn
{
    /// <summary>One request as read from the socket; crosses into the application domain.</summary>
    [Serializable]
    public sealed class Request
    {
        public string Verb, Path, Query, RawUrl, Protocol, RemoteAddress;
        public int RemotePort, LocalPort;
        public string[] HeaderNames, HeaderValues;
        public byte[] Body;
    }

    /// <summary>The answer ASP.NET wrote; crosses back to the listener.</summary>
    [Serializable]
    public sealed class Response
    {
        public int Status = 200;
        public List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
        public byte[] Body = new byte[0];
    }

    /// <summary>Lives in the application domain; runs each request through HttpRuntime.</summary>
    public sealed class AppHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Response Process(Request request)
        {
            var worker = new WorkerRequest(request);
            HttpRuntime.ProcessRequest(worker);
            worker.Done.WaitOne();
            return worker.Result;
        }
    }

    internal sealed class WorkerRequest : HttpWorkerRequest
    {
        private readonly Request _request;
        private readonly MemoryStream _body = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public readonly Response Result = new Response();

        public WorkerRequest(Request request) { _request = request; }

        public override string GetUriPath() { return _request.Path; }
        public override string GetQueryString() { return _request.Query; }
        public override string GetRawUrl() { return _request.RawUrl; }
        public override string GetHttpVerbName() { return _request.Verb; }
        public override string GetHttpVersion() { return _request.Protocol; }
        public override string GetRemoteAddress() { return _request.RemoteAddress; }
        public override int GetRemotePort() { return _request.RemotePort; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override int GetLocalPort() { return _request.LocalPort; }
        public override string GetServerName() { return "127.0.0.1"; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePath() { return _request.Path; }
        public override string GetFilePathTranslated() { return MapPath(_request.Path); }
        public override string GetPathInfo() { return string.Empty; }

        public override string MapPath(string virtualPath)
        {
            string relative = virtualPath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(HttpRuntime.AppDomainAppPath, relative);
        }

        public override string GetKnownRequestHeader(int index)
        {
            return GetUnknownRequestHeader(GetKnownRequestHeaderName(index));
        }

        public override string GetUnknownRequestHeader(string name)
        {
            for (int i = 0; i < _request.HeaderNames.Length; i++)
                if (string.Equals(_request.HeaderNames[i], name, StringComparison.OrdinalIgnoreCase))
                    return _request.HeaderValues[i];
            return null;
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var headers = new List<string[]>();
            for (int i = 0; i < _request.HeaderNames.Length; i++)
                if (GetKnownRequestHeaderIndex(_request.HeaderNames[i]) < 0)
                    headers.Add(new[] { _request.HeaderNames[i], _request.HeaderValues[i] });
            return headers.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return _request.Body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        /// <summary>
        /// Only the code is kept and ASP.NET's status description is dropped, so HttpListener sends
        /// its own reason phrase for the code. Unlike this stub, xsp4 writes the description it is
        /// given into the status line.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) { Result.Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Result.Headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public override void SendResponseFromMemory(byte[] data, int length) { _body.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = File.OpenRead(filename))
                SendResponseFromFile(file.SafeFileHandle.DangerousGetHandle(), offset, length);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var file = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
            {
                file.Position = offset;
                var buffer = new byte[length];
                int read = file.Read(buffer, 0, buffer.Length);
                _body.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Nothing reaches the client before EndOfRequest. The whole answer is collected in memory
        /// and sent at once, so a long or streamed page arrives only when it has finished. Unlike
        /// this stub, xsp4 writes flushed output to the connection as it goes.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            Result.Body = _body.ToArray();
            Done.Set();
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Xsp4StandIn.exe APPDIR [PORT]");
                return 2;
            }
            string root = Path.GetFullPath(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;

            // The application domain finds this host's AppHost class through MONO_PATH (see Usage).
            var host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", root);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/ (root " + root + ")");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
            }
        }

        private static void Serve(AppHost host, HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest incoming = context.Request;
                var request = new Request
                {
                    Verb = incoming.HttpMethod,
                    Path = incoming.Url.AbsolutePath,
                    Query = incoming.Url.Query.TrimStart('?'),
                    RawUrl = incoming.RawUrl,
                    Protocol = "HTTP/" + incoming.ProtocolVersion,
                    RemoteAddress = incoming.RemoteEndPoint.Address.ToString(),
                    RemotePort = incoming.RemoteEndPoint.Port,
                    LocalPort = incoming.LocalEndPoint.Port,
                    HeaderNames = incoming.Headers.AllKeys,
                };
                request.HeaderValues = Array.ConvertAll(request.HeaderNames, name => incoming.Headers[name]);
                using (var body = new MemoryStream())
                {
                    incoming.InputStream.CopyTo(body);
                    request.Body = body.ToArray();
                }

                Response response = host.Process(request);

                HttpListenerResponse outgoing = context.Response;
                outgoing.StatusCode = response.Status;
                foreach (KeyValuePair<string, string> header in response.Headers)
                {
                    if (string.Equals(header.Key, "Content-Length", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                        outgoing.ContentType = header.Value;
                    else
                        outgoing.AddHeader(header.Key, header.Value);
                }
                outgoing.ContentLength64 = response.Body.Length;
                outgoing.OutputStream.Write(response.Body, 0, response.Body.Length);
                outgoing.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
            }
        }
    }
}
