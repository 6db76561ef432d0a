using System;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Audible and/or visual post-event notification of a fan failure.
    /// </summary>
    public class StateDeviceFanFailureEvent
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
		/// If this value is true this event causes alarm output two to be turned on.
		/// </summary>
		public bool? AlarmOutput2 = null;

		/// <summary>
		/// If this value is true this event causes alarm output three to be turned on.
		/// </summary>
		public bool? AlarmOutput3 = null;

		/// <summary>
		/// If this value is true this event causes alarm output four to be turned on.
		/// </summary>
		public bool? AlarmOutput4 = null;

		#endregion

        #region Overrides
        /// <summary>
        /// Value equality over the buzzer, email, remote and four alarm output flags.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument or a different runtime type, including a subclass, makes the result
            // false.
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                StateDeviceFanFailureEvent that = obj as StateDeviceFanFailureEvent;
                if (that == null)
                    return false;

                // Each pair is compared as nullable bools, so an unset flag matches only another
                // unset flag. For example, AlarmOutput1 null on both sides matches, while null
                // against false does not.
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
