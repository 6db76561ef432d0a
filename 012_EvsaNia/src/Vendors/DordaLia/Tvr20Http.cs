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

        /// <summary>The recorder the replies come from (Tvr20DeviceCamerasMotionGrid creates the client for it).</summary>
        public Device Device { get; private set; }

        public Tvr20Http()
        {
        }

        public Tvr20Http(Device device)
        {
            Device = device;
        }
    }
}
