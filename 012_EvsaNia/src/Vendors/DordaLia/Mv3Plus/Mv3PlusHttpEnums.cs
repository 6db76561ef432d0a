/*
 * Maps the numeric codes that settings carry as XML text onto named enum members, so XmlSerializer
 * can read those codes into typed values and write them back. Each member's XmlEnum name is the
 * exact text read or written, which lets the C# member name differ from the XML form. The enums
 * hold no state and call nothing; the enclosing class only groups them. Some enums use codes that
 * are plain positions and others use codes that are the quantity itself, so check which kind an
 * enum uses before adding a member.
 */
using System;
using System.Management;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public partial class Mv3PlusHttpEnums
    {
        /// <summary>
        /// String gets 1 implicitly from the member before it, but its XmlEnum name is written by
        /// hand; reordering members changes the number without changing the XML text.
        /// </summary>
        public enum AlarmServerType
        {
            [XmlEnum(Name = "0")] IpAddress = 0,
            [XmlEnum(Name = "1")] String
        }
        /// <summary>
        /// Here the code is the rate itself, not a position: Kbps768 is written as 768 and Disable
        /// as 0. XmlSerializer rejects any other number on reading, so a value such as 2048 would
        /// fail deserialization.
        /// </summary>
        public enum BandwidthLimit
        {
            [XmlEnum(Name = "0")] Disable = 0,
            [XmlEnum(Name = "56")] Kbps56 = 56,
            [XmlEnum(Name = "128")] Kbps128 = 128,
            [XmlEnum(Name = "256")] Kbps256 = 256,
            [XmlEnum(Name = "512")] Kbps512 = 512,
            [XmlEnum(Name = "768")] Kbps768 = 768,
            [XmlEnum(Name = "1024")] Kbps1024 = 1024,
            [XmlEnum(Name = "3072")] Kbps3072 = 3072
        }

        /// <summary>
        /// Unlike BandwidthLimit, these codes are positions 0 through 7, not rates: 9600 baud is
        /// sent as 3. Casting the enum to int gives the code, never the baud rate.
        /// </summary>
        public enum Baudrate
        {
            [XmlEnum(Name = "0")] Baudrate1200 = 0,
            [XmlEnum(Name = "1")] Baudrate2400,
            [XmlEnum(Name = "2")] Baudrate4800,
            [XmlEnum(Name = "3")] Baudrate9600,
            [XmlEnum(Name = "4")] Baudrate19200,
            [XmlEnum(Name = "5")] Baudrate38400,
            [XmlEnum(Name = "6")] Baudrate57600,
            [XmlEnum(Name = "7")] Baudrate115200
        }

        /// <summary>
        /// FaultLedMode, OutputActionsMode and SystemAlarmsMode use the same 0/1/2 codes, but they
        /// are separate types and need a cast to convert between them.
        /// </summary>
        public enum BuzzerMode
        {
            [XmlEnum(Name = "0")] Timeout = 0,
            [XmlEnum(Name = "1")] Follow,
            [XmlEnum(Name = "2")] Latched
        }
        public enum CycleMultiplexDisplay
        {
            [XmlEnum(Name = "0")] OneUp = 0,
            [XmlEnum(Name = "1")] FourUp,
            [XmlEnum(Name = "2")] SixUp,
            [XmlEnum(Name = "3")] EightUp,
            [XmlEnum(Name = "4")] NineUp        
        }

        /// <summary>
        /// Values are explicit because Failed is -1 and the source order does not follow the
        /// numbers; reading "-1" from the XML maps to Failed.
        /// </summary>
        public enum DiskStatus
        {
            [XmlEnum(Name = "0")] NoHdd = 0,
            [XmlEnum(Name = "1")] Normal = 1,
            [XmlEnum(Name = "-1")] Failed = -1,
            [XmlEnum(Name = "2")] NOTFORMATTED = 2
        }
        public enum EventPriority
        {
            [XmlEnum(Name = "0")] Low = 0,
            [XmlEnum(Name = "1")] Medium,
            [XmlEnum(Name = "2")] High        
        }

        public enum FaultLedMode
        {
            [XmlEnum(Name = "0")] Timeout = 0,
            [XmlEnum(Name = "1")] Follow,
            [XmlEnum(Name = "2")] Latched
        }

        /// <summary>
        /// Only 0 and 2 are defined, so a "1" (Follow in the sibling mode enums) fails
        /// deserialization here.
        /// </summary>
        public enum HddMode
        {
            [XmlEnum(Name = "0")] Timeout = 0,
            [XmlEnum(Name = "2")] Latched = 2         
        }

        public enum IOMultiplexDisplayMode
        {
            [XmlEnum(Name = "0")] OneUp = 0,
            [XmlEnum(Name = "1")] FourUp,
            [XmlEnum(Name = "2")] SixUp,
            [XmlEnum(Name = "3")] EightUp,
            [XmlEnum(Name = "4")] NineUp        
        }

        /// <summary>
        /// Only code 0 is accepted, so any other language code in the XML fails deserialization.
        /// </summary>
        public enum Language
        {
            [XmlEnum(Name = "0")] English = 0        
        }

        public enum NetworkType
        {
            [XmlEnum(Name = "0")] StaticIP = 0,
            [XmlEnum(Name = "1")] DHCP
        }

        public enum NtpUpdateInterval
        {
            [XmlEnum(Name = "0")] Daily = 0,
            [XmlEnum(Name = "1")] Weekly,
            [XmlEnum(Name = "2")] Monthly            
        }

        public enum OutputActionsMode
        {
            [XmlEnum(Name = "0")] Timeout = 0,
            [XmlEnum(Name = "1")] Follow,
            [XmlEnum(Name = "2")] Latched
        }
        public enum Parity
        {
            [XmlEnum(Name = "0")] None = 0,
            [XmlEnum(Name = "1")] Odd,
            [XmlEnum(Name = "2")] Even            
        }
        /// <summary>
        /// Code 0 is the largest size and 3 the smallest, so a higher code means a lower
        /// resolution.
        /// </summary>
        public enum Resolution
        {
            [XmlEnum(Name = "0")] FourCif = 0,
            [XmlEnum(Name = "1")] TwoCif,
            [XmlEnum(Name = "2")] Cif,
            [XmlEnum(Name = "3")] QCif            
        }

        public enum SystemAlarmsMode
        {
            [XmlEnum(Name = "0")] Timeout = 0,
            [XmlEnum(Name = "1")] Follow,
            [XmlEnum(Name = "2")] Latched
        }

        public enum SystemDateFormat
        {
            [XmlEnum(Name = "0")] DDMMYYYY = 0,
            [XmlEnum(Name = "1")] YYYYMMDD,
            [XmlEnum(Name = "2")] MMDDYYYY
        }

        /// <summary>
        /// The codes are zero-based, with January as 0 and December as 11, so building a DateTime
        /// month needs +1.
        /// </summary>
        public enum SystemMonth
        {
            [XmlEnum(Name = "0")] January = 0,
            [XmlEnum(Name = "1")] February,
            [XmlEnum(Name = "2")] March,
            [XmlEnum(Name = "3")] April,
            [XmlEnum(Name = "4")] May,
            [XmlEnum(Name = "5")] June,
            [XmlEnum(Name = "6")] July,
            [XmlEnum(Name = "7")] August,
            [XmlEnum(Name = "8")] September,
            [XmlEnum(Name = "9")] October,
            [XmlEnum(Name = "10")] November,
            [XmlEnum(Name = "11")] December            
        }

        public enum SystemTimeFormat
        {
            [XmlEnum(Name = "0")] Hrs12 = 0,
            [XmlEnum(Name = "1")] Hrs24
        }

        public enum SystemTimeStamp
        {
            [XmlEnum(Name = "0")] Off = 0,
            [XmlEnum(Name = "1")] Bottom,
            [XmlEnum(Name = "2")] Top            
        }

        public enum SystemTimeSync
        {
            [XmlEnum(Name = "0")] OFF = 0,
            [XmlEnum(Name = "1")] NTP,
            [XmlEnum(Name = "2")] GPS
            
        }

        /// <summary>
        /// Each code is the offset from GMT-12:00 in minutes, so Gmt is 720 and the signed offset
        /// is the code minus 720. For GmtPlus0530, 1050 − 720 = 330 minutes; for GmtMinus0330, 510
        /// − 720 = −210. Zones such as 1065 (+5:45) break the hourly steps, so codes cannot be
        /// worked out by multiplying hours.
        /// </summary>
        public enum SystemTimeZone
        {
            [XmlEnum(Name = "0")] GmtMinus1200 = 0,
            [XmlEnum(Name = "60")] GmtMinus1100 = 60,
            [XmlEnum(Name = "120")] GmtMinus1000 = 120,
            [XmlEnum(Name = "150")] GmtMinus0930 = 150,
            [XmlEnum(Name = "180")] GmtMinus0900 = 180,
            [XmlEnum(Name = "240")] GmtMinus0800 = 240,
            [XmlEnum(Name = "300")] GmtMinus0700 = 300,
            [XmlEnum(Name = "360")] GmtMinus0600 = 360,
            [XmlEnum(Name = "420")] GmtMinus0500 = 420,
            [XmlEnum(Name = "450")] GmtMinus0430 = 450,
            [XmlEnum(Name = "480")] GmtMinus0400 = 480,
            [XmlEnum(Name = "510")] GmtMinus0330 = 510,
            [XmlEnum(Name = "540")] GmtMinus0300 = 540,
            [XmlEnum(Name = "600")] GmtMinus0200 = 600,
            [XmlEnum(Name = "660")] GmtMinus0100 = 660,
            [XmlEnum(Name = "720")] Gmt = 720,
            [XmlEnum(Name = "780")] GmtPlus0100 = 780,
            [XmlEnum(Name = "840")] GmtPlus0200 = 840,
            [XmlEnum(Name = "900")] GmtPlus0300 = 900,
            [XmlEnum(Name = "930")] GmtPlus0330 = 930,
            [XmlEnum(Name = "960")] GmtPlus0400 = 960,
            [XmlEnum(Name = "990")] GmtPlus0430 = 990,
            [XmlEnum(Name = "1020")] GmtPlus0500 = 1020,
            [XmlEnum(Name = "1050")] GmtPlus0530 = 1050,
            [XmlEnum(Name = "1065")] GmtPlus0545 = 1065,
            [XmlEnum(Name = "1080")] GmtPlus0600 = 1080,
            [XmlEnum(Name = "1110")] GmtPlus0630 = 1110,
            [XmlEnum(Name = "1140")] GmtPlus0700 = 1140,
            [XmlEnum(Name = "1200")] GmtPlus0800 = 1200,
            [XmlEnum(Name = "1260")] GmtPlus0900 = 1260,
            [XmlEnum(Name = "1290")] GmtPlus0930 = 1290,
            [XmlEnum(Name = "1320")] GmtPlus1000 = 1320,
            [XmlEnum(Name = "1350")] GmtPlus1030 = 1350,
            [XmlEnum(Name = "1380")] GmtPlus1100 = 1380,
            [XmlEnum(Name = "1440")] GmtPlus1200 = 1440,
            [XmlEnum(Name = "1485")] GmtPlus1245 = 1485,
            [XmlEnum(Name = "1500")] GmtPlus1300 = 1500,
            [XmlEnum(Name = "1560")] GmtPlus1400 = 1560
        }

        /// <summary>
        /// AutoDetect takes 0 here, so NTSC is 1, while Ntsc is 0 in VideoStandard; the same
        /// standard has a different code in each enum.
        /// </summary>
        public enum VideoMode
        {
            [XmlEnum(Name = "0")] AutoDetect = 0,
            [XmlEnum(Name = "1")] NTSC,
            [XmlEnum(Name = "2")] PAL
        }

        public enum VideoStandard
        {
            [XmlEnum(Name = "0")] Ntsc = 0,
            [XmlEnum(Name = "1")] Pal
        }

        /// <summary>
        /// Sunday is 0 through Saturday 6, the same order as System.DayOfWeek, so a cast between
        /// the two keeps the day.
        /// </summary>
        public enum WeekDay
        {
            [XmlEnum(Name = "0")] Sunday = 0,
            [XmlEnum(Name = "1")] Monday,
            [XmlEnum(Name = "2")] Tuesday,
            [XmlEnum(Name = "3")] Wednesday,
            [XmlEnum(Name = "4")] Thursday,
            [XmlEnum(Name = "5")] Friday,
            [XmlEnum(Name = "6")] Saturday

        }

        public enum WeekNumber
        {
            [XmlEnum(Name = "0")] First = 0,
            [XmlEnum(Name = "1")] Second,
            [XmlEnum(Name = "2")] Third,
            [XmlEnum(Name = "3")] Fourth,
            [XmlEnum(Name = "4")] Last
        }

        /// <summary>
        /// Codes 2 and 3 are unassigned. GOnly and Disable carry explicit values 4 and 5 to step
        /// over that gap, and reading a 2 or 3 fails deserialization.
        /// </summary>
        public enum WirelessNetworkMode
        {
            [XmlEnum(Name = "0")] Mixed = 0,
            [XmlEnum(Name = "1")] BOnly,
            [XmlEnum(Name = "4")] GOnly = 4,
            [XmlEnum(Name = "5")] Disable = 5
        }

        public enum WirelessNetworkType
        {
            [XmlEnum(Name = "0")] StaticIP = 0,
            [XmlEnum(Name = "1")] DHCP
        }

        public enum WirelessSecurityAuthentication
        {
            [XmlEnum(Name = "0")] AES = 0,
            [XmlEnum(Name = "1")] TKIP = 1
        }

        public enum WirelessSecurityMode
        {
            [XmlEnum(Name = "0")] NONE = 0,
            [XmlEnum(Name = "1")] WEP = 1,
            [XmlEnum(Name = "2")] WPA1Personal = 2,
            [XmlEnum(Name = "3")] WPA2Personal = 3
        }
    }
}
