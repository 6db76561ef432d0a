using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Watches the MV3 caddy recorders discovery found: every check interval each one is tried on
    /// its port, and those that do not answer are dropped and reported as offline (discovery then
    /// reports them again at their next broadcast).
    /// </summary>
    internal class LegacyMv3CaddyDiscoveryDeviceStatusChecker
    {
        /// <summary>Time between checks and the connect timeout. Chosen: not in the tree.</summary>
        private static readonly TimeSpan CheckInterval = TimeSpan.FromSeconds(30);
        private static readonly TimeSpan ConnectTimeout = TimeSpan.FromSeconds(3);

        public delegate void DevicesOfflineHandler(List<Device> lostDevices);
        public event DevicesOfflineHandler DevicesOfflineDetected;

        private readonly List<Device> _devices = new List<Device>();
        private Timer _timer;

        public void start()
        {
            _timer = new Timer(delegate { CheckDevices(); }, null, CheckInterval, CheckInterval);
        }

        public void Stop()
        {
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
        }

        public void MonitorDevice(Device device)
        {
            lock (_devices)
            {
                _devices.Add(device);
            }
        }

        private void CheckDevices()
        {
            List<Device> devices;
            lock (_devices)
            {
                devices = new List<Device>(_devices);
            }
            List<Device> lost = devices.FindAll(device => !Answers(device));
            if (lost.Count == 0)
            {
                return;
            }
            lock (_devices)
            {
                _devices.RemoveAll(device => lost.Contains(device));
            }
            if (DevicesOfflineDetected != null)
            {
                DevicesOfflineDetected(lost);
            }
        }

        private static bool Answers(Device device)
        {
            using (TcpClient client = new TcpClient())
            {
                try
                {
                    return client.ConnectAsync(device.Address, device.Port).Wait(ConnectTimeout) && client.Connected;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
