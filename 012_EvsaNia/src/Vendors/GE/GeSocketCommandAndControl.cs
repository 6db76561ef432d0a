/*
 * Talks to a device over one TCP connection using messages framed by an 8-byte header: bytes 0 and
 * 1 are 0xFF, bytes 2 and 3 give class and type, bytes 4 to 7 hold the data length, and that many
 * data bytes follow. Connect opens the TcpClient. Send writes a message and starts a background
 * thread that reads one reply and raises MessageReceived, while SendSync writes and reads the
 * reply on the calling thread under a lock on the instance. All reads go through GetResponse,
 * which skips heartbeats and polls the stream with its own timeout. A send that fails because the
 * device dropped the link reconnects and resends once, and Disconnect sets a stop flag that
 * pending reads check before the socket is closed.
 */
using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;

namespace EvsaNia.Vendors.GE
{
    public class GeSocketCommandAndControl
    {
        #region Control events

        public delegate void ExceptionHandler(Exception ex);
        /// <summary>
        /// Raised from the receiver thread when a background read fails or a MessageReceived
        /// handler throws, so handlers run off the caller's thread.
        /// </summary>
        public event ExceptionHandler Exception;

        protected void FireException(Exception ex)
        {
            if (this.Exception == null) return;
            this.Exception(ex);
        }

        public delegate void StringHandler(string s);
        /// <summary>
        /// Receives every line built by Log, already prefixed with time, thread name, local port
        /// and remote endpoint.
        /// </summary>
        public event StringHandler LogInfo;

        protected void FireLogInfo(string s)
        {
            if (LogInfo == null) return;
            this.LogInfo(s);
        }

        public delegate void UniversalHandler();
        /// <summary>
        /// Raised when a background read fails or a reconnect times out; handlers run on the thread
        /// that hit the failure.
        /// </summary>
        public event UniversalHandler Disconnected;

        protected void FireDisconnected()
        {
            if (Disconnected == null) return;
            this.Disconnected();
        }

        public delegate void MessageHandler(IPEndPoint remoteEndPoint, byte[] bytes);
        /// <summary>
        /// Raised on a receiver thread started by Send with the full message, header included; an
        /// exception from a handler is caught and reported through the Exception event.
        /// </summary>
        public event MessageHandler MessageReceived;

        protected void FireMessageReceived(IPEndPoint remoteEndPoint, byte[] bytes)
        {
            if (MessageReceived == null) return;
            MessageReceived(remoteEndPoint, bytes);
        }

        /// <summary>
        /// Raised for each outgoing message; SendAndDontWaitForResponse raises it before writing to
        /// the socket, Send and SendSync after.
        /// </summary>
        public event MessageHandler MessageSent;

        protected void FireMessageSent(IPEndPoint remoteEndPoint, byte[] bytes)
        {
            if (MessageSent == null) return;
            MessageSent(remoteEndPoint, bytes);
        }

        #endregion

        /// <summary>
        /// Replaced by Connect and set to null by Disconnect; GetResponse compares its captured
        /// copy against this field to tell that a reconnect has happened.
        /// </summary>
        protected TcpClient _tcpClient;

        protected string _localAddress;
        protected string _remoteAddress;
        protected int _localPort;
        protected int _remotePort;
        /// <summary>
        /// Cleared by Connect and set by Disconnect or the StopRequested property; the GetResponse
        /// loop and each ReadBytes poll check it, so setting it makes pending reads return 0 or
        /// null within about 10 ms.
        /// </summary>
        protected bool _stopRequested;
        /// <summary>
        /// True only while DoGetResponse is running, so Disconnect knows whether to wait for the
        /// reader to finish.
        /// </summary>
        protected bool _waitingForResponse;

        /// <summary>
        /// Reset by Disconnect and set in DoGetResponse's finally block; Disconnect waits on it for
        /// up to one second when a read is in progress.
        /// </summary>
        private ManualResetEvent socketShutDown = new ManualResetEvent(false);

        /// <summary>
        /// Shared by all instances and incremented per receiver thread, giving names such as
        /// "thread 007" for the eighth thread started.
        /// </summary>
        private static int _threadNumber;

        /// <summary>
        /// Windows Sockets error codes compared against SocketException.ErrorCode;
        /// ConnectionTimedOut is also the code ReadBytes wraps when its own polling timeout
        /// expires.
        /// </summary>
        enum SocketError
        {
            SystemShuttingDown = 10004,
            ConnectionAborted = 10053,
            ServerDisconnected = 10054,
            ConnectionTimedOut = 10060,
            ConnectionRefused = 10061,
            SocketShutDown = 10058
        }

        /// <summary>
        /// Idle time allowed between received bytes: ReadBytes restarts the clock on each read, so
        /// a slow but steady message does not time out. Also copied into the socket's
        /// ReceiveTimeout in milliseconds.
        /// </summary>
        protected TimeSpan _responseTimeOut = TimeSpan.FromSeconds(30.0);

        public GeSocketCommandAndControl()
        {
        }

        #region Properties

        /// <summary>
        /// Null until Connect succeeds and after Disconnect.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get { return _tcpClient == null ? null : _tcpClient.Client.LocalEndPoint as IPEndPoint; }
        }

        public IPEndPoint RemoteEndPoint
        {
            get { return _tcpClient == null ? null : _tcpClient.Client.RemoteEndPoint as IPEndPoint; }
        }

        /// <summary>
        /// Write-only; setting true stops the receive loop the same way Disconnect does, without
        /// closing the socket.
        /// </summary>
        public bool StopRequested
        {
            set { _stopRequested = value; }
        }

        public TimeSpan ResponseTimeOut
        {
            get { return this._responseTimeOut; }
            set { this._responseTimeOut = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Creates a new TcpClient on each call without closing any previous one; Send closes the
        /// old client itself after a reconnect. A refused connection becomes a plain Exception with
        /// an offline hint, a timeout is rethrown as the original SocketException, and every other
        /// failure is wrapped. So only the timeout case reaches callers as a SocketException, which
        /// is what ReconnectAndResend's SocketException handler sees.
        /// </summary>
        public void Connect(string address, int port)
        {
            _stopRequested = false;
            _remoteAddress = address;
            _remotePort = port;

            try
            {
                // Log drops messages while _tcpClient is null, so on a first connect this line
                // produces no output.
                Log(String.Format("Connecting to {0}:{1}", _remoteAddress, _remotePort));
                _tcpClient = new TcpClient(_remoteAddress, _remotePort);

                // Cached for log text; the cached port appears in the send log lines.
                _localAddress = LocalEndPoint.Address.ToString();
                _localPort = LocalEndPoint.Port;

                Log(String.Format("Connected from {0}:{1} to {2}:{3}", LocalEndPoint.Address, LocalEndPoint.Port, RemoteEndPoint.Address, RemoteEndPoint.Port));
            }
            catch (SocketException sex)
            {
                if (sex.ErrorCode == 10061)
                {
                    throw new Exception(String.Format("Couldn't connect to {0}:{1}. This error occurs if the device address is wrong or the device is offline.", _remoteAddress, _remotePort, sex.Message), sex);
                }
                if (sex.ErrorCode == 10060) throw sex;

                throw new Exception(String.Format("Couldn't connect to {0}:{1}. {2}", _remoteAddress, _remotePort, sex.Message), sex);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't connect to {0}:{1}. {2}", _remoteAddress, _remotePort, ex.Message));
            }
        }

        /// <summary>
        /// The event is reset first so a Set from an earlier read cannot end the wait early, and
        /// the stop flag is set before waiting so the reader leaves its polling loop. Any failure
        /// is wrapped in a new Exception, and _tcpClient is cleared only when nothing throws.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                socketShutDown.Reset();
                _stopRequested = true;
                if (_tcpClient == null) return;

                // Gives an in-progress DoGetResponse up to one second to notice the stop flag and
                // signal socketShutDown before the socket is shut down under it.
                if (_waitingForResponse) socketShutDown.WaitOne(1000);

                // A client that is no longer connected is not shut down or closed here, only
                // dropped.
                if (_tcpClient.Connected)
                {
                    Log(String.Format("Disconnecting from {0}:{1}", _remoteAddress, _remotePort));
                    // Shut down the socket in an orderly manner
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    _tcpClient.Close();
                    Log(String.Format("Disconnected from {0}:{1}", _remoteAddress, _remotePort));
                }
                _tcpClient = null;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("An error occurred while disconnecting from {0}:{1}. {2}", _remoteAddress, _remotePort, ex.Message));
            }
        }

        /// <summary>
        /// Writes a message without starting a receiver thread, so any reply stays on the stream
        /// for the next read. Does nothing when not connected. On a dropped connection it
        /// reconnects and resends once; unlike Send it neither closes the old client nor starts a
        /// receiver afterwards.
        /// </summary>
        public void SendAndDontWaitForResponse(byte[] bytes)
        {
            try
            {
                if (_tcpClient == null) return;

                Log(String.Format("Sending message from {0} to {1}:{2} ({3})", _localPort, _remoteAddress, _remotePort, MessageType(bytes)));
                this.FireMessageSent(this.RemoteEndPoint, bytes);
                _tcpClient.Client.Send(bytes);

                Log(String.Format("Sent message from {0} to {1}:{2} ({3})", _localPort, _remoteAddress, _remotePort, MessageType(bytes)));
            }
            catch (SocketException sex)
            {
                // Only ConnectionAborted and ServerDisconnected count as a dropped link; other
                // socket errors are reported with their code.
                if (IsServerDisconnect(sex))
                {
                    Log(String.Format("Couldn't send message to {0}:{1}. The device dropped the connection unexpectedly", _remoteAddress, _remotePort));
                    ReconnectAndResend(bytes);
                    return;
                }

                throw new Exception(String.Format("Couldn't send message to {0}:{1}. Socket.ErrorCode={2}", _remoteAddress, _remotePort, sex.ErrorCode));
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't send message to {0}:{1}. {2}", _remoteAddress, _remotePort, ex.Message));
            }
        }

        /// <summary>
        /// Returns the whole reply including the 8-byte header, or null when not connected,
        /// stopped, on an invalid header or when the device closes the link. The lock is held for
        /// the full round trip, so receiver threads started by Send wait at their own lock and
        /// cannot take this reply. Exceptions, including the timeout from GetResponse, propagate
        /// unwrapped.
        /// </summary>
        public byte[] SendSync(byte[] bytes)
        {
            lock (this)
            {
                if (_tcpClient == null) return null;

                _tcpClient.Client.Send(bytes);

                Log(String.Format("Sent message from {0} to {1}:{2} ({3})", _localPort, _remoteAddress, _remotePort, MessageType(bytes)));
                this.FireMessageSent(this.RemoteEndPoint, bytes);

                byte[] response = this.DoGetResponse();

                Log(String.Format("Received message from {0}:{1} ({2})", _remoteAddress, _remotePort, MessageType(response)));

                return response;
            }
        }

        /// <summary>
        /// Starts the receiver thread before writing, so the reply is read on that thread and
        /// delivered through MessageReceived rather than returned. Each call starts a new thread
        /// that reads one message; several such threads take turns on the instance lock.
        /// </summary>
        public void Send(byte[] bytes)
        {
            try
            {
                WaitForResponseInBackground();
                if (_tcpClient == null) return;

                _tcpClient.Client.Send(bytes);

                this.FireMessageSent(this.RemoteEndPoint, bytes);
                Log(String.Format("Sent message from {0} to {1}:{2} ({3})", _localPort, _remoteAddress, _remotePort, MessageType(bytes)));
            }
            catch (SocketException sex)
            {
                if (IsServerDisconnect(sex))
                {
                    Log(String.Format("Couldn't send message to {0}:{1}. The device dropped the connection unexpectedly", _remoteAddress, _remotePort));
                    TcpClient oldClient = _tcpClient;
                    ReconnectAndResend(bytes);
                    // When Connect replaced the client, the old one is closed and a new receiver
                    // is started on the new connection; the receiver started at the top of this
                    // call sees a different client in GetResponse and ends without delivering a
                    // message.
                    if (oldClient != _tcpClient)
                    {
                        if (oldClient != null) oldClient.Close();
                        WaitForResponseInBackground();
                    }
                    return;
                }

                throw new Exception(String.Format("Couldn't send message to {0}:{1}. Socket.ErrorCode={2}", _remoteAddress, _remotePort, sex.ErrorCode));
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't send message to {0}:{1}. {2}", _remoteAddress, _remotePort, ex.Message));
            }
        }

        /// <summary>
        /// Formats header bytes 2 and 3 as class.type for logging, e.g. a header beginning FF FF 05
        /// 02 gives "5.2"; input shorter than a full header gets a placeholder.
        /// </summary>
        private string MessageType(byte[] bytes)
        {
            if (bytes == null || bytes.Length < 8) return "<missing message type>";
            return String.Format("{0}.{1}", bytes[2], bytes[3]);
        }

        /// <summary>
        /// Calls Connect with the saved address, then writes the message on whatever _tcpClient
        /// then holds. Only a SocketException from Connect, the timeout case, is logged and raised
        /// as Disconnected, and the send is still attempted afterwards. Other connect failures and
        /// any send failure are wrapped in a new Exception.
        /// </summary>
        public void ReconnectAndResend(byte[] bytes)
        {
            try
            {
                Log(String.Format("Attempting to reconnect to {0}:{1}", _remoteAddress, _remotePort));
                Connect(_remoteAddress, _remotePort);
            }
            catch (SocketException sex)
            {
                Log(String.Format("Couldn't reconnect to {0}:{1}. Socket.ErrorCode={2}", _remoteAddress, _remotePort, sex.ErrorCode));
                FireDisconnected();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't reconnect to {0}:{1}. {2}", _remoteAddress, _remotePort, ex.Message));
            }

            try
            {
                _tcpClient.Client.Send(bytes);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Couldn't send message to {0}:{1}. {2}", _remoteAddress, _remotePort, ex.Message));
            }
        }

        /// <summary>
        /// A background thread, so it does not keep the process alive; it reads a single message
        /// and ends.
        /// </summary>
        protected void WaitForResponseInBackground()
        {
            Thread t = new Thread(WaitForResponse);
            t.IsBackground = true;
            t.Name = String.Format("GE socket receiver (thread {0:000})", _threadNumber++);
            t.Start();
        }

        /// <summary>
        /// Any exception from the read, including the "device failed to respond" timeout, raises
        /// Disconnected and then Exception with the remote endpoint in the message.
        /// </summary>
        private void WaitForResponse()
        {
            try
            {
                DoWaitForResponse();
            }
            catch (Exception ex)
            {
                String message = String.Format("{0}:{1} socket closed, due to error", _remoteAddress, _remotePort);
                FireDisconnected();
                FireException(new Exception(message, ex));
            }
        }

        /// <summary>
        /// Signals socketShutDown in finally, so Disconnect is released whether the read returns a
        /// message, returns null or throws.
        /// </summary>
        private byte[] DoGetResponse()
        {
            _waitingForResponse = true;
            try
            {
                return GetResponse();
            }
            finally
            {
                _waitingForResponse = false;
                socketShutDown.Set();
            }
        }
        /// <summary>
        /// Holds the instance lock only while reading, not while raising MessageReceived, so
        /// SendSync calls from other threads are not blocked while handlers run.
        /// </summary>
        private void DoWaitForResponse()
        {
            byte[] bytes;
            lock (this)
            {
                bytes = DoGetResponse();
            }
            if (bytes == null) return;

            Log(String.Format("Received message from {0}:{1} ({2})", _remoteAddress, _remotePort, MessageType(bytes)));

            try
            {
                FireMessageReceived(RemoteEndPoint, bytes);
            }
            catch (Exception ex)
            {
                FireException(new Exception(String.Format("Exception in socket MessageReceived event handler for device {0}:{1}. {2}", _remoteAddress, _remotePort, ex.Message), ex));
            }
        }

        

        /// <summary>
        /// Reads one complete message. The loop repeats only to skip heartbeats; every other path
        /// returns or breaks. Returns null when stopped or disconnected, on an invalid header or
        /// out-of-range length, and when the error handling below attributes a failure to shutdown
        /// or to a replaced connection.
        /// </summary>
        private byte[] GetResponse()
        {
            byte[] headerBuffer = new byte[8];

            while (!_stopRequested)
            {
                byte[] bytes;
                // Captured once per pass so a reconnect that replaces _tcpClient during the read
                // can be detected in the catch block.
                TcpClient client = _tcpClient;

                try
                {

                    if (client == null) return null;

                    client.ReceiveTimeout = (int)this._responseTimeOut.TotalMilliseconds;
                    NetworkStream clientStream = client.GetStream();

                    // ReadBytes returns 0 both when the peer closes the stream and when a stop is
                    // requested, so both are logged here as a disconnect.
                    int bytesRead = ReadMessageHeader(clientStream, headerBuffer);
                    if (bytesRead == 0)
                    {
                        Log(String.Format("Device at {0} disconnected unexpectedly", _remoteAddress));
                        return null;
                    }

                    // No data bytes are read for a heartbeat; the loop goes straight back to read
                    // the next header.
                    if (IsHeartbeatMessage(headerBuffer))
                    {
                        // Swallow the heartbeats
                        continue;
                    }

                    // Breaking out ends the loop and returns null, leaving any following bytes
                    // unread on the stream.
                    if (!IsValidHeader(headerBuffer))
                    {
                        Log(String.Format("Invalid message received from {0}:{1}. Header:{2}", _remoteAddress, _remotePort, GetHeaderText(headerBuffer)));
                        break;
                    }

                    String messageClass = headerBuffer[2].ToString();
                    String messageType = headerBuffer[3].ToString();
                    // Big-endian length from bytes 4 to 7; a value with the top bit set comes back
                    // negative and is rejected below.
                    int messageDataLength = GetMessageDataLength(headerBuffer);
                    Log(String.Format("Received message header (class={0}, type={1}, length={2})", messageClass, messageType, messageDataLength));

                    // The upper bound keeps header plus data within int range for the
                    // MemoryStream.
                    if (messageDataLength < 0 || messageDataLength > int.MaxValue - 8)
                    {
                        Log(String.Format("Invalid message length received from {0}:{1}. Header:{2}", _remoteAddress, _remotePort, GetHeaderText(headerBuffer)));
                        break;
                    }

                    // The message buffer grows as the message data actually arrives
                    using (MemoryStream messageStream = new MemoryStream())
                    {
                        // Header first, so the returned array is the full message as it arrived.
                        messageStream.Write(headerBuffer, 0, 8);

                        // A zero length yields a header-only message.
                        if (messageDataLength > 0)
                        {
                            Log(String.Format("Expecting message data ({0} bytes)", messageDataLength));

                            // Lock out data reception, to prevent the DataAvailable flag from getting confused
                            lock (this)
                            {
                                bytesRead = ReadMessageDataInto(clientStream, messageStream, messageDataLength);
                            }

                            // ReadMessageDataInto returns 0 if the stream ends or a stop is
                            // requested before the full length arrives; the partial data is
                            // discarded.
                            if (bytesRead == 0)
                            {
                                Log("Remote endpoint disconnected while waiting for message data");
                                return null;
                            }

                            Log("Received message data");
                        }

                        bytes = messageStream.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    // A system shutdown and a replaced client end quietly; a polling timeout from
                    // ReadBytes becomes "The device failed to respond."; a closed connection ends
                    // quietly; anything else is rethrown wrapped. The timeout test matches only
                    // exceptions whose inner exception is a SocketException, which is the shape
                    // ReadBytes throws.
                    if (this.IsShuttingDown(ex)) return null;
                    if (client != _tcpClient) return null;
                    if (this.IsTimeout(ex)) throw new Exception("The device failed to respond.");

                    // When the termination of our own application is pending ignore any
                    // errors as we might be waiting for a network operation which has already
                    // been cancelled
                    if (_tcpClient == null || !_tcpClient.Connected) return null;

                    throw new Exception("Socket error", ex);
                }

                byte[] returnBytes = new byte[bytes.Length];
                Array.Copy(bytes, returnBytes, bytes.Length);

                return returnBytes;
            }

            return null;
        }

        /// <summary>
        /// Hex dump for logs, two uppercase digits per byte with no separator, e.g. FF FF 05 02
        /// becomes "FFFF0502".
        /// </summary>
        private string GetHeaderText(byte[] header)
        {
            if (header == null) return "<no header>";

            StringBuilder result = new StringBuilder();

            foreach (byte b in header)
            {
                result.AppendFormat("{0:X2}", b);
            }

            return result.ToString();
        }

        /// <summary>
        /// The local port is read from the live socket and left empty when it is not connected;
        /// nothing is raised at all while _tcpClient is null.
        /// </summary>
        private void Log(String message)
        {
            if (_tcpClient == null) return;

            String localPort2 = string.Empty;
            if (_tcpClient.Client != null && _tcpClient.Client.Connected)
            {
                int localPort = ((IPEndPoint)_tcpClient.Client.LocalEndPoint).Port;
                localPort2 = localPort.ToString();
            }
            String remote = String.Format("{0}:{1}", _remoteAddress, _remotePort);
            String text = String.Format(
                "{0} Thread:{1} Local port:{2} Remote EP:{3} {4}",
                DateTime.Now.ToString("HH:mm:ss.fff"),
                Thread.CurrentThread.Name,
                localPort2,
                remote,
                message);

            FireLogInfo(text);
        }

        /// <summary>
        /// Accepts the 0xFF 0xFF marker with class and type bytes that are neither 0xFF nor both
        /// zero, e.g. FF FF 05 02 passes but FF FF 00 00 and FF FF FF 01 fail.
        /// </summary>
        private bool IsValidHeader(byte[] receivedBytes)
        {
            // The first two bytes should be 0xFF 0xFF   
            if (receivedBytes.Length != 8) return false;
            if (receivedBytes[0] != 0xFF) return false;
            if (receivedBytes[1] != 0xFF) return false;
            if (receivedBytes[2] == 0xFF) return false;
            if (receivedBytes[3] == 0xFF) return false;
            if (receivedBytes[2] == 0 && receivedBytes[3] == 0) return false;

            return true;
        }

        private bool IsHeartbeatMessage(byte[] receivedBytes)
        {
            // The first two bytes should be 0xFF 0xFF   
            if (receivedBytes.Length != 8) return false;
            if (receivedBytes[0] != 0xFF) return false;
            if (receivedBytes[1] != 0xFF) return false;
            if (receivedBytes[2] != 0x66) return false; // Web status message
            if (receivedBytes[3] != 0x01) return false; // Heartbeat message

            return true;
        }

        #endregion

        #region Exception tests

        /// <summary>
        /// Expects the SocketException as the inner exception, the shape produced by wrapping, not
        /// a bare SocketException.
        /// </summary>
        protected bool IsShuttingDown(Exception ex)
        {
            if (ex == null) return false;
            if (ex.InnerException == null) return false;

            SocketException sex = ex.InnerException as SocketException;
            if (sex == null) return false;

            return sex.ErrorCode == (int)SocketError.SystemShuttingDown;
        }

        protected bool IsTimeout(Exception ex)
        {
            if (ex == null) return false;
            if (ex.InnerException == null) return false;

            SocketException sex = ex.InnerException as SocketException;
            if (sex == null) return false;

            return sex.ErrorCode == (int)SocketError.ConnectionTimedOut;
        }

        /// <summary>
        /// Unlike the two tests above, this checks the exception itself, matching the raw
        /// SocketException thrown by Socket.Send.
        /// </summary>
        protected bool IsServerDisconnect(Exception ex)
        {
            if (ex == null) return false;

            SocketException sex = ex as SocketException;
            if (sex == null) return false;

            if (sex.ErrorCode == (int)SocketError.ConnectionAborted) return true;
            if (sex.ErrorCode == (int)SocketError.ServerDisconnected) return true;

            return false;
        }

        #endregion

        #region Network byte ordering fun

        /// <summary>
        /// Reads bytes 4 to 7 in host order and then converts to network order; on a little-endian
        /// host this amounts to reading them big-endian. E.g. 00 00 01 00 gives 65536 from
        /// BitConverter and 256 after the swap.
        /// </summary>
        public int GetMessageDataLength(byte[] bytes)
        {
            int value = BitConverter.ToInt32(bytes, 4);
            return IPAddress.HostToNetworkOrder(value);
        }

        protected int ReadMessageHeader(NetworkStream clientStream, byte[] receiveBuffer)
        {
            return this.ReadBytes(clientStream, receiveBuffer, 0, 8);
        }

        /// <summary>
        /// Reads the data part into buffer starting at index 8, after the header; the buffer must
        /// hold 8 plus messageLength bytes.
        /// </summary>
        protected int ReadMessageData(NetworkStream networkStream, byte[] receiveBuffer, int messageLength)
        {
            return this.ReadBytes(networkStream, receiveBuffer, 8, messageLength);
        }

        /// <summary>
        /// Copies the data through a buffer of at most 8192 bytes so memory grows only as data
        /// arrives; e.g. 20000 bytes are read as 8192, 8192 and 3616. Returns 0 if any read returns
        /// 0, otherwise exactly messageLength.
        /// </summary>
        private int ReadMessageDataInto(NetworkStream networkStream, MemoryStream messageStream, int messageLength)
        {
            byte[] chunk = new byte[Math.Min(messageLength, 8192)];
            int totalBytesRead = 0;
            while (totalBytesRead < messageLength)
            {
                int bytesRead = this.ReadBytes(networkStream, chunk, 0, Math.Min(chunk.Length, messageLength - totalBytesRead));
                if (bytesRead == 0) return 0;

                messageStream.Write(chunk, 0, bytesRead);
                totalBytesRead += bytesRead;
            }

            return totalBytesRead;
        }

        /// <summary>
        /// Polls DataAvailable every 10 ms instead of blocking in Read, so the stop flag is seen
        /// while waiting. Returns bytesToRead once filled, or 0 on a stop request or a zero-byte
        /// read even if some bytes were already stored. The clock restarts after every read, and
        /// expiry throws an Exception wrapping a SocketException with the ConnectionTimedOut code
        /// so IsTimeout recognises it.
        /// </summary>
        protected int ReadBytes(NetworkStream clientStream, byte[] buffer, int bufferStartingIndex, int bytesToRead)
        {
            if (clientStream == null) return 0;

            int bytesRead = 0;
            int totalBytesRead = 0;
            int bufferIndex = bufferStartingIndex;

            DateTime startTime = DateTime.Now;
            while (totalBytesRead < bytesToRead)
            {
                if (this._stopRequested) return 0;

                if (clientStream.DataAvailable)
                {
                    bytesRead = clientStream.Read(buffer, bufferIndex, bytesToRead - totalBytesRead);
                    startTime = DateTime.Now;
                }
                else
                {
                    Thread.Sleep(10);
                    if(DateTime.Now > startTime.Add(this.ResponseTimeOut)) throw new Exception("No response", new SocketException((int)SocketError.ConnectionTimedOut));
                    continue;
                }

                if (bytesRead == 0) return 0;

                totalBytesRead += bytesRead;
                bufferIndex += bytesRead;
            }

            return totalBytesRead;
        }

        #endregion
    }
}
