/*
 * Streams audio to a speaker over RTSP and RTP. Connect opens a TCP connection, sends DESCRIBE,
 * picks the audio back channel from the SDP, binds a local UDP socket, sends SETUP and PLAY, then
 * starts a keep-alive timer. SendAudioPackets wraps each buffer in an RTP header and sends it to
 * the server port learned from SETUP. All RTSP exchanges share one stream, one CSeq counter, the
 * session id and the authorization state, and _sync keeps requests, RTP sends and teardown from
 * overlapping. Close sends TEARDOWN when a session exists, then always releases the sockets and
 * raises RtspConnectionStatus.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace EvsaNia.Vendors.GalteBexIpSpeakers
{
    /// <summary>
    /// Reports the state of the speaker's RTSP audio session: a message and whether the session
    /// is up.
    /// </summary>
    public delegate void RtspConnectionStatusHandler(string message, bool status);

    /// <summary>
    /// RTSP client for the speaker's audio back channel: DESCRIBE (asking for the ONVIF back
    /// channel), SETUP of the audio track the speaker receives, PLAY, then each block of audio
    /// from SendAudioPackets goes out as one RTP packet over UDP. The session is kept alive with
    /// GET_PARAMETER until Close sends TEARDOWN.
    /// </summary>
    public class GalteBexIpSpeakerRtspClient
    {
        /// <summary>
        /// This Require value goes on DESCRIBE, SETUP and PLAY, so the speaker applies the
        /// back-channel extension to every step of the session.
        /// </summary>
        private const string BackChannelRequire = "www.onvif.org/ver20/backchannel";

        private readonly Device _device;
        private readonly Uri _uri;
        /// <summary>
        /// Serializes three things: request/response pairs, which come from Connect's thread and
        /// the keep-alive timer thread, RTP sends, and CloseSockets. Without it, two requests could
        /// interleave on the shared stream, and a send could use a socket that is being torn down.
        /// </summary>
        private readonly object _sync = new object();
        /// <summary>
        /// Zero here, or an end below the start, lets BindUdpClient take any free port.
        /// </summary>
        private int _udpPortStart = 0;
        private int _udpPortEnd = 0;
        private TcpClient _tcpClient;
        private Stream _stream;
        private StreamReader _reader;
        private UdpClient _udpClient;
        private IPEndPoint _serverRtpEndPoint;
        private Timer _keepAliveTimer;
        /// <summary>
        /// Incremented before each request, so the first request carries CSeq 1, and a retry after
        /// a 401 gets a new number.
        /// </summary>
        private int _cseq;
        /// <summary>
        /// Null until SETUP succeeds and again after CloseSockets. Send adds the Session header
        /// only when it is set, and Close sends TEARDOWN only when it is set.
        /// </summary>
        private string _session;
        /// <summary>
        /// Stays 60 when SETUP's Session header carries no timeout=. The keep-alive period is
        /// derived from it.
        /// </summary>
        private int _sessionTimeoutSec = 60;
        /// <summary>
        /// A null realm means no Authorization header is sent. ReadAuthenticate sets it after the
        /// first 401.
        /// </summary>
        private string _authorizationRealm;
        private string _authorizationNonce;
        private bool _useDigest;
        private int _payloadType = 0;
        private ushort _sequenceNumber;
        private uint _timestamp;
        /// <summary>
        /// A random SSRC for each client instance, kept for every packet it sends.
        /// </summary>
        private readonly uint _ssrc = (uint)new Random().Next();

        public event RtspConnectionStatusHandler RtspConnectionStatus;

        public GalteBexIpSpeakerRtspClient(Device device, string uri)
        {
            _device = device;
            _uri = new Uri(uri);
        }

        /// <summary>
        /// Sets the local UDP ports the RTP socket may use. Zero for both lets the system choose.
        /// </summary>
        public void SetUdpPortRange(int start, int end)
        {
            _udpPortStart = start;
            _udpPortEnd = end;
        }

        public void Connect()
        {
            try
            {
                // When the URI gives no positive port, the standard RTSP port 554 is used.
                var port = _uri.Port > 0 ? _uri.Port : 554;
                _tcpClient = new TcpClient();
                _tcpClient.Connect(_uri.Host, port);
                _stream = _tcpClient.GetStream();
                _reader = new StreamReader(_stream, Encoding.ASCII);

                var describe = Request("DESCRIBE", _uri.ToString(), new Dictionary<string, string>
                {
                    { "Accept", "application/sdp" },
                    { "Require", BackChannelRequire }
                });
                // Also stores the chosen track's payload type in _payloadType for the RTP header.
                var control = ReadBackChannelTrack(describe.Body);

                // The socket is bound before SETUP because client_port must advertise its real
                // port. The odd port above it is advertised for RTCP but never bound here.
                _udpClient = BindUdpClient();
                var localPort = ((IPEndPoint)_udpClient.Client.LocalEndPoint).Port;
                var setup = Request("SETUP", control, new Dictionary<string, string>
                {
                    { "Transport", string.Format("RTP/AVP;unicast;client_port={0}-{1}", localPort, localPort + 1) },
                    { "Require", BackChannelRequire }
                });
                // Must run before PLAY, because Send adds the Session header from _session. Both
                // readers throw when their header is missing, which aborts Connect.
                ReadSession(setup.Headers);
                ReadServerPort(setup.Headers);

                Request("PLAY", _uri.ToString(), new Dictionary<string, string>
                {
                    { "Range", "npt=0.000-" },
                    { "Require", BackChannelRequire }
                });

                // Half the session timeout, at least 5 s. Example: timeout 60 gives 30000 ms, and
                // timeout 6 gives Max(5, 3) = 5, so 5000 ms.
                var keepAlivePeriod = Math.Max(5, _sessionTimeoutSec / 2) * 1000;
                _keepAliveTimer = new Timer(KeepAlive, null, keepAlivePeriod, keepAlivePeriod);
                OnRtspConnectionStatus("RTSP audio session started", true);
            }
            catch (Exception ex)
            {
                // On any failure the timer and sockets are released, listeners get false with the
                // message, and the exception is rethrown to the caller.
                CloseSockets();
                OnRtspConnectionStatus(ex.Message, false);
                throw;
            }
        }

        /// <summary>
        /// Sends the first length bytes of packets as the payload of one RTP packet. The RTP
        /// timestamp advances by one tick per byte (one byte per sample at 8 kHz).
        /// </summary>
        public void SendAudioPackets(byte[] packets, int length)
        {
            lock (_sync)
            {
                // Audio is dropped silently before Connect has finished and after Close or a
                // failed Connect.
                if (_udpClient == null || _serverRtpEndPoint == null)
                {
                    return;
                }

                // The 12-byte fixed RTP header, with no CSRC list and no extension.
                var rtp = new byte[12 + length];
                // 0x80 is version 2 with no padding, no extension and a CSRC count of 0.
                rtp[0] = 0x80;
                // The marker bit stays clear; the payload type fills the low seven bits.
                rtp[1] = (byte)(_payloadType & 0x7f);
                // Sequence number, timestamp and SSRC are written most significant byte first, at
                // bytes 2–3, 4–7 and 8–11.
                rtp[2] = (byte)(_sequenceNumber >> 8);
                rtp[3] = (byte)_sequenceNumber;
                rtp[4] = (byte)(_timestamp >> 24);
                rtp[5] = (byte)(_timestamp >> 16);
                rtp[6] = (byte)(_timestamp >> 8);
                rtp[7] = (byte)_timestamp;
                rtp[8] = (byte)(_ssrc >> 24);
                rtp[9] = (byte)(_ssrc >> 16);
                rtp[10] = (byte)(_ssrc >> 8);
                rtp[11] = (byte)_ssrc;
                // length must not exceed packets.Length, or BlockCopy throws.
                Buffer.BlockCopy(packets, 0, rtp, 12, length);
                _udpClient.Send(rtp, rtp.Length, _serverRtpEndPoint);
                // The counters advance only after Send returns. Example: seq 5, ts 800 and 160
                // bytes give seq 6, ts 960. The ushort wraps from 65535 to 0.
                _sequenceNumber++;
                _timestamp += (uint)length;
            }
        }

        public void Close()
        {
            try
            {
                // Skipped when Connect never got a session. The finally block still releases
                // everything and reports false.
                if (_stream != null && _session != null)
                {
                    Request("TEARDOWN", _uri.ToString(), new Dictionary<string, string>());
                }
            }
            catch (Exception)
            {
                // The speaker may already have dropped the session; the sockets are closed anyway.
            }
            finally
            {
                CloseSockets();
                OnRtspConnectionStatus("RTSP audio session closed", false);
            }
        }

        /// <summary>
        /// Runs on a timer thread. A failed keep-alive is only reported through the event; the
        /// timer keeps firing and the session is not closed.
        /// </summary>
        private void KeepAlive(object state)
        {
            try
            {
                Request("GET_PARAMETER", _uri.ToString(), new Dictionary<string, string>());
            }
            catch (Exception ex)
            {
                OnRtspConnectionStatus(ex.Message, false);
            }
        }

        private UdpClient BindUdpClient()
        {
            // With no range, or an invalid one, port 0 lets the system choose.
            if (_udpPortStart <= 0 || _udpPortEnd < _udpPortStart)
            {
                return new UdpClient(0);
            }

            // RTP takes an even port; the odd one above it is left for RTCP.
            var first = _udpPortStart % 2 == 0 ? _udpPortStart : _udpPortStart + 1;
            // Example: range 5001–5010 starts at 5002 and tries 5002, 5004, 5006 and 5008. The end
            // itself is excluded. Ports already in use raise SocketException and are skipped.
            for (var port = first; port < _udpPortEnd; port += 2)
            {
                try
                {
                    return new UdpClient(port);
                }
                catch (SocketException)
                {
                }
            }
            throw new Exception(string.Format("No free UDP port in {0}-{1} for speaker audio", _udpPortStart, _udpPortEnd));
        }

        /// <summary>
        /// Picks the audio track the speaker receives (a=sendonly in its SDP), or the last audio
        /// track when none is marked, and returns its control URL.
        /// </summary>
        private string ReadBackChannelTrack(string sdp)
        {
            string control = null;
            string chosenControl = null;
            int payloadType = 0;
            int chosenPayloadType = 0;
            bool inAudio = false;
            bool chosenIsSendOnly = false;
            bool isSendOnly = false;
            // Commits the media section just read. An audio section with a control URL replaces
            // the current choice unless the choice is sendonly and this section is not, so the
            // last sendonly audio track wins, otherwise the last audio track. Example: audio A,
            // audio B sendonly, audio C picks B.
            Action finishMedia = () =>
            {
                if (inAudio && control != null && (!chosenIsSendOnly || isSendOnly))
                {
                    chosenControl = control;
                    chosenPayloadType = payloadType;
                    chosenIsSendOnly = isSendOnly;
                }
            };

            foreach (var rawLine in sdp.Split('\n'))
            {
                var line = rawLine.Trim();
                if (line.StartsWith("m="))
                {
                    finishMedia();
                    var parts = line.Substring(2).Split(' ');
                    inAudio = parts[0] == "audio";
                    control = null;
                    isSendOnly = false;
                    // In "m=audio 0 RTP/AVP 0" the fourth field, 0, is the payload type. A
                    // non-numeric value makes int.Parse throw.
                    payloadType = parts.Length > 3 ? int.Parse(parts[3]) : 0;
                }
                else if (line.StartsWith("a=control:"))
                {
                    // A session-level a=control before the first m= line is discarded: inAudio is
                    // false then, and control is reset at the first m=.
                    control = line.Substring("a=control:".Length);
                }
                else if (line == "a=sendonly")
                {
                    isSendOnly = true;
                }
            }
            finishMedia();

            if (chosenControl == null)
            {
                throw new Exception("The speaker offers no audio back channel");
            }
            _payloadType = chosenPayloadType;
            if (chosenControl.StartsWith("rtsp://", StringComparison.OrdinalIgnoreCase))
            {
                return chosenControl;
            }
            var baseUri = _uri.ToString();
            return baseUri.EndsWith("/") ? baseUri + chosenControl : baseUri + "/" + chosenControl;
        }

        private void ReadSession(Dictionary<string, string> headers)
        {
            string session;
            if (!headers.TryGetValue("Session", out session))
            {
                throw new Exception("The speaker returned no RTSP session");
            }
            // "12345678;timeout=60" gives session "12345678" and timeout 60. An unparsable timeout
            // leaves 0 through TryParse's out value, so the keep-alive period falls to 5 s.
            var parts = session.Split(';');
            _session = parts[0].Trim();
            foreach (var part in parts)
            {
                var p = part.Trim();
                if (p.StartsWith("timeout=", StringComparison.OrdinalIgnoreCase))
                {
                    int.TryParse(p.Substring("timeout=".Length), out _sessionTimeoutSec);
                }
            }
        }

        private void ReadServerPort(Dictionary<string, string> headers)
        {
            string transport;
            headers.TryGetValue("Transport", out transport);
            foreach (var part in (transport ?? string.Empty).Split(';'))
            {
                var p = part.Trim();
                if (p.StartsWith("server_port=", StringComparison.OrdinalIgnoreCase))
                {
                    // "server_port=6970-6971" gives 6970. The address is the TCP peer's, so the
                    // TCP connection must still be open here.
                    var port = int.Parse(p.Substring("server_port=".Length).Split('-')[0]);
                    var address = ((IPEndPoint)_tcpClient.Client.RemoteEndPoint).Address;
                    _serverRtpEndPoint = new IPEndPoint(address, port);
                    return;
                }
            }
            throw new Exception("The speaker returned no RTP server port");
        }

        private RtspResponse Request(string method, string url, Dictionary<string, string> headers)
        {
            lock (_sync)
            {
                // The request is resent at most once, after reading the challenge from a 401. A
                // second 401 or any other non-200 status throws with the status and reason.
                var response = Send(method, url, headers);
                if (response.StatusCode == 401)
                {
                    ReadAuthenticate(response.Headers);
                    response = Send(method, url, headers);
                }
                if (response.StatusCode != 200)
                {
                    throw new Exception(string.Format("RTSP {0} failed: {1} {2}", method, response.StatusCode, response.Reason));
                }
                return response;
            }
        }

        private RtspResponse Send(string method, string url, Dictionary<string, string> headers)
        {
            var request = new StringBuilder();
            request.AppendFormat("{0} {1} RTSP/1.0\r\n", method, url);
            request.AppendFormat("CSeq: {0}\r\n", ++_cseq);
            request.Append("User-Agent: EvsaNia\r\n");
            if (_session != null)
            {
                request.AppendFormat("Session: {0}\r\n", _session);
            }
            var authorization = BuildAuthorization(method, url);
            if (authorization != null)
            {
                request.AppendFormat("Authorization: {0}\r\n", authorization);
            }
            foreach (var header in headers)
            {
                request.AppendFormat("{0}: {1}\r\n", header.Key, header.Value);
            }
            request.Append("\r\n");
            var bytes = Encoding.ASCII.GetBytes(request.ToString());
            _stream.Write(bytes, 0, bytes.Length);
            return ReadResponse();
        }

        private RtspResponse ReadResponse()
        {
            var statusLine = _reader.ReadLine();
            if (statusLine == null)
            {
                throw new Exception("The speaker closed the RTSP connection");
            }
            var statusParts = statusLine.Split(new[] { ' ' }, 3);
            var response = new RtspResponse
            {
                StatusCode = statusParts.Length > 1 ? int.Parse(statusParts[1]) : 0,
                Reason = statusParts.Length > 2 ? statusParts[2] : string.Empty
            };
            string line;
            // Headers are read up to the blank line. A repeated header name keeps its last value,
            // and lookups ignore case.
            while (!string.IsNullOrEmpty(line = _reader.ReadLine()))
            {
                var colon = line.IndexOf(':');
                if (colon > 0)
                {
                    response.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            string contentLength;
            if (response.Headers.TryGetValue("Content-Length", out contentLength))
            {
                // Content-Length counts bytes while the reader counts chars; with ASCII these
                // match. If the stream ends early, the body is cut to what was read.
                var body = new char[int.Parse(contentLength)];
                var read = 0;
                while (read < body.Length)
                {
                    var n = _reader.Read(body, read, body.Length - read);
                    if (n <= 0) break;
                    read += n;
                }
                response.Body = new string(body, 0, read);
            }
            return response;
        }

        private void ReadAuthenticate(Dictionary<string, string> headers)
        {
            string authenticate;
            if (!headers.TryGetValue("WWW-Authenticate", out authenticate))
            {
                throw new Exception("RTSP authentication failed");
            }
            // Basic gets an empty realm when none is quoted, because BuildAuthorization treats a
            // null realm as no authentication. Digest without a nonce throws.
            _useDigest = authenticate.StartsWith("Digest", StringComparison.OrdinalIgnoreCase);
            _authorizationRealm = ReadQuoted(authenticate, "realm");
            _authorizationNonce = ReadQuoted(authenticate, "nonce");
            if (_useDigest && _authorizationNonce == null)
            {
                throw new Exception("RTSP authentication failed");
            }
            if (!_useDigest)
            {
                _authorizationRealm = _authorizationRealm ?? string.Empty;
            }
        }

        private string BuildAuthorization(string method, string url)
        {
            if (_authorizationRealm == null)
            {
                return null;
            }
            if (!_useDigest)
            {
                return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_device.UserName + ":" + _device.Password));
            }
            // Digest response without qop: MD5(user:realm:password), MD5(method:url), then MD5 of
            // the first hash, the nonce and the second hash joined by colons. The url must be the
            // same one sent in the request line.
            var ha1 = Md5(string.Format("{0}:{1}:{2}", _device.UserName, _authorizationRealm, _device.Password));
            var ha2 = Md5(string.Format("{0}:{1}", method, url));
            var responseHash = Md5(string.Format("{0}:{1}:{2}", ha1, _authorizationNonce, ha2));
            return string.Format("Digest username=\"{0}\", realm=\"{1}\", nonce=\"{2}\", uri=\"{3}\", response=\"{4}\"",
                _device.UserName, _authorizationRealm, _authorizationNonce, url, responseHash);
        }

        /// <summary>
        /// Finds name=" ignoring case and returns the text up to the next quote. Returns null when
        /// the key or the closing quote is missing.
        /// </summary>
        private static string ReadQuoted(string header, string name)
        {
            var key = name + "=\"";
            var start = header.IndexOf(key, StringComparison.OrdinalIgnoreCase);
            if (start < 0)
            {
                return null;
            }
            start += key.Length;
            var end = header.IndexOf('"', start);
            return end < 0 ? null : header.Substring(start, end - start);
        }

        /// <summary>
        /// Lowercase hex of the MD5 of the UTF-8 bytes, 32 characters, in the form digest hashing
        /// chains into the next step.
        /// </summary>
        private static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                var sb = new StringBuilder();
                foreach (var b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Nulling _session and _serverRtpEndPoint makes later SendAudioPackets calls return early
        /// and Close skip TEARDOWN.
        /// </summary>
        private void CloseSockets()
        {
            lock (_sync)
            {
                if (_keepAliveTimer != null)
                {
                    _keepAliveTimer.Dispose();
                    _keepAliveTimer = null;
                }
                if (_udpClient != null)
                {
                    _udpClient.Close();
                    _udpClient = null;
                }
                if (_tcpClient != null)
                {
                    _tcpClient.Close();
                    _tcpClient = null;
                }
                _stream = null;
                _reader = null;
                _session = null;
                _serverRtpEndPoint = null;
            }
        }

        private void OnRtspConnectionStatus(string message, bool status)
        {
            // The handler is copied first so an unsubscribe between the check and the call cannot
            // leave it null.
            var handler = RtspConnectionStatus;
            if (handler != null)
            {
                handler(message, status);
            }
        }

        /// <summary>
        /// Body stays empty when the response has no Content-Length. Header names are matched
        /// ignoring case.
        /// </summary>
        private class RtspResponse
        {
            public int StatusCode;
            public string Reason;
            public string Body = string.Empty;
            public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }
    }
}
