namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// The Tvr20 recorder's HTTP client as the state device sees it: the last replies read from
    /// the recorder, each already deserialized from its XML page. A reply not read yet is null.
    /// The requests that fill them (their URLs and the driver that sends them) exist nowhere in
    /// the tree, so only the reply holders are here.
    /// </summary>
    public class Tvr20Http
    {
        public DvrInfoDeserializedFromXml DvrInfoDeserializedFromXml { get; set; }
        public InfoDeserializedFromXml InfoDeserializedFromXml { get; set; }
        public NetworkDeserializedFromXml NetworkDeserializedFromXml { get; set; }
        public SystemDeserializedFromXml SystemDeserializedFromXml { get; set; }
        public DiskDeserializedFromXml DiskDeserializedFromXml { get; set; }
        public CameraDeserializedFromXml CameraDeserializedFromXml { get; set; }
        public MotionDeserializedFromXml MotionDeserializedFromXml { get; set; }
        public AlarmDeserializedFromXml AlarmDeserializedFromXml { get; set; }
        public EventDeserializedFromXml EventDeserializedFromXml { get; set; }
        public ScheduleDeserializedFromXml ScheduleDeserializedFromXml { get; set; }
        public HolidayDeserializedFromXml HolidayDeserializedFromXml { get; set; }
    }

    /// <summary>
    /// The Tvr20 driver itself (its live video through the recorder's ActiveX control and its
    /// HTTP requests) exists nowhere; this is the part of it the state device names: the record
    /// the driver keeps per camera, keyed by camera in Tvr20StateDevice.CameraData.
    /// </summary>
    public partial class Tvr20Driver
    {
        public class CameraData
        {
        }
    }
}
