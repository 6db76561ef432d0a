using System;
using System.Collections.Generic;
using System.Xml.Serialization;

// The Tvr20 recorder's network, schedule, motion, information and disk replies, as
// Tvr20StateDevice reads and writes them. The recorder's element names for these pages exist
// nowhere in the tree, so the members keep the serializer's default names; the member types are
// those of the state fields they are copied to and from.
namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Xml-deserialized network settings: LAN, DDNS, e-mail, network alarm and notification.
    /// </summary>
    public class NetworkDeserializedFromXml
    {
        public LanSetting Lan;
        public DdnsSetting Ddns;
        public EmailSetting Email;
        public AlarmSetting Alarm;
        public NotificationSetting Notification;

        /// <summary>
        /// As in SystemDeserializedFromXml, the sections are created up front, so a missing element
        /// leaves an empty section instead of null.
        /// </summary>
        public NetworkDeserializedFromXml()
        {
            Lan = new LanSetting();
            Ddns = new DdnsSetting();
            Email = new EmailSetting();
            Alarm = new AlarmSetting();
            Notification = new NotificationSetting();
        }

        public class LanSetting
        {
            public Tvr20Enums.NetworkType? NetworkType;
            public string IpAddress;
            public string SubnetMask;
            public string Gateway;
            public string DnsServer1;
            public string DnsServer2;
            public string DhcpIpAddress;
            public string DhcpSubnetMask;
            public string DhcpGateway;
            public string DhcpDnsServer1;
            public string DhcpDnsServer2;
            public string Username;
            public string Password;
            public bool? UsePassword;
            public int? HttpPort;
            public int? ControlPort;
            public Tvr20Enums.BandwidthLimit? BandwidthLimit;
        }

        public class DdnsSetting
        {
            public Tvr20Enums.DdnsService? DdnsService;
            public string DvrName;
            public string HostName;
            public string Username;
            public string Password;
            public bool? UsePassword;
        }

        public class EmailSetting
        {
            public string SmtpServer;
            public int? SmtpPort;
            public string Username;
            public string Password;
            public bool? UsePassword;
            public string EmailOfSender;
            public string EmailOfRecipient1;
            public string EmailOfRecipient2;
            public string EmailOfRecipient3;
            public string EmailSubject;
            public bool? Authenticate;
            public bool? UseSsl;
        }

        public class AlarmSetting
        {
            public string Recipient1IpAddress;
            public string Recipient2IpAddress;
            public string Recipient3IpAddress;
            public Tvr20Enums.Protocol? Protocol;
            public int? Port;
            public string NetworkId;
        }

        public class NotificationSetting
        {
            public bool? AlarmsByEmail;
            public bool? AlarmsByIp;
            public bool? MotionByEmail;
            public bool? MotionByIp;
            public bool? VideoLossByEmail;
            public bool? VideoLossByIp;
        }
    }

    /// <summary>
    /// Xml-deserialized recording schedule: weekend and weekday day/night periods and the
    /// holiday settings.
    /// </summary>
    public class ScheduleDeserializedFromXml
    {
        public bool RecordBySchedule;
        public Tvr20Enums.ScheduleWeekendStart WeekendStart;
        public int WeekendStartHour;
        public int WeekendStartMinute;
        public Tvr20Enums.ScheduleWeekendEnd WeekendEnd;
        public int WeekendEndHour;
        public int WeekendEndMinute;
        public int DaytimeStartHour;
        public int DaytimeStartMinute;
        public int DaytimeEndHour;
        public int DaytimeEndMinute;
        public Tvr20Enums.RecordMode WeekendRecordMode;
        public Tvr20Enums.RecordMode WeekdayDayRecordMode;
        public Tvr20Enums.RecordMode WeekdayNightRecordMode;
        public Tvr20Enums.RecordMode HolidayRecordMode;
        public Tvr20Enums.Resolution WeekendResolution;
        public Tvr20Enums.Resolution WeekdayDayResolution;
        public Tvr20Enums.Resolution WeekdayNightResolution;
        public Tvr20Enums.Resolution HolidayResolution;
        public int WeekendFramerateOnEvent;
        public int WeekdayDayFramerateOnEvent;
        public int WeekdayNightFramerateOnEvent;
        public int HolidayFramerateOnEvent;
        public int WeekendFramerateOnAlarm;
        public int WeekdayDayFramerateOnAlarm;
        public int WeekdayNightFramerateOnAlarm;
        public int HolidayFramerateOnAlarm;
        public bool WeekendRecordAudio;
        public bool WeekdayDayRecordAudio;
        public bool WeekdayNightRecordAudio;
        public bool HolidayRecordAudio;
    }

    /// <summary>
    /// Xml-deserialized motion settings, one entry per camera in channel order.
    /// </summary>
    public class MotionDeserializedFromXml
    {
        public List<MotionForCamera> MotionForCameras = new List<MotionForCamera>();

        /// <summary>
        /// One camera's motion detection. The grid travels as GridAsString: 16 rows of the 22 x 16
        /// grid joined by ':', each row a hex number ("0x0000000d") whose lowest bit is the row's
        /// first cell (the form Tvr20StateDevice.MapByteArrayForRowToStringAndSet writes).
        /// GridRow1 to GridRow16 read the rows back as one byte (0 or 1) per cell.
        /// </summary>
        public class MotionForCamera
        {
            /// <summary>Cells in one row of the recorder's motion grid.</summary>
            private const int CellsPerRow = 22;

            public Tvr20Enums.MotionTrigger MotionTrigger;
            public int MotionSensitivity;
            public int MotionTargetSize;
            public string GridAsString;

            [XmlIgnore] public byte[] GridRow1 { get { return GetGridRow(1); } }
            [XmlIgnore] public byte[] GridRow2 { get { return GetGridRow(2); } }
            [XmlIgnore] public byte[] GridRow3 { get { return GetGridRow(3); } }
            [XmlIgnore] public byte[] GridRow4 { get { return GetGridRow(4); } }
            [XmlIgnore] public byte[] GridRow5 { get { return GetGridRow(5); } }
            [XmlIgnore] public byte[] GridRow6 { get { return GetGridRow(6); } }
            [XmlIgnore] public byte[] GridRow7 { get { return GetGridRow(7); } }
            [XmlIgnore] public byte[] GridRow8 { get { return GetGridRow(8); } }
            [XmlIgnore] public byte[] GridRow9 { get { return GetGridRow(9); } }
            [XmlIgnore] public byte[] GridRow10 { get { return GetGridRow(10); } }
            [XmlIgnore] public byte[] GridRow11 { get { return GetGridRow(11); } }
            [XmlIgnore] public byte[] GridRow12 { get { return GetGridRow(12); } }
            [XmlIgnore] public byte[] GridRow13 { get { return GetGridRow(13); } }
            [XmlIgnore] public byte[] GridRow14 { get { return GetGridRow(14); } }
            [XmlIgnore] public byte[] GridRow15 { get { return GetGridRow(15); } }
            [XmlIgnore] public byte[] GridRow16 { get { return GetGridRow(16); } }

            /// <summary>The cells of row rowNumber (from 1), or null when GridAsString has no such row.</summary>
            private byte[] GetGridRow(int rowNumber)
            {
                if (GridAsString == null)
                {
                    return null;
                }
                var rows = GridAsString.Split(':');
                if (rows.Length < rowNumber)
                {
                    return null;
                }
                int bits = Convert.ToInt32(rows[rowNumber - 1].Trim(), 16);
                var cells = new byte[CellsPerRow];
                for (int i = 0; i < CellsPerRow; i++)
                {
                    cells[i] = (byte)((bits >> i) & 1);
                }
                return cells;
            }
        }
    }

    /// <summary>
    /// Xml-deserialized recorder information: system, network and status.
    /// </summary>
    public class InfoDeserializedFromXml
    {
        public SystemInfoSection SystemInfo;
        public NetworkInfoSection NetworkInfo;
        public DvrStatusSection DvrStatus;

        public class SystemInfoSection
        {
            public string FirmwareVersion;
            public string ModelName;
            public Tvr20Enums.VideoStandardType? VideoStandardType;
            public string CodecVersion;
            public string SerialNumber;
        }

        public class NetworkInfoSection
        {
            public string DvrName;
            public string NetworkId;
            public string MacAddress;
            public string IpAddress;
            public string Ddns;
            public string EmailSetup;
            public string Recipient1IpAddress;
        }

        public class DvrStatusSection
        {
            public List<FanInstalled> FansInstalled;
        }

        public class FanInstalled
        {
            public bool Fan;
        }
    }

    /// <summary>
    /// Xml-deserialized disk status: the recorded time span and one entry per disk bay.
    /// </summary>
    public class DiskDeserializedFromXml
    {
        public DateTime RecordingTimeStart;
        public DateTime RecordingTimeEnd;
        public List<Disk> Disks = new List<Disk>();

        public class Disk
        {
            public bool Installed;
            public int TemperatureInCelcius;
            public float DiskSizeInGb;
            public float DiskUsageInGb;
        }
    }
}
