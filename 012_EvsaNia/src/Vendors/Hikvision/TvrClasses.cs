#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using EvsaNia.Vendors.Hikvision.Capabilities;

#endregion

namespace EvsaNia.Vendors.Hikvision
{
	public class VeDvrDeviceCameras : TvrR1DeviceCameras
	{
		private static Dictionary<int, string> _ptzProtocols = new Dictionary<int, string>();

		private IContainer components;

		public VeDvrDeviceCameras()
		{
		}

		public VeDvrDeviceCameras(HikvisionStateDevice deviceState, ConfigMode mode)
			: base(deviceState, mode)
		{
			checkBoxEnableCamera.Visible = false;
		}

		protected override Dictionary<int, string> GetPTZProtocols()
		{
			if (_ptzProtocols.Count == 0)
			{
				_ptzProtocols.Add(0, "YouLi");
				_ptzProtocols.Add(1, "LiLin");
				_ptzProtocols.Add(2, "LiLin-820");
				_ptzProtocols.Add(3, "Pelco-P");
				_ptzProtocols.Add(4, "DM Dynacolor");
				_ptzProtocols.Add(5, "HD600");
				_ptzProtocols.Add(6, "JC-4116");
				_ptzProtocols.Add(7, "Pelco-d WX");
				_ptzProtocols.Add(8, "Pelco-D");
				_ptzProtocols.Add(9, "VCOM VC-2000");
				_ptzProtocols.Add(10, "NetStreamer");
				_ptzProtocols.Add(11, "SAE/YAAN");
				_ptzProtocols.Add(12, "Samsung");
				_ptzProtocols.Add(13, "Kalatel-312");
				_ptzProtocols.Add(14, "Celotex");
				_ptzProtocols.Add(15, "TLPelco P");
				_ptzProtocols.Add(16, "TLHHX-2000");
				_ptzProtocols.Add(17, "BBV");
				_ptzProtocols.Add(18, "RM110");
				_ptzProtocols.Add(19, "KC3360S");
				_ptzProtocols.Add(20, "ACES");
				_ptzProtocols.Add(21, "ALSON");
				_ptzProtocols.Add(22, "INV3609HD");
				_ptzProtocols.Add(23, "Howell");
				_ptzProtocols.Add(24, "TC Pelco P");
				_ptzProtocols.Add(25, "TC Pelco D");
				_ptzProtocols.Add(26, "AUTO-M");
				_ptzProtocols.Add(27, "AUTO-H");
				_ptzProtocols.Add(28, "Anten");
				_ptzProtocols.Add(29, "Changlin");
				_ptzProtocols.Add(30, "DeltaDome");
				_ptzProtocols.Add(31, "XYM-12");
				_ptzProtocols.Add(32, "ADR8060");
				_ptzProtocols.Add(33, "EVI-D30");
				_ptzProtocols.Add(34, "Demo Speed");
				_ptzProtocols.Add(35, "DM-Pelco-D");
				_ptzProtocols.Add(36, "ST-832");
				_ptzProtocols.Add(37, "LC-D2104");
				_ptzProtocols.Add(38, "Hunter");
				_ptzProtocols.Add(39, "AOI");
				_ptzProtocols.Add(40, "Techwin");
				_ptzProtocols.Add(41, "Weihan");
				_ptzProtocols.Add(42, "LG");
				_ptzProtocols.Add(43, "D Max");
				_ptzProtocols.Add(44, "Panasonic");
				_ptzProtocols.Add(45, "KTD-348");
				_ptzProtocols.Add(46, "Infinova");
				_ptzProtocols.Add(47, "PIH-7625");
				_ptzProtocols.Add(48, "LCU");
				_ptzProtocols.Add(49, "DennardDome");
				_ptzProtocols.Add(50, "Philips");
				_ptzProtocols.Add(51, "Sample");
				_ptzProtocols.Add(52, "PLD");
				_ptzProtocols.Add(53, "Parco");
				_ptzProtocols.Add(54, "HY");
				_ptzProtocols.Add(55, "Naijie");
				_ptzProtocols.Add(56, "CAT_King");
				_ptzProtocols.Add(57, "YH_06");
				_ptzProtocols.Add(58, "SP9096X");
				_ptzProtocols.Add(59, "M_Panel");
				_ptzProtocols.Add(60, "M_MV2050");
				_ptzProtocols.Add(61, "SAE_Quick");
				_ptzProtocols.Add(62, "Red_Apple");
				_ptzProtocols.Add(63, "NK08G");
				_ptzProtocols.Add(64, "DH_CC440");
				_ptzProtocols.Add(65, "TX_Control_232");
				_ptzProtocols.Add(66, "VCL_Speed_Dome");
				_ptzProtocols.Add(67, "ST_2C160");
				_ptzProtocols.Add(68, "TIANDI");
				_ptzProtocols.Add(69, "TWHC");
				_ptzProtocols.Add(70, "USNT");
				_ptzProtocols.Add(71, "KALLATENVD2200PS");
			}
			return _ptzProtocols;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			groupBoxPtz.SuspendLayout();
			groupBoxAdjustVideo.SuspendLayout();
			this.SuspendLayout();
			checkBoxShowInNavigator.Size = new Size(111, 17);
			checkBoxShowInNavigator.Text = "Camera not in use";
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "VeDvrCamerasConfigControl";
			groupBoxPtz.ResumeLayout(false);
			groupBoxPtz.PerformLayout();
			groupBoxAdjustVideo.ResumeLayout(false);
			groupBoxAdjustVideo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	public class VeDvrDeviceRecording : TvrR1DeviceRecording
	{
		private IContainer components;

		public VeDvrDeviceRecording()
		{
			InitializeComponent();
		}

		public VeDvrDeviceRecording(HikvisionStateDevice deviceState)
			: base(deviceState)
		{
			InitializeComponent();
		}

		public VeDvrDeviceRecording(HikvisionStateDevice deviceState, ConfigMode mode)
			: base(deviceState, mode)
		{
			InitializeComponent();
		}

		protected override void InitializeFrameratesDictionary()
		{
			_framerateDropdownValues = new Dictionary<int, Dictionary<int, string>>();
			Dictionary<int, string> framerates = new Dictionary<int, string>();
			framerates.Add(0, "Full Frame");
			framerates.Add(1, "1/16");
			framerates.Add(2, "1");
			framerates.Add(3, "2");
			framerates.Add(4, "4");
			framerates.Add(5, "8");
			framerates.Add(6, "12");
			framerates.Add(7, "16");
			framerates.Add(8, "20");
			_framerateDropdownValues.Add(0, framerates);
			_framerateDropdownValues.Add(1, framerates);
			_framerateDropdownValues.Add(2, framerates);
			_framerateDropdownValues.Add(3, framerates);
			_framerateDropdownValues.Add(4, framerates);
		}

		protected override void PopulateResolution()
		{
			Dictionary<int, string> resolutions = _resolutionDropDownValues[comboBoxStreamMode.SelectedIndex];
			ConfigUtilities.BindComboBoxWithValues(comboBoxResolution, resolutions);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Text = "VeDvrDeviceRecording";
		}
	}

	public class VeDVRDriver : TvrR1Driver
	{
		public const DeviceType Type = DeviceType.VeDvr;

		private const string MODEL_NAME1 = "NVEF";

		private const string MODEL_NAME2 = "NVEC";

		private const string MODEL_NAME_R2 = "2NVEF";

		public VeDVRDriver(Device device)
			: base(device)
		{
			SetSupportedFeatures();
			_maxChannels = 16;
			_defaultCameras = 16;
			_configurationDevice = new TvrR2ConfigurationDeviceInterop(device.Type, this);
			_cameraData.Clear();
			foreach (Camera camera in device.Cameras)
			{
				CameraDataAdd(camera, new HikvisionDriver.CameraData(this));
			}
		}

		protected override void ValidateSerialNumber()
		{
		}

		public override void ConnectSync()
		{
			IntPtr deviceInfoPtr = IntPtr.Zero;
			try
			{
				CancelEventArgs cancelArgs = new CancelEventArgs();
				FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, cancelArgs);
				if (cancelArgs.Cancel)
				{
					return;
				}
				DeviceInfo deviceInfo = new DeviceInfo();
				deviceInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf<DeviceInfo>(deviceInfo));
				Marshal.StructureToPtr<DeviceInfo>(deviceInfo, deviceInfoPtr, false);
				string address = string.Empty;
				int port = 0;
				ResolveDdnsConnection(this.Device.Address, 80, this.Device.UserName, this.Device.Password, out address, out port);
				address = DeviceDriver.ResolveDeviceAddress(address);
				_userId = HikvisionInterop.NET_DVR_Login(address, this.Device.Port, this.Device.UserName, this.Device.Password, deviceInfoPtr);
				if (_userId < 0)
				{
					throw new Exception("SDK call failed Couldn't login: " + TvrR2Driver.GetErrorMessage());
				}
				DeviceConfig config = GetConfigurationForDevice();
				if (config != null)
				{
					this.Device.FirmwareVersion = config.FirmwareVersion;
					this.Device.SerialNumber = config.SerialNumber;
					if (this.Device is Encoder)
					{
						this.Device.Model = GetModelEncoder(this.Device.SerialNumber);
					}
					else
					{
						this.Device.Model = DeviceTypeConverter.GetDisplayText(this.Device.Type);
					}
					_defaultCameras = config.ChannelCount;
					AnalogChannelToSlotIndexBase = config.StartChannel;
					ValidateSerialNumber();
				}
				GetCamerasFromDevice();
				for (int i = 0; i < DefaultCameras; i++)
				{
					INET_DVR_PICCFG pictureConfig = GetConfigurationForPicture_V30(Cameras[i].Slot + 1);
					this.Device.Cameras[i].Title = pictureConfig.ChannelName;
				}
				_isConnected = true;
				FireDeviceConnected(this.Device, ConnectionType.CommandAndControl);
			}
			finally
			{
				Marshal.FreeHGlobal(deviceInfoPtr);
			}
		}

		protected override void GetCamerasFromDevice()
		{
			if (this.Device.Cameras.Count == 0)
			{
				AddDefaultCameras(DefaultCameras);
				AddDefaultCameraData();
			}
		}

		public override void NotificationsStart()
		{
		}

		public override void NotificationsStop()
		{
		}
	}
}

namespace EvsaNia.Vendors.Hikvision.Capabilities
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class StreamingChannel
	{

		private string idField;

		private StreamingChannelChannelName channelNameField;

		private enabled enabledField;

		private StreamingChannelTransportControlProtocolListControlProtocolStreamingTransport[][][] transportField;

		private StreamingChannelVideo videoField;

		private string versionField;

		public string id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("channelName", IsNullable = true)]
		public StreamingChannelChannelName channelName
		{
			get
			{
				return this.channelNameField;
			}
			set
			{
				this.channelNameField = value;
			}
		}


		[System.Xml.Serialization.XmlElementAttribute("enabled", IsNullable = true)]
		public enabled enabled
		{
			get
			{
				return this.enabledField;
			}
			set
			{
				this.enabledField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("ControlProtocolList", typeof(StreamingChannelTransportControlProtocolListControlProtocolStreamingTransport[][]), IsNullable = false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ControlProtocol", typeof(StreamingChannelTransportControlProtocolListControlProtocolStreamingTransport[]), IsNullable = false, NestingLevel = 1)]
		[System.Xml.Serialization.XmlArrayItemAttribute("streamingTransport", typeof(StreamingChannelTransportControlProtocolListControlProtocolStreamingTransport), NestingLevel = 2)]
		public StreamingChannelTransportControlProtocolListControlProtocolStreamingTransport[][][] Transport
		{
			get
			{
				return this.transportField;
			}
			set
			{
				this.transportField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Video")]
		public StreamingChannelVideo Video
		{
			get
			{
				return this.videoField;
			}
			set
			{
				this.videoField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string version
		{
			get
			{
				return this.versionField;
			}
			set
			{
				this.versionField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideo
	{

		private enabled enabledField;

		private StreamingChannelVideoVideoInputChannelID videoInputChannelIDField;

		private StreamingChannelVideoVideoCodecType videoCodecTypeField;

		private StreamingChannelVideoVideoResolutionWidth videoResolutionWidthField;

		private StreamingChannelVideoVideoResolutionHeight videoResolutionHeightField;

		private StreamingChannelVideoVideoQualityControlType videoQualityControlTypeField;

		private StreamingChannelVideoFixedQuality fixedQualityField;

		private StreamingChannelVideoConstantBitRate constantBitRateField;

		private StreamingChannelVideoVbrUpperCap vbrUpperCapField;

		private StreamingChannelVideoVbrLowerCap vbrLowerCapField;

		private StreamingChannelVideoMaxFrameRate maxFrameRateField;

		private StreamingChannelVideoSnapShotImageType snapShotImageTypeField;

		[System.Xml.Serialization.XmlElementAttribute("enabled", IsNullable = true)]
		public enabled enabled
		{
			get
			{
				return this.enabledField;
			}
			set
			{
				this.enabledField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("videoInputChannelID", IsNullable = true)]
		public StreamingChannelVideoVideoInputChannelID videoInputChannelID
		{
			get
			{
				return this.videoInputChannelIDField;
			}
			set
			{
				this.videoInputChannelIDField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("videoCodecType", IsNullable = true)]
		public StreamingChannelVideoVideoCodecType videoCodecType
		{
			get
			{
				return this.videoCodecTypeField;
			}
			set
			{
				this.videoCodecTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("videoResolutionWidth", IsNullable = true)]
		public StreamingChannelVideoVideoResolutionWidth videoResolutionWidth
		{
			get
			{
				return this.videoResolutionWidthField;
			}
			set
			{
				this.videoResolutionWidthField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("videoResolutionHeight", IsNullable = true)]
		public StreamingChannelVideoVideoResolutionHeight videoResolutionHeight
		{
			get
			{
				return this.videoResolutionHeightField;
			}
			set
			{
				this.videoResolutionHeightField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("videoQualityControlType", IsNullable = true)]
		public StreamingChannelVideoVideoQualityControlType videoQualityControlType
		{
			get
			{
				return this.videoQualityControlTypeField;
			}
			set
			{
				this.videoQualityControlTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fixedQuality", IsNullable = true)]
		public StreamingChannelVideoFixedQuality fixedQuality
		{
			get
			{
				return this.fixedQualityField;
			}
			set
			{
				this.fixedQualityField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("constantBitRate", IsNullable = true)]
		public StreamingChannelVideoConstantBitRate constantBitRate
		{
			get
			{
				return this.constantBitRateField;
			}
			set
			{
				this.constantBitRateField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("vbrUpperCap", IsNullable = true)]
		public StreamingChannelVideoVbrUpperCap vbrUpperCap
		{
			get
			{
				return this.vbrUpperCapField;
			}
			set
			{
				this.vbrUpperCapField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("vbrLowerCap", IsNullable = true)]
		public StreamingChannelVideoVbrLowerCap vbrLowerCap
		{
			get
			{
				return this.vbrLowerCapField;
			}
			set
			{
				this.vbrLowerCapField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("maxFrameRate", IsNullable = true)]
		public StreamingChannelVideoMaxFrameRate maxFrameRate
		{
			get
			{
				return this.maxFrameRateField;
			}
			set
			{
				this.maxFrameRateField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("snapShotImageType", IsNullable = true)]
		public StreamingChannelVideoSnapShotImageType snapShotImageType
		{
			get
			{
				return this.snapShotImageTypeField;
			}
			set
			{
				this.snapShotImageTypeField = value;
			}
		}
	}
}
