/*
 * Enumerations for one device family, nested in one class so callers write Tvr20Enums.Name: status
 * bit sets, connection kinds, stream and connect replies, error codes, and the values of device
 * configuration settings. Most configuration enums carry XmlEnum attributes, so XmlSerializer
 * writes and reads the quoted text instead of the member name. The others are used only as numbers
 * in code. No type here holds state or logic. Changing a member's number or its XML text changes
 * what is written out and what parses back in, so both must stay in step with the data already
 * stored or exchanged.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Only a container; it has no members of its own besides the nested enums.
    /// </summary>
    public class Tvr20Enums
    {
        // This is used so we can deal with binary flags in a more portable way without requiring additional
        // libraries on other devices (iPhone, etc.)
        [Flags]
        public enum ArchiveStatusFlagType : int
        {
            /// <summary>
            /// With Flags, ToString on a combination lists the set names, e.g. ArchiveMode |
            /// ArchiveFull (6) prints as "ArchiveMode, ArchiveFull".
            /// </summary>
            None            = 1,
            ArchiveMode     = 2,
            ArchiveFull     = 4,
            ArchiveDevice   = 8
        }
        
        // This is used so we can deal with binary flags in a more portable way without requiring additional
        // libraries on other devices (iPhone, etc.)
        [Flags]
        public enum RecordStatusFlagType : int
        {
            None            = 1,
            RecordMode      = 2,
            DiskFull        = 4
        }
        
        /// <summary>
        /// Each member is a single bit, so a connection can carry several kinds at once, e.g.
        /// NormalHigh | Control = 0x000C (12). Test a kind with HasFlag or a bitwise AND, not with
        /// ==.
        /// </summary>
        [Flags]
        public enum ConnectionType : int
        {
            NormalLow   = 0x0001, // 1
            NormalMedium= 0x0002, // 2
            NormalHigh  = 0x0004, // 4
            Control     = 0x0008, // 8
            LiveLookIn  = 0x0010, // 16
            Alarm       = 0x0020, // 32
        }
        
        /// <summary>
        /// Members take implicit values 0 (Live) through 6 (Stop), in the order listed.
        /// </summary>
        public enum StreamStatus : int
        {
            // StreamStatus matches bits in "ucStatus" returned in the extension
            // of streaming data.  Lower bits are set by the streaming player, upper
            // bits (all 0) are the StreamStatus enum.
            Live,
            Playback,
            LocalPlayback,
            LocalRecord,
            Pause,
            LocalPlaybackPause,
            Stop
        }
        
        /// <summary>
        /// No member has the value 1, so a raw 1 cast to this type has no name and prints as "1".
        /// </summary>
        public enum GenericErrors
        {
            NoError = 0,
            UnknownError = 2,
            InvalidUrl = 3,
            InvalidParameters = 4,
            OutOfMemory = 5,
            NoSoundCapabilities = 6,
            UnsupportedVideoMode = 7,
            SourceNotFound = 8,
            IncompatibleSource = 9,
            SourceNotConnected = 10,
            SourceAlreadyConnected = 11,
            NotAudioSource = 12,
            NotVideoSource = 13,
            AlreadyPlaying = 14,
            NotPlaying = 15,
            InvalidMode = 16,
            DirectXmode = 17,
            Printing = 18,
            NoVideo = 19,
            NoAudio = 20,
            DecoderNotFound = 21
        }
        
        /// <summary>
        /// Values 0 to 8 are explicit here, so reordering the members does not change their
        /// numbers.
        /// </summary>
        public enum LocalPlaybackState
        {
            // Exported from AxVideoPlayer
            None = 0,
            Start = 1,
            Stop = 2,
            Pause = 3,
            Resume = 4,
            FastForward = 5,
            Rewind = 6,
            StepForward = 7,
            StepBackwards = 8
        }
        
        /// <summary>
        /// Explicit values 0 to 4, with Cancel as 0 and therefore the default of an unset field.
        /// </summary>
        public enum LocalFilePlaybackAction
        {
            Cancel = 0,
            Pause = 1,
            Play = 2,
            FastPlay = 3,
            StepPlay = 4
        }
        
        public enum LocalFilePlaybackWay
        {
            Forward,
            Backward
        }

        /// <summary>
        /// Only Normal is explicit; the others follow as 1 to 4 in declaration order.
        /// </summary>
        public enum PlaybackState
        {
            Normal = 0,
            Pause,
            Stop,
            Forward,
            Rewind
        }

        /// <summary>
        /// Explicit values 0 to 20 with no gaps, so any raw code in that range maps to exactly one
        /// member.
        /// </summary>
        public enum StreamEventTypes
        {
            VideoLoss = 0,
            RemoteSocketClosed = 1,
            StreamOpenSuccess = 2,
            StreamOpenFailedCameraInVidloss = 3,
            StreamOpenFailedMaxNumberOfStreamsExceeded = 4,
            StreamOpenFailedNoRecordedDataAvailable = 5,
            StreamOpenFailedSocketFailure = 6,
            StreamOpenFailed = 7,
            StreamClosedSuccess = 8,
            StreamControlSuccess = 9,
            StreamControlVidlossReply = 10,
            StreamControlNoRecordedDataAvailable = 11,
            StreamSwitchSuccess = 12,
            StreamSwitchVidlossReply = 13,
            StreamSwitchNoRecordedDataAvailable = 14,
            UnitStoppedSendingStream = 15,
            UnitStartedSendingStream = 16,
            StreamBeginningofDiskReached = 17,
            StreamEndofDiskReached = 18,
            VideoRenderingError = 19,
            ReceivedFirstIFrame = 20
        }

        public enum ConnectionStatus
        {
            Disconnected,
            Connecting,
            Connected
        }

        /// <summary>
        /// Implicit numbering continues across the comment groups: Connected is 0,
        /// MaxConnectionsReached is 9, and ErrorDeviceAlreadyConnected starts the second group at
        /// 10.
        /// </summary>
        public enum ConnectResponseType
        {
            // Connect responses
            Connected,
            Disconnected,
            SocketConnectFailed,
            DeviceNotReachable,
            InvalidEthernetPassword,
            InvalidParameters,
            ConnectionRejected,
            ConnectionUnavialable,
            TimedOut,
            MaxConnectionsReached,

            // These are UltraViewService specific, not device specific
            ErrorDeviceAlreadyConnected,
            PlugInError,
            InvalidOperation,
            ConnectionInProgress
        }

        public enum StreamingType
        {
            Tcp,
            TcpIframe,
            Udp
        }

        /// <summary>
        /// Ok is 0 and the rest follow as 1 to 5. A default-initialised value is therefore Ok.
        /// </summary>
        public enum ErrorCodes
        {
            Ok = 0
            , OperationNotSupported
            , DeviceNotConnected
            , InvalidParameters
            , InvalidOperation
            , Error
        };

        /// <summary>
        /// The underlying type is long. START_STOP_RECORD and START_RECORDING share 0x12, and
        /// STOP_RECORDING is 0. With duplicate values, which name ToString returns is not defined,
        /// so compare by value, not by name.
        /// </summary>
        public enum FrontPanelCommandType : long
        {
            ALARM_ACK           = 0x00000001L,
			START_STOP_RECORD	= 0x00000012L, //record + recordmode
			ENTER_KEY			= 0x00000071L,

			//Used for ownership lock
			START_RECORDING		= 0x00000012L, //record + recordmode
			STOP_RECORDING		= 0x00000000L //NONE
        };

        /// <summary>
        /// Each XmlEnum name equals the member's implicit ordinal ("0" to "6"), so the XML text and
        /// the numeric value agree.
        /// </summary>
        public enum SystemEvent
        {
            [XmlEnum(Name="0")]
            NetworkLoss,
            
            [XmlEnum(Name="1")]
            HarddriveFailure,
            
            [XmlEnum(Name="2")]
            Temperature,
            
            [XmlEnum(Name="3")]
            FanFailure,
            
            [XmlEnum(Name="4")]
            PowerUp,
            
            [XmlEnum(Name="5")]
            UserLockout,
            
            [XmlEnum(Name="6")]
            RecordFailure
        }

        /// <summary>
        /// The values are sparse: 3 to 9 have no member, and OnScreenDisplay sits at 10.
        /// </summary>
        public enum SourceType
        {
            Reserved = 0,
            Video = 1,
            Audio = 2,
            OnScreenDisplay = 10
        }

        /// <summary>
        /// The members are distinct bits (1, 4, 8, 16, 32, 64; 2 is absent), but the enum has no
        /// Flags attribute. XmlSerializer therefore writes only values that equal a single member,
        /// and a raw combination such as Alarm | Motion (5) has no XML form.
        /// </summary>
        public enum SearchResultEventType
        {
            [XmlEnum(Name="1")]
            Alarm = 1,

            [XmlEnum(Name="4")]
            Motion = 4,

            [XmlEnum(Name="8")]
            VideoLoss = 8,

            [XmlEnum(Name = "16")]
            Smart = 16,

            [XmlEnum(Name = "32")]
            MetaData = 32,

            [XmlEnum(Name = "64")]
            Protected = 64
        }

        public enum SerialCommunicationProtocol
        {
            [XmlEnum(Name="0")]
            TextInsertion
        }
        
        /// <summary>
        /// Ntsc is written as "0" and Pal as "1". VideoStandardType names the same two standards in
        /// the opposite order and with text names.
        /// </summary>
        public enum TelevisionEncoding
        {
            [XmlEnum(Name="0")]
            Ntsc,

            [XmlEnum(Name="1")]
            Pal
        }

        public enum AlarmInputType
        {
            [XmlEnum(Name="0")]
            NormalOpen,

            [XmlEnum(Name="1")]
            NormalClose
        }
        
        public enum AlarmMode
        {
            [XmlEnum(Name="0")]
            Latched,
            
            [XmlEnum(Name="1")]
            Transparent,
            
            [XmlEnum(Name="2")]
            Timeout
        }

        /// <summary>
        /// Disable is implicitly 0. Every other member's number equals its XML text, which is the
        /// rate in kbps, e.g. OneMbs is 1024 and ThreeMbs is 3072.
        /// </summary>
        public enum BandwidthLimit
        {
            [XmlEnum(Name="0")]
            Disable,
            
            [XmlEnum(Name="56")]
            FiftySixKbs = 56,
            
            [XmlEnum(Name="128")]
            OneTwentyEightKbs = 128,
            
            [XmlEnum(Name="256")]
            TwoFiftySixKbs = 256,
            
            [XmlEnum(Name="512")]
            FiveTwelveKbs = 512,
            
            [XmlEnum(Name="768")]
            SevenSixtyEightKbs = 768,
            
            [XmlEnum(Name="1024")]
            OneMbs = 1024,
            
            [XmlEnum(Name="3072")]
            ThreeMbs = 3072
        }

        /// <summary>
        /// Hi is 0, so a higher number means a lower bandwidth tier.
        /// </summary>
        public enum BandwidthMode
        {
            Hi = 0,
            Middle,
            Low
        }

        public enum BusType
        {
            [XmlEnum(Name="0")]
            Rs485,
            
            [XmlEnum(Name="1")]
            Rs422
        }

        /// <summary>
        /// The XML text is zero-based: January is "0" and December is "11". It is one lower than
        /// the usual month number, e.g. DateTime.Month 3 (March) maps to "2".
        /// </summary>
        public enum CalendarMonth
        {
            [XmlEnum(Name="0")]
            January,

            [XmlEnum(Name="1")]
            February,

            [XmlEnum(Name="2")]
            March,

            [XmlEnum(Name="3")]
            April,

            [XmlEnum(Name="4")]
            May,

            [XmlEnum(Name="5")]
            June,

            [XmlEnum(Name="6")]
            July,

            [XmlEnum(Name="7")]
            August,

            [XmlEnum(Name="8")]
            September,

            [XmlEnum(Name="9")]
            October,

            [XmlEnum(Name="10")]
            November,

            [XmlEnum(Name="11")]
            December
        }

        /// <summary>
        /// The XML text (16, 32, 48) differs from the numeric values (0, 1, 2). Casting Hisi to int
        /// gives 1, while XmlSerializer writes "32".
        /// </summary>
        public enum Codec
        {
            [XmlEnum(Name="16")]
            Solo,

            [XmlEnum(Name="32")]
            Hisi,

            [XmlEnum(Name="48")]
            Stretch
        }
        
        public enum DateFormat
        {
            [XmlEnum(Name="0")]
            ddmmyyyy,
            
            [XmlEnum(Name="1")]
            yyyymmdd,
            
            [XmlEnum(Name="2")]
            mmddyyyy
        }
        
        /// <summary>
        /// Values are explicit and match the XML text. 2 and 3 have no member, and the default
        /// value 0 is not a defined member either.
        /// </summary>
        public enum DvrType
        {
            [XmlEnum(Name="1")]
            Tvr60 = 1,
            
            [XmlEnum(Name="4")]
            Tvr20withHi3520 = 4,
                        
            [XmlEnum(Name="5")]
            Tvr20withHi3515 = 5,
        }

        public enum FlowControl
        {
            [XmlEnum(Name="0")]
            None,

            [XmlEnum(Name="1")]
            XonXoff,

            [XmlEnum(Name="2")]
            Hardware
        }
        
        public enum HolidayOccurrence
        {
            [XmlEnum(Name="0")]
            Never,

            [XmlEnum(Name="1")]
            Once,

            [XmlEnum(Name="2")]
            Anually,

            [XmlEnum(Name="3")]
            OnDay
        }
        
        public enum ImageQuality
        {
            [XmlEnum(Name="0")]
            Lowest,
            
            [XmlEnum(Name="1")]
            Low,
            
            [XmlEnum(Name="2")]
            Average,
            
            [XmlEnum(Name="3")]
            High,
            
            [XmlEnum(Name="4")]
            Highest
        }

        /// <summary>
        /// The XML text runs "0" to "19" and matches each member's implicit ordinal, so a member
        /// inserted mid-list would shift every later number.
        /// </summary>
        public enum Language
        {
            [XmlEnum(Name="0")]
            English,

            [XmlEnum(Name="1")]
            Czech,

            [XmlEnum(Name="2")]
            Danish,
            
            [XmlEnum(Name="3")]
            German,
            
            [XmlEnum(Name="4")]
            Spanish,
            
            [XmlEnum(Name="5")]
            Finnish,
            
            [XmlEnum(Name="6")]
            Hungarian,
            
            [XmlEnum(Name="7")]
            Italian,
            
            [XmlEnum(Name="8")]
            Dutch,
            
            [XmlEnum(Name="9")]
            Russian,

            [XmlEnum(Name = "10")]
            Turkish,

            [XmlEnum(Name = "11")]
            Lithuanian,

            [XmlEnum(Name = "12")]
            Swedish,

            [XmlEnum(Name = "13")]
            Norwegian,

            [XmlEnum(Name = "14")]
            Greek,

            [XmlEnum(Name = "15")]
            Portuguese,

            [XmlEnum(Name = "16")]
            Slovak,

            [XmlEnum(Name = "17")]
            French,

            [XmlEnum(Name="18")]
            Polish,

            [XmlEnum(Name = "19")]
            Chinese

        }

        public enum AudioQualityType
        {
            Normal = 0,
            Good,
            Best
        }

        /// <summary>
        /// Stretch here and Codec.Stretch are separate members of separate enums, with different
        /// numbers and different XML text.
        /// </summary>
        public enum Model
        {
            [XmlEnum(Name="0")]
            P2,

            [XmlEnum(Name="1")]
            Stretch
        }

        public enum MotionTrigger
        {
            [XmlEnum(Name="0")]
            Off,
            
            [XmlEnum(Name="1")]
            Event,
            
            [XmlEnum(Name="2")]
            Alarm
        }
        
        public enum NetworkType
        {
            [XmlEnum(Name="0")]
            StaticIp,
            
            [XmlEnum(Name="1")]
            Dhcp,
            
            [XmlEnum(Name="2")]
            Pppoe
        }
        
        public enum NtpSyncInterval
        {
            [XmlEnum(Name="0")]
            Daily,
            
            [XmlEnum(Name="1")]
            Weekly,
            
            [XmlEnum(Name="2")]
            Monthly
        }
        
        public enum Parity
        {
            [XmlEnum(Name="0")]
            None,
            
            [XmlEnum(Name="1")]
            Odd,
            
            [XmlEnum(Name="2")]
            Even
        }
        
        public enum Protocol
        {
            [XmlEnum(Name="0")]
            Tcp,
            
            [XmlEnum(Name="1")]
            Udp
        }

        public enum PtzProtocol
        {
            [XmlEnum(Name="0")]
            PelcoD,
            
            [XmlEnum(Name="1")]
            PelcoP,
			
            [XmlEnum(Name="2")]
            GE
        }
        
        /// <summary>
        /// Disable is "0" and therefore the default of an unset field; EventAndAlarm ("4") is its
        /// own member, not a bit combination.
        /// </summary>
        public enum RecordMode
        {
            [XmlEnum(Name="0")]
            Disable,
            
            [XmlEnum(Name="1")]
            Always,

            [XmlEnum(Name="2")]
            Event,
            
            [XmlEnum(Name="3")]
            Alarm,
            
            [XmlEnum(Name="4")]
            EventAndAlarm
        }

        /// <summary>
        /// Numbering runs from the largest frame size down: FourCif is "0" and Cif is "2".
        /// </summary>
        public enum Resolution
        {
            [XmlEnum(Name="0")]
            FourCif,
            
            [XmlEnum(Name="1")]
            TwoCif,
            
            [XmlEnum(Name="2")]
            Cif
        }

        /// <summary>
        /// The weekend start and end are kept as separate two-value enums, each with its own
        /// "0"/"1" text.
        /// </summary>
        public enum ScheduleWeekendEnd
        {
            [XmlEnum(Name="0")]
            Sunday,
            
            [XmlEnum(Name="1")]
            Monday
        }
        
        public enum ScheduleWeekendStart
        {
            [XmlEnum(Name="0")]
            Friday,
            
            [XmlEnum(Name="1")]
            Saturday
        }
        
        public enum TimeFormat
        {
            [XmlEnum(Name="0")]
            TwelveHours,
            
            [XmlEnum(Name="1")]
            TwentyFourHours
        }
        
        public enum Timestamp
        {
            [XmlEnum(Name="0")]
            Off,

            [XmlEnum(Name="1")]
            Bottom,
            
            [XmlEnum(Name="2")]
            Top
        }

        /// <summary>
        /// Unlike most enums here, the XML text is the standard's name ("PAL", "NTSC"), not a
        /// number.
        /// </summary>
        public enum VideoStandardType
        {
            [XmlEnum(Name="PAL")]
            Pal,
            
            [XmlEnum(Name="NTSC")]
            Ntsc
        }

        /// <summary>
        /// Last ("4") stands for the final occurrence in the month rather than a fifth one.
        /// </summary>
        public enum DayOfMonth
        {
            [XmlEnum(Name="0")]
            First,

            [XmlEnum(Name="1")]
            Second,

            [XmlEnum(Name="2")]
            Third,

            [XmlEnum(Name="3")]
            Fourth,

            [XmlEnum(Name="4")]
            Last
        }
        
        /// <summary>
        /// Sunday is "0", the same numbering as System.DayOfWeek. This nested type shares that
        /// name, so inside Tvr20Enums an unqualified DayOfWeek refers to this one.
        /// </summary>
        public enum DayOfWeek
        {
            [XmlEnum(Name="0")]
            Sunday,

            [XmlEnum(Name="1")]
            Monday,

            [XmlEnum(Name="2")]
            Tuesday,

            [XmlEnum(Name="3")]
            Wednesday,

            [XmlEnum(Name="4")]
            Thursday,

            [XmlEnum(Name="5")]
            Friday,

            [XmlEnum(Name="6")]
            Saturday
        }
        
        public enum DdnsService
        {
            [XmlEnum(Name="0")]
            Disable,

            [XmlEnum(Name="1")]
            DordaliaDdns,

            [XmlEnum(Name="2")]
            DynDns
        }

        /// <summary>
        /// No XmlEnum attributes, so XML would use the member names; the numeric values are 0 and
        /// 1.
        /// </summary>
        public enum DateTimeOrder
        {
            DateFirst,
            TimeFirst
        }
    }
}
