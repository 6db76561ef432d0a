/*
 * Keeps a Hikvision recorder's list of encoders, and each encoder's cameras, in step with the form
 * and with the recorder's IP device table. Channel selections from the form remove deselected
 * cameras, check the camera limit, then add cameras for newly selected channel numbers.
 * Recorder-reported device entries add or refresh encoder records, after which encoders no longer
 * reported are dropped. Per-camera state lives in the shared _cameraData map keyed by camera, so
 * it has to change together with encoder.Cameras. The rest holds XML-mapped counting statistics
 * types, whose init method pre-fills zeroed time buckets, and plain data classes for intersection,
 * notification and person-queue results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using FenvoBex.TruNav.CommonUi;
using EvsaNia.Properties;

using System.Collections.Concurrent;
using System.Web.Script.Serialization;
using System.Web;
using System.Diagnostics.Contracts;

namespace EvsaNia.Vendors.Hikvision
{
	partial class HikvisionNetraGarnofenDriver : HikvisionNetraDriver
	{
		#region Public Methods
        #region  Encoders

		/// <summary>
		/// Rebuilds encoder.CameraNumbersUsed from the EncoderCameraNumber of each camera that has
		/// CameraData, skipping cameras that have none. It then hands that list to the form as the
		/// preselected channels.
		/// </summary>
		public override Form ConfigurationEncoderGetUi(Encoder encoder)
		{
			FormEncoderConfiguration formConfigurationEncoder = new FormEncoderConfiguration();
			formConfigurationEncoder.Encoder = encoder;
			formConfigurationEncoder.EncoderManufacturers = CameraIpGetManufacturerInfoList();
			// A null list is created and an existing one is cleared, so numbers from an earlier
			// call never linger.
			if (encoder.CameraNumbersUsed == null)
			{
				encoder.CameraNumbersUsed = new List<int>();
			}
			else
			{
				encoder.CameraNumbersUsed.Clear();
			}
			foreach (Camera camera in encoder.Cameras)
			{
				HikvisionDriver.CameraData cameraData = GetCameraData(camera);
				if (cameraData != null)
				{
					encoder.CameraNumbersUsed.Add(cameraData.EncoderCameraNumber);
				}
			}
			formConfigurationEncoder.SelectedEncoderChannelNumbers = encoder.CameraNumbersUsed;
			return formConfigurationEncoder;
		}
		/// <summary>
		/// Steps run in this order: fire the changing event, drop cameras whose channel was
		/// deselected, check the limit against only the new channels, add the missing cameras, push
		/// IP camera settings, then fire the changed event.
		/// </summary>
		public override void ConfigurationEncoderSet(Form encoderForm)
		{
			FormEncoderConfiguration formEncoder = (FormEncoderConfiguration)encoderForm;
			Encoder encoder = formEncoder.Encoder;

			FireConfigurationDeviceChanging(encoder.ParentDevice);

			List<int> cameraNumbersUsed = formEncoder.SelectedEncoderChannelNumbers;
			// Collects the device's own cameras, panoramic sub-cameras and every encoder's
			// cameras. AddEncoderCamera passes this list to the slot search when it picks a slot
			// for a new camera.
			List<Camera> allCameras = new List<Camera>(this.Device.Cameras);
			foreach (CameraPanoramic cameraPanoramic in this.Device.PanoramicCameras)
				allCameras.AddRange(cameraPanoramic.Cameras);
			foreach (Encoder e in this.Device.Encoders)
				allCameras.AddRange(e.Cameras);

			// Iterating over a copy lets the loop remove cameras from encoder.Cameras without
			// disturbing the enumeration.
			foreach (Camera camera in encoder.Cameras.ToArray())
			{
				HikvisionDriver.CameraData cameraData = GetCameraData(camera);
				// Cameras with no CameraData are never removed here. Only those whose channel
				// number is missing from the selection are removed.
				if (cameraData != null && !cameraNumbersUsed.Contains(cameraData.EncoderCameraNumber))
				{
					if (cameraData.Video != null)
					{
						// Any local recording is stopped before the video is closed. The camera is
						// then removed from the data map, the encoder and the slot list.
						if (cameraData.Video.IsLocalFileRecording)
						{
							LocalRecordingStop(cameraData.Video);
						}
						VideoClose(cameraData.Video);
					}
					_cameraData.Remove(camera);
					encoder.Cameras.Remove(camera);
					allCameras.Remove(camera);
				}
			}

			// Check for the maximum cameras                
			int newCameraCount = 0;
			// Counts only selected channels the encoder does not already have. For example,
			// selection {0, 1, 2} with channel 0 present gives newCameraCount 2.
			foreach (int i in cameraNumbersUsed)
			{
				if (!EncoderContainsCameraNumber(i, encoder))
				{
					newCameraCount++;
				}
			}
			// The limit check runs before any camera is added, so the number it sees is the
			// pending additions alone.
			CheckMaxCameraLimit(newCameraCount);
			foreach (int i in cameraNumbersUsed)
			{
				AddEncoderCamera(encoder, allCameras, i);
			}

			CamerasIpSet();
			FireConfigurationDeviceChanged(encoder.ParentDevice);
		}
		/// <summary>
		/// Creates a camera for channel i unless the encoder already has one, copying address, port
		/// and credentials from the encoder. The title is 1-based: encoder "Lobby" with channel 0
		/// becomes "Lobby - 1".
		/// </summary>
		private void AddEncoderCamera(Encoder encoder, List<Camera> allCameras, int i)
		{
			if (EncoderContainsCameraNumber(i, encoder))
			{
				return;
			}
			Camera camera = new Camera();
			camera.Address = encoder.Address;
			camera.Port = encoder.Port;
			camera.UserName = encoder.UserName;
			camera.Password = encoder.Password;
			camera.IsIpCamera = true;
			camera.IsOnline = true;
			camera.IsVisible = true;
			camera.Device = encoder;
			camera.Title = string.Format("{0} - {1}", encoder.Title, i + 1);
			// The slot comes from the combined camera list, and the new camera is appended to that
			// list below. Later calls in the same loop therefore pass this camera to the slot
			// search too.
			camera.Slot = CameraIpGetNextAvailableSlot(allCameras);
			camera.Capabilities.SupportsConfiguration = true;
			camera.Capabilities.LiveStreams = encoder.Capabilities.LiveStreams;
			camera.Capabilities.PlaybackStreams = encoder.Capabilities.PlaybackStreams;
			SetEncoderCameraManufacturer(camera);
			// The channel number is stored twice: in the camera's settings XML and in the
			// CameraData registered in the shared map. EncoderContainsCameraNumber and the removal
			// code read the CameraData copy.
			HikvisionDriver.CameraSettings cameraSettings = new HikvisionDriver.CameraSettings();
			cameraSettings.EncoderCameraNumber = i;
			camera.Settings = cameraSettings.ToXml();
			encoder.Cameras.Add(camera);
			allCameras.Add(camera);
			HikvisionDriver.CameraData newCameraData = new HikvisionDriver.CameraData(this);
			newCameraData.EncoderCameraNumber = i;
			CameraDataAdd(camera, newCameraData);
		}


		/// <summary>
		/// Sets the manufacturer title, then resolves the camera type by looking up its protocol
		/// type. Subclasses can override this.
		/// </summary>
		protected virtual void SetEncoderCameraManufacturer(Camera camera)
		{
			camera.Manufacturer = ManufacturerTitle;

			int type = FindCameraProtocolType(camera);
			camera.Type = FindProtocolByType(type);
		}

		protected virtual void SetEncoderPrototype()
		{
			_encoderProtocolType = FindProtocolTypeByName("GalteBex");
		}
		/// <summary>
		/// Copies the device entry's address, port and credentials onto the encoder, then logs in
		/// through the SDK with an unmanaged DeviceInfo buffer and logs out at once. If the login
		/// handle is negative it returns and leaves Model unchanged.
		/// </summary>
		protected virtual void ValidateEncoderModel(NET_DVR_IPDEVINFO_V31 devInfo, Encoder encoder)
		{
			encoder.Address = devInfo.IpAddress.IpAddress;
			encoder.UserName = devInfo.UserName;
			encoder.Password = devInfo.Password;
			encoder.Port = devInfo.Port;
			IntPtr devPtr = IntPtr.Zero;
			try
			{
				DeviceInfo devInfo2 = new DeviceInfo();
				// The default struct is marshalled into unmanaged memory so the login call can
				// write device details into it.
				devPtr = Marshal.AllocHGlobal(Marshal.SizeOf(devInfo2));
				Marshal.StructureToPtr(devInfo2, devPtr, false);
				int loginHandle = HikvisionInterop.NET_DVR_Login(encoder.Address, encoder.Port, encoder.UserName, encoder.Password, devPtr);
				if (loginHandle < 0)
				{
					return;
				}
				HikvisionInterop.NET_DVR_Logout(loginHandle);
				// The buffer filled by the login is read back into managed form only after logout.
				devInfo2 = (DeviceInfo)Marshal.PtrToStructure(devPtr, typeof(DeviceInfo));
				byte[] serialByte = new byte[10];
				// Only the first 7 serial bytes are copied into a zeroed 10-byte array. The
				// trailing zero bytes are then trimmed off, and the resulting text becomes the
				// model when it differs.
				Array.Copy(devInfo2.SerialNumber, 0, serialByte, 0, 7);
				string serialString = Encoding.ASCII.GetString(serialByte).Trim('\0');

				if (serialString != encoder.Model)
				{
					encoder.Model = serialString;
				}
			}
			finally
			{
				// Runs on every exit path, including the early return after a failed login.
				Marshal.FreeHGlobal(devPtr);
			}
		}

		/// <summary>
		/// Each device entry is added or refreshed first, and the stale-encoder pass runs
		/// afterwards over the same arrays.
		/// </summary>
		protected void AddEncodersFoundInDevice(NET_DVR_IPDEVINFO_V31[] devInfos, NET_DVR_IPCHANINFO[] chanInfos)
		{
			for (int i = 0; i < devInfos.Length; i++)
			{
				AddEncoderFoundInDevice(i, devInfos[i]);
			}
			RemovedEncodersNotFoundInDevice(devInfos, chanInfos);
		}

		/// <summary>
		/// Does nothing, and fires no events, when there is nothing to delete. Otherwise it removes
		/// each camera's CameraData before clearing the encoder's camera list and detaching the
		/// encoder.
		/// </summary>
		private void RemovedEncodersNotFoundInDevice(NET_DVR_IPDEVINFO_V31[] devInfos, NET_DVR_IPCHANINFO[] chanInfos)
		{
			List<Encoder> encodersToDelete = GetEncodersToDelete(devInfos, chanInfos);
			if (encodersToDelete.Count == 0)
			{
				return;
			}
			FireConfigurationDeviceChanging(this.Device);
			foreach (Encoder encoder in encodersToDelete)
			{
				foreach (Camera camera in encoder.Cameras)
				{
					_cameraData.Remove(camera);
				}
				encoder.Cameras.Clear();
				this.Device.Encoders.Remove(encoder);
			}
			FireConfigurationDeviceChanged(this.Device);
		}

		/// <summary>
		/// Candidates are collected in a separate list, so Device.Encoders is not changed while it
		/// is being enumerated.
		/// </summary>
		private List<Encoder> GetEncodersToDelete(NET_DVR_IPDEVINFO_V31[] devInfos, NET_DVR_IPCHANINFO[] chanInfos)
		{
			List<Encoder> encodersToDelete = new List<Encoder>();
			foreach (Encoder encoder in this.Device.Encoders)
			{
				if (EncoderShouldBeDeleted(devInfos, chanInfos, encoder))
				{
					encodersToDelete.Add(encoder);
				}
			}
			return encodersToDelete;
		}

		/// <summary>
		/// An encoder is kept (false) as soon as any enabled entry carries its address, whichever
		/// branch that entry takes. It is deleted only when no enabled entry matches, so an empty
		/// devInfos array marks every encoder for deletion.
		/// </summary>
		private bool EncoderShouldBeDeleted(NET_DVR_IPDEVINFO_V31[] devInfos, NET_DVR_IPCHANINFO[] chanInfos, Encoder encoder)
		{
			for (int i = 0; i < devInfos.Length; i++)
			{
				NET_DVR_IPDEVINFO_V31 devInfo = devInfos[i];
				if (devInfo.Enable == 0)
				{
					continue;
				}
				// The device-type check uses the index offset by DigitalChannelIndexBase. The
				// channel-table check below uses the raw index i.
				int slot = i + DigitalChannelIndexBase;
				if (!IsEncoder(slot, devInfo))
				{
					if (encoder.Address != devInfo.IpAddress.IpAddress)
					{
						continue;
					}
					// A matching-address entry that the channel table does not reference keeps the
					// encoder straight away.
					if (!IsEncoder(i, chanInfos))
					{
						return false;
					}
					else
					{ // Fake as new encoder device model added
						// Writes the device type back into the caller's array from the stored
						// model. "TVE-1600" and "TVE-800" map to their own types, and any other
						// model maps to TVE400, the reverse of the CreateEncoder switch.
						if (encoder.Model == "TVE-1600")
						{
							devInfos[i].IpcValue = (int)HikDeviceType.TVE1600;
						}
						else if (encoder.Model == "TVE-800")
						{
							devInfos[i].IpcValue = (int)HikDeviceType.TVE800;
						}
						else
						{
							devInfos[i].IpcValue = (int)HikDeviceType.TVE400;
						}
					}
				}
				if (devInfo.IpAddress.IpAddress == encoder.Address)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Skips disabled entries and entries that are not encoders. An existing encoder is found
		/// by IP address, and one is created only when none matches.
		/// </summary>
		private void AddEncoderFoundInDevice(int i, NET_DVR_IPDEVINFO_V31 devInfo)
		{
			if (devInfo.Enable == 0)
			{
				return;
			}
			int devIndex = i + DigitalChannelIndexBase;
			if (!IsEncoder(devIndex, devInfo))
			{
				return;
			}
			Encoder encoder = this.Device.Encoders.Find(delegate (Encoder e)
			{
				return (e.Address == devInfo.IpAddress.IpAddress);
			});
			if (encoder == null)
			{
				encoder = CreateEncoder(devIndex, devInfo);
			}
			encoder.Address = devInfo.IpAddress.IpAddress;
			encoder.UserName = devInfo.UserName;
			encoder.Password = devInfo.Password;
			encoder.Port = devInfo.Port;
			encoder.IsConnected = true;

			// A new capabilities object replaces the old one on each call. The stream counts are
			// then copied to every existing camera so they match the encoder.
			SetSupportedEncoderFeatures(encoder);
			foreach (Camera camera in encoder.Cameras)
			{
				camera.Capabilities.LiveStreams = encoder.Capabilities.LiveStreams;
				camera.Capabilities.PlaybackStreams = encoder.Capabilities.PlaybackStreams;
			}
		}
		/// <summary>
		/// The title number is taken before the add, so with two existing encoders on device "NVR"
		/// the new one is titled "NVR Encoder - 3". Unrecognised device types take their model from
		/// the IP camera model at the mapped channel.
		/// </summary>
		private Encoder CreateEncoder(int slot, NET_DVR_IPDEVINFO_V31 devInfo)
		{
			Encoder encoder = new Encoder();
			encoder.ParentDevice = this.Device;
			encoder.Title = string.Format("{0} Encoder - {1}", this.Device.Title, this.Device.Encoders.Count + 1);
			encoder.Manufacturer = ManufacturerTitle;
			encoder.Type = DeviceType.EncoderHikvision;
			switch (devInfo.IpcValue)
			{
				case (int)HikDeviceType.TVE800:
					encoder.Model = "TVE-800";
					break;
				case (int)HikDeviceType.TVE1600:
					encoder.Model = "TVE-1600";
					break;
				case (int)HikDeviceType.TVE400:
					encoder.Model = "TVE-400";
					break;
				default:
					int chan = DeviceChannelIndex(slot);
					string model = GetIpCameraModel(chan);
					encoder.Model = model;
					break;
			}
			this.Device.Encoders.Add(encoder);
			return encoder;
		}

		/// <summary>
		/// IpId is treated as 1-based, with 0 meaning an unused channel. For example, devIndex 3
		/// matches an entry whose IpId is 4.
		/// </summary>
		protected bool IsEncoder(int devIndex, NET_DVR_IPCHANINFO[] chanInfos)
		{
			for (int j = 0; j < chanInfos.Length; j++)
			{
				var chanInfo = chanInfos[j];
				if (chanInfo.IpId != 0 && devIndex == chanInfo.IpId - 1)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The three known encoder types answer true directly. Any other type is treated as an
		/// encoder only if the model reported for its channel begins with "TVE".
		/// </summary>
		protected bool IsEncoder(int slot, NET_DVR_IPDEVINFO_V31 devInfo)
		{
			switch (devInfo.IpcValue)
			{
				case (int)HikDeviceType.TVE400:
				case (int)HikDeviceType.TVE800:
				case (int)HikDeviceType.TVE1600:
					return true;
			}
			int chan = DeviceChannelIndex(slot);
			string ipCamModel = GetIpCameraModel(chan);
			return ipCamModel.StartsWith("TVE");
		}

		/// <summary>
		/// Linear scan of the device's cameras. Cameras without CameraData never match.
		/// </summary>
		private bool EncoderContainsCameraNumber(int encoderNumber, Device encoder)
		{
			foreach (Camera camera in encoder.Cameras)
			{
				HikvisionDriver.CameraData cameraData = GetCameraData(camera);
				if (cameraData != null && encoderNumber == cameraData.EncoderCameraNumber)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Assigns a fixed capability set as a new object on each call. LiveStreams is 2 here and
		/// is copied to the encoder's cameras by the callers.
		/// </summary>
		private void SetSupportedEncoderFeatures(Encoder encoder)
		{
			DeviceCapabilities encoderCapabilities = new DeviceCapabilities();
			encoder.Capabilities = encoderCapabilities;
			encoderCapabilities.MaxCommandControlConnections = 128;
			encoderCapabilities.MaxPlaybackConnectionsPerDevice = 0;
			encoderCapabilities.MaxLiveConnectionsPerDevice = 24;
			encoderCapabilities.MaxVideoConnectionsPerCamera = 6;
			encoderCapabilities.MaxVideoConnectionsPerDevice = 24;
			encoderCapabilities.DefaultPort = 8000;
			encoderCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp };
			encoderCapabilities.MaxUserNameLength = 20;
			encoderCapabilities.MaxPasswordLength = 20;
			encoderCapabilities.LiveBandwidthsKbps = new int[] { 1024 };
			encoderCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;
			encoderCapabilities.Live = true;
			encoderCapabilities.LivePause = true;
			encoderCapabilities.LiveStop = true;
			encoderCapabilities.PosMode = PosMode.Disabled;
			encoderCapabilities.LiveLocalRecording = true;
			encoderCapabilities.PtzPresets = 127;
			encoderCapabilities.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7 };
			encoderCapabilities.PtzSpeedsDefaultIndex = 5;
			encoderCapabilities.PtzDigitalFileSupported = true;
			encoderCapabilities.PtzDigitalLiveSupported = true;
			encoderCapabilities.PtzDigitalPlaybackSupported = true;
			encoderCapabilities.PtzDigitalLiveSupported = true;
			encoderCapabilities.PtzFocus = true;
			encoderCapabilities.PtzIris = true;
			encoderCapabilities.PtzPresetsGet = true;
			encoderCapabilities.PtzPresetsSet = true;
			encoderCapabilities.PtzPan = true;
			encoderCapabilities.PtzTilt = true;
			encoderCapabilities.PtzZoom = true;
			encoderCapabilities.PtzTours = 1;
			encoderCapabilities.PtzToursPlaying = true;
			encoderCapabilities.PtzToursRecording = true;
			encoderCapabilities.AudioInputs = 1;
			encoderCapabilities.AudioOutputs = 1;
			encoderCapabilities.ConfigurationGet = true;
			encoderCapabilities.ConfigurationSet = true;
			encoderCapabilities.ConfigurationFileDownload = true;
			encoderCapabilities.ConfigurationFileUpload = true;
			encoderCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
			encoderCapabilities.Diagnostics = true;
			encoderCapabilities.FirmwareUpgrade = true;
			encoderCapabilities.FirmwareFileExtension = new string[] { "dav" };
			encoderCapabilities.ExportSnapshot = true;
			encoderCapabilities.ExportSnapshotsFromDevice = true;
			encoderCapabilities.LiveStreams = 2;
			encoderCapabilities.Reboot = true;
			encoderCapabilities.IsDvr = false;
			encoderCapabilities.IsEncoder = true;
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// The matchList field has no array element attribute, so its wrapper element takes the field's
	/// name, and its items are read from "matchElement" children.
	/// </summary>
	[XmlRoot(ElementName = "CountingStatisticsResult", IsNullable = false)]
	public class CountingStatisticsResult
	{
		[XmlElement(ElementName = "responseStatus")]
		public string ResponseStatus; 
		[XmlElement(ElementName = "responseStatusStrg")]
		public string ResponseStatusStrg;
		[XmlArrayItem("matchElement", typeof(CountingStatisticsElement), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
		public CountingStatisticsElement[] matchList;
		/// <summary>
		/// Replaces matchList with zeroed buckets for the chosen period. An unlisted type leaves
		/// matchList as it was.
		/// </summary>
		public void InitCountingStatisticsResult(ObjectCountingType type, DateTime selectedDate)
		{

			// Drops the time of day, so every period starts at midnight of the selected date.
			DateTime startTime = new DateTime(selectedDate.Year, selectedDate.Month, selectedDate.Day, 00, 00, 00);
			int dayCount = 0;
			switch (type)
			{
				case ObjectCountingType.Daily:
					matchList = new CountingStatisticsElement[24];
					for (int index = 0; index < 24; index++)
					{
						matchList[index] = new CountingStatisticsElement();
						matchList[index].EnterCount = 0;
						matchList[index].ExitCount = 0;
						matchList[index].Value = 0;
						matchList[index].ElementTimeSpan = new ElementTimeSpan();
						matchList[index].ElementTimeSpan.StartTime = startTime;
						// Each hourly bucket ends one second before the next starts, for example
						// 00:00:00 to 00:59:59.
						matchList[index].ElementTimeSpan.EndTime = startTime.AddSeconds(3599);
						startTime = startTime.AddHours(1);
					}

					break;
				case ObjectCountingType.Weekly:
					// The seven days start from the selected date itself, not from a fixed
					// weekday.
					matchList = new CountingStatisticsElement[7];
					for (int index = 0; index < 7; index++)
					{
						matchList[index] = new CountingStatisticsElement();
						matchList[index].EnterCount = 0;
						matchList[index].ExitCount = 0;
						matchList[index].Value = 0;
						matchList[index].ElementTimeSpan = new ElementTimeSpan();
						matchList[index].ElementTimeSpan.StartTime = startTime;
						matchList[index].ElementTimeSpan.EndTime = startTime.AddSeconds(86399);
						startTime = startTime.AddDays(1);
					}
					break;
				case ObjectCountingType.Monthly:
					// The bucket count follows the month length, for example 29 buckets for
					// February in a leap year.
					dayCount = DateTime.DaysInMonth(selectedDate.Year, selectedDate.Month);
					matchList = new CountingStatisticsElement[dayCount];
					startTime = new DateTime(selectedDate.Year, selectedDate.Month, 1, 0, 0, 0);
					for (int index = 0; index < dayCount; index++)
					{
						matchList[index] = new CountingStatisticsElement();
						matchList[index].EnterCount = 0;
						matchList[index].ExitCount = 0;
						matchList[index].Value = 0;
						matchList[index].ElementTimeSpan = new ElementTimeSpan();
						matchList[index].ElementTimeSpan.StartTime = startTime;
						matchList[index].ElementTimeSpan.EndTime = startTime.AddSeconds(86399);
						startTime = startTime.AddDays(1);
					}
					break;
				case ObjectCountingType.Yearly:
					// dayCount is seeded with January's length before the loop and recomputed
					// after each month advance.
					dayCount = DateTime.DaysInMonth(selectedDate.Year, 1);
					startTime = new DateTime(selectedDate.Year, 1, 1, 0, 0, 0);
					matchList = new CountingStatisticsElement[12];
					for (int index = 0; index < 12; index++)
					{
						matchList[index] = new CountingStatisticsElement();
						matchList[index].EnterCount = 0;
						matchList[index].ExitCount = 0;
						matchList[index].Value = 0;
						matchList[index].ElementTimeSpan = new ElementTimeSpan();
						matchList[index].ElementTimeSpan.StartTime = startTime;
						// The end is the start plus the month's seconds minus one. January: 31 ×
						// 86400 − 1 = 2678399 s, ending 31 January 23:59:59.
						matchList[index].ElementTimeSpan.EndTime = startTime.AddSeconds(86400 * dayCount - 1);
						startTime = startTime.AddMonths(1);
						dayCount = DateTime.DaysInMonth(startTime.Year, startTime.Month);
					}
					break;
				default:
					break;
			}

		}
	}

	public class CountingStatisticsElement
	{
		[XmlElement(ElementName = "value")]
		public int Value; 
		[XmlElement(ElementName = "enterCount")]
		public int  EnterCount;
		[XmlElement(ElementName = "exitCount")]
		public int  ExitCount;
		[XmlElement(ElementName = "timeSpan")]
		public ElementTimeSpan ElementTimeSpan;
		/// <summary>
		/// Not serialized. Reading it requires ElementTimeSpan to be set.
		/// </summary>
		[XmlIgnore()]
		public DateTime ElementTimeStart
		{
			get
			{
				return ElementTimeSpan.StartTime;
			}
		}
	}

	public class  HeatMapPicInfo
	{
		[XmlElement(ElementName = "MaxValue")]
		public int MaxValue;
		[XmlElement(ElementName = "MinValue")]
		public int MinValue;
	}

	public class ElementTimeSpan
	{
		[XmlElement(ElementName = "startTime")]
		public DateTime StartTime; 
		[XmlElement(ElementName = "endTime")]
		public DateTime EndTime; 

	} 


	
	#region Area Intersection Analysis
	/// <summary>
	/// Property names are kept in the casing used by the data they are mapped from.
	/// </summary>
	public class IntersectionResult
	{
		public string responseStatusStrg { get; set; }
		public int numOfMatchs { get; set; }
		public int totalMatchs { get; set; }
		public IntersectionData[] Data { get; set;}
	}
	public class IntersectionData
	{ 
		public string startID { get; set; }
		public string endID { get; set; }
		public int PDC { get; set; }
	}
	/// <summary>
	/// Wraps one IntersectionAnalysis: a region polygon, its tags and an enabled flag.
	/// </summary>
	public class IntersectionParametersData
	{
		public IntersectionAnalysis IntersectionAnalysis { get; set; }
	}
	public class IntersectionAnalysis
	{  
		public bool enabled { get; set; }
		public System.Drawing.PointF[] Region { get; set; }
		public TagClass[] TagID { get; set; }  
	}
	/// <summary>
	/// Each tag carries an identifier, an anchor point and the start and end points of its icon.
	/// </summary>
	public class TagClass
	{
		public string ID { get; set; }
		public System.Drawing.PointF Point { get; set; }
		public System.Drawing.PointF iconStartPoint { get; set; }
		public System.Drawing.PointF iconEndPoint { get; set; } 
	}

	#endregion 
 
	#region JSON Notification messages
	/// <summary>
	/// Root of a people density notification. Each Target holds a recognition type and its target
	/// details.
	/// </summary>
	public class NotificationPeopleDensityJson
	{
		public string ipV4 { set; get; }
		public string ipV6 { set; get; }
		public int portNo { set; get; }
		public string macAddress { set; get; }
		public int channel { set; get; }
		public DateTime time { set; get; }
		public string channelName { set; get; }
		public NotificationTargetJson[] Target { set; get; }
	}

	public class NotificationTargetJson
	{
		public string recognitionType { set; get; }
		public NotificationPddTargetInfoJson TargetInfo { set; get; }
	}
	/// <summary>
	/// Counts and times in this class and its PQA and DSA parts are declared as strings, not
	/// numbers.
	/// </summary>
	public class NotificationPddTargetInfoJson
	{
		public JsonXmlEventType recognition { set; get; }
		public string dataSource { set; get; }
		public NotificationPqaJson PQA { set; get; }
		public NotificationDsaJson DSA { set; get; }
		public string framesPeopleCounting_number { set; get; }
		public string regionName { set; get; }
		public string regionID { set; get; }
		public string targetID { set; get; }
		 
	}

	public class NotificationDsaJson
	{
		public string alarmTime { set; get; }
		public string timeTriggerType { set; get; }
	}

	public class NotificationPqaJson
	{
		public string alarmCount { set; get; }
		public AlarmTriggerType countTriggerType { set; get; }
	}
	#endregion

#region Person Queue json classes


	// PQ Real Time Message (the notification around PersonQueueRealTimeData)
	public class NotificationPersonQueue
	{
		public string ipAddress { get; set; }
		public string macAddress { get; set; }
		public int channelID { get; set; }
		public PersonQueueRealTimeData personQueueRealTimeData { get; set; }
	}

	// PQ Real Time Message Class
	public  class PersonQueueRealTimeData
	{
		public int ruleID { get; set; }
		public string personState { get; set; }
		public int peopleNum { get; set; }
		public DateTime startTime { get; set; }
		public DateTime enterTime { get; set; }
		public int waitTime { get; set; }
		public int minWaitTime { get; set; }
		public int maxWaitTime { get; set; }
	}


	/// <summary>
	/// Nests rules into wait-time ranges, and each range into timed counting entries with a count
	/// and an average time.
	/// </summary>
	public class PersonQueueCountingResult
	{
		public List<Rule> RuleList { get; set; }
	}
	public class Rule
	{
		public int ruleID { get; set; }
		public List<WaitTimeRange> WaitTimeRangeList { get; set; }
	}
	public class WaitTimeRange
	{
		public int maxWaitTime { get; set; }
		public List<CountingInfo> CountingInfoList { get; set; }
	}
	public class CountingInfo
	{
		public DateTime startTime { get; set; }
		public DateTime endTime { get; set; }
		public int count { get; set; }
		public int averageTime { get; set; }
	}


	/// <summary>
	/// Uses the separate Rules class, which nests count ranges into timed entries with a time
	/// value.
	/// </summary>
	public class PersonQueueTimeResult
	{
		public List<Rules> RuleList { get; set; }
	}
	public class Rules
	{
		public int ruleID { get; set; }
		public List<CountRange> CountRangeList { get; set; }
	}
	public class CountRange
	{
		public int mincount { get; set; }
		public int maxcount { get; set; }
		public List<TimeInfo> TimeInfoList { get; set; }
	}
	public class TimeInfo
	{
		public DateTime startTime { get; set; }
		public DateTime endTime { get; set; }
		public int time { get; set; }
	}

	#endregion
}
