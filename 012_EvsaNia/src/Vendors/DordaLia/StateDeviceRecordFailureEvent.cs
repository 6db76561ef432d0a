using System;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Audible and/or visual post-event notification of a recording fault.
    /// </summary>
    public class StateDeviceRecordFailureEvent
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
        /// Equality covers all seven recording-fault notification flags.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null or a differing runtime type, subclasses included, is never equal to this
            // instance.
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                StateDeviceRecordFailureEvent that = obj as StateDeviceRecordFailureEvent;
                if (that == null)
                    return false;

                // Flags compare with nullable semantics, so unset matches only unset. For example,
                // AlarmOutput3 false against null makes the result false, while null on both sides
                // keeps it true.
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
