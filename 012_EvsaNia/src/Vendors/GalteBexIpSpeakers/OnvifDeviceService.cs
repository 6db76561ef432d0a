/*
 * Declares a hand-written WCF client for the ONVIF device management service, covering device
 * information, service addresses, network settings and relay outputs. The Device contract
 * exchanges untyped Message objects. DeviceClient wraps each operation the same way: it calls
 * OnvifMessage.PrepareCredentials, serializes a request class into a message with
 * OnvifMessage.Create, sends it over the channel, and turns the reply into a response class with
 * OnvifMessage.Read. The XmlRoot and XmlType attributes on the request, response and schema
 * classes fix the element names and namespaces, so the property names must stay as the ONVIF XML
 * spells them.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using EvsaNia.OnvifMediaServiceReference;

// WCF client for the ONVIF device management service (public WSDL
// http://www.onvif.org/ver10/device/wsdl). Only the operations and the schema members the
// IP speaker driver uses are declared.
namespace ONVIF_MediaProfilDashboard.Device
{
    /// <summary>
    /// Every operation takes and returns a raw Message, so XmlSerializer writes and reads the body
    /// instead of WCF's own formatter. ReplyAction "*" lets a reply through whatever its action
    /// header says.
    /// </summary>
    [ServiceContract(Namespace = OnvifNamespaces.Device, ConfigurationName = "ONVIF_MediaProfilDashboard.Device.Device")]
    public interface Device
    {
        [OperationContract(Action = OnvifNamespaces.Device + "/GetServices", ReplyAction = "*")]
        Message GetServices(Message request);

        [OperationContract(Action = OnvifNamespaces.Device + "/GetDeviceInformation", ReplyAction = "*")]
        Message GetDeviceInformation(Message request);

        [OperationContract(Action = OnvifNamespaces.Device + "/GetNetworkInterfaces", ReplyAction = "*")]
        Message GetNetworkInterfaces(Message request);

        [OperationContract(Action = OnvifNamespaces.Device + "/GetNetworkProtocols", ReplyAction = "*")]
        Message GetNetworkProtocols(Message request);

        [OperationContract(Action = OnvifNamespaces.Device + "/GetNetworkDefaultGateway", ReplyAction = "*")]
        Message GetNetworkDefaultGateway(Message request);

        [OperationContract(Action = OnvifNamespaces.Device + "/GetRelayOutputs", ReplyAction = "*")]
        Message GetRelayOutputs(Message request);

        [OperationContract(Action = OnvifNamespaces.Device + "/SetRelayOutputState", ReplyAction = "*")]
        Message SetRelayOutputState(Message request);
    }

    /// <summary>
    /// Each public method calls PrepareCredentials before touching Channel. That helper only acts
    /// while the client is still in the Created state, and it may replace the endpoint binding,
    /// which has to happen before the channel is built. A SOAP fault from the device surfaces as
    /// the FaultException thrown by OnvifMessage.Read.
    /// </summary>
    public class DeviceClient : ClientBase<Device>
    {
        public DeviceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Read from the binding on every call, so the envelope uses the binding's SOAP and
        /// addressing version. This still holds after PrepareCredentials has swapped in a
        /// CustomBinding copy.
        /// </summary>
        private MessageVersion Version
        {
            get { return Endpoint.Binding.MessageVersion; }
        }

        /// <summary>
        /// Mono's HTTP transport reads Digest credentials from ClientCredentials.UserName rather
        /// than HttpDigest and will not send a Digest request without a user name; so, before the
        /// channel opens (credentials are read-only afterwards), the HttpDigest credentials are
        /// copied over, and a client given no user name sends its request unauthenticated, as it
        /// goes out on .NET.
        /// </summary>
        private void PrepareCredentials()
        {
            OnvifMessage.PrepareCredentials(this);
        }

        /// <summary>
        /// includeCapability is sent as the IncludeCapability element. The result is the list of
        /// Service entries, each pairing a service namespace with the XAddr the device reports for
        /// it.
        /// </summary>
        public Service[] GetServices(bool includeCapability)
        {
            PrepareCredentials();
            var request = new GetServices { IncludeCapability = includeCapability };
            return OnvifMessage.Read<GetServicesResponse>(Channel.GetServices(
                OnvifMessage.Create(Version, OnvifNamespaces.Device + "/GetServices", request))).Service;
        }

        /// <summary>
        /// The manufacturer is the return value, and the other four fields come back through the
        /// out parameters; all five are copied from one GetDeviceInformationResponse.
        /// </summary>
        public string GetDeviceInformation(out string model, out string firmwareVersion, out string serialNumber, out string hardwareId)
        {
            PrepareCredentials();
            var response = OnvifMessage.Read<GetDeviceInformationResponse>(Channel.GetDeviceInformation(
                OnvifMessage.Create(Version, OnvifNamespaces.Device + "/GetDeviceInformation", new GetDeviceInformation())));
            model = response.Model;
            firmwareVersion = response.FirmwareVersion;
            serialNumber = response.SerialNumber;
            hardwareId = response.HardwareId;
            return response.Manufacturer;
        }

        public NetworkInterface[] GetNetworkInterfaces()
        {
            PrepareCredentials();
            return OnvifMessage.Read<GetNetworkInterfacesResponse>(Channel.GetNetworkInterfaces(
                OnvifMessage.Create(Version, OnvifNamespaces.Device + "/GetNetworkInterfaces", new GetNetworkInterfaces()))).NetworkInterfaces;
        }

        public NetworkProtocol[] GetNetworkProtocols()
        {
            PrepareCredentials();
            return OnvifMessage.Read<GetNetworkProtocolsResponse>(Channel.GetNetworkProtocols(
                OnvifMessage.Create(Version, OnvifNamespaces.Device + "/GetNetworkProtocols", new GetNetworkProtocols()))).NetworkProtocols;
        }

        /// <summary>
        /// The gateway's addresses come back as text, split into an IPv4 list and an IPv6 list.
        /// </summary>
        public NetworkGateway GetNetworkDefaultGateway()
        {
            PrepareCredentials();
            return OnvifMessage.Read<GetNetworkDefaultGatewayResponse>(Channel.GetNetworkDefaultGateway(
                OnvifMessage.Create(Version, OnvifNamespaces.Device + "/GetNetworkDefaultGateway", new GetNetworkDefaultGateway()))).NetworkGateway;
        }

        /// <summary>
        /// Each RelayOutput carries only its token, which is the value SetRelayOutputState takes as
        /// relayOutputToken.
        /// </summary>
        public RelayOutput[] GetRelayOutputs()
        {
            PrepareCredentials();
            return OnvifMessage.Read<GetRelayOutputsResponse>(Channel.GetRelayOutputs(
                OnvifMessage.Create(Version, OnvifNamespaces.Device + "/GetRelayOutputs", new GetRelayOutputs()))).RelayOutputs;
        }

        /// <summary>
        /// The response element is empty, but it is still read: Read throws when the device answers
        /// with a fault, and it disposes the reply. logicalState goes out as the text active or
        /// inactive.
        /// </summary>
        public void SetRelayOutputState(string relayOutputToken, RelayLogicalState logicalState)
        {
            PrepareCredentials();
            var request = new SetRelayOutputState { RelayOutputToken = relayOutputToken, LogicalState = logicalState };
            OnvifMessage.Read<SetRelayOutputStateResponse>(Channel.SetRelayOutputState(
                OnvifMessage.Create(Version, OnvifNamespaces.Device + "/SetRelayOutputState", request)));
        }
    }

    /// <summary>
    /// Device is the namespace of this service's request and response elements and of Service.
    /// Schema is the ONVIF type namespace used by the remaining schema classes.
    /// </summary>
    internal static class OnvifNamespaces
    {
        public const string Device = "http://www.onvif.org/ver10/device/wsdl";
        public const string Schema = "http://www.onvif.org/ver10/schema";
    }

    // Request and response elements (device service namespace).

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetServices
    {
        public bool IncludeCapability { get; set; }
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetServicesResponse
    {
        /// <summary>
        /// XmlElement on an array makes each item a repeated sibling element with this name, rather
        /// than a child of a wrapper element.
        /// </summary>
        [XmlElement("Service")]
        public Service[] Service { get; set; }
    }

    /// <summary>
    /// Parameterless operations send an empty element; this class and the other empty request
    /// classes exist only to give that element its name and namespace.
    /// </summary>
    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetDeviceInformation
    {
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetDeviceInformationResponse
    {
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string FirmwareVersion { get; set; }
        public string SerialNumber { get; set; }
        public string HardwareId { get; set; }
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetNetworkInterfaces
    {
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetNetworkInterfacesResponse
    {
        [XmlElement("NetworkInterfaces")]
        public NetworkInterface[] NetworkInterfaces { get; set; }
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetNetworkProtocols
    {
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetNetworkProtocolsResponse
    {
        [XmlElement("NetworkProtocols")]
        public NetworkProtocol[] NetworkProtocols { get; set; }
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetNetworkDefaultGateway
    {
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetNetworkDefaultGatewayResponse
    {
        /// <summary>
        /// A single element, not a list; it is null when the reply has no NetworkGateway element.
        /// </summary>
        public NetworkGateway NetworkGateway { get; set; }
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetRelayOutputs
    {
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class GetRelayOutputsResponse
    {
        [XmlElement("RelayOutputs")]
        public RelayOutput[] RelayOutputs { get; set; }
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class SetRelayOutputState
    {
        public string RelayOutputToken { get; set; }
        public RelayLogicalState LogicalState { get; set; }
    }

    [XmlRoot(Namespace = OnvifNamespaces.Device)]
    public class SetRelayOutputStateResponse
    {
    }

    // Schema types.

    [XmlType(Namespace = OnvifNamespaces.Device)]
    public class Service
    {
        public string Namespace { get; set; }

        public string XAddr { get; set; }
    }

    [XmlType(Namespace = OnvifNamespaces.Schema)]
    public class NetworkInterface
    {
        /// <summary>
        /// Taken from the element's token attribute rather than from a child element.
        /// </summary>
        [XmlAttribute]
        public string token { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Only the name and hardware address of the interface are mapped; any other child elements
        /// of Info are ignored on reading.
        /// </summary>
        public NetworkInterfaceInfo Info { get; set; }
    }

    [XmlType(Namespace = OnvifNamespaces.Schema)]
    public class NetworkInterfaceInfo
    {
        public string Name { get; set; }

        public string HwAddress { get; set; }
    }

    [XmlType(Namespace = OnvifNamespaces.Schema)]
    public class NetworkProtocol
    {
        public NetworkProtocolType Name { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// A protocol can listen on several ports; each Port element becomes one array entry.
        /// </summary>
        [XmlElement("Port")]
        public int[] Port { get; set; }
    }

    /// <summary>
    /// Only these three names are mapped. XmlSerializer rejects enum text it has no member for, so
    /// a reply naming any other protocol makes GetNetworkProtocols throw.
    /// </summary>
    [XmlType(Namespace = OnvifNamespaces.Schema)]
    public enum NetworkProtocolType
    {
        HTTP,
        HTTPS,
        RTSP
    }

    [XmlType(Namespace = OnvifNamespaces.Schema)]
    public class NetworkGateway
    {
        /// <summary>
        /// Each IPv4Address or IPv6Address element adds one entry to its array.
        /// </summary>
        [XmlElement("IPv4Address")]
        public string[] IPv4Address { get; set; }

        [XmlElement("IPv6Address")]
        public string[] IPv6Address { get; set; }
    }

    [XmlType(Namespace = OnvifNamespaces.Schema)]
    public class RelayOutput
    {
        [XmlAttribute]
        public string token { get; set; }
    }

    [XmlType(Namespace = OnvifNamespaces.Schema)]
    public enum RelayLogicalState
    {
        /// <summary>
        /// The member names are the exact lowercase text written in the request, since
        /// XmlSerializer writes enum names as they stand.
        /// </summary>
        active,
        inactive
    }
}
