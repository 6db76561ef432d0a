namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Codes of the event (ALARM_SETTING) page that the first half of Mv3PlusHttpEnums does not
    /// hold; the page carries them as plain numbers.
    /// </summary>
    public partial class Mv3PlusHttpEnums
    {
        /// <summary>EVENT_STATE: off, set up but not armed, or armed.</summary>
        public enum EventState
        {
            Off = 0,
            Inactive = 1,
            On = 2
        }

        /// <summary>The single trigger an event reports.</summary>
        public enum EventTriggerType
        {
            None = 0,
            InputTrigger = 1,
            SpeedTrigger = 2,
            ImpactTrigger = 3,
            AccelerationTrigger = 4
        }

        /// <summary>0/1 flags; the setters decode them with XmlConvert.ToBoolean.</summary>
        public enum ToggleState
        {
            Disabled = 0,
            Enabled = 1
        }

        /// <summary>How the recorder's monitor shows an alarm.</summary>
        public enum AlarmDisplayType
        {
            DisplayFullScreen = 0,
            DisplayCycleMultiplex = 1
        }

        /// <summary>Outputs an event drives, one bit each.</summary>
        public enum ActivateOutputSelection
        {
            AlarmOut1 = 1,
            AlarmOut2 = 2,
            AlarmOut12 = 3
        }
    }
}
