using System;

namespace FenvoBex.TruNav.Common
{
    public class AccessControlEvent
    {
        public long Timestamp;
        public int Id { get; set; }
        public int Type { get; set; }
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public int DeviceId { get; set; }
        public int DoorId { get; set; }
        public string DeviceName { get; set; }
        public AccessControlDoorState State { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Appends the person's name after the description only when one is set; otherwise returns
        /// Description alone, which may be null.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(PersonName))
            {
                return string.Format("{0} {1}", Description, PersonName);
            }
            return Description;
        }

        /// <summary>
        /// Timestamp is read as whole seconds since the Unix epoch and the result is PRIDEVIO, e.g.
        /// 86400 gives 2 January 1970 00:00 PRIDEVIO; convert before showing local time.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                var baseTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                return baseTime.AddSeconds(Timestamp);
            }
        }
    }
}
