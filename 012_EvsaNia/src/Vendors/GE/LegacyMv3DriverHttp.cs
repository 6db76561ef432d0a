using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3DriverHttp
    {
        /// <summary>
        /// Keys are upper-cased field names from the wifi page, such as WFPORT. The dictionary is
        /// cleared at the start of each parse, and because entries are added with Add, a name that
        /// appears twice on one page throws ArgumentException.
        /// </summary>
        public Dictionary<string, string> AlarmServerParameters = new Dictionary<string, string>();
        /// <summary>
        /// Filled by ParseConfigDataSystem with upper-cased names and is cleared on each system
        /// load, so a failed load leaves it empty or partly filled.
        /// </summary>
        public Dictionary<string, string> SystemParameters = new Dictionary<string, string>();
        Device Device;
        /// <summary>
        /// Starts false and is set true only by RebootConfigurationSystem and never reset, so from
        /// then on it changes the headers of every client the Load methods create.
        /// </summary>
        bool isPostMethod = false;
        /// <summary>
        /// Holds the client for the load in progress; each Load method replaces it and disposes it
        /// in its finally block.
        /// </summary>
        System.Net.WebClient webClient;

        public LegacyMv3DriverHttp(Device device)
        {
            Device = device;
        }

        /// <summary>
        /// The page is appended to baseUrl for the credential cache key, so the cached Basic
        /// credential applies to exactly the URL that GetResponse later requests. The user and
        /// password are also attached as two extra headers, one as Base64 of "user:password" (user
        /// "a", password "b" gives "YTpi") and one in plain text.
        /// </summary>
        public System.Net.WebClient CreateWebClient(string baseUrl, string ssiPage, bool isPostMethod)
        {
            string UserName = Device.UserName;
            string Password = Device.Password;

            System.Net.NetworkCredential ssiCredential = new System.Net.NetworkCredential(UserName, Password);
            ssiCredential.Domain = baseUrl;

            System.Net.CredentialCache credCache = new System.Net.CredentialCache();
            // The cache entry is tied to the Basic scheme, so WebClient offers this credential
            // when that URI answers with a Basic challenge.
            credCache.Add(
                new System.Uri(baseUrl + ssiPage),
                "Basic",
                ssiCredential
                );
            System.Net.WebClient httpClient = new System.Net.WebClient();
            httpClient.BaseAddress = baseUrl;
            httpClient.Credentials = credCache;
            string accessInformation = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(UserName + ":" + Password));
            httpClient.Headers.Add("WWW-Authorization", "Basic " + accessInformation);
            httpClient.Headers.Add("Credentials", String.Format("{0}:{1}", UserName, Password));
            
            if(isPostMethod)
            {
                httpClient.Headers.Add("Pragma", "no-cache");
            }

            return httpClient;
        }

        public string GetResponse(System.Net.WebClient webClient, string uri)
        {
            string url = webClient.BaseAddress + uri;
            byte[] responseBytes = webClient.DownloadData(url);
            string responseString = System.Text.Encoding.ASCII.GetString(responseBytes);
            return responseString;
        }

        /// <summary>
        /// Sends commandParameters as a form-encoded POST. On a WebException it returns the
        /// exception text instead of throwing, so callers can only tell failure from a reply by its
        /// content.
        /// </summary>
        public string SendRequest(System.Net.WebClient webClient, string webMethod, NameValueCollection commandParameters)
        {
            byte[] responseBytes = null;
            string response = string.Empty;

            try
            {
                string url = webClient.BaseAddress + webMethod;                
                responseBytes = webClient.UploadValues(url, "POST", commandParameters);
                response = System.Text.Encoding.ASCII.GetString(responseBytes);
            }
            catch (WebException we)
            {
                response = we.ToString();
            }
            return response;
        }

        /// <summary>
        /// Runs the wifi load first. If it throws, the system page is never fetched, and
        /// SystemParameters keeps whatever it held before.
        /// </summary>
        public void LoadHttpDeviceConfiguration()
        {            
            LoadHttpWifiConfiguration();
            LoadHttpSystemConfiguration();
        }

        /// <summary>
        /// Returns the values of the page's text inputs in page order. Network and parse errors are
        /// rethrown to the caller after the client is disposed.
        /// </summary>
        public string[] LoadHttpInputConfiguration()
        {
            string webMethod = "inp_config.ssi";
            string url = String.Format("http://{0}/", Device.Address);
            try
            {
                webClient = CreateWebClient(url, webMethod, isPostMethod);
                string response = GetResponse(webClient, webMethod);
                return ParseConfigDataInput(response);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                webClient.Dispose();
            }            
        }

        /// <summary>
        /// The case-sensitive regex runs from "text" to the nearest "&gt;&lt;/TD&gt;". Each match
        /// is split on VALUE=" and "&gt;&lt;/TD&gt;, and piece 1 is kept. For example, "text"
        /// NAME="IN1" VALUE="Door"&gt;&lt;/TD&gt; yields Door. A match with no VALUE=" that still
        /// ends in "&gt;&lt;/TD&gt; yields an empty string, and one ending without that quote is
        /// skipped.
        /// </summary>
        private string[] ParseConfigDataInput(string htmlData)
        {
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"""text""(.*?)></TD>");
            System.Text.RegularExpressions.MatchCollection Matches = re.Matches(htmlData);
            string[] seperator = { "VALUE=\"", "\"></TD>" };
            List<string> inpList = new List<string>();

            foreach (System.Text.RegularExpressions.Match match in Matches)
            {
                string[] stringSeparators = match.Value.Split(seperator, StringSplitOptions.None);
                if (stringSeparators.Length > 1)
                {
                    string val = stringSeparators[1].Trim();
                    inpList.Add(val);
                }
            }
            return inpList.ToArray();
        }
        
        /// <summary>
        /// Network and parse errors propagate after disposal, and AlarmServerParameters is cleared
        /// only once the page has been downloaded.
        /// </summary>
        private void LoadHttpWifiConfiguration()
        {
            string webMethod = "wifi.ssi";
            string url = String.Format("http://{0}/", Device.Address);
            try
            {
                webClient = CreateWebClient(url, webMethod, isPostMethod);
                string response = GetResponse(webClient, webMethod);
                ParseConfigDataWifi(response);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                webClient.Dispose();
            }
        }

        /// <summary>
        /// Each lower-case match from "name" to "&gt;&lt;/td&gt;" is split on space, '=' and
        /// '&gt;'. The token after one containing "name" becomes the name, and the token after one
        /// containing "value" becomes the value. For example, name="WFPort"
        /// value="80"&gt;&lt;/td&gt; gives tokens name, "WFPort", value, "80", and stores WFPORT =
        /// 80. Both are reset for every match, so a pair must sit inside one match.
        /// </summary>
        private void ParseConfigDataWifi(string htmlData)
        {
            AlarmServerParameters.Clear();
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"name(.*?)></td>");
            System.Text.RegularExpressions.MatchCollection Matches = re.Matches(htmlData);
            char[] delimitter = { ' ', '=', '>' };
            
            foreach (System.Text.RegularExpressions.Match match in Matches)
            {

                string name = string.Empty;
                string value = string.Empty;
                string[] split = match.Value.Split(delimitter);

                for (int i = 0; i < split.Length; i++)
                {
                    if (split[i].ToLower().Contains("name"))
                        name = split[i + 1].Replace("\"", "");
                    if (split[i].ToLower().Contains("value"))
                        value = split[i + 1].Replace("\"", "");

                    if (name != string.Empty && value != string.Empty)
                    {
                        // The CHECKED test looks at the whole page, not this match, so any checked
                        // element anywhere keeps the WIFI value. Only a page with no CHECKED at
                        // all stores an empty WIFI value.
                        if ((name.ToUpper().ToString() == "WIFI") && (!htmlData.Contains("CHECKED")))
                        {
                            value = string.Empty;
                            AlarmServerParameters.Add(name.ToUpper(), value);
                            break;
                        }
                        AlarmServerParameters.Add(name.ToUpper(), value);
                        break;
                    }
                }
            }
        }
        
        private void LoadHttpSystemConfiguration()
        {
            string webMethod = "sys_config.ssi";
            string url = String.Format("http://{0}/", Device.Address);
            try
            {
                webClient = CreateWebClient(url, webMethod, isPostMethod);
                string response = GetResponse(webClient, webMethod);
                ParseConfigDataSystem(response);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                webClient.Dispose();
            }
        }
        
        /// <summary>
        /// Matches are either upper-case NAME ... &gt; tags or option ... SELECTED runs. Quotes are
        /// stripped before the match is split on space, '=' and '&gt;'.
        /// </summary>
        private void ParseConfigDataSystem(string htmlData)
        {
            SystemParameters.Clear();
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"NAME(.*?)>|option(.*?)SELECTED");
            System.Text.RegularExpressions.MatchCollection Matches = re.Matches(htmlData);
            char[] delimitter = { ' ', '=', '>' };

            // Declared outside the loop, so a name from one match can pair with a value from a
            // later one. For example, NAME="VidStd"> sets only the name, and the next SELECTED
            // option supplies the value. If a second NAME match arrives before any value, the
            // later name replaces the earlier one.
            string name = string.Empty;
            string value = string.Empty;

            foreach (System.Text.RegularExpressions.Match match in Matches)
            {
                string[] stringSeparators = match.Value.Replace("\"", string.Empty).Split(delimitter);
                for (int i = 0; i < stringSeparators.Length; i++)
                {

                    if (stringSeparators[i].ToLower().Contains("name"))
                        name = stringSeparators[i + 1].Replace("\"", "");
                    if (stringSeparators[i].ToLower().Contains("value"))
                        value = stringSeparators[i + 2].Replace("\"", "");
                
                    if (name != string.Empty && value != string.Empty)
                    {
                        SystemParameters.Add(name.ToUpper(), value);
                        // Both are cleared after each stored pair, so the next pair starts fresh.
                        name = value = string.Empty;
                        break;
                    }
                }
            }
        }
        
        public bool RebootConfigurationWifi(LegacyMv3StateDevice state)
        {
            bool result = true;

            string userInfo = Device.UserName + ":" + Device.Password;
            string encodedUserInfo = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(userInfo), Base64FormattingOptions.None);
            
            // WIFI=YES& is sent only when wifi is enabled; otherwise the field is left out of the
            // form entirely.
            string isWifiEnable = state.StateAlarmServerSettings.WifiEnable ? "WIFI=YES&" : "";
            
            // Values are concatenated without URL encoding. The trailing CRLF is part of the body
            // and is counted in Content-Length.
            string postData =
                (isWifiEnable) +
                "WFIP1=" + state.StateAlarmServerSettings.WifiServer1 +
                "&WFIP2=" + state.StateAlarmServerSettings.WifiServer2 +
                "&gw="+ state.StateAlarmServerSettings.Gateway +
                "&WFPort=" + state.StateAlarmServerSettings.WifiPort +
                "&Submit=Reboot\r\n";

            // The request is written by hand: request line, headers, a blank CRLF line, then the
            // body. Content-Length is the ASCII byte count of postData, and PostDataToDevice also
            // encodes as ASCII, so the two agree for ASCII values.
            string postRequest =
                "POST /Wifi_Conf HTTP/1.1\r\n"
                + "Accept: */*\r\n"
                + "Accept-Language: en-us\r\n"
                + "Content-Type: application/x-www-form-urlencoded\r\n"
                + "UA-CPU: x86\r\n"
                + "Accept-Encoding: gzip, deflate\r\n"
                + "User-Agent: Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; WOW64\r\n"
                + "Host: " + Device.Address + "\r\n"
                + "Content-Length: " + System.Text.Encoding.ASCII.GetByteCount(postData) + "\r\n"
                + "Connection: Keep-Alive\r\n"
                + "Cache-Control: no-cache\r\n"
                + "Authorization: Basic " + encodedUserInfo + "\r\n"
                + "\r\n"
                + postData;

            result = PostDataToDevice(postRequest);
            return result;
        }

        /// <summary>
        /// Connects to port 80 with 500 ms send and receive timeouts and sends the whole request in
        /// one Send, returning false on a partial send. It reads a single reply chunk of at most
        /// 256 bytes. Splitting on spaces puts the status code second, so "HTTP/1.1 200 OK" returns
        /// true while a 401 reply returns false. A receive timeout raises SocketException and
        /// returns false. A failed connect throws from the TcpClient constructor out to the caller.
        /// </summary>
        public bool PostDataToDevice(string PostRequest)
        {
            TcpClient tcpclnt = new TcpClient(Device.Address, 80);
            tcpclnt.Client.SendTimeout = 500;
            tcpclnt.Client.ReceiveTimeout = 500;
            
            byte[] bytePostRequest = System.Text.Encoding.ASCII.GetBytes(PostRequest);
            int bytesSent = tcpclnt.Client.Send(bytePostRequest);
            if(bytesSent < bytePostRequest.Length)
            {
                return false;
            }
            byte[] responseBuffer = new byte[256];
            int bytesRead;
            try
            {
                bytesRead = tcpclnt.Client.Receive(responseBuffer);
            }
            catch (SocketException)
            {
                return false;
            }
            // If the device closes the connection without sending anything, zero bytes are read,
            // the split gives one empty token, and the method returns false.
            string[] statusLine = System.Text.Encoding.ASCII.GetString(responseBuffer, 0, bytesRead).Split(' ');
            if(statusLine.Length > 1 && statusLine[1].StartsWith("2"))
            {
                return true;
            }
            return false; 
        }

        public bool RebootConfigurationSystem(LegacyMv3StateDevice state)
        {
            isPostMethod = true;

            bool result = true;

            string userInfo = Device.UserName + ":" + Device.Password;
            string encodedUserInfo = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(userInfo), Base64FormattingOptions.None);
            
            // Each value is preceded by a literal plus sign after its '=', and the form ends with
            // Submit=Save rather than Reboot.
            string postData = 
                "AUDIOLEVEL=+" + state.SystemSettings.AudioLevel +
                "&VidStd=+" + state.SystemSettings.VideoStandard +
                "&DLRegion=+" + state.SystemSettings.DaylightRegion +
                "&Submit=Save\r\n";

            string postRequest = 
                "POST /Sys_Conf HTTP/1.1\r\n"                
                + "Accept: */*\r\n"
                + "Accept-Language: en-us\r\n"
                + "Content-Type: application/x-www-form-urlencoded\r\n"
                + "UA-CPU: x86\r\n"
                + "Accept-Encoding: gzip, deflate\r\n"
                + "User-Agent: Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; WOW64\r\n"
                + "Host: " + Device.Address + "\r\n"
                + "Content-Length: " + System.Text.Encoding.ASCII.GetByteCount(postData) + "\r\n"
                + "Connection: Keep-Alive\r\n"
                + "Cache-Control: no-cache\r\n"
                + "Authorization: Basic " + encodedUserInfo + "\r\n"
                + "\r\n"
                +  postData ;
            
            result = PostDataToDevice(postRequest);
            return result; 
        }        
    }
}
