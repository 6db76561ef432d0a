/*
 * Listens for auto-discovery datagrams on a UDP port on a background thread and passes each
 * payload to a new AutoDiscoveryMessageHandler wired to the inherited DevicePresent and Exception
 * handlers. ListenerStart stores the address, port and enabled flag before the thread starts. The
 * loop polls until the flag is cleared and then closes the socket.
 */
using System;
using System.Net.Sockets;
using System.Net;

namespace EvsaNia
{
    public class AutoDiscoveryListenerUDP : AutoDiscoveryListenerBase
    {
        public void ListenerStart(string address, int port)
        {
            _address = address;
            _port = port;
            _listenerEnabled = true;
            _listeningThread = new System.Threading.Thread(new System.Threading.ThreadStart(ProcessIncomingMessage));
            _listeningThread.Name = "ListenerUDP Thread";
            _listeningThread.IsBackground = true;
            _listeningThread.Start();
        }

        private void ProcessIncomingMessage()
        {
            UdpClient udpListener;
            try
            {
                udpListener = new UdpClient(_port);
            }
            catch (Exception e)
            {
                // If the port cannot be bound, the error is reported and the thread ends.
                FireException(e);
                return;
            }
            // The parsed address only seeds the endpoint; each Receive overwrites it with the
            // sender's address and port.
            IPAddress ipAddress = IPAddress.Parse(_address);
            IPEndPoint ipEndpoint = new IPEndPoint(ipAddress, _port);

            byte[] buf = new byte[1024];

            while (_listenerEnabled)
            {
                try
                {
                    // Checking Available with a 100 ms sleep avoids blocking in Receive, so the
                    // enabled flag is checked again regularly.
                    if (udpListener.Available == 0)
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    // Receive returns a new array sized to the datagram, which replaces the
                    // 1024-byte buffer.
                    buf = udpListener.Receive(ref ipEndpoint);
                    AutoDiscoveryMessageHandler adMessageHandler = new AutoDiscoveryMessageHandler(buf);
                    adMessageHandler.DevicePresent += new AutoDiscoveryMessageHandler.DevicePresentHandler(MessageHandler_DevicePresent);
                    adMessageHandler.Exception += new AutoDiscoveryMessageHandler.ExceptionHandler(MessageHandler_Exception);
                    adMessageHandler.Start();
                    System.Threading.Thread.Sleep(100);
                }
                catch (Exception e)
                {
                    FireException(e);
                }
            }
            udpListener.Close();
        }
    }
}
