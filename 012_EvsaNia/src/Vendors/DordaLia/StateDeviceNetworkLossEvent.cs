using System;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Audible and/or visual post-event notification of a network loss.
    /// </summary>
    public class StateDeviceNetworkLossEvent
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
		/// If this value is true this event causes alarm output four to be turned on (if device supports).
		/// </summary>
		public bool? AlarmOutput4 = null;

		#endregion

        #region Overrides
        /// <summary>
        /// Compares notification settings by value across all seven flags.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The exact runtime type must match, so an instance of a derived type never equals
            // this one even when every flag agrees.
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                StateDeviceNetworkLossEvent that = obj as StateDeviceNetworkLossEvent;
                if (that == null)
                    return false;

                // Uses lifted nullable comparison. Two unset flags count as equal, but unset
                // against false or true does not. For example, Buzzer null on both sides with all
                // other flags equal gives true, while Email null against false gives false.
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
