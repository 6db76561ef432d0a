using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Finds the current address of a panel known by a dynamic DNS name. For names of the DDNS
    /// service, the service at that address is asked with a DdnsRequest (the nickname is the name's
    /// first label) and answers with a DdnsResponse (address, ports, serial number). Other names are
    /// looked up in DNS.
    /// </summary>
    public static class DdnsResolver
    {
        private const int TimeoutMilliseconds = 5000;

        /// <summary>Null when the service cannot be reached or its answer cannot be read.</summary>
        public static DdnsResponse GetDdnsResponse(string address)
        {
            try
            {
                var uri = new Uri(address);
                var request = new DdnsRequest { nickname = uri.Host.Split('.')[0] };
                byte[] body = Encoding.UTF8.GetBytes(XmlSerializerEx.GetXmlFromObject(typeof(DdnsRequest), request));

                var web = WebRequest.Create(uri);
                web.Method = "POST";
                web.ContentType = "text/xml";
                web.Timeout = TimeoutMilliseconds;
                web.Proxy = null;
                using (Stream stream = web.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (WebResponse response = web.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    return (DdnsResponse)XmlSerializerEx.GetObjectFromXml(typeof(DdnsResponse), reader.ReadToEnd(), string.Empty);
                }
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// The first IPv4 address DNS gives for the address's host; the address unchanged when the
        /// name cannot be resolved.
        /// </summary>
        public static string ResolveDeviceAddress(string address)
        {
            try
            {
                string host = Uri.IsWellFormedUriString(address, UriKind.Absolute) ? new Uri(address).Host : address;
                IPAddress ip = Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return ip != null ? ip.ToString() : address;
            }
            catch (Exception e)
            {
                CoordinatorLogging.LogError(e);
                return address;
            }
        }
    }
}
