// The capability classes of TvrClasses.cs (moved here unchanged so they build while the file's VeDVR part stays out).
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
