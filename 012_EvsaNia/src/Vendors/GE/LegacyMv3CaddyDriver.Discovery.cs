/*
 * Finds caddy devices on the network by listening for UDP replies on a background thread and
 * reporting each new sender address once. DiscoveryStart sets the enable flag and then starts the
 * listener, which polls its socket until DiscoveryStop clears that flag. Each newly seen address
 * becomes a Device that is passed to the status checker and announced through
 * FireDevicesPresentChanged. When the checker reports devices offline, their addresses are dropped
 * from the found list, so a later reply from them is reported again.
 */
#region

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

#endregion

namespace EvsaNia.Vendors.GE
{
    internal partial class LegacyMv3CaddyDriver : LegacyMv3Driver
    {
        /// <summary>
        /// udp response packet example:
        /// 
        /// STARTING: 57 - 31 total
        /// UDP-MSG:  WAV-MV3C-RESP
        /// UDP-DATA: GMC-123456D
        /// UDP-LEN:  31
        /// UDP-IP:   172.20.140.238
        /// </summary>
        private const int _udpMessageLength = 31;

        public const DeviceType Type = DeviceType.Mv3Caddy;
        private const int MidiHeaderLength = 17;
        private readonly LegacyMv3CaddyDiscoveryDeviceStatusChecker _statusChecker = new LegacyMv3CaddyDiscoveryDeviceStatusChecker();
        private Thread _listenerThread;
        private readonly List<string> _foundDevices = new List<string>();
        protected int _port;

        private bool _mv3CaddyDiscoveryEnabled;

        /// <summary>
        /// Shared with ConnectSync, which overwrites it, and GetDeviceDateTime, which returns it;
        /// until a connect replaces it, it holds the time the driver was created.
        /// </summary>
        private DateTime _caddyLastRecordedTime = DateTime.Now;

        public void LegacyMv3CaddyDiscoveryListenerStart(int port)
        {
            _port = port;
            _listenerThread = new Thread(Listen);
            _listenerThread.IsBackground = true;
            _listenerThread.Name = "Mv3 Caddy Discovery Listener";

            _listenerThread.Start();
            _statusChecker.start();
            _statusChecker.DevicesOfflineDetected += DevicesOfflineDetected;
            string message = String.Format("Mv3 Caddy Discovery listener started on port {0}", _port.ToString());
            FireLogInfo(message);
        }

        private void Listen()
        {
            // A normal return clears the thread reference; an exception is passed to FireException
            // instead and leaves the reference set.
            try
            {
                DoListen();
                _listenerThread = null;
            }
            catch (Exception ex)
            {
                FireException(new Exception("Mv3 Caddy Discovery listener exception", ex));
            }
        }

        private void DoListen()
        {
            var socketUdp = new UdpClient();
            try
            {


            var endPointUdpServer = new IPEndPoint(IPAddress.Any, _port);
            socketUdp.Client.Bind(endPointUdpServer);
            string message = String.Format("Mv3 Caddy Discovery listener started on port {0}", _port);
            FireLogInfo(message);

            // Receive is only called once data is waiting, so the loop never blocks on the socket
            // and sees a cleared flag within about one 10 ms sleep.
            while (_mv3CaddyDiscoveryEnabled)
            {
                int available = socketUdp.Available;
                if (available == 0)
                {
                    Thread.Sleep(10);
                    continue;
                }

                var endPointRemote = new IPEndPoint(IPAddress.Any, _port);
                byte[] bytes = socketUdp.Receive(ref endPointRemote);

                // A datagram shorter than one 31-byte message is skipped.
                if (bytes.Length < _udpMessageLength)
                {
                    continue;
                }

                // A 62-byte datagram gives calls at offsets 0 and 31; the first call records the
                // sender's address, so the second returns early.
                for (int i = 0; i < bytes.Length; i += _udpMessageLength)
                {
                    ProcessIncomingMessage(bytes, i, endPointRemote);
                }
            }
            socketUdp.Client.Shutdown(SocketShutdown.Receive);
            }
            finally
            {
            // Runs even when Bind or Receive throws, so a failed listener still releases its
            // socket and stops status checking.
            socketUdp.Client.Close();
            _statusChecker.Stop();
            }
            FireLogInfo("Mv3 Caddy Discovery listener stopped");
        }

        private void ProcessIncomingMessage(byte[] bytes, int startIndex, IPEndPoint remoteEndPoint)
        {
            string deviceAddress = remoteEndPoint.Address.ToString();
            // Matches on the sender's IP text, so a device is reported once per address until the
            // status checker marks it offline.
            bool foundAddress = _foundDevices.Exists(address => (String.Compare(address, deviceAddress) == 0));
            if (foundAddress)
            {
                return; //our device was already found
            }

            _foundDevices.Add(deviceAddress);


            var newDevice = new Device();
            newDevice.Address = deviceAddress;
            // The title is read from bytes 16 to 30 of the datagram, which together fill one
            // 31-byte message.
            string title = Utilities.ExtractString(bytes, 16, 15);

            newDevice.Title = title;
            newDevice.Model = DeviceType.Mv3Caddy.ToString();
            newDevice.Type = DeviceType.Mv3Caddy;
            newDevice.Port = _port;
            // New devices share this driver's capability object rather than getting their own.
            newDevice.Capabilities = _deviceCapabilities;
            _statusChecker.MonitorDevice(newDevice);
            var devices = new List<Device>();
            devices.Add(newDevice);
            FireDevicesPresentChanged(newDevice, devices);
        }

        private void DevicesOfflineDetected(List<Device> lostDevices)
        {
            foreach (Device device in lostDevices)
            {
                // Forgetting the address lets the next reply from this device announce it as
                // present again.
                _foundDevices.Remove(device.Address);
            }
            FireDevicesPresentNotDetectedChanged(lostDevices);
        }




        #region IStateReceive Members

        public override void DiscoveryStart(string address, int port)
        {
            // The flag must be set before the listener starts; otherwise the loop condition is
            // false at once and the listener closes straight away.
            _mv3CaddyDiscoveryEnabled = true;
            LegacyMv3CaddyDiscoveryListenerStart(port);
            
           string message = String.Format("Mv3Caddy Discovery Present checker started");

            FireLogInfo(message);
        }

        public override void DiscoveryStop()
        {
            _mv3CaddyDiscoveryEnabled = false;
            FireLogInfo(String.Format("Device discovery stopped for the type : {0}", DeviceType.Mv3Caddy.ToString()));
        }

        #endregion
    }
}
