using System;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Audible and/or visual post-event notification of a hard drive failure.
    /// </summary>
    public class StateDeviceHarddriveFailureEvent
	{
		#region Properties

		/// <summary>
		/// True if a buzzer will be turned on in response to this event
		/// (device support, but currently does not).
		/// </summary>
		public bool? Buzzer = null;

		/// <summary>
		/// True if email will be sent in response to this event.
		/// </summary>
		public bool? Email = null;

		/// <summary>
		/// True if a remote connection will be notified in response to this event.
		/// </summary>
		public bool? Remote = null;

		/// <summary>
		/// If this value is true this event causes alarm output one to be turned on.
		/// </summary>
		public bool? AlarmOutput1 = null;

		/// <summary>
		/// If this value is true this event causes alarm output two to be turned on (if device supports).
		/// </summary>
		public bool? AlarmOutput2 = null;

		/// <summary>
		/// If this value is true this event causes alarm output three to be turned on (if device supports).
		/// </summary>
		public bool? AlarmOutput3 = null;

		/// <summary>
		/// If this value is true this event causes alarm output four to be turned on (if device supports).
		/// </summary>
		public bool? AlarmOutput4 = null;

		#endregion

        #region Overrides
        /// <summary>
        /// Two settings objects are equal only when every notification flag holds the same value.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null and any other runtime type, including subclasses, are rejected before the flags
            // are read.
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                StateDeviceHarddriveFailureEvent that = obj as StateDeviceHarddriveFailureEvent;
                if (that == null)
                    return false;

                // Nullable flags compare by value with null as a distinct state. Both sides unset
                // counts as a match, and unset against false is a mismatch. For example,
                // AlarmOutput4 null against null matches, while AlarmOutput4 null against true
                // makes the whole result false.
                if ((this.Buzzer == that.Buzzer)
                        && (this.Email == that.Email)
                        && (this.Remote == that.Remote)
                        && (this.AlarmOutput1 == that.AlarmOutput1)
                        && (this.AlarmOutput2 == that.AlarmOutput2)
                        && (this.AlarmOutput3 == that.AlarmOutput3)
                        && (this.AlarmOutput4 == that.AlarmOutput4))
                    return true;
                else
                    return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
