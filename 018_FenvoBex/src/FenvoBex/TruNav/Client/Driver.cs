/*
 * Base class for a manufacturer-specific device driver. It pings devices, sends HTTP commands,
 * takes in raw replies and reports the outcomes through events. Derived classes can override its
 * virtual members. The base SendProbeMessage and HandleResponse throw NotImplementedException, and
 * Reboot, ChangeIpAddress and the like do nothing or return empty defaults. Replies enter through
 * ResponseReceived, which passes them to HandleResponse and turns any exception into an Exception
 * event. Helpers read port and subnet mask from text, from DNS-style responses or from the address
 * class. All Fire methods except the one-argument FireException move their event onto the thread
 * that built the driver, using a hidden control.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

using EvsaNia;
 namespace FenvoBex.TruNav.Client
{
    public class Driver
    {
        #region Delegates

        /// <summary>
        /// Signatures for the events below. The Fire methods also build these delegates to pass to
        /// Control.Invoke, so each signature must match the parameters of its Fire method.
        /// </summary>
        public delegate void VendorExceptionHandler(EquipmentManufacturer vendor, Exception ex);
        public delegate void CommandFailedHandler(string commandName, HardwareInfo hardwareInfo, Exception ex);
        public delegate void CommandSucceededHandler(string commandName, HardwareInfo hardwareInfo, byte[] response);
        public delegate void HardwareInfoHandler(HardwareInfo hardwareInfo);
        public delegate void HardwareInfoMessageHandler(HardwareInfo info, string message);

        #endregion

        #region Events

        /// <summary>
        /// Raised with a manufacturer and the exception by either FireException overload.
        /// ResponseReceived uses it for every error that HandleResponse throws.
        /// </summary>
        public event VendorExceptionHandler Exception;
        public event CommandFailedHandler CommandFailed;
        public event CommandSucceededHandler CommandSucceeded;
        public event HardwareInfoHandler HardwareFound;
        /// <summary>
        /// IpChangeSuccess and IpChangeFailed share one signature that carries the device and a
        /// message. They are raised only through FireIpChangeSuccess and FireIpChangeFailed.
        /// </summary>
        public event HardwareInfoMessageHandler IpChangeSuccess;
        public event HardwareInfoMessageHandler IpChangeFailed;

        #endregion

        #region Fields

        /// <summary>
        /// The manufacturer this driver serves. It is passed as the vendor argument when
        /// ResponseReceived or the one-argument FireException reports an error.
        /// </summary>
        protected EquipmentManufacturer _vendor;
        /// <summary>
        /// A hidden control used only as a marshalling target. Its InvokeRequired and Invoke route
        /// events to the thread that constructed the driver.
        /// </summary>
        protected Control _uiControl;

        #endregion

        public  Driver(EquipmentManufacturer vendor)
        {
            _vendor = vendor;
            _uiControl = new Control();
            // CreateControl makes the window handle exist now, on the constructing thread. Without
            // a handle, InvokeRequired returns false and events would run on whatever thread fires
            // them.
            _uiControl.CreateControl();
        }

        /// <summary>
        /// Empty here. A derived driver that holds resources can override it.
        /// </summary>
        public virtual void Dispose()
        {

        }
        
        public static string FormattedMacAddress(PhysicalAddress macAddress)
        {
            // A null address or PhysicalAddress.None gives empty text. Otherwise the first six
            // bytes are printed as two-digit uppercase hex joined by colons, so the address must
            // have at least six bytes.
            if (macAddress == null || macAddress == PhysicalAddress.None)
            {
                return string.Empty;
            }

            byte[] address = macAddress.GetAddressBytes();

            return string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", address[0], address[1], address[2], address[3], address[4], address[5]);
        }

        protected virtual string Base64Encode(string text)
        {
            // The text is encoded to UTF-8 bytes and then to Base64. A null text makes GetBytes
            // throw ArgumentNullException.
            return System.Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public virtual void SendProbeMessage()
        {
            throw new NotImplementedException("Driver.SendProbeMessage");
        }

        protected IPAddress GetSubnetMask(string subnetMask)
        {
            // Null or empty text gives IPAddress.None. Any other text goes to IPAddress.Parse,
            // which throws FormatException if the text is not a valid address.
            if (string.IsNullOrEmpty(subnetMask))
            {
                return IPAddress.None;
            }
            return IPAddress.Parse(subnetMask);
        }

        protected int GetPort(string port)
        {
            int result = 0;

            // Null, empty, non-numeric or out-of-range text gives 0, the same value
            // HardwareInfo.Port starts with. Negative numbers parse and are returned unchanged.
            if (!int.TryParse(port, out result))
            {
                return 0;
            }

            return result;
        }

        /// <summary>
        /// These default device operations do nothing or return an empty or false result. A driver
        /// that supports them must override them.
        /// </summary>
        public virtual void Reboot(HardwareInfo hardwareInfo)
        {
        }

        public virtual string GetFirmwareVersion(HardwareInfo hardwareInfo)
        {
            return String.Empty;
        }

        public virtual void ChangeIpAddress(DeviceManager.Device device, string testIP)
        {
        }

        public virtual void ChangeIpAddress(HardwareInfo hi, IPAddress newAddress, IPAddress newSubnetMask, int newPort)
        {
        }

        public virtual bool UsingDefaultCredentials(HardwareInfo hardwareInfo)
        {
            return false;
        }

        public virtual void Ping(HardwareInfo hardwareInfo)
        {
            using (Ping pinger = new Ping())
            {
                pinger.PingCompleted += Pinger_PingCompleted;

                try
                {
                    // Sends one echo with a 2000 ms timeout. The HardwareInfo goes along as user
                    // state so Pinger_PingCompleted can tell which device answered. Only a send
                    // error raised at once is reported here.
                    pinger.SendAsync(hardwareInfo.IpAddress, 2000, hardwareInfo);
                }
                catch (Exception ex)
                {
                    FireCommandFailed("Ping", hardwareInfo, new Exception("Could not send ping", ex));
                }
            }
        }

        /// <summary>
        /// Turns the ping outcome into one CommandFailed or CommandSucceeded event named "Ping".
        /// The checks run in order: cancelled, then error, then reply status. A completion without
        /// a HardwareInfo user state is dropped silently.
        /// </summary>
        private void Pinger_PingCompleted(object sender, PingCompletedEventArgs e)
        {
            HardwareInfo hi = e.UserState as HardwareInfo;

			if (hi == null)
            {
                return;
            }

            if (e.Cancelled)
            {
                // A cancelled ping is reported as a timeout.
                FireCommandFailed("Ping", hi, new Exception("Ping timeout"));
                return;
            }

            if (e.Error != null)
            {
                FireCommandFailed("Ping", hi, new Exception("Could not send ping", e.Error));
                return;
            }

            if (e.Reply.Status != IPStatus.Success)
            {
                // Any status other than Success, such as TimedOut, is put into the failure
                // message.
                FireCommandFailed("Ping", hi, new Exception(string.Format("Ping failure - {0}", e.Reply.Status)));
                return;
            }

            // A successful ping carries no response bytes, so handlers receive null.
            FireCommandSucceeded("Ping", hi, null);
        }

        public virtual void ResponseReceived( IPEndPoint endPoint, byte[] response)
        {
            try
            {
                // Any exception from HandleResponse, including the base NotImplementedException,
                // is caught here. It is raised as an Exception event with this driver's
                // manufacturer instead of reaching the caller.
                HandleResponse(endPoint, response);
            }
            catch (Exception ex)
            {
                FireException(_vendor, ex);
            }
        }

        protected virtual void HandleResponse(IPEndPoint endPoint, byte[] response)
        {
            throw new NotImplementedException("Driver.HandleResponse");
        }

        public virtual string SendHttpCommand(HardwareInfo hardwareInfo, string request)
        {
            string baseUrl = string.Format("http://{0}:{1}/", hardwareInfo.IpAddress, hardwareInfo.Port);
            NetworkCredential networkCredential = new NetworkCredential(hardwareInfo.Capabilities.DefaultUsername, hardwareInfo.Capabilities.DefaultPassword);
            CredentialCache cache = new CredentialCache();
            cache.Add(new Uri(baseUrl), "Basic", networkCredential);

            HttpWebRequest request1 = (System.Net.HttpWebRequest)WebRequest.Create( baseUrl + request);
            request1.Credentials = cache;
            // A blocking GET with a 3-second limit and no proxy. Timeouts, connection failures and
            // error status codes come out of GetResponse as WebException and are not caught here.
            request1.Timeout = (int) TimeSpan.FromSeconds(3.0).TotalMilliseconds; //3 seconds
            request1.Proxy = null;

            using( HttpWebResponse response = (HttpWebResponse) request1.GetResponse())
            {
                using( Stream stream = response.GetResponseStream())
                {
                    // Only status 200 yields a body. Any other status that did not throw gives
                    // empty text.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return string.Empty;
                    }

                    using( StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }

        protected IPAddress GetSubnetMask(HardwareInfo hardwareInfo)
        {
            // See http://en.wikipedia.org/wiki/Subnetwork#Network_mask

            byte[] classAMask = new byte[] { 0xFF, 0x00, 0x00, 0x00 };
            byte[] classBMask = new byte[] { 0xFF, 0xFF, 0x00, 0x00 };
            byte[] classCMask = new byte[] { 0xFF, 0xFF, 0xFF, 0x00 };
            byte[] ip = hardwareInfo.IpAddress.GetAddressBytes();
            
            if (ip.Length == 0)
            {
                // We shouldn't get here, but just in case
                return new IPAddress(classCMask);
            }

            byte firstByte = ip[0];

            if ((firstByte >= 0x01) && (firstByte <= 0x7E)) 
            {
                return new IPAddress(classAMask);
            }

            if ((firstByte >= 0x80) && (firstByte <= 0xBF))
            {
                return new IPAddress(classBMask);
            }

            return new IPAddress(classCMask);
        }

        protected int GetPort(Response response)
        {
            // Takes the port from the first SRV record in the Additionals section. If there is
            // none, or its record is not a RecordSrv, it defaults to 80.
            AdditionalRR aRR = FindAdditionalAnswer(response, DnsParameterType.Srv);

            if (aRR == null)
            {
                return 80;
            }

            RecordSrv srvRecord = aRR.Record as RecordSrv;

            if (srvRecord == null)
            {
                return 80;
            }

            return srvRecord.Port;
        }

        protected IPAddress GetSubnetMask(Response response)
        {
            // Only the first TXT record in Additionals is read. If that record lacks the
            // "subnetMask" key, the result is IPAddress.None even when a later TXT record has the
            // key. Malformed mask text throws from the string overload.
            AdditionalRR txtAnswer = FindAdditionalAnswer(response, DnsParameterType.Txt);

            if (txtAnswer == null)
            {
                return IPAddress.None;
            }

            RecordTxt txtRecord = txtAnswer.Record as RecordTxt;

            if (txtRecord == null)
            {
                return IPAddress.None;
            }

            if (!txtRecord.Strings.ContainsKey("subnetMask"))
            {
                return IPAddress.None;
            }

            string subnetMask = txtRecord.Strings["subnetMask"];
            return GetSubnetMask(subnetMask);
        }

        /// <summary>
        /// Returns the first record of the requested type in order, or null when none matches.
        /// FindAnswer searches Answers, while FindAdditionalAnswer searches Additionals.
        /// </summary>
        protected AnswerRR FindAnswer( Response response, DnsParameterType answerType)
        {
            foreach (AnswerRR answer in response.Answers)
            {
                if (answer.Type == answerType)
                {
                    return answer;
                }
            }
            return null;
        }

        protected AdditionalRR FindAdditionalAnswer( Response response, DnsParameterType answerType)
        {
            foreach (AdditionalRR answer in response.Additionals)
            {
                if (answer.Type == answerType)
                {
                    return answer;
                }
            }
            return null;
        }

        protected string GetPropertyValue( RecordTxt recordTxt, string propertyName)
        {
            // A missing key gives empty text rather than null, so callers can use the result
            // directly.
            if (!recordTxt.Strings.ContainsKey(propertyName))
            {
                return string.Empty;
            }

            return recordTxt.Strings[propertyName];
        }

        /// <summary>
        /// Raises Exception with this driver's manufacturer on the calling thread, without the
        /// thread switch the other Fire methods make.
        /// </summary>
        protected void FireException( Exception ex)
        {
            if (Exception == null)
            {
                return;
            }

            Exception(_vendor, ex);
        }

        protected void FireException( EquipmentManufacturer vendor, Exception ex)
        {
            if (Exception == null)
            {
                return;
            }

            // From another thread, the method calls itself again through Invoke. There
            // InvokeRequired is false, so the handlers run on the control's thread and the
            // original caller blocks until they finish. The same pattern is repeated in each Fire
            // method below.
            if (_uiControl.InvokeRequired)
            {
                _uiControl.Invoke(new VendorExceptionHandler(FireException), new object[] { vendor, ex });
                return;
            }

            Exception(vendor, ex);
        }

        /// <summary>
        /// With no subscribers each Fire method returns at once, before any thread switch.
        /// </summary>
        protected void FireCommandFailed(string commandName, HardwareInfo hardwareInfo, Exception ex)
        {
            if (CommandFailed == null)
            {
                return;
            }

            if (_uiControl.InvokeRequired)
            {
                _uiControl.Invoke(new CommandFailedHandler(FireCommandFailed), new object[] { commandName, hardwareInfo, ex });
                return;
            }

            CommandFailed(commandName, hardwareInfo, ex);
        }

        protected void FireCommandSucceeded(string commandName, HardwareInfo hardwareInfo,  byte[] response)
        {
            if (CommandSucceeded == null)
            {
                return;
            }

            if (_uiControl.InvokeRequired)
            {
                _uiControl.Invoke(new CommandSucceededHandler(FireCommandSucceeded), new object[] { commandName, hardwareInfo, response });
                return;
            }

            CommandSucceeded(commandName, hardwareInfo, response);
        }

        protected void FireHardwareFound(HardwareInfo hardwareInfo)
        {
            if (HardwareFound == null)
            {
                return;
            }

            if (_uiControl.InvokeRequired)
            {
                _uiControl.Invoke(new HardwareInfoHandler(FireHardwareFound), new object[] { hardwareInfo });
                return;
            }

            HardwareFound(hardwareInfo);
        }

        protected void FireIpChangeSuccess(HardwareInfo info, string message)
        {
            if (IpChangeSuccess == null)
            {
                return;
            }

            if (_uiControl.InvokeRequired)
            {
                _uiControl.Invoke(new HardwareInfoMessageHandler(FireIpChangeSuccess), new object[] { info, message });
                return;
            }

            IpChangeSuccess(info, message);
        }

        protected void FireIpChangeFailed(HardwareInfo info, string message)
        {
            if (IpChangeFailed == null)
            {
                return;
            }

            if (_uiControl.InvokeRequired)
            {
                _uiControl.Invoke(new HardwareInfoMessageHandler(FireIpChangeFailed), new object[] { info, message });
                return;
            }

            IpChangeFailed(info, message);
        }
    }
}
