/*
 * Sends one alert through CoordinatorEmail to a loopback SMTP responder and checks what arrived on
 * the wire. SmtpResponder listens on a port the OS picks, serves a single session on a background
 * thread, and records each command line, the two AUTH LOGIN answers and the DATA body. The test
 * blocks on the responder's Delivered event before it reads any of them. The CommonStatics
 * collection keeps this test from running at the same time as the other tests that reset
 * CoordinatorText and CoordinatorLogging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    /// <summary>
    /// E-mail alerts: CoordinatorEmail with the SMTP settings stored in the server settings, sent to a
    /// small SMTP responder on loopback.
    /// </summary>
    [Collection("CommonStatics")]
    public class CoordinatorEmailTests
    {
        [Fact]
        public void SendMessage_DeliversThroughTheConfiguredServerWithTheStoredCredentials()
        {
            CoordinatorText.Initialize("en");
            using (var smtp = new SmtpResponder())
            {
                var email = new CoordinatorEmail(new CoordinatorDataStore());
                // The port is the one the OS gave the responder, so this configuration reaches
                // only this test's listener.
                email.SetSmtpConfiguration("alerts@site.test", "127.0.0.1", smtp.Port, "mailer", "s3cret", "Site Alerts", false);
                Assert.True(email.IsServerConfigured);

                email.SendMessage("alerts@site.test", "Site Alerts", "guard@site.test", "Guard", "Door forced", "Door 3 was forced open.");

                // The responder fills its lists on its own thread and sets Delivered only after
                // the DATA body is stored, so the asserts wait up to 10 seconds for it.
                Assert.True(smtp.Delivered.WaitOne(10000), "no mail reached the responder");
                Assert.Contains("MAIL FROM:<alerts@site.test>", smtp.Commands);
                Assert.Contains("RCPT TO:<guard@site.test>", smtp.Commands);
                // The username comes first and then the password, in the order the two 334 prompts
                // were answered.
                Assert.Equal(new[] { "mailer", "s3cret" }, smtp.Logins);
                Assert.Contains("Subject: Door forced", smtp.Data);
                Assert.Contains("Door 3 was forced open.", smtp.Data);
            }
        }

        /// <summary>One SMTP session on loopback: offers AUTH LOGIN and takes one message.</summary>
        private sealed class SmtpResponder : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS choose a free port. Port reads that port back, and the value only
            /// means something after Start in the constructor.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Commands = new List<string>();
            public readonly List<string> Logins = new List<string>();
            public readonly ManualResetEvent Delivered = new ManualResetEvent(false);
            public string Data = string.Empty;
            public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

            public SmtpResponder()
            {
                _listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                try
                {
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream, Encoding.ASCII);
                        // SMTP lines end in CRLF. AutoFlush sends each reply at once; if replies
                        // were buffered, the client would sit waiting for them.
                        var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                        // The client waits for this 220 greeting before it sends EHLO.
                        writer.WriteLine("220 loopback ready");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            Commands.Add(line);
                            // Only the first word decides the reply, so MAIL FROM and RCPT TO both
                            // get the generic 250. The full line is still kept in Commands.
                            string verb = line.Split(' ')[0].ToUpperInvariant();
                            // The 250- line continues the EHLO reply, and the last 250 line
                            // advertises AUTH LOGIN, which makes the client log in.
                            if (verb == "EHLO") { writer.WriteLine("250-loopback"); writer.WriteLine("250 AUTH LOGIN"); }
                            else if (verb == "AUTH")
                            {
                                writer.WriteLine("334 VXNlcm5hbWU6");
                                // Each answer is one base64 line, decoded as UTF-8 text before it
                                // is stored.
                                Logins.Add(Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadLine())));
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                Logins.Add(Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadLine())));
                                writer.WriteLine("235 accepted");
                            }
                            else if (verb == "DATA")
                            {
                                writer.WriteLine("354 end with .");
                                var data = new StringBuilder();
                                while ((line = reader.ReadLine()) != null && line != ".") data.AppendLine(line);
                                Data = data.ToString();
                                writer.WriteLine("250 queued");
                                // Delivered is set after Data is assigned, so a waiting test sees
                                // the whole body.
                                Delivered.Set();
                            }
                            else if (verb == "QUIT") { writer.WriteLine("221 bye"); break; }
                            else writer.WriteLine("250 ok");
                        }
                    }
                }
                catch (IOException) { }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }

            public void Dispose()
            {
                // Stopping the listener makes a pending AcceptTcpClient throw, and Serve catches
                // that so the background thread ends quietly.
                _listener.Stop();
            }
        }
    }
}
