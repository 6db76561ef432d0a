/*
 * Delivers the video packets for one Video, either by listening on a UDP port it picks itself or
 * by polling the TCP stream inherited from the base class, and raises VideoPacketReceived with
 * each buffer and its valid length. Listen and WaitForVideo each start a background thread and
 * return at once. Errors on those threads go to FireException, not to the caller. The inherited
 * _stopRequested flag is shared. GetMyAddressAsSeenFromDevice sets it to true, and the TCP loop
 * sets it back to false when it starts.
 */
namespace EvsaNia.Vendors.GE
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Net.NetworkInformation;
    using System.Threading;
    using System.Collections.Generic;


    public class GeSocketVideo : GeSocketCommandAndControl
    {
        /// <summary>
        /// Both searches use port &lt; MaxListenerPort, so candidates run from 8110 to 8209 and
        /// 8210 itself is never chosen.
        /// </summary>
        private const int MinListenerPort = 8110;
        private const int MaxListenerPort = 8210;

        private UdpClient _udpListener;
        private int       _listenPort;
        private Video     _video;
        public  delegate void BufferHandler(byte[] bytes, Video video, int length);
        public  event   BufferHandler VideoPacketReceived;

        // --- Constructor ---
        public GeSocketVideo(Video video)
        {
            _video = video;
        }


        #region UDP client

            // return a list of all currently used TCP&UDP ports

            private List<int> GetPortsInUse()
            {
                // Gathers the local ports of active TCP connections, TCP listeners and UDP
                // listeners into one list, with duplicates skipped. A port used by both TCP and
                // UDP appears once.
                List<int> usedPorts = new List<int>();

                IPGlobalProperties ipGlobalProperties        = IPGlobalProperties.GetIPGlobalProperties();
                TcpConnectionInformation[] tcpConnectionInfo = ipGlobalProperties.GetActiveTcpConnections();
                foreach (TcpConnectionInformation tcpConnInfo in tcpConnectionInfo)
                {
                    if (!usedPorts.Contains(tcpConnInfo.LocalEndPoint.Port))
                    {
                        usedPorts.Add(tcpConnInfo.LocalEndPoint.Port);
                    }
                }

                IPEndPoint[] ipEndPoints = ipGlobalProperties.GetActiveTcpListeners();
                foreach (IPEndPoint ep in ipEndPoints)
                {
                    if (!usedPorts.Contains(ep.Port))
                    {
                        usedPorts.Add(ep.Port);
                    }
                }

                ipEndPoints = ipGlobalProperties.GetActiveUdpListeners();
                foreach (IPEndPoint ep in ipEndPoints)
                {
                    if (!usedPorts.Contains(ep.Port))
                    {
                        usedPorts.Add(ep.Port);
                    }
                }

                return usedPorts;
            }
        
            /// <summary>
            /// Returns the lowest port in range that is not in the list. If 8110 and 8111 are in
            /// use, it returns 8112. If every port in range is in use, it throws.
            /// </summary>
            private int GetFirstAvailablePort()
            {
                List<int> usedPorts = GetPortsInUse();
                for (int port = MinListenerPort; port < MaxListenerPort; port++)
                {
                    if (!usedPorts.Contains(port))
                    {
                        return port;
                    }
                }

                throw new Exception("No ports available");
            }
        
            /// <summary>
            /// Returns the chosen port to the caller. The UdpClient is bound to that port, and the
            /// receive buffer is set to 64 KiB.
            /// </summary>
            public int  Listen()
            {
                _listenPort            = GetFirstAvailablePort();
                _udpListener           = new UdpClient(_listenPort);
                _udpListener.Client.ReceiveBufferSize = 65536;

                Thread thread          = new Thread(new ThreadStart(ListenInBackground));
                // A background thread does not keep the process alive at shutdown.
                thread.IsBackground    = true;
                thread.Name            = "GE socket reader";
                thread.Start();

                return _listenPort;
            }

            /// <summary>
            /// Any exception from the receive loop, including a failed Receive, ends the thread and
            /// is reported along with the port.
            /// </summary>
            private void  ListenInBackground()
            {
                try
                {
                    DoListenInBackground();
                }
                catch (Exception e)
                {
                    string msg     = string.Format("UDP listener on port {0} closed, due to error", _listenPort);
                    FireException(new Exception(msg, e));
                }
            }

            private void  DoListenInBackground()
            {
                IPEndPoint receivingEP = new IPEndPoint(IPAddress.Any, _listenPort);
                // The flag is checked only between datagrams, so a blocked Receive keeps the loop
                // waiting until a datagram arrives or the socket fails.
                while (!_stopRequested)
                {
                    byte[] bytes       = _udpListener.Receive(ref receivingEP);

                    // Receive returns an array sized to the datagram, so its full length is valid
                    // data.
                    FireVideoPacketReceived(bytes, _video, bytes.Length);
                }
            }
        #endregion



        public IPEndPoint  GetMyAddressAsSeenFromDevice()
        {
            byte[] msg = ProtocolRawData.GetPeerInfoMessage;
            byte[] ba = SendSync(msg);
            // A null reply is treated as the device disconnecting before it answered.
            if (ba == null)
            {
                string s = string.Format("Device [{0}] disconnected before responding to a PeerInfoReply message", _video.Camera.Device.Title);
                throw new Exception(s);
            }

            // ----- This is the last thing we needed TCP for -----
            _stopRequested = true;

            // Decode the response: Get IP address and port number
            int port = 0;
            // Bytes 10 to 13 of the reply form the dotted IPv4 address.
            string s1 = string.Format("{0}.{1}.{2}.{3}", ba[10], ba[11], ba[12], ba[13]);
            IPAddress peerAddress;
            IPEndPoint ip;
            try
            {
                // The port is big-endian in bytes 8 and 9. For example, 0x1F and 0xB6 give
                // 31*256+182 = 8118.
                port = (ba[8] << 8) + ba[9];
                peerAddress = IPAddress.Parse(s1);
                ip = new IPEndPoint(peerAddress, port);
                return ip;
            }
            catch (Exception e)
            {
                string s = string.Format("Device returned an invalid address ({0}) or port number ({1}) in a PeerInfoReply message", s1, port);
                throw new Exception(s, e);
            }
        }

        public void  WaitForVideo()
        {
            Thread thread          = new Thread(new ThreadStart(WaitForVideoInBackground));
            thread.IsBackground    = true;
            thread.Name            = "GE socket video input";
            thread.Start();
        }
            
        private void  WaitForVideoInBackground()
        {
            try
            {
                DoWaitForVideoInBackground();
            }
            catch (Exception e)
            {
                string msg = string.Format("{0}:{1} socket closed, due to error", _remoteAddress, _remotePort);
                FireException(new Exception(msg, e));
            }
        }

        private void  DoWaitForVideoInBackground()
        {
            // The flag is reset so the loop runs even after GetMyAddressAsSeenFromDevice has set
            // it.
            _stopRequested = false;
            NetworkStream ns;

            while (!_stopRequested)
            {
                int bytesRead;
                byte[] bytes;
            
                try
                {
                    ns       = _tcpClient.GetStream();
                    // Each pass allocates a fresh buffer, so a handler that keeps an earlier
                    // buffer does not see it overwritten.
                    bytes    = new byte[128000];

                    if(_tcpClient == null) { break; }

                    // The stream is polled. When no data is waiting, the thread sleeps 30 ms and
                    // checks again, which also rechecks the stop flag.
                    if (ns.DataAvailable) 
                        bytesRead  = ns.Read(bytes, 0, bytes.Length);
                    else
                    {
                        Thread.Sleep(30);
                        continue;
                    }

                    // A read of zero bytes means the peer closed the stream, and the loop ends.
                    if (bytesRead == 0) { break; }  // The other end has disconnected.
                }
                catch (Exception exception)
                {
                    // The checks run in order: a cleared client, a shutdown, a timeout (reported
                    // as no response) or a lost connection each end the loop. Any other error is
                    // reported, and reading continues.
                    if (_tcpClient == null)          { break; }
                    if (IsShuttingDown(exception))   { break; }
                    if (IsTimeout(exception))        
                    { 
                        FireException(new Exception("The device failed to respond."));
                        break; 
                    }
                    if (!_tcpClient.Connected)       { break; }

                    FireException(exception);

                    continue;
                }

                try
                {
                    // Handler exceptions are wrapped and reported so that one faulty subscriber
                    // does not stop the stream.
                    FireVideoPacketReceived(bytes, _video, bytesRead);
                }
                catch (Exception ex)
                {
                    FireException(new Exception("Exception in video socket MessageReceived event handler. " + ex.Message, ex));
                }
            }
        }

        private void FireVideoPacketReceived(byte[] bytes, Video video, int length)
        {
            // With no subscribers, received packets are dropped.
            if (VideoPacketReceived == null) { return; }
            VideoPacketReceived(bytes, video, length);
        }
    }
}
