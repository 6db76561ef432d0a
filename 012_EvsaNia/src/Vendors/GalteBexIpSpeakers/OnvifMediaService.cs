/*
 * Declares a hand-written WCF client for the ONVIF media service, limited to listing profiles,
 * asking for audio decoder configuration options and fetching a stream URI. MediaClient follows
 * the device client's pattern: it calls OnvifMessage.PrepareCredentials, wraps a request object
 * with OnvifMessage.Create, sends it as an untyped Message, and reads the typed reply with
 * OnvifMessage.Read. The request, response and schema classes carry the element names and
 * namespaces XmlSerializer needs to match the ONVIF XML.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

// WCF client for the ONVIF media service (public WSDL http://www.onvif.org/ver10/media/wsdl).
// Only the operations and the schema members the IP speaker driver uses are declared.
namespace EvsaNia.OnvifMediaServiceReference
{
    /// <summary>
    /// A raw Message in and out keeps WCF's formatter away from the body, and ReplyAction "*"
    /// accepts a reply whatever its action header is.
    /// </summary>
    [ServiceContract(Namespace = MediaNamespaces.Media, ConfigurationName = "EvsaNia.OnvifMediaServiceReference.Media")]
    public interface Media
    {
        [OperationContract(Action = MediaNamespaces.Media + "/GetProfiles", ReplyAction = "*")]
        Message GetProfiles(Message request);

        [OperationContract(Action = MediaNamespaces.Media + "/GetAudioDecoderConfigurationOptions", ReplyAction = "*")]
        Message GetAudioDecoderConfigurationOptions(Message request);

        [OperationContract(Action = MediaNamespaces.Media + "/GetStreamUri", ReplyAction = "*")]
        Message GetStreamUri(Message request);
    }

    public class MediaClient : ClientBase<Media>
    {
        public MediaClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Read from the binding on every call, so it follows a binding that PrepareCredentials has
        /// replaced.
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
        /// Returns the profiles in the order of the Profiles elements. Each carries the token that
        /// the other two operations take as profileToken.
        /// </summary>
        public Profile[] GetProfiles()
        {
            PrepareCredentials();
            return OnvifMessage.Read<GetProfilesResponse>(Channel.GetProfiles(
                OnvifMessage.Create(Version, MediaNamespaces.Media + "/GetProfiles", new GetProfiles()))).Profiles;
        }

        /// <summary>
        /// AudioDecoderConfigurationOptions declares no members, so whatever the device returns
        /// inside Options is discarded. The call only shows whether the device answers for this
        /// configuration and profile without a fault.
        /// </summary>
        public AudioDecoderConfigurationOptions GetAudioDecoderConfigurationOptions(string configurationToken, string profileToken)
        {
            PrepareCredentials();
            var request = new GetAudioDecoderConfigurationOptions { ConfigurationToken = configurationToken, ProfileToken = profileToken };
            return OnvifMessage.Read<GetAudioDecoderConfigurationOptionsResponse>(Channel.GetAudioDecoderConfigurationOptions(
                OnvifMessage.Create(Version, MediaNamespaces.Media + "/GetAudioDecoderConfigurationOptions", request))).Options;
        }

        /// <summary>
        /// streamSetup picks unicast or multicast and the transport, possibly tunnelled. The
        /// result's Uri is the address the device hands out for that profile and setup.
        /// </summary>
        public MediaUri GetStreamUri(StreamSetup streamSetup, string profileToken)
        {
            PrepareCredentials();
            var request = new GetStreamUri { StreamSetup = streamSetup, ProfileToken = profileToken };
            return OnvifMessage.Read<GetStreamUriResponse>(Channel.GetStreamUri(
                OnvifMessage.Create(Version, MediaNamespaces.Media + "/GetStreamUri", request))).MediaUri;
        }
    }

    internal static class MediaNamespaces
    {
        public const string Media = "http://www.onvif.org/ver10/media/wsdl";
        public const string Schema = "http://www.onvif.org/ver10/schema";
    }

    // Request and response elements (media service namespace).

    [XmlRoot(Namespace = MediaNamespaces.Media)]
    public class GetProfiles
    {
    }

    [XmlRoot(Namespace = MediaNamespaces.Media)]
    public class GetProfilesResponse
    {
        /// <summary>
        /// Each Profiles element becomes one array entry, with no wrapping element.
        /// </summary>
        [XmlElement("Profiles")]
        public Profile[] Profiles { get; set; }
    }

    [XmlRoot(Namespace = MediaNamespaces.Media)]
    public class GetAudioDecoderConfigurationOptions
    {
        public string ConfigurationToken { get; set; }
        public string ProfileToken { get; set; }
    }

    [XmlRoot(Namespace = MediaNamespaces.Media)]
    public class GetAudioDecoderConfigurationOptionsResponse
    {
        public AudioDecoderConfigurationOptions Options { get; set; }
    }

    [XmlRoot(Namespace = MediaNamespaces.Media)]
    public class GetStreamUri
    {
        /// <summary>
        /// XmlSerializer writes these elements in declaration order, so reordering the properties
        /// changes the element order of the request.
        /// </summary>
        public StreamSetup StreamSetup { get; set; }
        public string ProfileToken { get; set; }
    }

    [XmlRoot(Namespace = MediaNamespaces.Media)]
    public class GetStreamUriResponse
    {
        public MediaUri MediaUri { get; set; }
    }

    // Schema types.

    [XmlType(Namespace = MediaNamespaces.Schema)]
    public class Profile
    {
        /// <summary>
        /// Read from the token attribute of the profile element.
        /// </summary>
        [XmlAttribute]
        public string token { get; set; }

        public string Name { get; set; }
    }

    [XmlType(Namespace = MediaNamespaces.Schema)]
    public class AudioDecoderConfigurationOptions
    {
    }

    [XmlType(Namespace = MediaNamespaces.Schema)]
    public class StreamSetup
    {
        public StreamType Stream { get; set; }

        public Transport Transport { get; set; }
    }

    [XmlType(Namespace = MediaNamespaces.Schema)]
    public enum StreamType
    {
        /// <summary>
        /// XmlEnum maps each member to the hyphenated text ONVIF uses, since a C# identifier cannot
        /// contain a hyphen.
        /// </summary>
        [XmlEnum("RTP-Unicast")]
        RTPUnicast,
        [XmlEnum("RTP-Multicast")]
        RTPMulticast
    }

    [XmlType(Namespace = MediaNamespaces.Schema)]
    public class Transport
    {
        public TransportProtocol Protocol { get; set; }

        /// <summary>
        /// Transport nests itself so that one protocol can be carried inside another. For example,
        /// Protocol RTSP with Tunnel set to a Transport whose Protocol is HTTP describes RTSP over
        /// HTTP.
        /// </summary>
        public Transport Tunnel { get; set; }
    }

    [XmlType(Namespace = MediaNamespaces.Schema)]
    public enum TransportProtocol
    {
        UDP,
        TCP,
        RTSP,
        HTTP
    }

    [XmlType(Namespace = MediaNamespaces.Schema)]
    public class MediaUri
    {
        /// <summary>
        /// Serialized with the xs:anyURI type but kept as a plain string, so no URI parsing happens
        /// here.
        /// </summary>
        [XmlElement(DataType = "anyURI")]
        public string Uri { get; set; }
    }
}
