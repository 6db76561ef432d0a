/*
 * Sends UDP datagrams to an endpoint that a subclass chooses, and receives replies on a background
 * thread. Start creates the socket through CreateClient and launches ReceiveLoop. Send and
 * ReceiveLoop share _client, and Stop ends both by clearing _running before it closes the socket.
 * SocketBroadcastUdp and SocketMulticastUdp differ only in how the socket is bound and where Send
 * aims. Handlers of ResponseReceived and Exception run on the receive thread for replies and
 * receive errors, and on the caller's thread for send errors.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A UDP socket of the discovery drivers: Send puts a datagram on the wire, a receive thread
    /// (named by Start) hands every datagram that comes back to ResponseReceived. Socket errors go
    /// to Exception; Stop closes the socket and ends the thread.
    /// </summary>
    public abstract class SocketUdp
    {
        public delegate void ResponseReceivedHandler(IPEndPoint endPoint, byte[] bytes);
        public delegate void ExceptionHandler(Exception ex);

        public event ResponseReceivedHandler ResponseReceived;
        public event ExceptionHandler Exception;

        protected UdpClient _client;
        private Thread _thread;
        /// <summary>
        /// Marked volatile so the receive thread sees the write made by Stop instead of a cached
        /// value.
        /// </summary>
        private volatile bool _running;

        protected abstract UdpClient CreateClient();

        protected abstract IPEndPoint RemoteEndPoint { get; }

        /// <summary>
        /// The thread is a background thread, so it does not keep the process alive if Stop is
        /// never called.
        /// </summary>
        public void Start(string threadName)
        {
            _client = CreateClient();
            _running = true;
            _thread = new Thread(ReceiveLoop) { Name = threadName, IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            // This is cleared before Close because closing makes the blocked Receive throw. With
            // _running already false, ReceiveLoop returns quietly instead of reporting that error
            // through Exception. Stop does not wait for the thread, which may still be finishing
            // when Stop returns.
            _running = false;
            if (_client != null)
            {
                _client.Close();
            }
        }

        public void Send(byte[] message)
        {
            try
            {
                // Before Start, _client is null; that exception, and any socket error, is passed
                // to Exception, so Send never throws to its caller.
                _client.Send(message, message.Length, RemoteEndPoint);
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        private void ReceiveLoop()
        {
            while (_running)
            {
                try
                {
                    // Receive overwrites this with the sender's address and port; Any:0 is only
                    // the starting value.
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, 0);
                    // Blocks until a datagram arrives or the socket is closed.
                    byte[] bytes = _client.Receive(ref endPoint);
                    if (ResponseReceived != null)
                    {
                        ResponseReceived(endPoint, bytes);
                    }
                }
                catch (ObjectDisposedException)
                {
                    // Thrown once Stop has closed the socket, which ends the loop.
                    return;
                }
                catch (Exception ex)
                {
                    // Errors raised while still running are reported, and the loop keeps
                    // receiving, so one failed receive does not end listening.
                    if (!_running)
                    {
                        return;
                    }
                    FireException(ex);
                }
            }
        }

        protected void FireException(Exception ex)
        {
            if (Exception != null)
            {
                Exception(ex);
            }
        }
    }

    /// <summary>Broadcasts to a port; listens on the given port, or on the one it sent from.</summary>
    public class SocketBroadcastUdp : SocketUdp
    {
        private readonly int _sendToPort;
        private readonly int _listenOnPort;

        public SocketBroadcastUdp(int sendToPort)
            : this(sendToPort, 0)
        {
        }

        public SocketBroadcastUdp(int sendToPort, int listenOnPort)
        {
            _sendToPort = sendToPort;
            _listenOnPort = listenOnPort;
        }

        protected override IPEndPoint RemoteEndPoint
        {
            get { return new IPEndPoint(IPAddress.Broadcast, _sendToPort); }
        }

        protected override UdpClient CreateClient()
        {
            var client = new UdpClient();
            // ReuseAddress is set before Bind, because it only affects later binds; it lets
            // several sockets share a port. With listenOnPort 0 the system picks a free port,
            // which is also the source port of each broadcast, so replies sent back to the sender
            // reach this socket.
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.EnableBroadcast = true;
            client.Client.Bind(new IPEndPoint(IPAddress.Any, _listenOnPort));
            return client;
        }
    }

    /// <summary>Sends to a multicast group and joins it; listens on the given local port (0: any).</summary>
    public class SocketMulticastUdp : SocketUdp
    {
        private readonly IPAddress _group;
        private readonly int _port;
        private readonly int _localPort;

        public SocketMulticastUdp(IPAddress group, int port, int localPort)
        {
            _group = group;
            _port = port;
            _localPort = localPort;
        }

        protected override IPEndPoint RemoteEndPoint
        {
            get { return new IPEndPoint(_group, _port); }
        }

        protected override UdpClient CreateClient()
        {
            var client = new UdpClient();
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // The socket binds Any:_localPort and then joins the group. Group datagrams arrive
            // only if they are addressed to the bound port, so with _localPort 0 only replies sent
            // straight to the chosen port are received.
            client.Client.Bind(new IPEndPoint(IPAddress.Any, _localPort));
            client.JoinMulticastGroup(_group);
            return client;
        }
    }
}
