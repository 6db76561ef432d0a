/*
 * Holds one snapshot of a device's date format, time format, time zone and NTP settings, with
 * nullable fields so an unset value stays distinct from a set one, and compares two snapshots
 * field by field to tell whether any setting changed.
 */
namespace EvsaNia.Vendors.DordaLia
{
    public class StateDeviceSystemDateAndTime
    {
        public Tvr20Enums.DateFormat? DateFormat;
        public Tvr20Enums.TimeFormat? TimeFormat;

        public int? TimeZone;

        #region NtpEnable

        public bool? NtpEnable;

        #endregion

        public Tvr20Enums.NtpSyncInterval? NtpSyncInterval;

        public string NtpServer;

        #region equals and hash code methods

        public override bool Equals(object obj)
        {
            // Runtime types must match exactly, so a derived-class instance never equals a base
            // instance even with identical fields.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            StateDeviceSystemDateAndTime systemDateAndTime = obj as StateDeviceSystemDateAndTime;

            if (systemDateAndTime == null)
            {
                return false;
            }

            // Lifted comparisons treat two nulls as equal and null against a value as different,
            // so TimeZone null differs from TimeZone 0.
            if (DateFormat != systemDateAndTime.DateFormat ||
                TimeFormat != systemDateAndTime.TimeFormat || 
                TimeZone != systemDateAndTime.TimeZone || 
                NtpEnable != systemDateAndTime.NtpEnable ||
                NtpSyncInterval != systemDateAndTime.NtpSyncInterval ||
                NtpServer != systemDateAndTime.NtpServer)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
