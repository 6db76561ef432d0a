/*
 * Classes that XmlSerializer fills when the streaming channel capabilities XML is read into
 * objects. Each is an anonymous XML type, so an element reaches it only through a member of the
 * parent class that holds it, never through a type name of its own. A class with an opt property
 * keeps that attribute's text unparsed. A class with no members still lets its element
 * deserialize, giving an instance with nothing in it.
 */
namespace EvsaNia.Vendors.Hikvision.Capabilities
{
	// Element classes of the streaming channel capabilities document (TvrClasses.cs). The four
	// whose allowed values the transcoding dialog lists carry the "opt" attribute; nothing reads
	// the others' content.

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoVideoResolutionWidth
	{
		/// <summary>
		/// Raw text of the opt attribute as received; it stays null when the element carries no opt
		/// attribute, and nothing here splits or checks it.
		/// </summary>
		private string optField;

		/// <summary>
		/// With no name given, the attribute is matched by the property's name, so the XML must
		/// spell it opt in lower case; renaming the property would stop it binding.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string opt
		{
			get
			{
				return this.optField;
			}
			set
			{
				this.optField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoVideoResolutionHeight
	{
		/// <summary>
		/// Same mapping as the width class, for the height element's opt text.
		/// </summary>
		private string optField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string opt
		{
			get
			{
				return this.optField;
			}
			set
			{
				this.optField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoVbrUpperCap
	{
		/// <summary>
		/// Upper bitrate cap element: opt text only, null if absent.
		/// </summary>
		private string optField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string opt
		{
			get
			{
				return this.optField;
			}
			set
			{
				this.optField = value;
			}
		}
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoMaxFrameRate
	{
		/// <summary>
		/// Frame rate element: opt text only, with the same rules.
		/// </summary>
		private string optField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string opt
		{
			get
			{
				return this.optField;
			}
			set
			{
				this.optField = value;
			}
		}
	}

	/// <summary>
	/// No members: XmlSerializer still creates an instance for the element, while any attributes or
	/// text inside it match nothing and are skipped rather than stored.
	/// </summary>
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelChannelName
	{
	}

	/// <summary>
	/// The lower-case class name does not affect binding, since an anonymous type is matched
	/// through the parent's member.
	/// </summary>
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class enabled
	{
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelTransportControlProtocolListControlProtocolStreamingTransport
	{
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoVideoInputChannelID
	{
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoVideoCodecType
	{
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoVideoQualityControlType
	{
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoFixedQuality
	{
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoConstantBitRate
	{
	}

	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoVbrLowerCap
	{
	}

	/// <summary>
	/// Giving any of these empty classes a property mapped to an attribute or to text is what would
	/// make that content readable.
	/// </summary>
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class StreamingChannelVideoSnapShotImageType
	{
	}

}
