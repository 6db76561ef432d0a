/*
 * Accepts TCP connections on a given port and gives each to its own GeDriverNotificationHandler,
 * whose exceptions, log text and notifications are passed on through this object's delegate
 * fields. Start saves the port and runs Listen on a background thread. DoListen polls for clients
 * until Stop sets the shared stop flag, then closes the socket. The delegates should be set before
 * Start, because the started log line is sent from the thread as soon as the socket opens.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Provides the ability to receive alarm notifications from GE DVMRE and Legacy MV devices on the network.
    /// </summary>
    public class GeNotificationListener
    {
        #region Delegates

        public delegate void NotificationBytesHandler(Notification notification);

        public delegate void ExceptionHandler(Exception ex);

        public delegate void StringHandler(string text);

        #endregion

        #region Private fields

        private TcpListener _listener;
        private Thread _listenerThread;
        private int _port;
        /// <summary>
        /// Written by Stop and read by the accept loop between polls; DoListen clears it when a run
        /// begins.
        /// </summary>
        private bool _stopRequested;

        public static bool IsListenerStarted = false;
        #endregion

        #region Public events

        /// <summary>
        /// These are plain delegate fields, not events. Each Fire method checks for null first, so
        /// any of them may be left unset.
        /// </summary>
        public ExceptionHandler Exception;
        public StringHandler LogInfo;
        public NotificationBytesHandler NotificationReceived;

        #endregion

        #region Public methods

        /// <summary>
        /// Returns at once. The socket opens on the new thread, so a bind failure reaches Exception
        /// rather than the caller.
        /// </summary>
        public void Start(int port)
        {
            _port = port;

            _listenerThread = new Thread(Listen);
            _listenerThread.IsBackground = true;
            _listenerThread.Name = "Ge Notification Listener";
            _listenerThread.Start();
        }

        public void Stop()
        {
            _stopRequested = true;
        }

        #endregion

        #region Notification handler

        /// <summary>
        /// The device address goes into the outer message, and the handler's exception is kept as
        /// the inner one.
        /// </summary>
        private void NotificationExceptionHandler(IPEndPoint deviceAddress, Exception ex)
        {
            string exceptionText = String.Format("GE Sym/Legacy notification handler exception (device address: {0})", deviceAddress);
            FireException(new Exception(exceptionText, ex));
        }

        private void NotificationReceivedHandler(Notification notification)
        {
            FireNotificationReceived(notification);
        }

        #endregion

        #region Event invokers

        private void FireException(Exception ex)
        {
            if (Exception == null)
            {
                return;
            }

            Exception(ex);
        }

        private void FireLogInfo(string text)
        {
            if (LogInfo == null)
            {
                return;
            }

            LogInfo(text);
        }

        private void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived == null)
            {
                return;
            }

            NotificationReceived(notification);
        }

        #endregion

        #region Listener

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
            _stopRequested = false;

            _listener = new TcpListener(IPAddress.Any, _port);
            _listener.Start();

            string logText = String.Format("GE Sym/Legacy notification listener started on port {0}", _port);
            FireLogInfo(logText);

            // Polling Pending with a 10 ms sleep, rather than blocking in AcceptTcpClient, lets
            // the loop see the stop flag within about 10 ms of Stop.
            while (!_stopRequested)
            {
                if (_listener.Pending())
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    // The listener keeps no reference to the handler. It wires the handler to this
                    // object's forwarders, starts it, and then leaves it alone.
                    GeDriverNotificationHandler notificationHandler = new GeDriverNotificationHandler(client);
                    notificationHandler.Exception += NotificationExceptionHandler;
                    notificationHandler.LogInfo += FireLogInfo;
                    notificationHandler.NotificationReceived += NotificationReceivedHandler;
                    notificationHandler.Start();
                }
                else
                {
                    Thread.Sleep(10);
                }
            }

            _listener.Stop();

            FireLogInfo("GE Sym/Legacy notification listener stopped");

            _listenerThread = null;
        }

        #endregion
    }
}
