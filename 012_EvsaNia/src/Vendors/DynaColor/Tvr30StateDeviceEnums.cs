namespace EvsaNia.Vendors.DynaColor
{
    /// <summary>
    /// Value sets of the TVR-30 configuration rows read and written by Tvr30StateDevice. The rows
    /// carry the numbers; the names are what the configuration screens list.
    /// </summary>
    public class Tvr30StateDeviceEnums
    {
        public enum OnOffState { Off = 0, On = 1 }

        /// <summary>Alarm input contact type.</summary>
        public enum AlarmIn { Disabled = 0, NormallyOpen = 1, NormallyClosed = 2 }

        /// <summary>Alarm relay outputs driven by an event: a bit each for A, B and C.</summary>
        public enum AlarmOut { Off = 0, A_Only = 1, B_Only = 2, AplusB = 3, C_Only = 4, AplusC = 5, BplusC = 6, All = 7 }

        public enum AlertConfigurationSet { Off = 0, On = 1 }
        public enum AlertNotification { Off = 0, On = 1 }
        public enum AudioOutput { Live = 0, Playback = 1, Off = 2 }
        public enum AverageNormalPPS { Pps1 = 0, Pps2 = 1, Pps3 = 2, Pps5 = 3, Pps7 = 4, Pps15 = 5, Pps30 = 6 }
        public enum BandwidthThrottle { Off = 0, Kbps256 = 1, Kbps512 = 2, Mbps1 = 3, Mbps2 = 4, Mbps4 = 5 }
        public enum BaudRate { Baud1200 = 0, Baud2400 = 1, Baud4800 = 2, Baud9600 = 3, Baud19200 = 4, Baud38400 = 5 }
        public enum TextBaudRate { Baud1200 = 0, Baud2400 = 1, Baud4800 = 2, Baud9600 = 3, Baud19200 = 4, Baud38400 = 5 }
        public enum Parity { None = 0, Odd = 1, Even = 2 }
        public enum DateDisplayMode { YYYYMMDD = 0, MMDDYYYY = 1, DDMMYYYY = 2 }
        public enum TimeDisplayMode { Hour24 = 0, Hour12 = 1 }
        public enum DomeProtocol { None = 0, Pelco_D = 1, Pelco_P = 2 }
        public enum EthernetType { Static = 0, Dhcp = 1, Pppoe = 2 }
        public enum EventAction { None = 0, Record = 1, Alarm = 2, RecordAndAlarm = 3 }
        public enum Language { English = 0 }
        public enum MotionDetect { Off = 0, On = 1 }
        public enum PosOverlayMode { Off = 0, On = 1 }
        public enum PresetConfig { DirectUnitRecordingSetting = 0, Recording_Wizard = 1 }
        public enum Quality { Low = 0, Normal = 1, High = 2, Best = 3 }
        public enum RecordFormat { Mpeg4 = 0, H264 = 1 }
        public enum RecordResolution { Cif = 0, HalfD1 = 1, D1 = 2 }
        /// <summary>Index of the recorder's time zone list.</summary>
        public enum TimeZone { Gmt = 0 }
        /// <summary>Daylight-saving shift in minutes.</summary>
        public enum DstBias { Min30 = 30, Min60 = 60, Min90 = 90, Min120 = 120 }
        public enum DstMonth { January = 1, February, March, April, May, June, July, August, September, October, November, December }
        public enum DstDayOfWeek { Sunday = 0, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
        public enum DstDay { First = 1, Second, Third, Fourth, Last }

        public static bool EnumToBool(OnOffState value)
        {
            return value == OnOffState.On;
        }

        public static OnOffState BoolToEnum(bool value)
        {
            return value ? OnOffState.On : OnOffState.Off;
        }
    }
}
