using System;
using System.Collections.Generic;
using System.Drawing;

namespace EvsaNia
{
    /// <summary>
    /// Virtuals and events of the device driver that the GE, DordaLia, DynaColor and Caldaro drivers
    /// override or raise.
    /// </summary>
    public partial class DeviceDriver
    {
        /// <summary>
        /// Starts looking for devices (e.g. a caddy's hard drives) at the given address and port.
        /// </summary>
        public virtual void DiscoveryStart(string address, int port)
        {
            CommandNotSupported();
        }

        public virtual void DiscoveryStop()
        {
        }

        public delegate void VideoIndicatorHandler(Video video, VideoIndicator indicator);
        public event VideoIndicatorHandler VideoIndicatorChanged;
        protected void FireVideoIndicatorChanged(Video video, VideoIndicator indicator)
        {
            if (VideoIndicatorChanged == null)
            {
                return;
            }
            VideoIndicatorChanged(video, indicator);
        }

        /// <summary>
        /// A discovering driver found devices: the device that reports them and the devices.
        /// </summary>
        public delegate void DevicesPresentHandler(Device device, List<Device> devices);
        public event DevicesPresentHandler DevicesPresentChanged;
        protected void FireDevicesPresentChanged(Device device, List<Device> devices)
        {
            if (DevicesPresentChanged == null)
            {
                return;
            }
            DevicesPresentChanged(device, devices);
        }

        public delegate void DevicesHandler(List<Device> devices);
        public event DevicesHandler DevicesPresentNotDetectedChanged;
        protected void FireDevicesPresentNotDetectedChanged(List<Device> devices)
        {
            if (DevicesPresentNotDetectedChanged == null)
            {
                return;
            }
            DevicesPresentNotDetectedChanged(devices);
        }

        public delegate void DeviceImageHandler(string deviceTitle, Image image, DateTime timestamp, int cameraNumber);
        public event DeviceImageHandler ExportSnapshotImageFromFileCompleted;
        protected void FireExportSnapshotImageFromFileCompleted(string deviceTitle, Image image, DateTime timestamp, int cameraNumber)
        {
            if (ExportSnapshotImageFromFileCompleted == null)
            {
                return;
            }
            ExportSnapshotImageFromFileCompleted(deviceTitle, image, timestamp, cameraNumber);
        }

        public event DeviceHandler GpsDataReceived;
        protected void FireGpsDataReceived(Device device)
        {
            if (GpsDataReceived == null)
            {
                return;
            }
            GpsDataReceived(device);
        }
    }
}
