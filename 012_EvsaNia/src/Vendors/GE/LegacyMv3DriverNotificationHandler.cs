/*
 * Keeps a notification session with one Legacy MV3 device, whose address comes from an inbound
 * TcpClient. A background loop waits on _notificationEvent; each time the event is signalled,
 * HandleNotification resets it and opens an outbound GeSocketCommandAndControl to the device on
 * port 1024. Replies then drive the session: a handshake reply leads to a status request, and the
 * status reply gives the vehicle id and channel count and leads to a unit action request. Unit
 * action data becomes Alarm notifications. Rejections and disconnects set the event again so that
 * the loop makes a fresh connection.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;

namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3DriverNotificationHandler
    {
        public delegate void NotificationHandler(Notification notification);
        public delegate void StringHandler(string text);
        public delegate void ExceptionHandler(IPEndPoint deviceAddress, Exception ex);

        private Thread _handlerThread;
        private bool _stopRequested;

        /// <summary>
        /// Starts signalled so the first pass of the loop connects at once. It is reset while a
        /// connection is in use and set again when the connection must be remade.
        /// </summary>
        protected ManualResetEvent _notificationEvent = new ManualResetEvent(true);

        private TcpClient _client;
        protected GeSocketCommandAndControl _geSocketNotification;//不需要重置的socket,程序运行期间与设备的连接
        /// <summary>
        /// Filled from the status reply and copied into the Message of every notification; it stays
        /// empty until then.
        /// </summary>
        private string _vehicleId = string.Empty;
        private int _channelCount;

        public StringHandler LogInfo;
        public ExceptionHandler Exception;
        public NotificationHandler NotificationReceived;

        public LegacyMv3DriverNotificationHandler(TcpClient client)
        {
            _client = client;
        }

        public void Start()
        {
            _handlerThread = new Thread(ProcessingIncomingNotifications);
            _handlerThread.IsBackground = true;
            _handlerThread.Name = "Ge Notification Handler";
            _handlerThread.Start();
        }

        public void Stop()
        {
            _stopRequested = true;
        }

        /// <summary>
        /// Any exception from the loop ends this handler's thread and is reported with the device
        /// address; nothing restarts the thread.
        /// </summary>
        private void ProcessingIncomingNotifications()
        {
            try
            {
                DoProcessingIncomingNotifications();
            }
            catch (Exception ex)
            {
                FireException(RemoteEndPoint, ex);
            }
        }

        private void DoProcessingIncomingNotifications()
        {
            while (!_stopRequested)
            {
                // WaitOne returns false after 55 s without a signal, so Stop is seen within that
                // time even while a connection stays open.
                if (_notificationEvent.WaitOne(TimeSpan.FromSeconds(55)) && !_stopRequested)
                {
                    HandleNotification();
                }
            }
        }

        /// <summary>
        /// Being protected virtual, this step can be replaced by a derived handler. The event is
        /// reset first so the loop does not start a second connection while this one is in use.
        /// </summary>
        protected virtual void HandleNotification()
        {
            _notificationEvent.Reset();

            string logText = string.Format("Ge notification handler. Connecting device :{0} on port: {1}", RemoteEndPoint.Address.ToString(), RemoteEndPoint.Port.ToString());
            FireLogInfo(logText);

            _geSocketNotification = new GeSocketCommandAndControl();
            _geSocketNotification.MessageReceived += this._geSocketNotification_MessageReceived;
            _geSocketNotification.Exception += this._geSocketNotification_Exception;
            // A new socket object is made on each pass. It reaches the device at the address the
            // inbound client came from, on fixed port 1024.
            _geSocketNotification.Connect(RemoteEndPoint.Address.ToString(), 1024);

            if (_geSocketNotification == null)
            {
                _notificationEvent.Set();
                return;
            }

            //Since we're connecting as a notification, we must request that the DVM does not attempt to send notifications across this connection 
            byte[] disableNotificationRequest = ProtocolRawData.NotificationConnectionRequestofSpecificPriorityAndType(22);
            _geSocketNotification.Send(disableNotificationRequest);
        }

        private void _geSocketNotification_Exception(Exception ex)
        {
            Exception exNotification = new Exception("Socket exception. " + ex.ToString(), ex);
            FireException(RemoteEndPoint, exNotification);
        }

        private void _geSocketNotification_MessageReceived(IPEndPoint remoteEndPoint, byte[] bytes)
        {
            // A frame needs an 8-byte header: bytes 2 and 3 hold the class and type, and bytes 4
            // to 7 hold the data length.
            if (bytes == null || bytes.Length < 8)
            {
                return;
            }

            long messageDataLength = Utilities.ConvertBytesToLong(bytes, 4, 4);//数据域的长度
            // The declared length must fit in what arrived after the header; for example, 20 bytes
            // received allow at most 12. A longer or negative length drops the frame.
            if (messageDataLength < 0 || messageDataLength > bytes.Length - 8)
            {
                return;
            }

            SocketMessage socketMessage = new SocketMessage();
            { 
                socketMessage.MessageClass = bytes[2];
                socketMessage.MessageType = bytes[3];
                socketMessage.MessageData = new byte[messageDataLength];
                Array.Copy(bytes, 8, socketMessage.MessageData, 0, messageDataLength);
            }

            if (socketMessage == null)
            {
                return;
            }

            // Frames with any other class and type pair are ignored.
            if (socketMessage.MessageClass == 0x69 && socketMessage.MessageType == 0x00)//设备连接交互信息
            {
                ProcessNotificationHandshakingMessage(socketMessage);
            }
            else if (socketMessage.MessageClass == 0x69 && socketMessage.MessageType == 0x01)//设备状态数据信息
            {
                ProcessStatusReplyData(socketMessage);
            }
            else if (socketMessage.MessageClass == 0x6D && socketMessage.MessageType == 0x09)//单元动作数据
            {
                ProcessUnitActionData(socketMessage);
            }
        }

        private void ProcessStatusReplyData(SocketMessage message)//设备状态数据信息
        {
            byte[] statusData = message.MessageData;

            // The data must be at least as large as the marshalled StatusMessage layout before it
            // is pinned and copied into the struct.
            int size = Marshal.SizeOf(typeof(LegacyMv3Status.StatusMessage));
            if (statusData == null || statusData.Length < size)
            {
                return;
            }
            // Pinning keeps the array in place while PtrToStructure reads it, and the handle is
            // freed right after the copy.
            GCHandle statusHandle = GCHandle.Alloc(statusData, GCHandleType.Pinned);
            LegacyMv3Status.StatusMessage statusMessage = (LegacyMv3Status.StatusMessage)Marshal.PtrToStructure(statusHandle.AddrOfPinnedObject(), typeof(LegacyMv3Status.StatusMessage));
            statusHandle.Free();
            // NUL padding is removed from both ends of the fixed char field, then whitespace is
            // trimmed.
            _vehicleId = new string(statusMessage.VehicleId).Trim('\0').Trim();//车辆号
            
            if (_geSocketNotification == null)//获取GeSocket
            {
                DisconnectDevice();
                return;
            }
            // SendSync hands back the reply bytes directly, and they are parsed here.
            byte[] cameraTitlesBytes = _geSocketNotification.SendSync(ProtocolRawData.CameraTitlesRequest);

            SocketMessage cameraTitlesSocketMessage = Utilities.CreateSocketMessage(cameraTitlesBytes);
            if (cameraTitlesSocketMessage.MessageData.Length > 0)//cameraTitles信息
            {
                // Each camera title counts as 16 bytes, so 128 bytes of titles give 8 channels. A
                // partial title is dropped by the integer division.
                _channelCount = Convert.ToInt32(cameraTitlesSocketMessage.MessageData.Length / 16);
            }
            else//cameraTitles信息为空，默认8个通道
            {
                _channelCount = 8;
            }

            _geSocketNotification.Send(ProtocolRawData.UnitActionRequestForMv3);//请求UnitAction信息
        }

        private void ProcessNotificationHandshakingMessage(SocketMessage message)//设备连接交互信息
        {
            byte[] data = message.MessageData;

            // Data bytes 0 to 3 hold the response type, the maximum and active connection counts,
            // and a type byte.
            SymEnums.ConnectionResponseType responseType = (SymEnums.ConnectionResponseType)data[0];
            byte maximumNotificationConnections = data[1];
            byte numberOfActiveConnections = data[2];

            var typeByte = data[3];
            // Any type byte other than 0x40 ends the session and sets the event, so the loop
            // connects again.
            if (!(typeByte == 0x40)) // 判断默认当前 config 中第四个字节，如果不等于 0x40 则拒绝连接
            {
                FireException(RemoteEndPoint, new Exception("Ge notification handler. Invalidate device."));

                _notificationEvent.Set();

                DisconnectDevice();
                return;
            }

            // A rejection sets the event, so the loop's next WaitOne returns at once and a new
            // connection is attempted.
            if (responseType == SymEnums.ConnectionResponseType.NotificationConnectionRejected)
            {
                // This means that the connection was rejected by the device based on its max connections allowed
                // property. Most likely the device is busy, so let's wait some time and try again.
                FireException(RemoteEndPoint, new Exception("Ge notification handler. Connection was rejected by the device.  The device has reached it's maximum connection limit."));

                _notificationEvent.Set();
                return;
            }

            if (responseType == SymEnums.ConnectionResponseType.InvalidPassword)
            {
                // This means that the connection was rejected by the device based on an incorrect password.
                // Most likely there is a misconfiguration.
                FireException(RemoteEndPoint, new Exception("Ge notification handler. Connection was rejected by the device.  An invalid password was provided."));

                _notificationEvent.Set();
                return;
            }

            if (_geSocketNotification == null)
            {
                DisconnectDevice();
                return;
            }

            _geSocketNotification.Send(ProtocolRawData.StatusRequest);//请求StatusMessage信息
        }

        private void ProcessUnitActionData(SocketMessage message)//单元动作数据
        {
            // It is assumed all data have been validated to at that point
            byte dataType = message.MessageData[0];

            // Type 0x01 is a single alarm: bytes 6 and 7 carry a camera mask, and bytes 8 to 11
            // carry the time.
            if (dataType == (byte)0x01)
            {
                int cameras = Utilities.ConvertBytesToInt(message.MessageData, 6, 2);//触发通道
                // Bit i of the mask becomes camera number i, counted from 0; for example, a mask
                // of 5 (binary 101) gives cameras 0 and 2. The int is expanded to 32 bits,
                // although only 16 of them come from the frame.
                BitArray cameraBits = new BitArray(BitConverter.GetBytes(cameras));
                List<int> cameraNumbers = new List<int>();//通道号
                for (int i = 0; i <= cameraBits.Count - 1; i++)
                {
                    if (cameraBits[i])
                    { 
                        cameraNumbers.Add(i);
                    }
                }

                Notification notification = new Notification(NotificationType.Alarm);
                notification.DeviceAddress = RemoteEndPoint.Address.ToString();//设备地址
                notification.CameraNumbers = cameraNumbers;//报警通道

                long timeInterval = Utilities.ConvertBytesToLong(message.MessageData, 8, 4);
                notification.Timestamp = Utilities.DateAddCustom(timeInterval);//时间

                notification.Message = _vehicleId;
                FireNotificationReceived(notification);
            }
            else if (dataType == (byte)0x02)
            {
                // Type 0x02 holds a record count in byte 1 and a record size in byte 2, followed
                // by the records from byte 3.
                int numRecords = message.MessageData[1];
                int recordSize = message.MessageData[2];

                int GpsInformationBytesLength = numRecords * recordSize;
                byte[] gpsInformationbytes = new byte[GpsInformationBytesLength];
                // If fewer bytes arrived than count times size, only those bytes are copied and
                // the rest of the buffer stays zero.
                Array.Copy(message.MessageData, 3, gpsInformationbytes, 0, Math.Min(message.MessageData.Length - 3, GpsInformationBytesLength));
                int index = 0;
               
                // A record is read only when 10 bytes remain from its start. With 3 records of 12
                // bytes, the starts are 0, 12 and 24. Each record gives one Alarm with no camera
                // numbers, stamped from its bytes 6 to 9.
                while (index < GpsInformationBytesLength && index + 10 <= GpsInformationBytesLength)
                {
                    Notification notification = new Notification(NotificationType.Alarm);
                    notification.DeviceAddress = RemoteEndPoint.Address.ToString();//设备地址

                    long timeInterval = Utilities.ConvertBytesToLong(gpsInformationbytes, index + 6, 4);
                    notification.Timestamp = Utilities.DateAddCustom(timeInterval);//时间

                    notification.Message = _vehicleId;
                    FireNotificationReceived(notification);

                    index += recordSize;
                }
            }
        }

        /// <summary>
        /// Unhooks the message handler, drops the socket, and sets the event so the loop builds a
        /// new connection.
        /// </summary>
        private void DisconnectDevice()
        {
            string logText = string.Format("Ge notification handler. Disconnecting device :{0} on port: {1}", RemoteEndPoint.Address.ToString(), RemoteEndPoint.Port.ToString());
            FireLogInfo(logText);

            if (_geSocketNotification != null)
            {
                _geSocketNotification.MessageReceived -= this._geSocketNotification_MessageReceived;
                _geSocketNotification.Disconnect();
                _geSocketNotification = null;
            }

            _notificationEvent.Set();
        }

        /// <summary>
        /// Taken from the inbound client. Its address is the device that outbound connections
        /// target, while its port is only logged.
        /// </summary>
        public IPEndPoint RemoteEndPoint
        {
            get
            {
                return _client.Client.RemoteEndPoint as IPEndPoint;
            }
        }

        private void FireLogInfo(string text)
        {
            if (LogInfo == null)
            {
                return;
            }

            LogInfo(text);
        }

        private void FireException(IPEndPoint deviceAddress, Exception ex)
        {
            if (Exception == null)
            {
                return;
            }

            Exception(deviceAddress, ex);
        }

        private void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived == null)
            {
                return;
            }

            NotificationReceived(notification);
        }
    }
}
