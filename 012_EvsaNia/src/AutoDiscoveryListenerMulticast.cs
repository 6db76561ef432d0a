/*
 * Receives auto-discovery datagrams from a multicast group. ListenerStart binds a UdpClient to the
 * port, joins the group and starts a background thread running ProcessIncomingMessage. That thread
 * hands each datagram to a new AutoDiscoveryMessageHandler. Once _listenerEnabled turns false, it
 * leaves the group and closes the socket.
 */
namespace EvsaNia {

    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    public class AutoDiscoveryListenerMulticast : AutoDiscoveryListenerBase {

        private UdpClient _udpClient;
        private IPAddress _ipAddress;
        private IPEndPoint _endPoint;

        public void ListenerStart(string address, int port) {
            this._address = address;
            this._port = port;

            try {
                this._udpClient = new UdpClient(this._port);
                this._ipAddress = IPAddress.Parse(this._address);
                this._udpClient.JoinMulticastGroup(this._ipAddress);
                this._endPoint = new IPEndPoint(this._ipAddress, this._port);
            }
            catch (Exception ex) {
                // Any failure while binding, parsing the address or joining the group is wrapped
                // in this one exception. In that case the flag is not set and no thread is
                // started.
                string err = string.Format("Couldn't start multicast auto-discovery listener on {0}:{1}. The port may already be in use.", this._address, this._port);
                throw new Exception(err, ex);
            }

            this._listenerEnabled = true;

            this._listeningThread = new Thread(new ThreadStart(ProcessIncomingMessage));
            this._listeningThread.Name = "MulticastListener Thread";
            // A background thread does not keep the process alive when the application exits.
            this._listeningThread.IsBackground = true;
            this._listeningThread.Start();
        }

        private void ProcessIncomingMessage() {
            byte[] buffer = new byte[1024];

            while (this._listenerEnabled) {
                try {
                    // Polling Available instead of blocking in Receive lets the loop recheck
                    // _listenerEnabled at least every 100 ms.
                    if (this._udpClient.Available == 0) {
                        Thread.Sleep(100);
                        continue;
                    }

                    // Receive overwrites _endPoint with the sender's address and port.
                    buffer = this._udpClient.Receive(ref this._endPoint);
                    AutoDiscoveryMessageHandler msgHandler = new AutoDiscoveryMessageHandler(buffer);
                    msgHandler.DevicePresent += new AutoDiscoveryMessageHandler.DevicePresentHandler(MessageHandler_DevicePresent);
                    msgHandler.Exception += new AutoDiscoveryMessageHandler.ExceptionHandler(MessageHandler_Exception);
                    msgHandler.Start();

                    Thread.Sleep(100);
                }
                catch (Exception ex) {
                    // Errors are reported through FireException and the loop keeps running, so one
                    // bad datagram does not stop the listener.
                    FireException(ex);
                }
            }

            this._udpClient.DropMulticastGroup(this._ipAddress);
            this._udpClient.Client.Shutdown(SocketShutdown.Both);
            this._udpClient.Client.Close();
            this._udpClient = null;
        }
    }
}
