/*
 * Listens for auto-discovery messages over TCP on a background thread. Each accepted connection
 * gets one read of up to 1024 bytes, which is passed to a new AutoDiscoveryMessageHandler whose
 * DevicePresent and Exception events go to the inherited handlers. ListenerStart sets the shared
 * port and enabled flag before it starts the thread, and the loop runs until that flag is cleared.
 */
using System;
using System.Net.Sockets;
using System.Net;

namespace EvsaNia
{
    public class AutoDiscoveryListenerTCP : AutoDiscoveryListenerBase
    {
        public void ListenerStart(int port)
        {
            _port = port;
            _listenerEnabled = true;
            _listeningThread = new System.Threading.Thread(new System.Threading.ThreadStart(ProcessIncomingMessage));
            _listeningThread.Name = "ListenerTCP Thread";
            _listeningThread.IsBackground = true;
            _listeningThread.Start();
        }

        private void ProcessIncomingMessage()
        {
            // IPAddress.Any binds the listener on every local interface.
            TcpListener listener = new TcpListener(IPAddress.Any, _port);
            try
            {
                listener.Start();
            }
            catch (Exception e)
            {
                // If Start fails, for example because the port is already in use, the error is
                // reported and the thread ends without entering the loop.
                FireException(e);
                return;
            }

            while (_listenerEnabled)
            {
                try
                {
                    // Polling Pending with a 100 ms sleep keeps the thread out of a blocking
                    // AcceptTcpClient, so a cleared _listenerEnabled is noticed within about 100
                    // ms.
                    if (!listener.Pending())
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                    TcpClient client = listener.AcceptTcpClient();                    
                    byte[] data = new byte[1024];

                    NetworkStream ns = client.GetStream();
                    // The client is closed after a single Read, so the handler gets only what that
                    // read returned; the rest of the 1024-byte buffer stays zero.
                    ns.Read(data, 0, data.Length);
                    client.Close();                    
                    AutoDiscoveryMessageHandler adMessageHandler = new AutoDiscoveryMessageHandler(data);
                    adMessageHandler.DevicePresent += new AutoDiscoveryMessageHandler.DevicePresentHandler(MessageHandler_DevicePresent);
                    adMessageHandler.Exception += new AutoDiscoveryMessageHandler.ExceptionHandler(MessageHandler_Exception);
                    adMessageHandler.Start();
                    System.Threading.Thread.Sleep(100);
                }
                catch (Exception e)
                {                  
                    // An error on one connection is reported and the loop keeps listening.
                    FireException(e);
                }                                
            }
            listener.Stop();
        }
    }
}
