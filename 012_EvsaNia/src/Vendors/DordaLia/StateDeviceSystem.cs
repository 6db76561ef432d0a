namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Daylight saving class for device meta data
    /// </summary>
    public class StateDeviceSystemDaylightSavingsTime
    {
        /// <summary>
        /// Daylight saving time
        /// </summary>
        public bool? DaylightSavingsEnable;

        /// <summary>
        /// Start month
        /// </summary>
        public Tvr20Enums.CalendarMonth? StartMonth;

        /// <summary>
        /// Day in month
        /// </summary>
        public Tvr20Enums.DayOfMonth? StartDayOfMonth;

        /// <summary>
        /// Day in week
        /// </summary>
        public Tvr20Enums.DayOfWeek? StartDayOfWeek;

        /// <summary>
        /// The hour to start
        /// </summary>
        public string StartHour;

        /// <summary>
        /// End month
        /// </summary>
        public Tvr20Enums.CalendarMonth? EndMonth;

        /// <summary>
        /// Day of month
        /// </summary>
        public Tvr20Enums.DayOfMonth? EndDayOfMonth;

        /// <summary>
        /// Day in week
        /// </summary>
        public Tvr20Enums.DayOfWeek? EndDayOfWeek;

        /// <summary>
        /// Time of day (HH:MM)
        /// </summary>
        public string EndHour;

        #region Public Methods
        /// <summary>
        /// Returns a value as to whether this instance holds the same settings
        /// as the passed one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The exact type check means an instance of a derived class never equals an instance
            // of this class, in either direction.
            if (obj == null || GetType() != obj.GetType()) { return false; }
            StateDeviceSystemDaylightSavingsTime other = obj as StateDeviceSystemDaylightSavingsTime;
            if (other == null) { return false; }
            // Hour strings have their spaces removed on both instances, so "07 : 00" matches
            // "07:00" either way round. A null StartHour or EndHour matches only another null.
            // Nullable fields compare equal when both are null and unequal when only one is.
            return this.DaylightSavingsEnable == other.DaylightSavingsEnable &&
                this.StartMonth == other.StartMonth &&
                this.StartDayOfMonth == other.StartDayOfMonth &&
                this.StartDayOfWeek == other.StartDayOfWeek &&
                StripHourSpaces(this.StartHour) == StripHourSpaces(other.StartHour) &&
                this.EndMonth == other.EndMonth &&
                this.EndDayOfMonth == other.EndDayOfMonth &&
                this.EndDayOfWeek == other.EndDayOfWeek &&
                StripHourSpaces(this.EndHour) == StripHourSpaces(other.EndHour);
        }

        private static string StripHourSpaces(string hour)
        {
            return hour == null ? null : hour.Replace(" ", string.Empty);
        }

        /// <summary>
        /// Gives a hash value for the device meta data.
        /// </summary>
        public override int GetHashCode()
        {
            // Returns the reference-based hash, so two instances that Equals reports as equal
            // generally hash differently. Hash-based collections therefore find these objects by
            // identity, not by settings.
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// IO class for device meta data
    /// </summary>
    public class StateDeviceSystemIO
    {
        /// <summary>
        /// Created with the instance so Equals can call into Rs232 and Bus1 without null checks
        /// unless they are reassigned.
        /// </summary>
        public StateDeviceSystemIORs232 Rs232 = new StateDeviceSystemIORs232();
        public StateDeviceSystemIOBus1 Bus1 = new StateDeviceSystemIOBus1();
        public StateDeviceSystemIOBus2 Bus2 = new StateDeviceSystemIOBus2();

        #region Public Methods
        /// <summary>
        /// Returns a value as to whether this instance holds the same RS232 and
        /// Bus1 settings as the passed one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Rejects null and any other runtime type before the cast, so the casted reference
            // below is always of this exact type.
            if (obj == null || GetType() != obj.GetType()) { return false; }
            StateDeviceSystemIO other = obj as StateDeviceSystemIO;
            if (other == null) { return false; }
            // Only RS232 and Bus1 are compared, so a change confined to Bus2 leaves two instances
            // equal. Rs232 and Bus1 start non-null from their initializers; if this instance's
            // Rs232 is set to null, this call throws, and a null on the other side compares
            // unequal.
            return this.Rs232.Equals(other.Rs232) && this.Bus1.Equals(other.Bus1);
        }

        /// <summary>
        /// Gives a hash value for the device meta data.
        /// </summary>
        public override int GetHashCode()
        {
            // Reference-based hash; equal settings do not imply equal hashes.
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// IO: RS232 class for device meta data
    /// </summary>
    public class StateDeviceSystemIORs232
    {
        /// <summary>
        /// The serial communication protocol
        /// </summary>
        public Tvr20Enums.SerialCommunicationProtocol? SerialCommunicationProtocol;

        /// <summary>
        /// The baud rate
        /// </summary>
        public int? BaudRate;

        /// <summary>
        /// DataBit is used to describe the number of bits in current character.
        /// </summary>
        public int? DataBit;

        /// <summary>
        /// the number of the stop bits indicates end of a character.
        /// </summary>
        public int? StopBit;

        /// <summary>
        /// Parity is a bit to determine if the character was garbled
        /// </summary>
        public Tvr20Enums.Parity? Parity;

        /// <summary>
        /// Flow control compensates for the mismatch of rate of communication
        /// between the two devices.
        /// With no flow control, device A will keep sending data to device B,
        /// even when the buffer of device B is filled. It may cause overflow and 
        /// data loss. Therefore, there is an additional connection for device B 
        /// to signal Device A when its buffer is full. This signal could be in 
        /// software or hardware. Device A will stop sending data and wait for 
        /// the signal to resume.
        /// </summary>
        public Tvr20Enums.FlowControl? FlowControl;

        #region Public Methods
        /// <summary>
        /// Returns a value as to whether this instance holds the same settings
        /// as the passed one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Rejects null and derived or unrelated types, so only objects of exactly this class
            // can compare equal.
            if (obj == null || GetType() != obj.GetType()) { return false; }
            StateDeviceSystemIORs232 other = obj as StateDeviceSystemIORs232;
            if (other == null) { return false; }
            // Each nullable field must match exactly, and a null value matches only another null.
            // For example, BaudRate 9600 against an unset BaudRate compares unequal.
            return this.SerialCommunicationProtocol == other.SerialCommunicationProtocol &&
                this.BaudRate == other.BaudRate &&
                this.DataBit == other.DataBit &&
                this.StopBit == other.StopBit &&
                this.Parity == other.Parity &&
                this.FlowControl == other.FlowControl;
        }

        /// <summary>
        /// Gives a hash value for the device meta data.
        /// </summary>
        public override int GetHashCode()
        {
            // Reference-based hash; equal settings do not imply equal hashes.
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// IO:Bus1 class for device meta data
    /// </summary>
    public class StateDeviceSystemIOBus1
    {
        /// <summary>
        /// The Bus Type
        /// </summary>
        public Tvr20Enums.BusType? BusType;

        /// <summary>
        /// The PTZ protocol 
        /// </summary>
        public Tvr20Enums.PtzProtocol? PtzProtocol;
       
        /// <summary>
        /// Pan Tilt Device Id 
        /// </summary>
        public int? PtzId;

        /// <summary>
        /// The baud rate
        /// </summary>
        public int? BaudRate;

        #region Public Methods
        /// <summary>
        /// Returns a value as to whether this instance holds the same settings
        /// as the passed one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Rejects null and any type other than exactly this class.
            if (obj == null || GetType() != obj.GetType()) { return false; }
            StateDeviceSystemIOBus1 other = obj as StateDeviceSystemIOBus1;
            if (other == null) { return false; }
            // All four bus fields must match. PtzId 1 against PtzId 2, or against an unset PtzId,
            // makes the instances unequal.
            return this.BusType == other.BusType &&
                this.PtzProtocol == other.PtzProtocol &&
                this.PtzId == other.PtzId &&
                this.BaudRate == other.BaudRate;
        }

        /// <summary>
        /// Gives a hash value for the device meta data.
        /// </summary>
        public override int GetHashCode()
        {
            // Reference-based hash; equal settings do not imply equal hashes.
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// IO:Bus2 class for device meta data
    /// </summary>
    public class StateDeviceSystemIOBus2
    {
        /// <summary>
        /// The Bus Type
        /// </summary>
        public Tvr20Enums.BusType? BusType;

        /// <summary>
        /// The PTZ protocol 
        /// </summary>
        public Tvr20Enums.PtzProtocol? PtzProtocol;

        /// <summary>
        /// Pan Tilt Device Id 
        /// </summary>
        public int? PtzId;

        /// <summary>
        /// The baud rate
        /// </summary>
        public int? BaudRate;
    }

    /// <summary>
    /// PRIDEVIO  class for device meta data
    /// </summary>
    public class StateDeviceSystemPridevio
    {
        /// <summary>
        /// PRIDEVIO protocol
        /// </summary>
        public int? PridevioProtocol;

        #region Class Channel
        /// <summary>
        /// PRIDEVIO channel class
        /// </summary>
        public class Channel
        {
            /// <summary>
            /// PRIDEVIO enable
            /// </summary>
            public int? PridevioEnable;
        }

        /// <summary>
        /// The local PRIDEVIO camera 1
        /// </summary>
        public Channel channel1;

        /// <summary>
        /// The local PRIDEVIO camera 2
        /// </summary>
        public Channel channel2;

        /// <summary>
        /// The local PRIDEVIO camera 3
        /// </summary>
        public Channel channel3;

        /// <summary>
        /// The local PRIDEVIO camera 4
        /// </summary>
        public Channel channel4;

        /// <summary>
        /// The local PRIDEVIO camera 5
        /// </summary>
        public Channel channel5;

        /// <summary>
        /// The local PRIDEVIO camera 6
        /// </summary>
        public Channel channel6;

        /// <summary>
        /// The local PRIDEVIO camera 7
        /// </summary>
        public Channel channel7;

        /// <summary>
        /// The local PRIDEVIO camera 8
        /// </summary>
        public Channel channel8;
        #endregion
    }

    /// <summary>
    /// Miscellaneous system class for device meta data
    /// </summary>
    public class StateDeviceSystemMiscellaneous
    {
        /// <summary>
        /// Bi-directional Audio
        /// </summary>
        public bool? BiDirectionalAudio;

        /// <summary>
        /// Bi-directional Audio record
        /// </summary>
        public bool? BidirectionalAudioRecord;

        /// <summary>
        /// Remote control id
        /// </summary>
        public int? RemoteControlId;

        /// <summary>
        /// Language
        /// </summary>
        public Tvr20Enums.Language? Language;

        /// <summary>
        /// Front panel light
        /// </summary>
        public bool? FrontPanelLight;

        /// <summary>
        /// Front panel tone
        /// </summary>
        public bool? FrontPanelTone;

        /// <summary>
        /// Replay in seconds
        /// </summary>
        public int? ReplayInSeconds;

        /// <summary>
        /// Time stamp
        /// </summary>
        public Tvr20Enums.Timestamp? Timestamp;


        #region Public Methods
        /// <summary>
        /// Returns a value as to whether this instance holds the same settings
        /// as the passed one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Rejects null and any type other than exactly this class.
            if (obj == null || GetType() != obj.GetType()) { return false; }
            StateDeviceSystemMiscellaneous other = obj as StateDeviceSystemMiscellaneous;
            if (other == null) { return false; }
            // Every setting takes part. A null value, meaning the setting is not known, matches
            // only another null, so a fully read instance never equals a partially read one.
            return this.BiDirectionalAudio == other.BiDirectionalAudio &&
                this.BidirectionalAudioRecord == other.BidirectionalAudioRecord &&
                this.RemoteControlId == other.RemoteControlId &&
                this.Language == other.Language &&
                this.FrontPanelLight == other.FrontPanelLight &&
                this.FrontPanelTone == other.FrontPanelTone &&
                this.ReplayInSeconds == other.ReplayInSeconds &&
                this.Timestamp == other.Timestamp;
        }

        /// <summary>
        /// Gives a hash value for the device meta data.
        /// </summary>
        public override int GetHashCode()
        {
            // Reference-based hash; equal settings do not imply equal hashes.
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// Disk setting for device meta data
    /// </summary>
    public class StateDeviceSystemDiskSetting
    {
        /// <summary>
        /// Auto erase for playback
        /// </summary>
        public bool? AutoErase;

        /// <summary>
        /// Audio erase playback duration in days
        /// </summary>
        public int? AudioEraseDurationInDays;

        /// <summary>
        /// Overwrite disk when full recording
        /// </summary>
        public bool? OverwriteDiskWhenFull;

        #region Public Methods
        /// <summary>
        /// Returns a value as to whether this instance holds the same settings
        /// as the passed one.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Rejects null and any type other than exactly this class.
            if (obj == null || GetType() != obj.GetType()) { return false; }
            StateDeviceSystemDiskSetting other = obj as StateDeviceSystemDiskSetting;
            if (other == null) { return false; }
            // The erase duration is compared even when AutoErase is false, so two instances that
            // differ only in an inactive duration still compare unequal.
            return this.AutoErase == other.AutoErase &&
                this.AudioEraseDurationInDays == other.AudioEraseDurationInDays &&
                this.OverwriteDiskWhenFull == other.OverwriteDiskWhenFull;
        }

        /// <summary>
        /// Gives a hash value for the device meta data.
        /// </summary>
        public override int GetHashCode()
        {
            // Reference-based hash; equal settings do not imply equal hashes.
            return base.GetHashCode();
        }
        #endregion
    }
}
