using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Finds the recorders and cameras of the TV/Hikvision family on the network: a probe runs the
    /// device manager's SADP inquiry on a worker thread and reports each answering device as
    /// HardwareFound (raised on the thread that made the driver). Other commands are the base
    /// driver's (not supported).
    /// </summary>
    public class Hikvision : Driver
    {
        /// <summary>How long a probe listens for answers.</summary>
        private const int ProbeMilliseconds = 3000;

        public Hikvision()
            : base(EquipmentManufacturer.Hikvision)
        {
        }

        public override void SendProbeMessage()
        {
            ThreadPool.QueueUserWorkItem(state => Probe());
        }

        private void Probe()
        {
            try
            {
                var coordinator = DeviceManager.Builder.CoordinatorDeviceManager ?? new DeviceManager.CoordinatorDeviceManager();
                foreach (DeviceManager.Device device in coordinator.Discover(ProbeMilliseconds))
                {
                    FireHardwareFound(ToHardwareInfo(device));
                }
            }
            catch (Exception ex)
            {
                // No SADP library or no network: reported like any vendor's discovery error.
                FireException(ex);
            }
        }

        private static HardwareInfo ToHardwareInfo(DeviceManager.Device device)
        {
            bool isRecorder = device.Type == DeviceManager.DeviceType.Recorder;
            var hardware = new HardwareInfo();
            hardware.Manufacturer = EquipmentManufacturer.Hikvision;
            hardware.Classification = isRecorder ? EquipmentType.VideoRecorder : EquipmentType.VideoCamera;
            hardware.Type = DeviceTypeConverter.GetDisplayText(isRecorder ? DeviceType.TvRecorder : DeviceType.TvCamera);
            hardware.Model = device.Model;
            hardware.SerialNumber = device.SerialNumber;
            hardware.FirmwareVersion = device.Firmware;
            hardware.IpAddress = ParseAddress(device.IPAddress);
            hardware.SubnetMask = ParseAddress(device.Subnet);
            hardware.Gateway = ParseAddress(device.Gateway);
            hardware.Port = device.HttpPort > 0 ? device.HttpPort : device.Port;
            hardware.MacAddress = ParseMac(device.MacAddress);
            hardware.Capabilities.SupportsPing = true;
            hardware.Capabilities.SupportsWebPage = true;
            return hardware;
        }

        private static IPAddress ParseAddress(string text)
        {
            IPAddress address;
            return IPAddress.TryParse(text, out address) ? address : IPAddress.None;
        }

        private static PhysicalAddress ParseMac(string text)
        {
            try
            {
                return string.IsNullOrEmpty(text) ? PhysicalAddress.None : PhysicalAddress.Parse(text.Replace(':', '-').ToUpperInvariant());
            }
            catch (FormatException)
            {
                return PhysicalAddress.None;
            }
        }
    }
}
