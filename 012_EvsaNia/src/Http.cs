using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace EvsaNia
{
    public static class Http
    {
        /// <summary>
        /// Send an HTTP request to a "weblink" device.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="command"></param>
        /// <param name="timeout"></param>
        /// <param name="method">GET or PUT.  PUT above for weblink commands.</param>
        /// <returns></returns>
        public static string SendHttpCommand(Device device, string command, string postData = "",
            int timeout = 5000, string method = "GET", string sessionId = "") {
            var result = string.Empty;
            var commandString = string.Empty;

            var ipAddress = device.Address;

            var tcpPort = device.Port;

            // Host names are rejected: without a literal IP, no request is sent and an empty
            // string is returned.
            if (!IPAddress.TryParse(ipAddress, out _))
                return string.Empty;

            // start to build the full URL to send
            commandString = string.Format("http://{0}:{1}/{2}", ipAddress, device.HttpPort, command);

            var request = SetupHttpRequest(device, postData, timeout, method, commandString, sessionId);
            // GetResponse throws WebException on timeout or an error status, and it is not caught
            // here.
            using (var response = ((HttpWebResponse)request.GetResponse())) {
                var responseStream = response.GetResponseStream();
                using (var readStream = new StreamReader(responseStream)) {
                    result = readStream.ReadToEnd();

                    readStream.Close();
                }

                responseStream.Close();
                response.Close();
            }

            return RemoveExtraXmlInfo(result.ToString());
        }

        private static HttpWebRequest SetupHttpRequest(Device device, string postData, int timeout, string method, string commandString, string sessionId) {

            var uri = new Uri(commandString);
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(commandString);

            // KeepAlive requests so that a TCP handshake doesn't need to occur on each request
            httpWebRequest.KeepAlive = true;

            // set timeout for sending request and receiving response
            httpWebRequest.Timeout = timeout;

            // don't send extra authentication headers with 1st request
            httpWebRequest.PreAuthenticate = false;

            // accept any content type
            httpWebRequest.Accept = "*/*";

            // set to allow the response to be zipped
            httpWebRequest.Headers[HttpRequestHeader.AcceptEncoding] = "gzip";
            httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip;

            // set the http method to use, GET or PUT
            httpWebRequest.Method = method;

            // set the type of content we are sending
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";

            //Session id option
            if (httpWebRequest.CookieContainer == null) {
                httpWebRequest.CookieContainer = new CookieContainer();
                Cookie cookie = new Cookie();
                cookie.Name = "session_id";
                cookie.Value = sessionId;

                httpWebRequest.CookieContainer.Add(uri, cookie);
            }

            //Set this to "post" method
            if (method != "PUT" && postData.Length > 0) {
                method = "POST";
                httpWebRequest.Method = method;
            }

            var username = device.UserName;
            var password = device.Password;

            // encrypt password if this device uses encryption
            if (device.Capabilities.EncryptPassword) {
                username = EncodePassword(username);
                password = EncodePassword(password);
            }

            // set the basic authorization credentials
            httpWebRequest.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(username + ":" + password));

            // set the digest authorization credentials in case the source requests AuthorizationType.Digest
            // used for axis media streamers
            var credCache = new CredentialCache();
            credCache.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)), "Digest", new NetworkCredential(username, password));
            httpWebRequest.Credentials = credCache;

            // get the system proxy
            httpWebRequest.Proxy = WebRequest.GetSystemWebProxy();

            //Write post data to the request.  Converting it to a raw content stream seems to be preferred (versus having a field value name=<post data value>)
            if (postData.Length > 0) {
                byte[] requestBytes = Encoding.UTF8.GetBytes(postData);
                httpWebRequest.ContentLength = requestBytes.Length;
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                var writeStream = httpWebRequest.GetRequestStream();
                writeStream.Write(requestBytes, 0, requestBytes.Length);
                writeStream.Close();
            }
            return httpWebRequest;
        }

        public static string EncodePassword(string value) {

            // build a string to hold the encrypted password
            var encryptedPassword = new StringBuilder();
            var numCharsInValue = value.Length;

            // is there any value to encrypt
            if (numCharsInValue == 0) {
                return string.Empty;
            }

            // setup variables for encryption algorithm below
            long intResult = 0;
            long intGenerator = 1751873395;

            // encryption algorithm
            for (var i = 0; i < numCharsInValue; i++) {
                // Multiplication binds tighter than XOR, so each term is (char * position) ^
                // position. For example, 'a' (97) at i = 0 gives 97 * 1 ^ 1 = 96.
                intResult += value[i] * (i + 1) ^ (i + 1);
            }

            // The modulo keeps the value below 2^32, so the string has at most 10 decimal digits.
            var longResult = (intResult *= intGenerator) % 4294967296L;
            string strResult = string.Format("{0}", longResult);

            // Each digit maps to exactly one output character, so the output is as long as the
            // number's digit string. For example, '0' becomes 48 + 66 = 114 ('r'), and '9' falls
            // to the default unchanged.
            foreach (var subxRaw in strResult) {
                var subx = 0;
                switch (subxRaw) {
                    case char chars when chars < "3"[0]:
                        subx = chars + "B"[0];
                        break;
                    case char chars when chars < "5"[0]:
                        subx = chars + "/"[0];
                        break;
                    case char chars when chars < "7"[0]:
                        subx = chars + ">"[0];
                        break;
                    case char chars when chars < "9"[0]:
                        subx = chars + "!"[0];
                        break;
                    default:
                        subx = subxRaw;
                        break;
                }
                // Every mapped value is at most '2' + 'B' = 116, so it fits in one ASCII byte.
                encryptedPassword.Append(Encoding.ASCII.GetChars(new byte[] { (byte)subx })[0]);
            }
            return encryptedPassword.ToString();
        }

        public static string RemoveExtraXmlInfo(string xmlData) {
            // This matches a whitespace-led xmlns or xmlns:x attribute with a one-character prefix
            // only. Replace removes every copy of each match.
            var xmlns_pattern = "\\s+xmlns\\s*(:\\w)?\\s*=\\s*\\\"(?<url>[^\\\"]*)\\\"";
            foreach (Match matchedValue in Regex.Matches(xmlData, xmlns_pattern)) {
                xmlData = xmlData.Replace(matchedValue.ToString(), string.Empty);
            }
            return xmlData;
        }
    }
}
