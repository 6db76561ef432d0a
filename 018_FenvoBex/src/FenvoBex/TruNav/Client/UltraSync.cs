/*
 * Finds UltraSync intrusion panels by broadcasting a fixed ASCII probe to UDP port 30303 and
 * parsing the newline-separated text reply into a HardwareInfo. Replies come through this class's
 * own handler, which calls HandleResponse inside a catch-all. A malformed reply is therefore
 * dropped silently, and socket exceptions are ignored as well. The device address is taken from
 * the sender's endpoint, not from the reply text.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class UltraSync : Driver
    {
        const Int32 BroadcastToPort = 30303;
        const String ProbeMessage = "Discovery: Who is out there?";

        SocketBroadcastUdp _broadcastSocket;

        public UltraSync() : base(EquipmentManufacturer.UltraSync)
        {
            _broadcastSocket = new SocketBroadcastUdp(BroadcastToPort);
            _broadcastSocket.ResponseReceived += BroadcastSocket_ResponseReceived;
            _broadcastSocket.Exception += BroadcastSocket_Exception;
            _broadcastSocket.Start(DeviceNetIP.Resources.Strings.UltraSyncSocketName());
        }

        void BroadcastSocket_Exception(Exception ex)
        {
            // No-op
        }

        /// <summary>
        /// Every exception from HandleResponse is swallowed here, including
        /// IndexOutOfRangeException from replies with fewer than three lines and FormatException
        /// from an unparsable MAC.
        /// </summary>
        void BroadcastSocket_ResponseReceived(IPEndPoint endPoint, Byte[] bytes)
        {
            try
            {
                HandleResponse(endPoint, bytes);
            }
            catch 
            {
            }
        }

        public override void SendProbeMessage()
        {
            var buffer = Encoding.ASCII.GetBytes(ProbeMessage);
            _broadcastSocket.Send(buffer);
        }

        protected override void HandleResponse(IPEndPoint endPoint, Byte[] response)
        {
            if (response.Length == 0) return;

            var parts = Encoding.ASCII.GetString(response).Split('\n');

            var hardware = new HardwareInfo();
            hardware.Classification = EquipmentType.Intrusion;
            hardware.Manufacturer = EquipmentManufacturer.UltraSync;
            hardware.MacAddress = PhysicalAddress.Parse(FormatMac(parts[1]));

            // Handle the serial number in the response.
            var serialString = parts[2].Trim().Replace(DeviceNetIP.Resources.Strings.UltraSyncStrippedText(), string.Empty);
            // Only the text before the first '/' is kept; the serial prefix resource is then
            // removed and the result trimmed.
            var serialParts = serialString.Split('/');
            hardware.SerialNumber = serialParts[0].Replace(DeviceNetIP.Resources.Strings.UltraSyncSerialPrefix(), string.Empty).Trim(); // P5014 V4.00

            hardware.Model = GetDisplayModel(parts[0].TrimEnd('\r').Trim());
          
            // The reply has no network settings, so the sender's address is used and the mask and
            // gateway are set to Any.
            hardware.IpAddress = endPoint.Address;
            hardware.Port = 80;
            hardware.SubnetMask = IPAddress.Any;
            hardware.Gateway = IPAddress.Any;
            FireHardwareFound(hardware);
        }

        string FormatMac(string input)
        {
            // Joins the MAC address bytes with hyphens and pads single
            // digits with a leading zero, target MAC format is 00-11-22-33-44-55.
            var parts = input.Trim().Replace(DeviceNetIP.Resources.Strings.UltraSyncStrippedText(), string.Empty).ToUpper().Split('-');
            var builder = new StringBuilder();

            foreach (var part in parts)
            {
                if (part.Length == 1) builder.Append(DeviceNetIP.Resources.Strings.LeadingZero() + part);
                else builder.Append(part);

                builder.Append(DeviceNetIP.Resources.Strings.MacDelimiter());
            }

            return builder.ToString().TrimEnd('-');
        }

        string GetDisplayModel(string model)
        {
            // Codes are matched case-insensitively. The second and third codes both map to the
            // second display name, and any other code gets the default model name.
            if (model.Equals(DeviceNetIP.Resources.Strings.UltraSyncModelCode1(), StringComparison.CurrentCultureIgnoreCase))
                return DeviceNetIP.Resources.Strings.UltraSyncModelName1();
            if (model.Equals(DeviceNetIP.Resources.Strings.UltraSyncModelCode2(), StringComparison.CurrentCultureIgnoreCase))
                return DeviceNetIP.Resources.Strings.UltraSyncModelName2();

            if (model.Equals(DeviceNetIP.Resources.Strings.UltraSyncModelCode3(), StringComparison.CurrentCultureIgnoreCase))
                return DeviceNetIP.Resources.Strings.UltraSyncModelName2();

            return DeviceNetIP.Resources.Strings.UltraSyncDefaultModel();
        }

        public override void Dispose()
        {
            _broadcastSocket.Stop();
        }
    }
}
