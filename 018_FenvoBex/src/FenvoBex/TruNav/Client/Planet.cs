/*
 * Finds Planet network switches by broadcasting a fixed UDP probe to port 62630 and listening for
 * replies on 62631, and changes a switch's IP address over the same socket. Replies arrive through
 * the base Driver's ResponseReceived handler into HandleResponse. That method drops anything
 * without the Planet signature, then either treats the packet as an IP-change status reply or
 * parses a fixed-layout probe reply into a HardwareInfo. ChangeIpAddress builds a 98-byte request,
 * sends it, and blocks on _waitHandle. HandleResponse sets that handle when the switch accepts the
 * change, so the two methods share that handle and must run on different threads.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using DeviceManager;
using FenvoBex.TruNav.Common;
using static System.Array;
using EquipmentManufacturer = EvsaNia.EquipmentManufacturer;

namespace FenvoBex.TruNav.Client
{
    public class Planet : Driver
    {
        /// <summary>
        /// Probes go out on this port while replies are read on ListenOnPort, so both ports must
        /// stay paired with the switch firmware.
        /// </summary>
        const Int32 BroadcastToPort = 62630;
        const Int32 ListenOnPort = 62631;

        SocketBroadcastUdp _broadcastSocket;
        /// <summary>
        /// Signalled by HandleResponse on an accepted IP-change reply and waited on by
        /// ChangeIpAddress; it is created unsignalled so the wait blocks until such a reply
        /// arrives.
        /// </summary>
        AutoResetEvent _waitHandle;

        public Planet()
            : base(EquipmentManufacturer.Planet)
        {
            // If the socket constructor throws, _broadcastSocket stays null, and the null checks
            // in Dispose, SendProbeMessage and ChangeIpAddress turn those calls into no-ops
            // instead of failing.
            try
            {
                // Create a class to communicate via UDP.
                _broadcastSocket = new SocketBroadcastUdp(BroadcastToPort, ListenOnPort);
                _broadcastSocket.ResponseReceived += ResponseReceived;
                _broadcastSocket.Start(DeviceNetIP.Resources.Strings.PlanetSocketName());
                _waitHandle = new AutoResetEvent(false);
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
            }
        
        }

        public override void Dispose()
        {
            if (_broadcastSocket == null) return;
            _broadcastSocket.Stop();
        }

        Byte[] GetProbeMessage()
        {
            // A new 16-byte array is returned on each call and sent unchanged as the discovery
            // probe.
            return new Byte[] { 0x50, 0x4C, 0x41, 0x4E, 0x45, 0x54, 0x75, 0x74, 0x0, 0x16, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
        }

        public override void SendProbeMessage()
        {
            if (_broadcastSocket == null) return;
            var buffer = GetProbeMessage();
            _broadcastSocket.Send(buffer);
        }

        protected override void HandleResponse(IPEndPoint endPoint, Byte[] response)
        {
            if (response.Length == 0) return;

            // Filter out responses that don't come from Planet products.
            if (response.Length >= 8)
            {
                // Only replies of at least 8 bytes are checked against the signature; shorter ones
                // skip this check but cannot pass the length tests further down.
                Byte[] codeSegment = new Byte[8];
                Copy(response, 0, codeSegment, 0, codeSegment.Length);
                var codeString = Encoding.ASCII.GetString(codeSegment);

                if (!codeString.StartsWith(DeviceNetIP.Resources.Strings.PlanetSignature()))
                {
                    return;
                }
            }
            
            // If we got this far, this is a valid response.
            // Figure out if it's status or probe information.
            const int statusByteLocation = 9; 
            // The status byte is at index 9, so a reply needs at least 10 bytes to be classified.
            if (response.Length <= statusByteLocation) return;
            // The byte is compared with the character '0' (0x30), not with zero; any other value
            // falls through to probe-reply parsing.
            if (response[statusByteLocation] == '0')
            {
                // change ip address status
                if (response.Length < 16) return;
                // A status reply only carries the MAC, in bytes 10 to 15, so the HardwareInfo
                // passed to the IP-change events has only that field set.
                HardwareInfo hardwareInfo = new HardwareInfo();
                hardwareInfo.MacAddress = GetMacAddress(response, 10);

                // The status text starts at byte 16 and is capped at 32 bytes; a 40-byte reply
                // yields 24 bytes, and a reply of exactly 16 bytes yields an empty message, which
                // takes the failure branch.
                Byte[] statusBuffer = new Byte[Math.Min(32, response.Length - 16)];
                Copy(response, 16, statusBuffer, 0, statusBuffer.Length);
                var statusMessage = Encoding.ASCII.GetString(statusBuffer).Trim('\0');
                // A case-insensitive prefix match against the accepted-text resource counts as
                // success; setting the handle releases a ChangeIpAddress call that is waiting.
                if (statusMessage.StartsWith(DeviceNetIP.Resources.Strings.PlanetIpChangeAccepted(), StringComparison.InvariantCultureIgnoreCase))
                { 
                    FireIpChangeSuccess(hardwareInfo, statusMessage);
                    //signal success
                    _waitHandle.Set();

                }
                else
                {
                    // The handle is not set on failure, so a waiting ChangeIpAddress runs out its
                    // 5-second wait and falls back to a ping.
                    FireIpChangeFailed(hardwareInfo, statusMessage);
                }

                // this will refresh with the proper ip address
                SendProbeMessage();
                return;
            }

            // Probe replies must be exactly 112, 114 or 116 bytes. Every field read below ends by
            // byte 80, so all the slices are within range.
            if (response.Length != 112 && response.Length != 114 && response.Length != 116) return;

            var hardware = new HardwareInfo();
            hardware.Classification = EquipmentType.NetworkSwitch;
            hardware.Manufacturer = EquipmentManufacturer.Planet;
            // The layout is MAC at 10–15, IP at 20–23, subnet mask at 24–27, gateway at 28–31,
            // model at 32–59 and firmware at 64–79.
            hardware.IpAddress = GetIpAddress(response, 20);
            hardware.MacAddress = GetMacAddress(response, 10);
            hardware.Gateway = GetGateway(response, 28);
            hardware.Model = GetModel(response, 32); /* this is also the "Name", but Planet gives the name starting in the model offset */
            // The web port is fixed at 80 rather than read from the reply.
            hardware.Port = 80;
            hardware.SubnetMask = GetSubnetMask(response, 24);
            hardware.FirmwareVersion = GetFirmwareVersion(response, 64);

            hardware.Capabilities.DefaultUsername = CredentialsSettings.GetCredentialData.PlanetUserName;
            hardware.Capabilities.DefaultPassword = CredentialsSettings.GetCredentialData.PlanetPassWord;
            // Of these capabilities, only IP change, ping and the web page are set to supported.
            hardware.Capabilities.SupportsChangingIpAddress = true;
            hardware.Capabilities.SupportsCheckingDefaultCredentials = false;
            hardware.Capabilities.SupportsGettingFirmwareVersion = false;
            hardware.Capabilities.SupportsPing = true;
            hardware.Capabilities.SupportsRebooting = false;
            hardware.Capabilities.SupportsWebPage = true;

            FireHardwareFound(hardware);
        }

        /// <summary>
        /// This helper and the two address helpers below each copy one fixed 4-byte slice starting
        /// at the offset, so they depend on HandleResponse having checked the length.
        /// </summary>
        IPAddress GetIpAddress(Byte[] response, Int32 offset)
        {
            Byte[] ipAddress = new Byte[4];
            Copy(response, offset, ipAddress, 0, ipAddress.Length);
            return new IPAddress(ipAddress);
        }

        PhysicalAddress GetMacAddress(Byte[] response, Int32 offset)
        {
            Byte[] macAddress = new Byte[6];
            Copy(response, offset, macAddress, 0, macAddress.Length);
            return new PhysicalAddress(macAddress);
        }

        /// <summary>
        /// The 28-byte model field is decoded as UTF-8 and NUL padding is trimmed; any bytes after
        /// the first NUL that are not NUL are kept.
        /// </summary>
        String GetModel(Byte[] response, Int32 offset)
        {
            Byte[] model = new Byte[28];
            Copy(response, offset, model, 0, model.Length);
            return Encoding.UTF8.GetString(model).Trim('\0');
        }

        IPAddress GetGateway(Byte[] response, Int32 offset)
        {
            Byte[] gateway = new Byte[4];
            Copy(response, offset, gateway, 0, gateway.Length);
            return new IPAddress(gateway);
        }

        IPAddress GetSubnetMask(Byte[] response, Int32 offset)
        {
            Byte[] subnetMask = new Byte[4];
            Copy(response, offset, subnetMask, 0, subnetMask.Length);
            return new IPAddress(subnetMask);
        }

        String GetFirmwareVersion(Byte[] response, Int32 offset)
        {
            Byte[] version = new Byte[16];
            Copy(response, offset, version, 0, version.Length);
            // NUL padding is trimmed first and then whitespace, so a version padded with both
            // comes out bare.
            return Encoding.UTF8.GetString(version).Trim('\0').Trim();
        }

        /// <summary>
        /// The signature bytes are copied to index 0 whatever the incoming offset is, so this must
        /// be the first generator called. It leaves offset just past the signature and the two flag
        /// bytes.
        /// </summary>
        void GenerateMessageHeader(ref Byte[] message, ref Int32 offset)
        {
            Byte[] codeSegment = Encoding.ASCII.GetBytes(DeviceNetIP.Resources.Strings.PlanetSignature());
            Copy(codeSegment, message, codeSegment.Length);

            // Write the opcode.
            const Byte flag1 = 0x00;
            const Byte flag2 = 0x90;
            Byte[] flagBuffer = new Byte[] { flag1, flag2 };
            Copy(flagBuffer, 0, message, codeSegment.Length, flagBuffer.Length);

            offset = codeSegment.Length + flagBuffer.Length;
        }

        void GenerateMacAddress(ref Byte[] message, ref Int32 offset, DeviceManager.Device device)
        {
            // PhysicalAddress.Parse throws FormatException on an unparsable MAC string, and that
            // exception leaves ChangeIpAddress before anything is sent.
            var mac = PhysicalAddress.Parse(device.MacAddress.ToUpper());
            Byte[] macAddress = mac.GetAddressBytes();
            Copy(macAddress, 0, message, offset, macAddress.Length);
            offset += macAddress.Length;

            // Fill in NULLs
            Byte[] nulls = new Byte[4];
            ConstrainedCopy(nulls, 0, message, offset, nulls.Length);
            offset += nulls.Length;
        }

        void GenerateIp(ref Byte[] message, ref Int32 offset, IPAddress address)
        {
            // Each IPv4 address appends 4 bytes, so the new IP, subnet and gateway together take
            // 12 bytes.
            Byte[] ipAddress = address.GetAddressBytes();
            Copy(ipAddress, 0, message, offset, ipAddress.Length);
            offset += ipAddress.Length;
        }

        void GeneratePassword(ref Byte[] message, ref Int32 offset, String password)
        {
            // Swap the two hex digits of every byte of the ASCII password.
            Byte[] asciiPassword = Encoding.ASCII.GetBytes(password);
            Byte[] reversedAsciiPassword = new Byte[asciiPassword.Length];

            for (Int32 i = 0; i < asciiPassword.Length; i++)
            {
                // Each byte's two hex digits are swapped, for example 'a' (0x61) becomes 0x16. The
                // password has no length limit here, so it must fit in what remains of the 98-byte
                // buffer or Array.Copy throws.
                reversedAsciiPassword[i] = Reverse(asciiPassword[i]);
            }

            Copy(reversedAsciiPassword, 0, message, offset, reversedAsciiPassword.Length);
            offset += reversedAsciiPassword.Length;
        }

        Byte Reverse(Byte b)
        {
            // The byte is formatted as two uppercase hex digits, reversed, and parsed back as hex,
            // so every input byte maps to a valid byte.
            Char[] reversed = b.ToString("X2").ToCharArray();
            Array.Reverse(reversed);
            return Byte.Parse(new String(reversed), System.Globalization.NumberStyles.HexNumber);
        }

        public override void ChangeIpAddress(Device device, String testIP = "")
        {
            if (_broadcastSocket == null) return;
            // Bytes not written by the generators stay zero, which pads the packet out to its
            // fixed 98-byte length.
            Byte[] message = new Byte[98];
            Int32 offset = 0;

            // Once we got this far, we can just start creating the message packet.
            GenerateMessageHeader(ref message, ref offset);
            GenerateMacAddress(ref message, ref offset, device);
            System.Net.IPAddress address;
            // When testIP is non-empty it replaces device.IPAddress as both the address written
            // into the packet and the address pinged afterwards.
            if (!string.IsNullOrEmpty(testIP))
            {
                System.Net.IPAddress.TryParse(testIP, out address);
            }
            else
            {
                System.Net.IPAddress.TryParse(device.IPAddress, out address);
            }
            GenerateIp(ref message, ref offset, address);
            
            System.Net.IPAddress.TryParse(device.Subnet, out var subnet);
            GenerateIp(ref message, ref offset, subnet);

            System.Net.IPAddress.TryParse(device.Gateway, out var gateway);
            GenerateIp(ref message, ref offset, gateway);

            // reserved
            Byte[] reservedBytes = new Byte[] { 0x20, 0x00 };
            Copy(reservedBytes, 0, message, offset, reservedBytes.Length);
            offset += reservedBytes.Length;

            // model name max length 30
            Byte[] modelArray = new Byte[30];
            Byte[] tbModelName = Encoding.ASCII.GetBytes(device.Model);
            Copy(tbModelName, 0, modelArray, 0, tbModelName.Length);

            Copy(modelArray, 0, message, offset, modelArray.Length);
            offset += modelArray.Length;

            GeneratePassword(ref message, ref offset, device.Password);

            // Resetting before the send keeps a signal left over from an earlier accepted change
            // from satisfying this wait.
            _waitHandle.Reset();
            _broadcastSocket.Send(message);
            // The call blocks for up to 5 seconds for an acceptance reply, then for up to 3 more
            // seconds on an ICMP ping to the new address. A successful ping also counts as a
            // successful change.
            if (_waitHandle.WaitOne(5000))
            {
                device.Status = DeviceStatus.SuccessIpChange;
            }
            else if (DeviceManager.CoordinatorDeviceManager.TestPingIcmp(address, 3000))
            {
                device.Status = DeviceStatus.SuccessIpChange;
            }
            else
            {
                device.Status = DeviceStatus.IpUnreachable;
            }
        }
    }
}
