/*
 * Holds one snapshot of a device's notification settings in seven nullable fields and gives it
 * value equality, so that two snapshots can be compared field by field.
 */
namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class StateDeviceNotificationGSensor
    {
        /// <summary>
        /// These are nullable, and the comparisons in Equals are lifted, so a null field matches
        /// only another null field and never a set value.
        /// </summary>
        public bool? GSensorEnabled = null;
        public bool? HddEnabled;
        public Mv3PlusHttpEnums.HddMode? HddMode;
        public bool? BuzzerEnabled;
        public Mv3PlusHttpEnums.BuzzerMode? BuzzerMode;
        public bool? FaultLedEnabled;
        public Mv3PlusHttpEnums.FaultLedMode? FaultLedMode;

        public override bool Equals(object obj)
        {
            // The exact-type test means an instance of a derived class never equals an instance of
            // this class, even when all fields match.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            StateDeviceNotificationGSensor state = obj as StateDeviceNotificationGSensor;
            if (state == null)
            {
                return false;
            }

            // All notification fields, including HddMode, are compared.
            if ((this.GSensorEnabled == state.GSensorEnabled) &&
                (this.HddEnabled == state.HddEnabled) &&
                (this.HddMode == state.HddMode) &&
                (this.BuzzerEnabled == state.BuzzerEnabled) &&
                (this.BuzzerMode == state.BuzzerMode) &&
                (this.FaultLedEnabled == state.FaultLedEnabled) &&
                (this.FaultLedMode == state.FaultLedMode))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
