/*
 * Holds the helpers shared by the device and media clients. Create turns a request object into a
 * WCF Message, PrepareCredentials adjusts a client's credentials or binding before its channel
 * opens, and Read turns a reply into a typed response or throws the reply's fault. Bodies are
 * written and read by XmlSerializer through a private BodyWriter.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;

namespace EvsaNia.OnvifMediaServiceReference
{
    /// <summary>
    /// Builds ONVIF request messages and reads their replies with XmlSerializer, so the element
    /// and attribute mapping of the request and response classes is applied the same way on every
    /// runtime.
    /// </summary>
    internal static class OnvifMessage
    {
        public static Message Create<TRequest>(MessageVersion version, string action, TRequest body)
        {
            // The body is serialized as TRequest, the static type at the call site, not as the
            // runtime type of body.
            return Message.CreateMessage(version, action, new XmlSerializerBodyWriter(body, typeof(TRequest)));
        }

        /// <summary>See the clients' PrepareCredentials.</summary>
        public static void PrepareCredentials<TChannel>(ClientBase<TChannel> client) where TChannel : class
        {
            // Only a client still in the Created state is changed. Once its channel exists the
            // credentials are read-only, so later calls on the same client do nothing here.
            if (client.State != CommunicationState.Created)
            {
                return;
            }
            var digest = client.ClientCredentials.HttpDigest.ClientCredential;
            if (string.IsNullOrEmpty(digest.UserName))
            {
                // With no Digest user name, the binding is copied into a CustomBinding and its
                // HTTP transport, if it has one, is set to Anonymous, so the request goes out
                // without authentication.
                var binding = new CustomBinding(client.Endpoint.Binding);
                var http = binding.Elements.Find<HttpTransportBindingElement>();
                if (http != null)
                {
                    http.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
                }
                client.Endpoint.Binding = binding;
                return;
            }
            // A UserName credential that was set explicitly is kept; only an empty one receives
            // the Digest user name and password.
            if (string.IsNullOrEmpty(client.ClientCredentials.UserName.UserName))
            {
                client.ClientCredentials.UserName.UserName = digest.UserName;
                client.ClientCredentials.UserName.Password = digest.Password;
            }
        }

        /// <summary>Throws the SOAP fault the device returned, or deserializes the reply body.</summary>
        public static TResponse Read<TResponse>(Message reply)
        {
            using (reply)
            {
                if (reply.IsFault)
                {
                    // int.MaxValue as the buffer limit lets a fault detail of any size be read
                    // before the reply is disposed. The reply's action travels with the exception.
                    var fault = MessageFault.CreateFault(reply, int.MaxValue);
                    throw new FaultException(fault, reply.Headers.Action);
                }
                using (XmlDictionaryReader reader = reply.GetReaderAtBodyContents())
                {
                    // The reader starts at the response element, whose name and namespace must
                    // match TResponse's XmlRoot, or Deserialize throws.
                    return (TResponse)new XmlSerializer(typeof(TResponse)).Deserialize(reader);
                }
            }
        }

        private class XmlSerializerBodyWriter : BodyWriter
        {
            private readonly object _body;
            private readonly System.Type _type;

            /// <summary>
            /// base(true) marks the body as buffered, so WCF may write it more than once, for
            /// instance when the message is copied.
            /// </summary>
            public XmlSerializerBodyWriter(object body, System.Type type)
                : base(true)
            {
                _body = body;
                _type = type;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                // The serializer writes the whole request element, root included, as the content
                // of the SOAP body.
                new XmlSerializer(_type).Serialize(writer, _body);
            }
        }
    }
}
