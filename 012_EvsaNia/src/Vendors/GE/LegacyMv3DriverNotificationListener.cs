/*
 * Accepts TCP connections on a background thread and hands each one to its own
 * LegacyMv3DriverNotificationHandler. The listener forwards that handler's exceptions, log lines
 * and notifications through the public delegate fields. Start only launches the thread. Listener
 * errors, such as a port that is already in use, reach the Exception delegate wrapped in a new
 * exception rather than the caller of Start. Stop only sets a flag, which the polling loop checks
 * about every 10 ms before it stops the TcpListener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3DriverNotificationListener
    {
        public delegate void ExceptionHandler(Exception ex);
        public ExceptionHandler Exception = null;

        public delegate void StringHandler(string text);
        public StringHandler LogInfo = null;

        public delegate void NotificationBytesHandler(Notification notification);
        public NotificationBytesHandler NotificationReceived = null;

        private TcpListener _listener;
        private Thread _listenerThread;
        private int _port;
        private bool _stopRequested = false;
        public static bool IsListenerStarted = false;

        public void Start(int port)
        {
            _port = port;
            _listenerThread = new Thread(Listen);
            _listenerThread.IsBackground = true;
            _listenerThread.Name = "Ge Notification Listener";
            // Start returns at once; the port is bound later, on the new thread.
            _listenerThread.Start();
        }

        public void Stop()
        {
            _stopRequested = true;
        }

        private void Listen()
        {
            try
            {
                DoListen();
            }
            catch (Exception ex)
            {
                FireException(new Exception("Ge notification listener exception", ex));
            }
        }

        private void DoListen()
        {
            // The flag is reset here, so a Stop call that comes before the thread reaches this
            // line has no effect.
            _stopRequested = false;

            // IPAddress.Any accepts connections on every local interface.
            _listener = new TcpListener(IPAddress.Any, _port);
            _listener.Start();
            String message = String.Format("GE Sym/Legacy notification listener started on port {0}", _port);
            FireLogInfo(message);

            while (_stopRequested == false)
            {
                // Checking Pending means the loop never blocks in AcceptTcpClient, so the stop
                // flag is still examined between connections.
                if (_listener.Pending())
                {    
                    TcpClient client = _listener.AcceptTcpClient();
                    
                    // The listener keeps no reference to the handler, so the handler runs on its
                    // own after Start until it ends by itself.
                    LegacyMv3DriverNotificationHandler notificationHandler = 
                        new LegacyMv3DriverNotificationHandler(client);

                    notificationHandler.Exception += this.NotificationExceptionHandler;
                    notificationHandler.LogInfo += this.FireLogInfo;
                    notificationHandler.NotificationReceived += this.NotificationReceivedHandler;

                    notificationHandler.Start();
                }
                else
                {
                    Thread.Sleep(10);
                }
            }

            _listener.Stop();
            FireLogInfo("GE Sym/Legacy notification listener stopped");

            // Clearing the thread field lets a later Start create a fresh thread.
            _listenerThread = null;
        }

        /// <summary>
        /// The handler supplies the device endpoint, and it is added to the message so the caller
        /// can tell which connection failed.
        /// </summary>
        private void NotificationExceptionHandler(IPEndPoint deviceAddress, Exception ex)
        {
            string message = string.Format("GE Sym/Legacy notification handler exception (device address: {0})",
                deviceAddress);
            FireException(new Exception(message, ex));
        }

        private void NotificationReceivedHandler(Notification notification)
        {
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Each Fire method returns when its delegate is null, so events with no subscriber are
        /// dropped without an error.
        /// </summary>
        private void FireException(Exception ex)
        {
            if (Exception == null)
                return;

            Exception(ex);
        }

        private void FireLogInfo(String text)
        {
            if (LogInfo == null)
                return;

            LogInfo(text);
        }

        private void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived == null)
                return;

            NotificationReceived(notification);
        }
    }
}
