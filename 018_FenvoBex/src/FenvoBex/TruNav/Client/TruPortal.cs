/*
 * Finds one access-control product over multicast DNS by sending a PTR query on port 5353. The
 * query goes both to the multicast group from the resources and as a broadcast, and replies from
 * both sockets enter HandleResponse through the base Driver. Each reply is parsed as a DNS
 * Response, and GetModel decides from the record name chosen by GetRawType whether the reply is
 * relevant. Only then does PopulateHardwareInfo fill in the IP from an A record, the MAC decoded
 * from the record name, a subnet mask guessed from the address class, and the serial number, port
 * and IPv6 address from TXT, SRV and AAAA answers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class TruPortal : Driver
    {
        const String MulticastDiscoveryGroup = "224.0.0.251";
        const Int32 MulticastDnsPort = 5353;
 
        SocketMulticastUdp _multicastSocket;
        SocketBroadcastUdp _broadcastSocket;
        /// <summary>
        /// These are the model names classified as access control; GetEquipmentType compares them
        /// case-insensitively.
        /// </summary>
        List<string> _accessControlModels = new List<String>(new String[] { DeviceNetIP.Resources.Strings.TruPortalModel() });

        public TruPortal()
            : base(EquipmentManufacturer.Fenvabex)
        {
            // Setup the constants that we'll use to send multicast packets.
            var multicastEndPointAddress = IPAddress.Parse(MulticastDiscoveryGroup);

            _multicastSocket = new SocketMulticastUdp(IPAddress.Parse(DeviceNetIP.Resources.Strings.MdnsGroupAddress()), MulticastDnsPort, 0);
            _multicastSocket.ResponseReceived += ResponseReceived;
            // Only the multicast socket forwards its exceptions to FireException; the broadcast
            // socket has no exception handler attached.
            _multicastSocket.Exception += FireException;
            _multicastSocket.Start(DeviceNetIP.Resources.Strings.TruPortalMulticastSocketName());

            // Create a class to communicate via broadcast.
            _broadcastSocket = new SocketBroadcastUdp(MulticastDnsPort);
            _broadcastSocket.ResponseReceived += ResponseReceived;
            _broadcastSocket.Start(DeviceNetIP.Resources.Strings.TruPortalBroadcastSocketName());
        }

        public override void Dispose()
        {
            _multicastSocket.Stop();
            _broadcastSocket.Stop();
        }
        
        Byte[] GetProbeMessage()
        {
            // Create a question that we can use to probe network for devices.
            var request = new Request();
            // The probe is one PTR question in class IN for the service name from the resources;
            // Request.Data is the encoded packet that SendProbeMessage sends on both sockets.
            var question = new Question(DeviceNetIP.Resources.Strings.TruPortalServiceQuery(), QType.PTR, QClass.IN);
            request.AddQuestion(question);
            return request.Data;
        }

        public override void SendProbeMessage()
        {
            var buffer = GetProbeMessage();
            _multicastSocket.Send(buffer);
            _broadcastSocket.Send(buffer);
        }

        protected override void HandleResponse(IPEndPoint endPoint, Byte[] bytes)
        {
            if (bytes.Length == 0) return;
  
            // First, populate a DNS response from the raw bytes.
            var response = new Response(endPoint, bytes);

            // A reply with empty answer and additional sections has nothing to identify a device,
            // so it is dropped before any lookups run.
            if (response.Answers.Count == 0 && response.Additionals.Count == 0)
                return; // No relevant information in this answer.

            var hardwareInfo = new HardwareInfo();
            hardwareInfo.Manufacturer = EquipmentManufacturer.Fenvabex;
           
            // GetModel acts as the filter: it returns an empty string for any record name without
            // the product prefix, and such replies are never reported.
            hardwareInfo.Model = GetModel(response);
            if (string.IsNullOrEmpty(hardwareInfo.Model))
                return; // We didn't get a valid response.
                
            
            
             PopulateHardwareInfo(response, ref hardwareInfo);
           

            FireHardwareFound(hardwareInfo);
        }

        /// <summary>
        /// The capabilities are fixed values, and every other field is derived from the response.
        /// Only the Answers section is scanned for TXT, SRV and AAAA data, and a later answer of
        /// the same type overwrites an earlier one.
        /// </summary>
        void PopulateHardwareInfo(Response response, ref HardwareInfo hardwareInfo)
        {
            // Reached only through HandleResponse, where the model is always the single name in
            // _accessControlModels, so this always yields AccessControl.
            hardwareInfo.Classification = GetEquipmentType(hardwareInfo.Model);
            hardwareInfo.Capabilities.DefaultUsername = CredentialsSettings.GetCredentialData.AccessControlUserName;
            hardwareInfo.Capabilities.DefaultPassword = CredentialsSettings.GetCredentialData.AccessControlPassWord;
            hardwareInfo.Capabilities.SupportsChangingIpAddress = false;
            hardwareInfo.Capabilities.SupportsCheckingDefaultCredentials = false;
            hardwareInfo.Capabilities.SupportsGettingFirmwareVersion = false;
            hardwareInfo.Capabilities.SupportsPing = true;
            hardwareInfo.Capabilities.SupportsRebooting = false;
            hardwareInfo.Capabilities.SupportsWebPage = true;
            hardwareInfo.IpAddress = GetIpAddress(response);
            hardwareInfo.MacAddress = GetMacAddress(response);
            // When no A record was found the address is IPAddress.Any; its first octet is 0, so
            // the Class A mask is chosen.
            hardwareInfo.SubnetMask = GetSubnetMaskFromIp(hardwareInfo.IpAddress);

            // Look through the answers for supplemental information.
            foreach (var answer in response.Answers)
            {
                if (answer.Type == DnsParameterType.Txt)
                {
                    var recordTxt = answer.Record as RecordTxt;

                    // Pull the serial number out of the text fields.
                    foreach (var str in recordTxt.Strings)
                    {
                        // A prefix match on the key means several keys can match; the last
                        // matching string in the last TXT answer wins.
                        if (str.Key.StartsWith(DeviceNetIP.Resources.Strings.SerialNumberKey()))
                        {
                            hardwareInfo.SerialNumber = str.Value;
                        }
                    }
                }
                else if (answer.Type == DnsParameterType.Srv)
                {
                    var recordSrv = answer.Record as RecordSrv;

                    //  Pull the port out the device is listening for (probably 80).
                    hardwareInfo.Port = recordSrv.Port;
                }
                else if (answer.Type == DnsParameterType.Aaaa)
                {
                    var recordAaaa = answer.Record as RecordAaaa;
                    // Get the IPv6 address.
                    hardwareInfo.IpAddressV6 = recordAaaa.Address;
                }
            }
        }

        PhysicalAddress GetMacAddress(string response)
        {
            var hIndex = response.IndexOf('\0', 92);
            if (hIndex < 0) return PhysicalAddress.None;

            // Pull out the bytes that represent the MAC address.
            // A MAC address is 0x0020B90527AC. Hyphen delimit it.
            return PhysicalAddress.Parse(response.Substring(92, hIndex - 92).Replace(DeviceNetIP.Resources.Strings.MacSeparator(), DeviceNetIP.Resources.Strings.MacDelimiter()).ToUpper());
        }

        UInt32 GetFirstOctetFromIp(IPAddress addr)
        {
            Byte[] addressBytes = addr.GetAddressBytes();
            // Only the first byte is used, so the class is judged from the leading octet alone;
            // for an IPv6 address this is the first of 16 bytes.
            UInt32 firstOctetVal = (UInt32)addressBytes[0]; //First Octet of subnet
            return firstOctetVal;
        }

        IPAddress GetSubnetMaskFromIp(IPAddress ipAddress)
        {
            UInt32 firstOctetVal = GetFirstOctetFromIp(ipAddress);
            String maskVal = DeviceNetIP.Resources.Strings.DefaultSubnetMask();
            if (firstOctetVal >= 0 && firstOctetVal <= 127)
            {
                maskVal = DeviceNetIP.Resources.Strings.ClassASubnetMask(); // Class A, public space
            }
            else if (firstOctetVal >= 128 && firstOctetVal <= 191)
            {
                maskVal = DeviceNetIP.Resources.Strings.ClassBSubnetMask(); // Class B, public space
            }
            else if (firstOctetVal >= 192 && firstOctetVal <= 223)
            {
                maskVal = DeviceNetIP.Resources.Strings.ClassCSubnetMask(); // Class C, public space
            }
            else
            {
                maskVal = DeviceNetIP.Resources.Strings.ReservedSubnetMask(); //Class D, Class E
            }
            return IPAddress.Parse(maskVal);
        }

        bool IsAuthorizationProblem(HttpStatusCode httpStatusCode)
        {
            return httpStatusCode == HttpStatusCode.Unauthorized || httpStatusCode == HttpStatusCode.Forbidden;
        }

        EquipmentType GetEquipmentType(String cameraModel)
        {
            foreach (var type in _accessControlModels)
            {
                // Both sides are uppercased with the current culture before an ordinal comparison;
                // a model not in the list gives Unknown.
                if (cameraModel.ToUpper() == type.ToUpper())
                {
                    return EquipmentType.AccessControl;
                }
            }
            return EquipmentType.Unknown;
        }

        // Pulls the IP address out of a DNS datagram.
        IPAddress GetIpAddress(Response response)
        {
            // A records in the answer section take precedence over those in the additional
            // section. If a found record is not a RecordA, Any is returned without trying the
            // other section.
            var hAnswer = FindAnswer(response, DnsParameterType.A);
            if (hAnswer != null)
            {
                var recordA = hAnswer.Record as RecordA;
                if (recordA == null)
                    return IPAddress.Any;

                return recordA.Address;
            }

            var hAdditional = FindAdditionalAnswer(response, DnsParameterType.A);
            if (hAdditional != null)
            {
                var recordA = hAdditional.Record as RecordA;
                if (recordA == null)
                    return IPAddress.Any;

                return recordA.Address;
            }

            return IPAddress.Any;
        }

        // Pulls the MAC address out of a DNS datagram.
        PhysicalAddress GetMacAddress(Response response)
        {
            // An empty string from GetMacAddressString gives PhysicalAddress.None, so a missing
            // MAC does not stop the device from being reported.
            var macString = GetMacAddressString(response);
            if (String.IsNullOrEmpty(macString)) return PhysicalAddress.None;
            Byte[] macBytes = new Byte[6];
            for (var i = 0; i < macBytes.Length; i++)
            {
                // The 12 characters are read as six two-digit hex pairs, so "0020B90527AC" becomes
                // 00 20 B9 05 27 AC. Non-hex characters make Byte.Parse throw FormatException.
                var tByte = macString.Substring(i * 2, 2);
                macBytes[i] = Byte.Parse(tByte, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return new PhysicalAddress(macBytes);
        }

        // Gets the MAC address out of the DNS info.
        String GetMacAddressString(Response response)
        {
            // The record name must start with the MAC prefix and contain the marker. The MAC text
            // starts two characters after the start of the marker and runs up to the terminator.
            var name = GetRawType(response);
            if (name == string.Empty) return string.Empty;
            if (!name.StartsWith(DeviceNetIP.Resources.Strings.MacNamePrefix())) return string.Empty; // This isn't a MAC address.

            // Find the hyphen.
            var hIndex = name.IndexOf(DeviceNetIP.Resources.Strings.MacNameMarker());
            if (hIndex < 0) return string.Empty;
                
            var macName = name.Substring(hIndex + 2);
            hIndex = macName.IndexOf(DeviceNetIP.Resources.Strings.MacNameTerminator());
            if (hIndex < 0) return string.Empty;

            macName = macName.Substring(0, hIndex);

            // Exactly 12 characters are required, matching six hex pairs; any other length counts
            // as no MAC.
            if (macName.Length != 12) return string.Empty; //MAC length always should equaL 12

            return macName;
        }

        // Pulls the model out of the DNS information.
        String GetModel(Response response)
        {
            var name = GetRawType(response);
            if (name == string.Empty) return string.Empty;
            // The prefix test ignores case under the current culture, and any match reports the
            // same fixed model name.
            if (!name.StartsWith(DeviceNetIP.Resources.Strings.TruPortalNamePrefix(), StringComparison.CurrentCultureIgnoreCase))
                return string.Empty; // This isn't an Fenvabex camera.

            // We've validated that the name is what we were expecting; report
            // the access control model.

            return DeviceNetIP.Resources.Strings.TruPortalModel();
        }

        /// <summary>
        /// Record names are looked up in a fixed order: TXT, SRV and PTR in the answers, then TXT
        /// and SRV in the additionals. For PTR the target DomainName is returned instead of the
        /// owner name, and an additional PTR is never consulted.
        /// </summary>
        String GetRawType(Response response)
        {
            // Seems kind of lame, but there's no way to pick one out unless we know the type ahead of time.
            // That defeats the point of generic parsing.

            var txtAnswer = FindAnswer(response, DnsParameterType.Txt);
            if (txtAnswer != null)
            {
                var recordTxt = txtAnswer.Record as RecordTxt;
                // A record of the right type whose payload is not the expected class ends the
                // search with an empty string rather than moving on to the next record type.
                if (recordTxt == null)
                    return string.Empty;

                return recordTxt.RR.Name;
            }

            var srvAnswer = FindAnswer(response, DnsParameterType.Srv);
            if (srvAnswer != null)
            {
                var recordSrv = srvAnswer.Record as RecordSrv;
                if (recordSrv == null)
                    return string.Empty;

                return recordSrv.RR.Name;
            }

            var ptrAnswer = FindAnswer(response, DnsParameterType.Ptr);
            if (ptrAnswer != null)
            {
                var recordPtr = ptrAnswer.Record as RecordPtr;
                if (recordPtr == null)
                    return string.Empty;

                return recordPtr.DomainName;
            }

            var addlTxt = FindAdditionalAnswer(response, DnsParameterType.Txt);
            if (addlTxt != null)
            {
                var recordTxt = addlTxt.Record as RecordTxt;
                if (recordTxt == null)
                    return string.Empty;

                return recordTxt.RR.Name;
            }

            var addlSrv = FindAdditionalAnswer(response, DnsParameterType.Srv);
            if (addlSrv != null)
            {
                var recordSrv = addlSrv.Record as RecordSrv;
                if (recordSrv == null)
                    return string.Empty;

                return recordSrv.RR.Name;
            }

            return string.Empty;
        }
    }
}
