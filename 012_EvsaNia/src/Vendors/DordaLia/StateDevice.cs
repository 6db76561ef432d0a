/*
 * Holds a device's configuration as comparable snapshots, one class per settings area: LAN
 * addressing, SMTP email, DDNS registration, alarm recipients, notification toggles and per-camera
 * recording and motion settings. Each class is a bag of public fields with no logic beyond an
 * Equals override, which reports two instances equal only when they have the same runtime type and
 * every compared field matches. Most value fields are nullable, so "not set" (null) is a distinct
 * state that compares unequal to any real value, including false or 0. The classes share no state
 * and need no call order.
 */
#region Using Directives

using System;
using System.Net.NetworkInformation;

#endregion

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// LAN settings keep the static address set and the Dhcp-prefixed address set side by side, so
    /// Equals treats a change in either set as a difference.
    /// </summary>
    public class StateDeviceNetworkLan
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
        /// <summary>
        /// Ports are stored as given with no range check; any int, or null when unset, is kept and
        /// compared exactly.
        /// </summary>
        public int? HttpPort;
        public int? ControlPort;
        public Tvr20Enums.BandwidthLimit? BandwidthLimit;

        #region Overrides of Object

        /// <summary>
        /// Returns true only when obj is exactly StateDeviceNetworkLan (a derived type never
        /// matches) and all seventeen fields agree.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StateDeviceNetworkLan;

            if (other == null)
            {
                return false;
            }

            // Strings compare by ordinal, case-sensitive value, so Username "Admin" and "admin"
            // differ; nullable fields compare lifted, so HttpPort null vs 80 is unequal while null
            // vs null is equal.
            return (
                NetworkType == other.NetworkType &&
                IpAddress == other.IpAddress &&
                SubnetMask == other.SubnetMask &&
                Gateway == other.Gateway &&
                DnsServer1 == other.DnsServer1 &&
                DnsServer2 == other.DnsServer2 &&
                DhcpIpAddress == other.DhcpIpAddress &&
                DhcpSubnetMask == other.DhcpSubnetMask &&
                DhcpGateway == other.DhcpGateway &&
                DhcpDnsServer1 == other.DhcpDnsServer1 &&
                DhcpDnsServer2 == other.DhcpDnsServer2 &&
                Username == other.Username &&
                Password == other.Password &&
                UsePassword == other.UsePassword &&
                HttpPort == other.HttpPort &&
                ControlPort == other.ControlPort &&
                BandwidthLimit == other.BandwidthLimit
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// SMTP email settings; the three recipient addresses are separate fields, so moving an address
    /// from one slot to another changes equality.
    /// </summary>
    public class StateDeviceNetworkEmail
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

        #region Overrides of Object

        /// <summary>
        /// Same exact-type and lifted-null rules as the LAN comparison, applied to all twelve
        /// fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StateDeviceNetworkEmail;

            if (other == null)
            {
                return false;
            }

            return (
                SmtpServer == other.SmtpServer &&
                SmtpPort == other.SmtpPort &&
                Username == other.Username &&
                Password == other.Password &&
                UsePassword == other.UsePassword &&
                EmailOfSender == other.EmailOfSender &&
                EmailOfRecipient1 == other.EmailOfRecipient1 &&
                EmailOfRecipient2 == other.EmailOfRecipient2 &&
                EmailOfRecipient3 == other.EmailOfRecipient3 &&
                EmailSubject == other.EmailSubject &&
                Authenticate == other.Authenticate &&
                UseSsl == other.UseSsl
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// DDNS registration settings: the service choice, the names registered and the account
    /// credentials.
    /// </summary>
    public class StateDeviceNetworkDdns
    {
        public Tvr20Enums.DdnsService? DdnsService;
        public string DvrName;
        public string HostName;
        public string Username;
        public string Password;
        public bool? UsePassword;

        #region Overrides of Object

        /// <summary>
        /// Equal only when all six fields match; a null DdnsService differs from every set service.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StateDeviceNetworkDdns;

            if (other == null)
            {
                return false;
            }

            return (
                DdnsService == other.DdnsService &&
                DvrName == other.DvrName &&
                HostName == other.HostName &&
                Username == other.Username &&
                Password == other.Password &&
                UsePassword == other.UsePassword
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// Alarm recipient addresses are kept as text, so two spellings of the same address compare as
    /// different.
    /// </summary>
    public class StateDeviceNetworkAlarm
    {
        public string Recipient1IpAddress;
        public string Recipient2IpAddress;
        public string Recipient3IpAddress;
        public Tvr20Enums.Protocol? Protocol;
        public int? Port;
        public string NetworkId;

        #region Overrides of Object

        /// <summary>
        /// Exact runtime type required, then all six fields must match, with Port and Protocol
        /// compared lifted.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StateDeviceNetworkAlarm;

            if (other == null)
            {
                return false;
            }

            return (
                Recipient1IpAddress == other.Recipient1IpAddress &&
                Recipient2IpAddress == other.Recipient2IpAddress &&
                Recipient3IpAddress == other.Recipient3IpAddress &&
                Protocol == other.Protocol &&
                Port == other.Port &&
                NetworkId == other.NetworkId
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// Six tri-state toggles pairing each event kind (alarm, motion, video loss) with an email
    /// channel and an IP channel.
    /// </summary>
    public class StateDeviceNetworkNotification
    {
        public bool? AlarmsByEmail;
        public bool? AlarmsByIp;
        public bool? MotionByEmail;
        public bool? MotionByIp;
        public bool? VideoLossByEmail;
        public bool? VideoLossByIp;

        #region Overrides of Object

        /// <summary>
        /// A null toggle is not equal to false here, so an unset snapshot never matches one with
        /// every toggle turned off.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StateDeviceNetworkNotification;

            if (other == null)
            {
                return false;
            }

            return (
                AlarmsByEmail == other.AlarmsByEmail &&
                AlarmsByIp == other.AlarmsByIp &&
                MotionByEmail == other.MotionByEmail &&
                MotionByIp == other.MotionByIp &&
                VideoLossByEmail == other.VideoLossByEmail &&
                VideoLossByIp == other.VideoLossByIp 
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }

    /// <summary>
    /// Per-camera settings: primary and secondary stream parameters, PTZ setup, picture adjustments
    /// and the motion detection grid.
    /// </summary>
    public class StateDeviceCamera
    {
        public string Title;
        public Tvr20Enums.RecordMode? RecordMode;
        public bool? Covert;
        public int? Resolution;
        public Tvr20Enums.ImageQuality? ImageQuality;
        public int? Framerate;
        public int? FramerateForAlarm;
        public int? FramerateForEvent;
        public bool? RecordAudio;
        public int? PtzId;
        public Tvr20Enums.PtzProtocol? PtzProtocol;
        public int? PtzSpeed;
        public bool? DualStream;
        public int? ResolutionOnSecondaryStream;
        public int? FramerateOnSecondaryStream;
        public int? FramerateForAlarmOnSecondaryStream;
        public int? FramerateForEventOnSecondaryStream;
        public Tvr20Enums.ImageQuality? ImageQualityOnSecondaryStream;
        public int? Brightness;
        public int? Contrast;
        public int? Sharpness;
        /// <summary>
        /// Unlike the fields above, MotionTrigger, MotionSensitivity and TargetSize are not
        /// nullable, so a fresh instance holds the type defaults (0 for the ints) rather than null.
        /// </summary>
        public Tvr20Enums.MotionTrigger MotionTrigger;
        public int MotionSensitivity;
        public int TargetSize;
        /// <summary>
        /// The grid exists both as GridAsString and as sixteen byte-array rows; only GridAsString
        /// takes part in Equals.
        /// </summary>
        public string GridAsString;
        public byte[] GridRow1;
        public byte[] GridRow2;
        public byte[] GridRow3;
        public byte[] GridRow4;
        public byte[] GridRow5;
        public byte[] GridRow6;
        public byte[] GridRow7;
        public byte[] GridRow8;
        public byte[] GridRow9;
        public byte[] GridRow10;
        public byte[] GridRow11;
        public byte[] GridRow12;
        public byte[] GridRow13;
        public byte[] GridRow14;
        public byte[] GridRow15;
        public byte[] GridRow16;

        #region Overrides of Object

        /// <summary>
        /// Compares twenty-five fields. GridRow1 to GridRow16, Settings, IsVisible and IsPtz are
        /// not compared, so two cameras that differ only there count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StateDeviceCamera;

            if (other == null)
            {
                return false;
            }

            return (
                Title == other.Title &&
                RecordMode == other.RecordMode &&
                Covert == other.Covert &&
                Resolution == other.Resolution &&
                ImageQuality == other.ImageQuality &&
                Framerate == other.Framerate &&
                FramerateForAlarm == other.FramerateForAlarm &&
                FramerateForEvent == other.FramerateForEvent &&
                RecordAudio == other.RecordAudio &&
                PtzId == other.PtzId &&
                PtzProtocol == other.PtzProtocol &&
                PtzSpeed == other.PtzSpeed &&
                DualStream == other.DualStream &&
                ResolutionOnSecondaryStream == other.ResolutionOnSecondaryStream &&
                ImageQualityOnSecondaryStream == other.ImageQualityOnSecondaryStream &&
                FramerateOnSecondaryStream == other.FramerateOnSecondaryStream &&
                FramerateForAlarmOnSecondaryStream == other.FramerateForAlarmOnSecondaryStream &&
                FramerateForEventOnSecondaryStream == other.FramerateForEventOnSecondaryStream &&
                Brightness == other.Brightness &&
                Contrast == other.Contrast &&
                Sharpness == other.Sharpness &&
                MotionTrigger == other.MotionTrigger &&
                MotionSensitivity == other.MotionSensitivity &&
                TargetSize == other.TargetSize &&
                GridAsString == other.GridAsString
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Auto-properties rather than fields, and outside Equals, so changing them never changes a
        /// comparison result.
        /// </summary>
        public string Settings { get; set; }
        public bool IsVisible { get; set; }
        public bool IsPtz { get; set; }
    }
}
