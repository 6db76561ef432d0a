/*
 * Runs PictureBoxViewer's private snapshot fetch against CameraHttpStandIn, a loopback TCP server.
 * The server answers each request with a 401 challenge until the Authorization header matches what
 * it computes itself, and then returns a 4x3 PNG. The Digest test checks the picture's size and
 * the requested path; the Basic test checks only that a picture arrives. The server runs on a
 * background thread while the test thread fetches, and disposing the server stops the listener,
 * which ends that thread through an exception.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using EvsaNia;
using TestFixture;
using Xunit;

namespace FenvoBex.TruNav.Tests.TestFixture
{
    /// <summary>
    /// The snapshot poller against a loopback stand-in for a camera's HTTP picture URL that asks
    /// for Digest (or Basic) authentication and checks the answer itself.
    /// </summary>
    [Collection("WinForms")]
    public class PictureBoxViewerTests
    {
        /// <summary>
        /// Shared by both sides: the server builds its challenge and its expected answers from
        /// these values, and Snapshot gives the device the same user and password.
        /// </summary>
        private const string Realm = "camera", Nonce = "4e6f6e6365", User = "admin", Password = "secret 1";

        private sealed class CameraHttpStandIn : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, which Port reads back after Start.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly string _scheme;
            /// <summary>
            /// Written by the server thread when it serves a valid request, and read by the test
            /// after Snapshot returns.
            /// </summary>
            public string AcceptedPath;

            public CameraHttpStandIn(string scheme)
            {
                _scheme = scheme;
                _listener.Start();
                // Start runs before the thread so the port is known and connections queue as soon
                // as the constructor returns.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

            private void Serve()
            {
                // Stopping the listener makes AcceptTcpClient throw, and catching every exception
                // ends the thread quietly.
                try { ServeRequests(); }
                catch (Exception) { } // The listener was stopped.
            }

            private void ServeRequests()
            {
                // At most a few requests: the challenge, the answer, and a retry if the answer fails.
                for (int i = 0; i < 4; i++)
                {
                    // One connection per request, since every response carries Connection: close.
                    using (TcpClient client = _listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        // A client that never finishes its head would otherwise hold this thread;
                        // after 5 seconds the read throws and the thread ends.
                        stream.ReadTimeout = 5000;
                        string head = ReadHead(stream);
                        // The request line is method, path and version, so the second word is the
                        // path.
                        string path = head.Split(' ')[1];
                        // Multiline makes ^ and $ match at each line. $ matches before \n only, so
                        // each header line still ends in \r and the pattern must include it.
                        Match auth = Regex.Match(head, @"^Authorization: (.*)\r$", RegexOptions.Multiline);
                        if (auth.Success && IsValid(auth.Groups[1].Value))
                        {
                            AcceptedPath = path;
                            var bitmap = new Bitmap(4, 3);
                            var png = new MemoryStream();
                            bitmap.Save(png, ImageFormat.Png);
                            Write(stream, "200 OK", "Content-Type: image/png\r\n", png.ToArray());
                            // A valid answer gets the picture, and the loop moves on to the next
                            // connection without sending a challenge.
                            continue;
                        }
                        string challenge = _scheme == "Digest"
                            ? string.Format("WWW-Authenticate: Digest realm=\"{0}\", nonce=\"{1}\", qop=\"auth\"\r\n", Realm, Nonce)
                            : string.Format("WWW-Authenticate: Basic realm=\"{0}\"\r\n", Realm);
                        // Without a valid header the client gets the challenge for this server's
                        // scheme and an empty body.
                        Write(stream, "401 Unauthorized", challenge, new byte[0]);
                    }
                }
            }

            private bool IsValid(string authorization)
            {
                // For Basic, the header must be exactly "Basic " followed by the base64 of
                // user:password.
                if (_scheme == "Basic")
                    return authorization == "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(User + ":" + Password));

                // Reads a parameter's value with or without quotes, up to the next quote or comma;
                // a missing parameter gives an empty string.
                Func<string, string> field = name => Regex.Match(authorization, name + "=\"?([^\",]*)\"?").Groups[1].Value;
                if (!authorization.StartsWith("Digest ") || field("username") != User || field("nonce") != Nonce)
                    return false;
                // HA1 covers user, realm and password; HA2 covers the method, fixed as GET, and
                // the uri the client sent.
                string ha1 = Md5(User + ":" + Realm + ":" + Password);
                string ha2 = Md5("GET:" + field("uri"));
                // With qop=auth the response also hashes nc, cnonce and "auth"; without it, the
                // shorter HA1:nonce:HA2 form is expected.
                string expected = field("qop") == "auth"
                    ? Md5(string.Join(":", ha1, Nonce, field("nc"), field("cnonce"), "auth", ha2))
                    : Md5(ha1 + ":" + Nonce + ":" + ha2);
                return field("response") == expected;
            }

            private static string Md5(string text)
            {
                // Lowercase hex without dashes, the form a Digest response is compared in.
                using (var md5 = MD5.Create())
                    return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
            }

            private static string ReadHead(Stream stream)
            {
                var head = new StringBuilder();
                // Reads byte by byte up to the blank line ending the head, so no body bytes are
                // taken. End of stream stops the loop with whatever was read.
                while (!head.ToString().EndsWith("\r\n\r\n"))
                {
                    int b = stream.ReadByte();
                    if (b < 0) break;
                    head.Append((char)b);
                }
                return head.ToString();
            }

            private static void Write(Stream stream, string status, string headers, byte[] body)
            {
                // Content-Length and Connection: close tell the client where the body ends.
                byte[] head = Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 {0}\r\n{1}Content-Length: {2}\r\nConnection: close\r\n\r\n", status, headers, body.Length));
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }

            public void Dispose()
            {
                _listener.Stop();
            }
        }

        private static Bitmap Snapshot(CameraHttpStandIn standIn)
        {
            // The pool is made for the server's port and disposed when Snapshot returns.
            using var connections = new HttpConnectionPool(standIn.Port);
            var device = new Device { Address = "127.0.0.1", HttpPort = standIn.Port, UserName = User, Password = Password, Capabilities = new DeviceCapabilities() };
            var camera = new Camera { Number = 2, Device = device };
            using (var viewer = new PictureBoxViewer())
            {
                viewer.Camera = camera;
                viewer.Stop();
                // The private fetch runs on this thread, so the picture is in BackgroundImage as
                // soon as Invoke returns.
                typeof(PictureBoxViewer).GetMethod("DoGetSnapshot", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewer, null);
                // The image is read out before the using block disposes the viewer.
                return (Bitmap)viewer.BackgroundImage;
            }
        }

        [Fact]
        public void Snapshot_AnswersDigestChallengeAndShowsThePicture()
        {
            using (var standIn = new CameraHttpStandIn("Digest"))
            {
                Bitmap bitmap = Snapshot(standIn);

                Assert.NotNull(bitmap);
                // 4 by 3 is the PNG the server sends, so the picture is the one served.
                Assert.Equal(new Size(4, 3), bitmap.Size);
                // Camera 2 asks for its main stream's channel, 201.
                Assert.EndsWith("/ISAPI/Streaming/channels/201/picture", standIn.AcceptedPath);
            }
        }

        [Fact]
        public void Snapshot_FallsBackToBasicWhenOnlyBasicIsOffered()
        {
            using (var standIn = new CameraHttpStandIn("Basic"))
            {
                // The 401 offers only Basic, so a picture arrives only if the viewer answers with
                // Basic credentials.
                Assert.NotNull(Snapshot(standIn));
            }
        }
    }
}
