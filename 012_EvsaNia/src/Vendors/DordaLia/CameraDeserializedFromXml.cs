/*
 * Maps a BASIC_SETTING XML document onto objects for XmlSerializer, with one nested Camera object
 * for each of the sixteen channel elements CH01 to CH16. Each Camera holds nullable fields for
 * recording, image, frame rate, PTZ, secondary stream and picture settings. Three yes/no settings
 * are stored in the XML as integers: a serialized integer property converts between the element
 * and an ignored bool? field. The Cameras list is outside the XML mapping entirely.
 */
using System.Xml.Serialization;
using EvsaNia.Vendors.DordaLia.Mv3Plus;

namespace EvsaNia.Vendors.DordaLia
{
  [XmlRoot(ElementName="BASIC_SETTING", IsNullable=false)]
  public class CameraDeserializedFromXml
  {
    /// <summary>
    /// Settings for one channel. Every mapped field is nullable and starts as null, so an element
    /// missing from the XML leaves its field null.
    /// </summary>
    public class Camera
    {
      private string _title;

      [XmlElement(ElementName = "TITLE")]
      public string Title
      {
        get { return _title; }
        set
        {
          _title = value;
        }

      }

      /// <summary>
      /// Proxy for Covert. On write, null and false both give 0 and true gives 1. On read, the
      /// integer becomes a string for XmlConvert.ToBoolean, so 1 gives true and 0 gives false.
      /// After a round trip a null Covert comes back as false.
      /// </summary>
      [XmlElement(ElementName = "COVERT")]
      public int CovertAsInteger
      {
        get { if (Covert.HasValue) { return Covert == true ? 1 : 0; } return 0; }
        set { Covert = System.Xml.XmlConvert.ToBoolean(value.ToString()); }
      }

      [XmlElement(ElementName = "RECMODE")]
      public Tvr20Enums.RecordMode? RecordMode = null;

      /// <summary>
      /// The serializer skips this field and reads and writes it only through CovertAsInteger.
      /// </summary>
      [XmlIgnore()]
      public bool? Covert = null;

      [XmlElement(ElementName = "RES")]
      public int? Resolution = null;

      [XmlElement(ElementName = "QUALITY")]
      public Tvr20Enums.ImageQuality? ImageQuality = null;

      [XmlElement(ElementName = "NORFPS")]
      public int? Framerate = null;

      [XmlElement(ElementName = "ALAFPS")]
      public int? FramerateForAlarm = null;

      [XmlElement(ElementName = "EVNFPS")]
      public int? FramerateForEvent = null;

      /// <summary>
      /// Works like CovertAsInteger: RecordAudio null or false is written as 0, and a read value of
      /// 1 or 0 becomes true or false.
      /// </summary>
      [XmlElement(ElementName = "AUDIO")]
      public int RecordAudioAsInteger
      {
        get { if (RecordAudio.HasValue) { return RecordAudio == true ? 1 : 0; } return 0; }
        set { RecordAudio = System.Xml.XmlConvert.ToBoolean(value.ToString()); }
      }

      [XmlIgnore()]
      public bool? RecordAudio = null;

      [XmlElement(ElementName = "PTZID")]
      public int? PtzId = null;

      [XmlElement(ElementName = "PTZPTRL")]
      public Tvr20Enums.PtzProtocol? PtzProtocol = null;

      [XmlElement(ElementName = "PTZBUS")]
      public int? PtzBus = null;

      [XmlElement(ElementName = "PTZSPEED")]
      public int? PtzSpeed = null;

      /// <summary>
      /// Declared int? but the getter never returns null, so SEC_ENABLE is always written, as 0
      /// when DualStream is null.
      /// </summary>
      [XmlElement(ElementName = "SEC_ENABLE")]
      public int? DualStreamAsInteger
      {
        get { if (DualStream.HasValue) { return DualStream == true ? 1 : 0; } return 0; }
        set { DualStream = System.Xml.XmlConvert.ToBoolean(value.ToString()); }
      }

      [XmlIgnore()]
      public bool? DualStream = null;

      [XmlElement(ElementName = "SEC_RES")]
      public int? ResolutionOnSecondaryStream = null;

      [XmlElement(ElementName = "SEC_QUALITY")]
      public Tvr20Enums.ImageQuality? ImageQualityOnSecondaryStream = null;

      [XmlElement(ElementName = "SEC_NORFPS")]
      public int? FramerateOnSecondaryStream = null;

      [XmlElement(ElementName = "SEC_ALAFPS")]
      public int? FramerateForAlarmOnSecondaryStream = null;

      [XmlElement(ElementName = "SEC_EVNFPS")]
      public int? FramerateForEventOnSecondaryStream = null;

      [XmlElement(ElementName = "BRIGHTNESS")]
      public int? Brightness = null;

      [XmlElement(ElementName = "CONTRAST")]
      public int? Contrast = null;

      [XmlElement(ElementName = "SHARPNESS")]
      public int? Sharpness = null;
    }

    /// <summary>
    /// Each channel field starts as an empty Camera. A channel element absent from the XML
    /// therefore leaves a Camera whose settings are all null, not a null reference.
    /// </summary>
    [XmlElement(ElementName = "CH01")]
    public Camera Camera1 = new Camera();
    [XmlElement(ElementName = "CH02")]
    public Camera Camera2 = new Camera();
    [XmlElement(ElementName = "CH03")]
    public Camera Camera3 = new Camera();
    [XmlElement(ElementName = "CH04")]
    public Camera Camera4 = new Camera();
    [XmlElement(ElementName = "CH05")]
    public Camera Camera5 = new Camera();
    [XmlElement(ElementName = "CH06")]
    public Camera Camera6 = new Camera();
    [XmlElement(ElementName = "CH07")]
    public Camera Camera7 = new Camera();
    [XmlElement(ElementName = "CH08")]
    public Camera Camera8 = new Camera();
    [XmlElement(ElementName = "CH09")]
    public Camera Camera9 = new Camera();
    [XmlElement(ElementName = "CH10")]
    public Camera Camera10 = new Camera();
    [XmlElement(ElementName = "CH11")]
    public Camera Camera11 = new Camera();
    [XmlElement(ElementName = "CH12")]
    public Camera Camera12 = new Camera();
    [XmlElement(ElementName = "CH13")]
    public Camera Camera13 = new Camera();
    [XmlElement(ElementName = "CH14")]
    public Camera Camera14 = new Camera();
    [XmlElement(ElementName = "CH15")]
    public Camera Camera15 = new Camera();
    [XmlElement(ElementName = "CH16")]
    public Camera Camera16 = new Camera();

    /// <summary>
    /// Ignored by the serializer. It starts empty and nothing in this class adds the sixteen
    /// channel objects to it.
    /// </summary>
    [XmlIgnore()]
    public System.Collections.Generic.List<Camera> Cameras = new System.Collections.Generic.List<Camera>();
  }
}
