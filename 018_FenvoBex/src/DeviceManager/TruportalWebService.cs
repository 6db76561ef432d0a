/*
 * Talks to a device's SOAP web service. Every request is built by filling format templates with
 * device credentials and values, then posted over HTTP or HTTPS, and the reply is parsed with DTD
 * processing prohibited. An update first reads the current state. For network settings that means
 * the current section fragment plus a section revision. For date and time it means the current
 * time zone. It then formats a set request around that state and posts it. Failures are caught in
 * the public methods and reported as an empty string, null or false, not as exceptions.
 */
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using System;

namespace DeviceManager
{
	public class TruportalWebService
    {
        /// <summary>
        /// These templates are filled with String.Format. For example, the network set template
        /// takes username, password, revision and current-settings fragment as {0} to {3}.
        /// </summary>
        private static String networkSettingsSetXml = CustomStrings.gw.lzg();
		private static String revisionSettingsXml = CustomStrings.gw.lzh();
		private static String networkSettingsGetXml = CustomStrings.gw.lzi();
		private static String dateTimeSettingsGetXml = CustomStrings.gw.lzj();
		private static String dateTimeSettingsSetXml = CustomStrings.gw.lzk();
		private static String ntpSyncSettingsXml = CustomStrings.gw.lzl();
		private static String firmwareSettingsXml = CustomStrings.gw.lzm();

		// Network Section
		public static String NetworkSettingsUpdate(String ipAddress, Device device)
		{
			try
			{
				// Both the read request and the revision request carry the device's own username
				// and password.
				String getXml = String.Format(networkSettingsGetXml, device.Username, device.Password);
				String revXml = String.Format(revisionSettingsXml, device.Username, device.Password);

				// The request goes to ipAddress, while device.IPAddress is the value written into
				// the outgoing settings below, so the two addresses can differ.
				String networkSettingsNodes = NetworkSettingsCurrent(ipAddress, device.HttpPort, device.UseSSL, getXml);
				if (networkSettingsNodes == String.Empty){ return String.Empty; }

				// Picks the revision entry whose id equals 28, and that revision is then embedded
				// in the set request.
				String hostnameRevision = SettingsReivisionGet(ipAddress, device.HttpPort, device.UseSSL, revXml, 28);
				if(hostnameRevision == String.Empty){ return String.Empty; }

				// Create XML from the current network settings and the revision
				String networkSettingsUpdateXml = String.Format(networkSettingsSetXml, device.Username, device.Password, hostnameRevision, networkSettingsNodes);

				// The two UpdateNodeValue passes put the same device.IPAddress into two different
				// elements of the payload.
				networkSettingsUpdateXml = UpdateNodeValue(networkSettingsUpdateXml, CustomStrings.gw.lyp(), device.IPAddress);

				networkSettingsUpdateXml = UpdateNodeValue(networkSettingsUpdateXml, CustomStrings.gw.lyq(), device.IPAddress);

				// Returns the raw response text, and callers judge success themselves.
				return CallSoapWebService(ipAddress, device.HttpPort, device.UseSSL, networkSettingsUpdateXml);
			}
			catch { return String.Empty; }
		}

		// Used for getting the gateway
		public static String NetworkSettingsGatewayGet(Device device)
		{
			try
			{
				// Unlike NetworkSettingsUpdate, this request uses two CustomStrings values as
				// credentials, not the device's.
				String getXML = String.Format(networkSettingsGetXml, CustomStrings.gw.atn(), CustomStrings.gw.lyr());
				String networkSettingsNodes = NetworkSettingsCurrent(device.IPAddress, device.HttpPort, device.UseSSL, getXML);
				if(networkSettingsNodes == String.Empty){ return null; }

				// The returned fragment can have several top-level elements, so it is wrapped to
				// make a single-rooted document before parsing.
				String envelope = CustomStrings.gw.lys() + networkSettingsNodes + CustomStrings.gw.lyt();

				XDocument doc;
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(new StringReader(envelope), settings))
				{ doc = XDocument.Load(reader); }

				// Takes the first element with that name anywhere in the document, or returns null
				// when none exists.
				XElement node = doc.Descendants(CustomStrings.gw.lyu()).FirstOrDefault();
				if(node == null) { return null; }

				return node.Value;
			}
			catch { return null; }
		}

		// Independant sections
		public static String FirmwareSettingsGet(Device device)
		{
			try
			{
				// On failure FirmwareGet returns an empty string. The wrapped envelope still
				// parses, the lookup below finds nothing, and the method returns null.
				String firmwareSettingsNodes = FirmwareGet(device.IPAddress, device.HttpPort, device.UseSSL, firmwareSettingsXml);

				String envelope = CustomStrings.gw.lys() + firmwareSettingsNodes + CustomStrings.gw.lyt();

				XDocument doc;
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(new StringReader(envelope), settings))
				{ doc = XDocument.Load(reader); }

				XElement node = doc.Descendants(CustomStrings.gw.lyv()).FirstOrDefault();
				if(node == null) { return null; }
				// Stores the firmware on the device as a side effect before the return value is
				// produced.
				device.Firmware = node.Value;

				// Add Serial Number
				if (String.IsNullOrEmpty(device.SerialNumber))
				{
					// If this element is missing, node1 is null and reading Value throws. The
					// catch then returns an empty string, although Firmware has already been set.
					XElement node1 = doc.Descendants(CustomStrings.gw.lyw()).FirstOrDefault();
					device.SerialNumber = node1.Value;
				}

				return node.Value;
			}
			catch { return String.Empty; }
		}

		// 1) Inital network settings byte set
		private static String NetworkSettingsCurrent(String ipAddress, int webPort, bool isSSL, String input)
		{
			try
			{
				// Any network, HTTP or parse failure lands in the catch and yields an empty
				// string.
				String serverResult = CallSoapWebService(ipAddress, webPort, isSSL, input);
				XmlDocument soapResult = new XmlDocument{ XmlResolver = null };

				StringReader stringReader = new StringReader(serverResult);
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(stringReader, settings))
				{ soapResult.Load(reader); }

				// The InnerXml of the first element with this name becomes the fragment that later
				// goes back into the set request.
				XmlNodeList xmlNodeList = soapResult.GetElementsByTagName(CustomStrings.gw.lyx());

				if (xmlNodeList == null){ return String.Empty; }
				else if (xmlNodeList.Count == 0){ return String.Empty; }
				else if (xmlNodeList[0] == null){ return String.Empty; }
				else if (!String.IsNullOrEmpty(xmlNodeList[0].InnerXml)){ return xmlNodeList[0].InnerXml; }
				else{ return String.Empty;}
			}
			catch { return String.Empty; }
		}

		// 2) Getting the component version
		private static String FirmwareGet(String ipAddress, int webPort, bool isSSL, String input)
		{
			try
			{
				String serverResult = CallSoapWebService(ipAddress, webPort, isSSL, input);
				XmlDocument soapResult = new XmlDocument{ XmlResolver = null };

				StringReader stringReader = new StringReader(serverResult);
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(stringReader, settings))
				{ soapResult.Load(reader); }

				XmlNodeList xmlNodeList = soapResult.GetElementsByTagName(CustomStrings.gw.lyx());
			
				// Unlike NetworkSettingsCurrent, an empty InnerXml is returned as-is here, not
				// treated as a separate case.
				if (xmlNodeList == null) { return String.Empty; }
				else if(xmlNodeList.Count == 0) { return String.Empty; }
				else if(xmlNodeList[0] == null) { return String.Empty; }
				else { return xmlNodeList[0].InnerXml; }
			}
			catch { return String.Empty; }
		}

		// 3a) Getting the revision for a specified section
		private static String SettingsReivisionGet(String ipAddress, int webPort, bool isSSL, String input, int id)
		{
			try
			{
				String serverResult = CallSoapWebService(ipAddress, webPort, isSSL, input);
				XDocument doc;

				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(new StringReader(serverResult), settings))
				{ doc = XDocument.Load(reader); }

				// Among the matching elements, the first whose id child reads id.ToString() wins,
				// so id 28 matches "28", and its revision child value is returned. A missing child
				// element throws and yields an empty string, while no match yields null.
				return doc.Descendants(CustomStrings.gw.lyy()).Descendants(CustomStrings.gw.lyx())
					.Where(revision => revision.Element(CustomStrings.gw.niw()).Value == id.ToString())
					.Select(revision => revision.Element(CustomStrings.gw.lyv()).Value).FirstOrDefault();
			}
			catch { return String.Empty; }
		}

		// Time and Data Section 
		public static Boolean DateTimeSettingsUpdate(Device device, DateTimeInfo dateTimeInfo)
		{
			try
			{
				// The current time zone is read first so it can be sent back unchanged with the
				// new time.
				String timeZone = DateTimeSettingsGetTimeZone(device);
				if(timeZone == String.Empty){ return false; }
				
				// Fills placeholders {2} to {8} in the order month, day, year, hour, minute,
				// second, time zone.
				String dateTimeSetXml = String.Format(dateTimeSettingsSetXml, device.Username, device.Password, dateTimeInfo.SystemTime.Month, dateTimeInfo.SystemTime.Day, dateTimeInfo.SystemTime.Year, dateTimeInfo.SystemTime.Hour, dateTimeInfo.SystemTime.Minute, dateTimeInfo.SystemTime.Second, timeZone);
				String result = CallSoapWebService(device.IPAddress, device.HttpPort, device.UseSSL, dateTimeSetXml);

				// Success is judged only by whether the response contains a marker substring.
				return result.Contains(CustomStrings.gw.lyz());
			}
			catch { return false; }
		}

		public static Boolean NtpSyncSettingsUpdate(Device device, NtpInfo ntpInfo)
		{
			try
			{
				String revXml = String.Format(revisionSettingsXml, device.Username, device.Password);
				// Section revision 29 is fetched and must go into the NTP set request.
				String ntpRevision = SettingsReivisionGet(device.IPAddress, device.HttpPort, device.UseSSL, revXml, 29);
				if(ntpRevision == String.Empty){ return false; }

				// The boolean becomes one of two fixed strings for the template's {3} slot.
				String enableNtp = ntpInfo.EnableNtp ? CustomStrings.gw.akd() : CustomStrings.gw.beg();

				String ntpSyncXml = String.Format(ntpSyncSettingsXml, device.Username, device.Password, ntpRevision, enableNtp, ntpInfo.NtpServer);
				String result = CallSoapWebService(device.IPAddress, device.HttpPort, device.UseSSL, ntpSyncXml);

				return result.Contains(CustomStrings.gw.lza());
			}
			catch { return false; }
		}

		private static String DateTimeSettingsGetTimeZone(Device device)
		{
			try
			{
				String getXml = String.Format(dateTimeSettingsGetXml, device.Username, device.Password);
				String serverResult = CallSoapWebService(device.IPAddress, device.HttpPort, device.UseSSL, getXml);

				XDocument doc;

				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;

				using (XmlReader reader = XmlReader.Create(new StringReader(serverResult), settings))
				{ doc = XDocument.Load(reader); }

				// Returns the named child value of the first matching element, or null if none
				// matches.
				return doc.Descendants(CustomStrings.gw.lzb()).Descendants(CustomStrings.gw.lyx())
					.Select(result => result.Element(CustomStrings.gw.niv()).Value).FirstOrDefault();
			}
			catch { return String.Empty; }
		}

		// SoapWebService
		private static String CallSoapWebService(String url, int webPort, Boolean isSSL, String xml)
		{
			String sURL;	
			// The URL template is chosen by the SSL flag, with {0} for the host and {1} for the
			// port.
			if(isSSL){ sURL = String.Format(CustomStrings.gw.bce(), url, webPort);}
			else{ sURL = String.Format(CustomStrings.gw.bbq(), url, webPort);}
			// The SOAPAction header is always sent with an empty value.
			String sAction = String.Empty;
			// The envelope is parsed before any connection is made, so malformed template output
			// throws here and no request is sent.
			XmlDocument soapEnvelopeXml = new XmlDocument{ XmlResolver = null };

			StringReader stringReader = new StringReader(xml);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;

			using (XmlReader reader = XmlReader.Create(stringReader, settings))
			{ soapEnvelopeXml.Load(reader); }

			HttpWebRequest webRequest = CreateWebRequest(sURL, sAction);

			//Ignore Certificate Validation Failure for this device request only
			webRequest.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback((sender, certificate, chain, sslPolicyErrors) => true);

			// The body must be written before BeginGetResponse starts the exchange.
			InsertSoapEnvelopeIntoWebRequest(soapEnvelopeXml, webRequest);

			//Async Stuff below
			IAsyncResult asyncResult = webRequest.BeginGetResponse(null, null);
			// Blocking on the wait handle makes the call synchronous for the caller.
			// EndGetResponse throws a WebException for error status codes.
			asyncResult.AsyncWaitHandle.WaitOne();

			using (WebResponse webResponse = webRequest.EndGetResponse(asyncResult))
			{
				using (StreamReader rd = new StreamReader(webResponse.GetResponseStream()))
				{
					return rd.ReadToEnd();
				}
			}
		}

        //All Private Functions
        private static HttpWebRequest CreateWebRequest(String url, String action)
        {
        	// Setting Proxy to null sends the request directly, with no system proxy.
        	HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
        	webRequest.Headers.Add(CustomStrings.gw.lzc(), action);
        	webRequest.ContentType = CustomStrings.gw.lzd();
            webRequest.Accept = CustomStrings.gw.lwz();
        	webRequest.Method = CustomStrings.gw.lst();
        	webRequest.Proxy = null;
        	return webRequest;
        }

        private static void InsertSoapEnvelopeIntoWebRequest(XmlDocument soapEnvelopeXml,HttpWebRequest webRequest)
        {
        	// Disposing the request stream completes the body, so the request is ready before the
        	// response is requested.
        	using (Stream stream = webRequest.GetRequestStream())
        	{ soapEnvelopeXml.Save(stream); }
        }

		private static String UpdateNodeValue(String input, String elementName, String value)
		{
			// Both the pattern and the replacement are built from the element name. Regex.Replace
			// rewrites every match in the input, not just the first one.
			String pattern = String.Format(CustomStrings.gw.lze(), elementName);
			String newNode = String.Format(CustomStrings.gw.lzf(), elementName, value);
			return Regex.Replace(input, @pattern, newNode);
		}
    }
}
