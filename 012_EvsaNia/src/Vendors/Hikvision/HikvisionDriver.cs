using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Newtonsoft.Json;
using Notification = EvsaNia.Notification;
using System.Linq;

namespace EvsaNia.Vendors.Hikvision
{
	/// <summary>
	/// This driver supports Hikvision devices by calling the Hikvision SDK.
	/// </summary>
	public partial class HikvisionDriver : DeviceDriver
	{
		private const int BUFFER_SIZE = 3072;
		private const string xmlStartElement = "<EventNotificationAlert";
		private const string xmlEndElement = "</EventNotificationAlert>";
		private const string jsonStartElement = "{";
		private const string jsonEndElement = "--boundary";
		private const string jsonContentType = "Content-Type: application/json";
		private const string xmlContentType = "Content-Type: application/xml";


		private Queue<string> _notificationsQueue;
		private BackgroundWorker _notificationsProcessWorker;

		private bool _notificationsStop;
		private HikvisionDeviceNetworkStatistic formNetworkStatistic;

		private const string Header = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
		protected static bool _notificationsStarted;
		private HikvisionInterop.METADATACALLBACK _frameMetadataCallback;
		private HikvisionInterop.FRAMEDATACALLBACK _frameDataCallback;
		private HikvisionInterop.ERRORCALLBACK _frameErrorCallback;

		private BackgroundWorker _imageWorker;
		private int _corelationId;

		protected TimeSpan? _deviceTimePcTimeDelta;

		protected HikvisionInterop.Callback _notificationsCallback;
		protected HikvisionInterop.ExceptionCallback ExceptionCallback;

		protected HikvisionInterop.PosTextCallback PosTextCallback;

		protected bool _isConnected;

		protected bool _biDirectionalAudioEnabled;

		protected Font _osdFont = null;
		protected const int FontSizeNormal = 10;
		protected const int FontSizeSmall = 8;
		protected string _firmwareFilepath;
		protected int _firmwareUpgradeProgress;
		protected ConfigurationDeviceInterop _configurationDevice;
		protected HikvisionStateDevice _initialDeviceState;
		protected HikvisionStateDevice _currentDeviceState;
		protected static int _referenceCount = 0;
		protected int _webPort;
		private NET_DVR_IPC_PROTO_LIST _protocolList;
		protected int _slotbase = 0;
		protected int _ipslotbase = 0;

		protected HikvisionInterop.RealDataCallback _diagnosticRealDataCallback;

		/// <summary>
		/// Indicator of whether or not this driver is currently disconnecting
		/// </summary>
		private volatile bool _disconnecting;

		/// <summary>
		/// The configuration UI control specialized for this driver
		/// </summary>
		protected HikvisionDeviceConfigurationUi _configurationDeviceUiControl;

		private const int DECODE_TYPE_NORMAL = 0;
		private const int DECODE_KEY_FRAME = 1;
		private const int DECODE = 2;
		/// <summary>
		/// The key to playback video from a .svr file
		/// </summary>
		protected const string LocalFilePlaybackKey = "PLAYBACK_KEY_PLACEHOLDER";

		protected SearchRequest _searchRequest;
		private BackgroundWorker _searchWorker;
		private BackgroundWorker _cameraAnalysisWorker;
		private bool _searchAborted;
		private bool _cameraAnalysisAborted;

		private BackgroundWorker _protectWorker;
		protected DateTime _protectEffectiveStartTime;
		protected DateTime _protectEffectiveEndTime;
		private bool _protectCanceled;

		private BackgroundWorker _diskAnalysisWorker;

		protected void NotificationsForWebApi()
		{

			CredentialCache cche = null;
			string command;
			string url;


			command = "ISAPI/Event/notification/alertStream";
			// SendHttpCommand only builds the URL for the alert stream and does not contact the
			// device.
			url = SendHttpCommand(_device, command, false, "", "GET", 5000);

			HttpWebRequest requ = (HttpWebRequest)HttpWebRequest.Create(url);
			cche = new CredentialCache();
			// Digest credentials are registered for this exact URL, so the cache applies only to
			// requests for this URI.
			cche.Add(new Uri(url), "Digest", new NetworkCredential(_device.UserName, _device.Password));

			requ.Credentials = cche;
			requ.Proxy = null;
			requ.KeepAlive = false;

			try
			{
				// Создадим объект состояния асинхронного запроса
				RequestState reqState = new RequestState();

				// Установим в свойствах состояния запрос
				reqState.request = requ;
				_notificationsStop = false;

				// Начнём получения ответа с определённого Интернет-ресурса асинхронно
				requ.BeginGetResponse(new AsyncCallback(RespCallback), reqState);

				// The queue and worker are created after the asynchronous request has started; the
				// response callback enqueues into this queue, so they must exist before the first
				// data arrives.
				_notificationsQueue = new Queue<string>();

				_notificationsProcessWorker = new BackgroundWorker();
				_notificationsProcessWorker.DoWork += NotificationsProcessWorker_DoWork;
				_notificationsProcessWorker.RunWorkerAsync();
			}
			catch (WebException ex)
			{
				string.Format("SendHttpCommand ({0}) failed with device ({1}:{2}). Error: {3}", command, _device.Address, _device.HttpPort, ex.Message);
				FireException(new Exception(string.Format("Command failed with device ({0}:{1}). Error: {2}", _device.Address, _device.Port, ex.Message)));
			}
		}
		public string SendHttpCommand(Device device, string command, bool isEncrypt = false, string postData = "", string method = "GET", int timeOut = 5000)
		{
			string responseString = string.Empty;
			string url = string.Empty;

			string ipAddr = device.Address;

			//just making sure this is the one we want to use
			if (!IPAddress.TryParse(ipAddr, out _))
			{
				ipAddr = this.Device.IPAddress.ToString();
			}

			int httpPort = device.HttpPort;
			string webServerProtocol = "http";
			// With SSL the HTTPS port replaces the HTTP port, for example 80 becomes 443 if those
			// are the configured values.
			if (device.UseSSL)
			{
				httpPort = device.HttpsPort;
				webServerProtocol = "https";
			}

			// The address type is read from the driver's own device, not from the device argument;
			// IPv6 literals are wrapped in brackets as URL syntax requires.
			if (this.Device.AddressType == AddressType.IPv4 || this.Device.AddressType == AddressType.Ddns)
			{
				  url = $"{webServerProtocol}://{ipAddr}:{httpPort}/{command}";
			}
			else if (this.Device.AddressType == AddressType.IPv6)
			{
				 url = $"{webServerProtocol}://[{ipAddr}]:{httpPort}/{command}";
			}

			// For any other address type the URL stays empty.
			return url;
		}



		/// <summary>
		/// Callback-функция которая вызывается при получении ответа от Интернет-ресурса
		/// </summary>
		/// <param name="asynchronousResult"></param>
		private void RespCallback(IAsyncResult asynchronousResult)
		{

			try
			{
				// Получим объект запроса из асинхронного состояния.
				RequestState state = (RequestState)asynchronousResult.AsyncState;
				WebRequest webRequest = state.request;

				// Сохраним ответ в свойствах состояния
				state.response = webRequest.EndGetResponse(asynchronousResult);

				// Начнём считывать поток ответа  в свойствах состояния
				Stream re = state.response.GetResponseStream();
				state.responseStream = re;

				// The first read fills the state buffer; each later chunk is handled in
				// ReadCallBack, which issues the next read.
				re.BeginRead(state.bufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBack), state);
			}
			catch (Exception exptn)
			{
				FireLogInfo(exptn.Message);
			}
		}

		/// <summary>
		/// Callback-функция которая вызывается при получении первой порции данных в потоке
		/// </summary>
		/// <param name="asyncResult"></param>
		private void ReadCallBack(IAsyncResult asyncResult)
		{

			try
			{
				// Получим объект запроса из асинхронного состояния.
				RequestState reqState = (RequestState)asyncResult.AsyncState;

				Stream responseStream = reqState.responseStream;
				int read = 0;
				// Считывает из базового потока данные в массив байтов
				read = responseStream.EndRead(asyncResult);

				// Проверим условие окончания считываний из потока
				if (read <= 0 || _notificationsStop)
				{
					reqState.response.Close();
					return;
				}

				string notification = Encoding.ASCII.GetString(reqState.bufferRead, 0, read);

				string[] seps = { "--boundary\r\n" };


				// A single read can carry several parts or a fragment of one; each non-blank piece
				// between boundaries is handled on its own, and fragments are stitched through the
				// partial buffer.
				string[] xmls = notification.Split(seps, StringSplitOptions.None);
				if(xmls.Length == 0)
				{
					_notificationPartial += notification;
				}
				foreach (string xml in xmls)
				{
					if ((string.IsNullOrEmpty(xml.Trim()) == false))
						ProcessNotificationString(xml);
				}


				// The next read is only issued after this pause, so data arrives at most one
				// buffer of 3072 bytes per cycle plus the 200 ms delay.
				Thread.Sleep(200);
				// Reading is chained by re-arming the callback from inside itself; the chain ends,
				// and the response is closed, when a read returns zero bytes, notifications are
				// stopped, or an exception is caught below.
				responseStream.BeginRead(reqState.bufferRead, 0, BUFFER_SIZE, new AsyncCallback(ReadCallBack), reqState);

			}
			catch (WebException wex)
			{
				Console.WriteLine("{0}:{1}", DateTime.Now, wex.Message);
				((RequestState)asyncResult.AsyncState).response.Close();
			}
			catch (Exception exptn)
			{
				Console.WriteLine("{0}:{1}", DateTime.Now, exptn.Message);
				((RequestState)asyncResult.AsyncState).response.Close();
			}
		}

		private void ProcessNotificationString(string notification)
		{
			if(notification.Contains(xmlStartElement) && notification.Contains(xmlEndElement))
			{
				ProcessXmlNotification(notification);
				return;
			}
			
			if(notification.Contains(jsonContentType)  && notification.Contains(jsonEndElement))
			{
				ProcessJsonNotification(notification);
				return;
			}
			// A chunk without a complete XML or JSON payload is appended to the partial buffer so
			// a notification split across two reads can be joined with the next chunk.
			_notificationPartial += notification;
			// The start tag is looked for in the accumulated buffer, but the end tag only in the
			// current chunk, so a split XML alert is processed only when its closing element
			// arrives in this piece.
			if (_notificationPartial.Contains(xmlStartElement) && notification.Contains(xmlEndElement))
			{
				ProcessXmlNotification(_notificationPartial);
				return;
			}
			if (_notificationPartial.Contains(jsonContentType) && notification.Contains(jsonEndElement) )
			{
				ProcessJsonNotification(_notificationPartial);
				return;
			}
			// While the buffer still holds either content-type marker it is kept for the next read;
			// in every other case the partial buffer is cleared below.
			if(_notificationPartial.Contains(xmlContentType) || _notificationPartial.Contains(jsonContentType))
			{

				return;
			}
			_notificationPartial = string.Empty;
		}

		private string ProcessJsonNotification(string notification)
		{
			string stringNotification = "";
			if (notification.Contains(jsonContentType) && notification.Contains(jsonStartElement) && notification.Contains(jsonEndElement))
			{
				int spos = notification.IndexOf(jsonStartElement);
				// The end index stops one character before "--boundary" so the CRLF that precedes
				// the boundary is dropped; if the boundary comes at or before the opening brace,
				// nothing is queued.
				int epos = notification.IndexOf(jsonEndElement)-1;
				if (epos <= spos)
				{
					return string.Empty;
				}
				stringNotification = notification.Substring(spos, epos - spos);

			}

			if (string.IsNullOrEmpty(stringNotification))
			{
				return string.Empty;
			}
			_notificationPartial = string.Empty;
			lock (_notificationsQueue)
			{
				_notificationsQueue.Enqueue(stringNotification);
			}
			return stringNotification;
		}

		private string ProcessXmlNotification(string notification)
		{
			string stringNotification = "";

			int spos = notification.IndexOf(xmlStartElement);
			int epos = notification.IndexOf(xmlEndElement);
			if (epos <= spos)
			{
				return string.Empty;
			}

			// The length adds the closing tag length so the closing element is included in the
			// queued text; for example, a start at 10 and an end tag at 200 give 200 - 10 + 25 =
			// 215 characters.
			stringNotification = notification.Substring(spos, epos - spos + xmlEndElement.Length);

			if (string.IsNullOrEmpty(stringNotification))
			{
				return string.Empty;
			}
			lock (_notificationsQueue)
			{
				_notificationsQueue.Enqueue(stringNotification);
			}

			_notificationPartial = string.Empty;

			return stringNotification;
		}

		private void NotificationsProcessWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			while (true)
			{
				try
				{
					if (_notificationsStop)
					{
						break;
					}
					// The queue is polled every 200 ms while empty; the loop exits only when the
					// stop flag is set.
					if (_notificationsQueue.Count == 0)
					{
						Thread.Sleep(200);
						continue;
					}
					string notification = "";
					if (_notificationsQueue.Count == 0)
					{
						continue;
					}
					// The queue is shared with the read callbacks, which enqueue under the same
					// lock.
					lock (_notificationsQueue)
					{
						notification = _notificationsQueue.Dequeue();
					}
					// Only non-XML payloads are turned into notifications here; queued XML alerts
					// are dequeued and dropped.
					if (!notification.Contains(xmlStartElement))
					{
						Notification notificationArgs = NotificationJsonSerializer(notification);
						if (notificationArgs != null)
						{
							FireNotificationReceived(notificationArgs);
						}
					}

					Thread.Sleep(20);
				}
				catch(Exception ex)
				{
					Console.WriteLine(ex.Message );
				}
			}
		}

		private Notification NotificationJsonSerializer(string notificationAsString)
		{
			var json_serializer = new JavaScriptSerializer();
			var notificationObject = json_serializer.Deserialize<NotificationJson>(notificationAsString);
			// Only vibration detection events produce a notification; any other event type returns
			// null and is not raised.
			if (notificationObject.eventType.ToString().ToUpper() == "vibrationDetection".ToUpper())
			{
				var notificationArgs = new Notification(NotificationType.VibrationDetection)
				{
					DeviceAddress = notificationObject.ipAddress,
					CameraNumbers = { notificationObject.channelID - 1 },
					Message = notificationObject.eventDescription,
					Timestamp = notificationObject.dateTime,
					TimeOfArrival = DateTime.Now,
					MacAddress = notificationObject.macAddress
				};
				return notificationArgs;
			}
			return null;
		}

		protected void NotificationsIsapiUnsubscribe()
		{
				_notificationsStop = true;
		}

		public override void ResolveDdnsConnection(string url, int devicePort, string username, string password, out string ipAddress, out int port)
		{
			port = -1;
			ipAddress = string.Empty;

			IPAddress address;
			string hostUrl = url.Replace("http://", string.Empty);
			if (hostUrl.Contains(":"))
			{
				string[] parts = hostUrl.Split(':');
				// If the port text does not parse, the web port becomes 0.
				int.TryParse(parts[1], out _webPort);
				url = parts[0];
			}
			else
			{
				url = hostUrl;
			}

			// A literal IP address needs no lookup and keeps the port that was passed in.
			if (IPAddress.TryParse(url, out address))
			{
				ipAddress = url;
				port = devicePort;
				_device.IPAddress = address;
				return;
			}

			// Hosts outside the EzDDNS domain are resolved by normal name lookup; only that domain
			// goes through the web service.
			if (!url.EndsWith(".tvr-ddns.net"))
			{
				ipAddress = ResolveDeviceAddress(url);
				port = devicePort;
				if (IPAddress.TryParse(ipAddress, out address))
				{
					_device.IPAddress = address;
				}
				return;
			}

			HikVisionEzDdnsResponse response = ResolveEzDdns(url);
			if (response != null)
			{
				ipAddress = response.ip;
				if (IPAddress.TryParse(ipAddress, out address))
				{
					_device.SerialNumber = response.serial;
					// The EzDDNS reply supplies both the command port and the web port, overriding
					// the port passed in.
					port = response.commport;
					_webPort = response.httpport; //Bug 186702: Use this port to connect.
					_device.Port = port;
					_device.IPAddress = address;
					return;
				}
			}

			// Reaching here leaves the out values at their defaults: an empty or unparsable
			// address and port -1.
			FireLogWarning("Web Method to resolve EzDDNS failed!");
		}

		private string GetDeviceNameFromHostUrl(string hostUrl)
		{
			// The nickname sent to the EzDDNS service is the host name without scheme and domain
			// suffix.
			return hostUrl.Replace("http://", string.Empty).Replace(".tvr-ddns.net", string.Empty);
		}

		private HikVisionEzDdnsResponse ResolveEzDdns(string hostUrl)
		{
			string response = SendRequestMessage(hostUrl);

			var responseObject = (HikVisionEzDdnsResponse)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikVisionEzDdnsResponse), response);
			return responseObject;
		}

		private string SendRequestMessage(string url)
		{
			string uriPath = "http://www.tvr-ddns.net/deviceService/queryDeviceInfoByNickName.do";

			// Create request
			var request = (HttpWebRequest)WebRequest.Create(uriPath);
			request.Method = "POST";
			request.ContentType = "application/xml";
			request.Accept = "application/xml";
			request.Proxy = null;
			request.KeepAlive = false;
			request.Timeout = 15000;
			// A gzip reply is decompressed before it reaches the XML reader.
			request.Headers["Accept-Encoding"] = "gzip";
			request.AutomaticDecompression = DecompressionMethods.GZip;
			request.UseDefaultCredentials = false;

			// create payload XML body and render it to request
			var xmlPost = new HikVisionEzDdnsRequest();
			xmlPost.nickname = GetDeviceNameFromHostUrl(url);
			string postData = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikVisionEzDdnsRequest), xmlPost);
			byte[] byteArray = Encoding.UTF8.GetBytes(postData);
			request.ContentLength = byteArray.Length;
			using (Stream dataStream = request.GetRequestStream())
			{
				dataStream.Write(byteArray, 0, byteArray.Length);
				dataStream.Close();
			}

			// Get Response
			string requestResponse = string.Empty;
			using (var response = (HttpWebResponse)request.GetResponse())
			{
				Stream responseStream = response.GetResponseStream();
				using (var reader = new StreamReader(responseStream))
				{
					requestResponse = reader.ReadToEnd();
					reader.Close();
				}
				responseStream.Close();
				response.Close();
			}

			return requestResponse;
		}

		public string ResolveHostAddress(string address)
		{
			IPAddress parsed = null;
			address = address.TrimEnd('/');
			if (!IPAddress.TryParse(address, out parsed))
			{
				// Only the first address from DNS is used; an empty result throws.
				IPAddress[] ips = Dns.GetHostAddresses(address);
				if (ips.Length > 0)
				{
					parsed = ips[0];
				}
				else
				{
					throw new ArgumentException("Invalid IP Address", address);
				}
			}

			return parsed.ToString();
		}

		public override Form DeviceNetworkStatistics(Device device)
		{
			if (!_deviceCapabilities.SupportNetworkStatistics)
			{
				FireException(new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticNotSupport), device.Title)));
				return null;
			}
			formNetworkStatistic = new HikvisionDeviceNetworkStatistic(device);
			formNetworkStatistic.NetworkBandwidthStatusRefresh += FormNetworkStatistic_NetworkBandwidthStatusRefresh;
			return formNetworkStatistic;
		}

		private void FormNetworkStatistic_NetworkBandwidthStatusRefresh()
		{
			try
			{
				NET_DVR_BANDWIDTH_STATUS bandwidthStatus = GetBandwidthStatus();
				DiagnosticsWorkState_V30 workState = HikvisionInterop.ReadStruct<DiagnosticsWorkState_V30>(_userId);
				// Value throws if the connection count is null; the catch below then closes the
				// statistics form and reports the error.
				int activeConnections = GetNumberOfClientConnections(workState.WorkChannelStates).Value;
				formNetworkStatistic.NetworkStatisticRefreshNewData(bandwidthStatus, activeConnections);
			}
			catch (Exception ex)
			{
				formNetworkStatistic.Close();
				FireException(ex);
			}
		}

		/// <summary>
		/// Indicates if the specified camera is a legend IP camera
		/// </summary>
		/// <param name="camera"></param>
		/// <returns></returns>
		private bool IsLengendIP(Camera camera)
		{
			if (!camera.IsIpCamera)
			{
				return false;
			}
			if (EquipmentManufacturerConverter.GetEquipmentManufacturer(
					camera.Manufacturer) != EquipmentManufacturer.Ge)
			{
				return false;
			}
			return camera.Model.Equals("Legend IP", StringComparison.InvariantCultureIgnoreCase);
		}

		private bool IsLorreriaIPCamera(Camera camera)
		{

			if (!camera.IsIpCamera)
			{
				return false;
			}
			if(camera.IsEncoderCamera)
			{
				return false;
			}
			if (EquipmentManufacturerConverter.GetEquipmentManufacturer(
					camera.Manufacturer) != EquipmentManufacturer.Fenvabex)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sends the specified PTZ command to the specified legend IP camera
		/// </summary>
		/// <param name="camera"></param>
		/// <param name="command"></param>
		/// <param name="speed"></param>
		private void SendPtzCommandToLegendCamera(Camera camera, PtzCommand command, int speed)
		{
			// These cameras are too slow on the movement so running 4 times the speed to overcome this
			speed *= 4;
			// Commands not listed here, such as stop commands, send nothing.
			switch (command)
			{
				case PtzCommand.DownLeft:
					SendPtzCommandHttp(camera, -speed, -speed, 0);
					break;
				case PtzCommand.DownRight:
					SendPtzCommandHttp(camera, speed, -speed, 0);
					break;
				case PtzCommand.FocusFar:
					SendFocusCommandToLegendCamera(camera, false, false);
					break;
				case PtzCommand.FocusNear:
					SendFocusCommandToLegendCamera(camera, false, true);
					break;
				case PtzCommand.IrisEnlarge:
					SendIrisCommandToLegendCamera(camera, false, true);
					break;
				case PtzCommand.IrisShrink:
					SendIrisCommandToLegendCamera(camera, false, false);
					break;
				case PtzCommand.PanLeft:
					SendPtzCommandHttp(camera, -speed, 0, 0);
					break;
				case PtzCommand.PanRight:
					SendPtzCommandHttp(camera, speed, 0, 0);
					break;
				case PtzCommand.TiltDown:
					SendPtzCommandHttp(camera, 0, -speed, 0);
					break;
				case PtzCommand.TiltUp:
					SendPtzCommandHttp(camera, 0, speed, 0);
					break;
				case PtzCommand.UpLeft:
					SendPtzCommandHttp(camera, -speed, speed, 0);
					break;
				case PtzCommand.UpRight:
					SendPtzCommandHttp(camera, speed, speed, 0);
					break;
				case PtzCommand.ZoomIn:
					SendPtzCommandHttp(camera, 0, 0, speed);
					break;
				case PtzCommand.ZoomOut:
					SendPtzCommandHttp(camera, 0, 0, -speed);
					break;
			}
		}

		/// <summary>
		/// Recalls the specified preset from the specified camera
		/// </summary>
		/// <param name="camera"></param>
		/// <param name="preset"></param>
		private void SendPresetCommandToLegendCamera(Camera camera, bool save, int preset)
		{
			try
			{
				WebRequest request = CreateWebRequest(camera);
				string data = GetPresetCommandString(save, preset);
				byte[] byteArray = Encoding.UTF8.GetBytes(data);
				request.ContentLength = byteArray.Length;
				using (Stream dataStream = request.GetRequestStream())
				{
					dataStream.Write(byteArray, 0, byteArray.Length);
					dataStream.Flush();
					dataStream.Close();
				}
				WebResponse response = request.GetResponse();
				response.Close();
			}
			catch (Exception exception)
			{
				FireLogWarning(exception.Message);
			}
		}

		/// <summary>
		/// Sends the specified focus command to the specified legend camera
		/// </summary>
		/// <param name="camera"></param>
		/// <param name="stop"></param>
		/// <param name="focusNear"></param>
		private void SendFocusCommandToLegendCamera(Camera camera, bool stop, bool focusNear)
		{
			try
			{
				WebRequest request = CreateWebRequest(camera);
				string data = GetFocusCommandString(stop, focusNear);
				byte[] byteArray = Encoding.UTF8.GetBytes(data);
				request.ContentLength = byteArray.Length;
				using (Stream dataStream = request.GetRequestStream())
				{
					dataStream.Write(byteArray, 0, byteArray.Length);
					dataStream.Flush();
					dataStream.Close();
				}
				WebResponse response = request.GetResponse();
				response.Close();
			}
			catch (Exception exception)
			{
				FireLogWarning(exception.Message);
			}
		}

		/// <summary>
		/// Sends the specified iris command to the specified legend camera
		/// </summary>
		/// <param name="camera"></param>
		/// <param name="stop"></param>
		/// <param name="irisOpen"></param>
		private void SendIrisCommandToLegendCamera(Camera camera, bool stop, bool irisOpen)
		{
			try
			{
				WebRequest request = CreateWebRequest(camera);
				string data = GetIrisCommandString(stop, irisOpen);
				byte[] byteArray = Encoding.UTF8.GetBytes(data);
				request.ContentLength = byteArray.Length;
				using (Stream dataStream = request.GetRequestStream())
				{
					dataStream.Write(byteArray, 0, byteArray.Length);
					dataStream.Flush();

					dataStream.Close();
				}
				WebResponse response = request.GetResponse();
				response.Close();
			}
			catch (Exception exception)
			{
				FireLogWarning(exception.Message);
			}
		}

		/// <summary>
		/// Sends an auto focus command to the specified camera
		/// </summary>
		/// <param name="camera"></param>
		private void SendAutofocusCommandToLegendCamera(Camera camera)
		{
			try
			{
				WebRequest request = CreateWebRequest(camera);
				string data = GetAutoFocusCommand();
				byte[] byteArray = Encoding.UTF8.GetBytes(data);
				request.ContentLength = byteArray.Length;
				using (Stream dataStream = request.GetRequestStream())
				{
					dataStream.Write(byteArray, 0, byteArray.Length);
					dataStream.Flush();
					dataStream.Close();
				}
				WebResponse response = request.GetResponse();
				response.Close();
			}
			catch (Exception exception)
			{
				FireLogWarning(exception.Message);
			}
		}

		/// <summary>
		/// Sends a PTZ command to the specified camera
		/// </summary>
		/// <param name="camera"></param>
		/// <param name="pan"></param>
		/// <param name="tilt"></param>
		/// <param name="zoom"></param>
		private void SendPtzCommandHttp(Camera camera, int pan, int tilt, int zoom)
		{
			try
			{
				WebRequest request = CreateWebRequest(camera);
				string data = GetPtzCommandString(pan, tilt, zoom);
				byte[] byteArray = Encoding.UTF8.GetBytes(data);
				request.ContentLength = byteArray.Length;
				using (Stream dataStream = request.GetRequestStream())
				{
					dataStream.Write(byteArray, 0, byteArray.Length);
					dataStream.Flush();
					dataStream.Close();
				}
				WebResponse response = request.GetResponse();
				response.Close();
			}
			catch (Exception exception)
			{
				FireLogWarning(exception.Message);
			}
		}
        
		/// <summary>
		/// Create web request to send command to the camera
		/// </summary>
		/// <param name="camera"></param>
		/// <returns>The web request</returns>
		private WebRequest CreateWebRequest(Camera camera)
		{
			// Every command for these cameras is posted to the same command.xml endpoint on the
			// camera address with basic credentials sent up front.
			WebRequest request = HttpWebRequest.Create(string.Format("http://{0}//command.xml", camera.Address));
			request.Credentials = new NetworkCredential(camera.UserName, camera.Password);
			request.PreAuthenticate = true;
			// A 1.5 s timeout keeps a slow camera from stalling the caller; failures are only
			// logged by the senders.
			request.Timeout = 1500;
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			return request;
		}

		/// <summary>
		/// Creates the legend PTZ command string to be sent to the camera
		/// </summary>
		/// <param name="pan"></param>
		/// <param name="tilt"></param>
		/// <param name="zoom"></param>
		/// <returns></returns>
		private string GetPtzCommandString(int pan, int tilt, int zoom)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(Header);
			// The attributes are written in the order pan, zoom, tilt, so the format arguments are
			// ordered to match.
			string cmd = string.Format(@"<Command issue=""move""><move pan=""{0}"" zoom=""{1}"" tilt=""{2}""/></Command>", pan, zoom, tilt);
			builder.Append(cmd);
			return builder.ToString();
		}

		/// <summary>
		/// Creates the preset save/recall command string to be sent to the camera
		/// </summary>
		/// <param name="save"></param>
		/// <param name="preset"></param>
		/// <returns></returns>
		private string GetPresetCommandString(bool save, int preset)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(Header);
			// The same element name serves as both issue attribute and child element, for example
			// presetGoto with preset 3.
			string cmd = string.Format(@"<Command issue=""{0}""><{0} preset=""{1}"" /></Command>", save ? "presetStore" : "presetGoto", preset);
			builder.Append(cmd);
			return builder.ToString();
		}

		/// <summary>
		/// Creates a command string to send the specified focus command to a legend camera
		/// </summary>
		/// <param name="stop"></param>
		/// <param name="focusNear"></param>
		/// <returns></returns>
		private string GetFocusCommandString(bool stop, bool focusNear)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(Header);
			// The value is 0 for stop, 1 for near and -1 for far.
			int value = 0;
			if (!stop)
			{
				if (focusNear)
				{
					value = 1;
				}
				else
				{
					value = -1;
				}
			}
			string cmd = string.Format(@"<Command issue=""{0}""><{0} focus=""{1}"" /></Command>", "camera", value);
			builder.Append(cmd);
			return builder.ToString();
		}

		/// <summary>
		/// Creates a command string to send the specified iris command to a legend camera
		/// </summary>
		/// <param name="stop"></param>
		/// <param name="irisOpen"></param>
		/// <returns></returns>
		private string GetIrisCommandString(bool stop, bool irisOpen)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(Header);
			// The value is 0 for stop, 1 to open and -1 to close.
			int value = 0;
			if (!stop)
			{
				if (irisOpen)
				{
					value = 1;
				}
				else
				{
					value = -1;
				}
			}
			string cmd = string.Format(@"<Command issue=""{0}""><{0} iris=""{1}"" /></Command>", "camera", value);
			builder.Append(cmd);
			return builder.ToString();
		}

		/// <summary>
		/// Creates a command to place legend camera into autofocus
		/// </summary>
		/// <returns></returns>
		private string GetAutoFocusCommand()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(Header);
			string cmd = string.Format(@"<Command issue=""{0}""><{0} auto=""{1}"" /></Command>", "camera", 1);
			builder.Append(cmd);
			return builder.ToString();
		}

		/// <summary>
		/// Query a device log via SDK
		/// </summary>
		/// <param name="searchMode">
		/// 0-query the logs by major type and minor type; 
		/// 1-query the logs by time; 
		/// 2-query the logs by major type; 
		/// 3-query all the logs
		/// </param>
		/// <param name="majorType">
		/// Main Type (Full English Name)
		///  MAJOR_ALARM
		///  MAJOR_EXCEPTION
		///  MAJOR_OPERATION
		///  MAJOR_INFORMATION
		/// </param>
		/// <param name="minorType">
		/// Sub Type (Full English Name)
		/// For major type = MAJOR_ALARM
		///  MINOR_ALARM_IN
		///  MINOR_ALARM_OUT
		///  MINOR_MOTDET_START
		///  MINOR_MOTDET_STOP
		///  MINOR_HIDE_ALARM_START
		///  MINOR_HIDE_ALARM_STOP
		///  MINOR_VCA_ALARM_START
		///  MINOR_VCA_ALARM_STOP
		///  MINOR_MOTION_AB_ALARM_START
		///  MINOR_MOTION_AB_ALARM_STOP
		///  MINOR_VCA_ALARM_A_START
		///  MINOR_VCA_ALARM_A_STOP
		///  MINOR_VCA_ALARM_B_START
		///  MINOR_VCA_ALARM_B_STOP
		///  MINOR_VCA_ALARM_C_START
		///  MINOR_VCA_ALARM_C_STOP
		/// For major type = MAJOR_EXCEPTION
		///  MINOR_HD_FULL
		///  MINOR_HD_ERROR
		///  MINOR_DCD_LOST
		///  MINOR_IP_CONFLICT
		///  MINOR_NET_BROKEN
		///  MINOR_VI_LOST
		///  MINOR_VI_MISMATCH
		///  MINOR_RECORD_ERROR
		///  MINOR_ILLEGAL_ACCESS
		///  MINOR_ILLEGAL_ACCESS
		/// For major type = MAJOR_OPERATION
		///  MINOR_LOCAL_LOGIN
		///  MINOR_LOCAL_LOGOUT
		///  MINOR_LOCAL_RECORD_START
		///  MINOR_LOCAL_RECORD_STOP
		///  MINOR_LOCAL_PTZ_CTRL_START
		///  MINOR_LOCAL_PTZ_CTRL_STOP
		///  MINOR_LOCAL_PLAYBYFILE_START
		///  MINOR_LOCAL_PLAYBYFILE_STOP
		///  MINOR_LOCAL_PLAYBYTIME_START
		///  MINOR_LOCAL_PLAYBYTIME_STOP
		///  MINOR_LOCAL_START_REC
		///  MINOR_LOCAL_STOP_REC
		///  MINOR_LOCAL_PLAYBACK
		///  MINOR_LOCAL_UPGRADE
		///  MINOR_LOCAL_CFG_PARM
		///  MINOR_LOCAL_REMOTE_LOGOUT
		///  MINOR_LOCAL_CHECKSYSTIME
		///  MINOR_LOCAL_DECOMPRESS_START
		///  MINOR_LOCAL_DECOMPRESS_STOP
		///  MINOR_LOCAL_PLAY_LOGO
		///  MINOR_LOCAL_STOP_PLAY_LOGO
		///  MINOR_LOCAL_ARCHIVE_FILE
		///  MINOR_LOCAL_FLASH_LOGO
		///  MINOR_LOCAL_START_SPOT
		///  MINOR_LOCAL_STOP_SPOT
		///  MINOR_LOCAL_START_AUDIT
		///  MINOR_LOCAL_STOP_AUDIT
		///  MINOR_LOCAL_PLAY_TIMEDET
		///  MINOR_LOCAL_STOP_TIMEDET
		///  MINOR_LOCAL_LISTEN_IN
		///  MINOR_LOCAL_LISTEN_OUT
		///  MINOR_REMOTE_LOGIN
		///  MINOR_REMOTE_LOGOUT
		///  MINOR_REMOTE_START_REC
		///  MINOR_REMOTE_STOP_REC
		///  MINOR_START_TRANS_CHAN
		///  MINOR_STOP_TRANS_CHAN
		///  MINOR_REMOTE_GET_PARM
		///  MINOR_REMOTE_CFG_PARM
		///  MINOR_REMOTE_GET_STATUS
		///  MINOR_REMOTE_ARM
		///  MINOR_REMOTE_DISARM
		///  MINOR_REMOTE_RESTORE_FACTORY
		///  MINOR_REMOTE_CLOSE_PANEL
		///  MINOR_REMOTE_UPGRADE
		///  MINOR_REMOTE_PLAYBACK
		///  MINOR_REMOTE_STATUS
		///  MINOR_LOCAL_PTZCONTROL
		///  MINOR_REMOTE_IPC_REBOOT
		///  MINOR_REMOTE_IPC_CFG
		///  MINOR_LOCAL_IPC_CFG
		///  MINOR_REMOTE_BALANCE_CFG
		///  MINOR_CLOSE_ETHERNET
		///  MINOR_MODIFY_PUBLIC_KEY
		///  MINOR_MODIFY_CERT
		///  MINOR_LOCAL_SUBMIT_AUTOMA
		///  MINOR_REMOTE_UPLOAD_AUTOMA
		///  MINOR_REMOTE_TALKING
		///  MINOR_REMOTE_TALKING_NOT_PASS
		///  MINOR_UPLOAD_HIDDEN_INFO
		///  MINOR_QUICK_LOCAL_SETUP_COMPLETE
		///  MINOR_LOCAL_VOLUME_CFG
		///  MINOR_NTP_SYNC_TIME
		///  MINOR_REMOTE_VEHICLE_SUFFIX
		/// For major type = MAJOR_INFORMATION
		///  MINOR_HDD_INFO
		///  MINOR_SMART_INFO
		///  MINOR_REC_START
		///  MINOR_REC_STOP
		///  MINOR_REC_OVERDUE
		///  MINOR_LINK_START
		///  MINOR_LINK_STOP
		/// Others
		///  LOG_ALL
		/// </param>
		/// <param name="startTime">Start of the time range to query, inclusive</param>
		/// <param name="endTime">End of the time range to query, inclusive</param>
		/// <param name="onlySMARTSearch">Whether or not to only search logs </param>
		/// <returns>A handle to the query results</returns>
		public int StartQueryLog(
			int searchMode,
			int majorType,
			int minorType,
			DvrTime startTime,
			DvrTime endTime,
			bool onlySMARTSearch)
		{
			IntPtr pStructDVRTimeStart = IntPtr.Zero;
			IntPtr pStructDVRTimeEnd = IntPtr.Zero;
			try
			{
				// Both times are copied to unmanaged memory because the SDK takes pointers; the
				// finally block frees them even if the call throws.
				pStructDVRTimeStart = Marshal.AllocHGlobal(Marshal.SizeOf(startTime));
				Marshal.StructureToPtr(startTime, pStructDVRTimeStart, true);

				pStructDVRTimeEnd = Marshal.AllocHGlobal(Marshal.SizeOf(endTime));
				Marshal.StructureToPtr(endTime, pStructDVRTimeEnd, true);

				// The returned handle must be passed to GetLogEntries, which closes it when done.
				return HikvisionInterop.NET_DVR_FindDVRLog_V30(
					_userId,
					searchMode,
					(uint)majorType,
					(uint)minorType,
					pStructDVRTimeStart,
					pStructDVRTimeEnd,
					onlySMARTSearch);
			}
			finally
			{
				Marshal.FreeHGlobal(pStructDVRTimeStart);
				Marshal.FreeHGlobal(pStructDVRTimeEnd);
			}
		}

		public List<HikvisionDriverSystemLogEntry> GetLogEntries(int logHandle)
		{
			int result = 0;
			List<HikvisionDriverSystemLogEntry> entries = new List<HikvisionDriverSystemLogEntry>();
			while (true)
			{
				IntPtr netDvrLog = IntPtr.Zero;
				try
				{
					// create and pin the log overhead structure
					netDvrLog = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NET_DVR_LOG_V30)));
					result = HikvisionInterop.NET_DVR_FindNextLog_V30(logHandle, netDvrLog);
					NET_DVR_LOG_V30 log = (NET_DVR_LOG_V30)Marshal.PtrToStructure(netDvrLog, typeof(NET_DVR_LOG_V30));
					// 1000 means a log record was returned, 1002 means the device is still
					// searching and is retried after 5 s; any other code ends the loop.
					if (result == 1000)
					{
						HikvisionDriverSystemLogEntry entry = new HikvisionDriverSystemLogEntry();
						SetLogType(log.MajorType, log.MinorType, entry);
						SetLogTime(log.LogTime, entry);
						SetCameraNumber(log.Channel, entry);
						SetRemoteUser(log.NetUser, entry);
						SetRemoteAddress(log.RemoteHostAddress, entry);
						SetLocalUser(log.PanelUser, entry);

						if (log.InfoLength > 0)
						{
							entry.Info = new string(log.Info);
						}

						// Ids are one-based and follow the order in which the device returns the
						// records.
						entry.Id = entries.Count + 1;
						entries.Add(entry);
						continue;
					}
					if (result == 1002)
					{
						Thread.Sleep(5000);
						continue;
					}
				}
				finally
				{
					Marshal.FreeHGlobal(netDvrLog);
				}
				break;
			}
			// The search handle is closed after the loop, whatever code ended it.
			HikvisionInterop.NET_DVR_FindLogClose_V30(logHandle);
			return entries;
		}

		/// <summary>
		/// Saves the results of the <c>GetLogEntries</c> method to a file
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="logEntries"></param>
		public void SaveLogFile(string fileName, List<HikvisionDriverSystemLogEntry> logEntries)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("DATE,MAJOR TYPE,MINOR TYPE,CAMERA NUMBER,REMOTE USER,REMOTE HOST,LOCAL USER,INFO\r\n");
			foreach (HikvisionDriverSystemLogEntry entry in logEntries)
			{
				// The date and time go into one CSV column separated by a space, so nine values
				// fill eight header columns.
				builder.Append(
					string.Format("{0},{1} {2},{3},{4},{5},{6},{7},{8}\r\n",
						// format date, time, major type, minor type, cameraNumber, remoteUser, remoteHost, localUser, info
						entry.Date.ToShortDateString(),
						entry.Date.ToString("h:mm:ss tt"),
						entry.MajorType,
						entry.MinorType,
						(entry.CameraNumber.Length == 0) ? " " : entry.CameraNumber,
						(entry.RemoteUser.Length == 0) ? " " : entry.RemoteUser,
						(entry.RemoteHost.Length == 0) ? " " : entry.RemoteHost,
						(entry.LocalUser.Length == 0) ? " " : entry.LocalUser,
						entry.Info));
			}

			using (StreamWriter writer = new StreamWriter(fileName))
			{
				writer.Write(builder.ToString());
			}
		}

		private void SetLocalUser(byte[] user, HikvisionDriverSystemLogEntry entry)
		{
			// The user name is a fixed-size byte field; the text ends at the first zero byte, or
			// uses the whole field if there is none.
			int nextNull = Array.IndexOf(user, (byte)0, 0);
			if (nextNull < 0)
			{
				nextNull = user.Length;
			}
			entry.LocalUser = Encoding.ASCII.GetString(user, 0, nextNull);
		}

		private void SetRemoteAddress(NET_DVR_IPADDR address, HikvisionDriverSystemLogEntry entry)
		{
			// no need to check other fields so long as the first set is valid, and forget about
			// additional sets - YAGNI
			entry.RemoteHost = address.IpAddress;
			// An all-zero address means no remote host and is shown as empty.
			if (entry.RemoteHost.Equals("0.0.0.0", StringComparison.InvariantCultureIgnoreCase))
			{
				entry.RemoteHost = string.Empty;
			}
		}

		private void SetRemoteUser(byte[] user, HikvisionDriverSystemLogEntry entry)
		{
			int nextNull = Array.IndexOf(user, (byte)0, 0);
			if (nextNull < 0)
			{
				nextNull = user.Length;
			}
			entry.RemoteUser = Encoding.ASCII.GetString(user, 0, nextNull);
		}

		protected void SetCameraNumber(uint number, HikvisionDriverSystemLogEntry entry)
		{
			// no camera
			if (number == 0)
			{
				entry.CameraNumber = string.Empty;
				return;
			}
			// camera in analog port
			if (number <= 16)
			{
				entry.CameraNumber = number.ToString();
				return;
			}
			// camera in digital port
			int actualNumber = (int)number - 32;
			entry.CameraNumber = string.Format("D{0}", actualNumber);
		}

		protected void SetLogTime(DvrTime dvrTime, HikvisionDriverSystemLogEntry entry)
		{
			entry.Date = dvrTime.AsDateTime;
		}

		protected void SetLogType(uint majorType, uint minorType, HikvisionDriverSystemLogEntry entry)
		{
			LogFileMajorType major = (LogFileMajorType)majorType;
			entry.MajorType = ConfigUtilities.GetNameAttributeFromEnum(major);
			// The minor type code is read against the enum that belongs to its major type; unknown
			// major types leave the minor type empty.
			switch (major)
			{
				case LogFileMajorType.Abnormal:
					LogFileMinorTypeAbnormal abnormal = (LogFileMinorTypeAbnormal)minorType;
					entry.MinorType = ConfigUtilities.GetNameAttributeFromEnum(abnormal);
					break;
				case LogFileMajorType.Alarm:
					LogFileMinorTypeAlarm alarm = (LogFileMinorTypeAlarm)minorType;
					entry.MinorType = ConfigUtilities.GetNameAttributeFromEnum(alarm);
					break;
				case LogFileMajorType.Information:
					LogFileMinorTypeInformation info = (LogFileMinorTypeInformation)minorType;
					entry.MinorType = ConfigUtilities.GetNameAttributeFromEnum(info);
					break;
				case LogFileMajorType.Operation:
					LogFileMinorTypeOperation operation = (LogFileMinorTypeOperation)minorType;
					entry.MinorType = ConfigUtilities.GetNameAttributeFromEnum(operation);
					break;
				default:
					entry.MinorType = string.Empty;
					break;
			}
		}
	}
}
