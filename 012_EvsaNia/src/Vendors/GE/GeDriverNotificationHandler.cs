/*
 * Reads framed messages from one recorder's TCP connection on a background thread and turns unit
 * action alarms into Notification events. Start launches the thread, which loops in
 * ProcessIncomingNotifications. ReadFully fills the fixed header, the length field sizes the data,
 * and header and data are joined into one buffer for Utilities.CreateSocketMessage before
 * HandleMessage filters it. All three events are raised on that thread, not the caller's, and the
 * client is closed when the loop ends for any reason.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Handles one connection a legacy recorder opened to GeNotificationListener: reads its
    /// messages (8-byte header 0xFF 0xFF, class, type, big-endian length, then data) until the
    /// recorder closes, and reports each unit action alarm as a Notification. The unit action
    /// message (class 0x6D, type 0x09, data type 0x01: camera bits at bytes 6-7, device time at
    /// 8-11) is read as LegacyMv3DriverNotificationHandler reads it; other messages are ignored.
    /// </summary>
    public class GeDriverNotificationHandler
    {
        public delegate void NotificationHandler(Notification notification);
        public delegate void StringHandler(string text);
        public delegate void ExceptionHandler(IPEndPoint deviceAddress, Exception ex);

        public event StringHandler LogInfo;
        public event ExceptionHandler Exception;
        public event NotificationHandler NotificationReceived;

        private TcpClient _client;
        private Thread _handlerThread;

        /// <summary>
        /// Takes the accepted client; nothing is read until Start is called.
        /// </summary>
        public GeDriverNotificationHandler(TcpClient client)
        {
            _client = client;
        }

        public IPEndPoint RemoteEndPoint
        {
            get { return _client.Client.RemoteEndPoint as IPEndPoint; }
        }

        public void Start()
        {
            // A background thread, so an open connection does not keep the process alive; calling
            // Start twice would start a second thread reading the same stream.
            _handlerThread = new Thread(ProcessIncomingNotifications);
            _handlerThread.IsBackground = true;
            _handlerThread.Name = "Ge Notification Handler";
            _handlerThread.Start();
        }

        private void ProcessIncomingNotifications()
        {
            // Read once while the socket is connected, so log, exception and notification reports
            // all carry the same address.
            IPEndPoint remoteEndPoint = RemoteEndPoint;
            try
            {
                if (LogInfo != null) LogInfo(String.Format("Ge notification handler. Device {0} connected.", remoteEndPoint));
                using (NetworkStream stream = _client.GetStream())
                {
                    byte[] header = new byte[ProtocolRawData.HeaderLength];
                    while (ReadFully(stream, header, header.Length))
                    {
                        // The length is the 4 bytes after class and type; a value above
                        // int.MaxValue, e.g. 0xFFFFFFFF, casts to -1, and Math.Max turns it into a
                        // zero-length body.
                        int length = (int)Utilities.ConvertBytesToLong(header, 4, 4);
                        byte[] message = new byte[ProtocolRawData.HeaderLength + Math.Max(0, length)];
                        Array.Copy(header, message, header.Length);
                        byte[] data = new byte[Math.Max(0, length)];
                        // The recorder closed mid-message: the partial message is dropped and the
                        // loop ends.
                        if (!ReadFully(stream, data, data.Length)) break;
                        Array.Copy(data, 0, message, header.Length, data.Length);
                        HandleMessage(remoteEndPoint, Utilities.CreateSocketMessage(message));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read or parse error ends this connection only; it is reported with the
                // address captured before the loop.
                if (Exception != null) Exception(remoteEndPoint, ex);
            }
            finally
            {
                _client.Close();
            }
        }

        /// <summary>
        /// Loops because Read may return fewer bytes than asked; false only when the stream ends
        /// (Read returns 0) first, and a count of zero returns true without reading.
        /// </summary>
        private static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int total = 0;
            while (total < count)
            {
                int read = stream.Read(buffer, total, count - total);
                if (read == 0) return false;
                total += read;
            }
            return true;
        }

        private void HandleMessage(IPEndPoint remoteEndPoint, SocketMessage message)
        {
            // At least 12 data bytes are required so the camera field (bytes 6-7) and the time
            // (bytes 8-11) are in range.
            if (message.MessageClass != 0x6D || message.MessageType != 0x09 || message.MessageData.Length < 12 || message.MessageData[0] != 0x01)
            {
                return;
            }
            // Bit i becomes camera number i, zero-based: 0x0005 gives cameras 0 and 2.
            int cameras = Utilities.ConvertBytesToInt(message.MessageData, 6, 2);
            List<int> cameraNumbers = new List<int>();
            for (int i = 0; i < 16; i++)
            {
                if ((cameras & (1 << i)) != 0)
                {
                    cameraNumbers.Add(i);
                }
            }
            Notification notification = new Notification(NotificationType.Alarm);
            notification.DeviceAddress = remoteEndPoint.Address.ToString();
            notification.CameraNumbers = cameraNumbers;
            notification.Timestamp = Utilities.DateAddCustom(Utilities.ConvertBytesToLong(message.MessageData, 8, 4));
            if (NotificationReceived != null) NotificationReceived(notification);
        }
    }
}
