// The server's business settings, as setup's CustomActionLibrary/BusinessServiceSettings.cs writes them,
// with the heartbeat and snapshot-folder settings the services and client read.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// XmlSerializer builds this through its default constructor, so each initializer below is the
    /// value a setting keeps when its element is missing from the file. Public fields and
    /// properties without XmlIgnore each become one element.
    /// </summary>
    [Serializable]
    public class BusinessServiceSettings
    {
        [XmlElement("AutoEmailAddress")]
        public string AutoEmailAddress = string.Empty;
        [XmlElement("SMTPAddress")]
        public string SmtpAddress = string.Empty;
        [XmlElement("SMTPPassword")]
        public string SmtpPassword = string.Empty;
        [XmlElement("SMTPUsername")]
        public string SmtpUsername = string.Empty;
        /// <summary>
        /// Without XmlElement the element takes the field's own name, and the enum is written as
        /// its member name.
        /// </summary>
        public PermissionsModelEnum PermissionModel;
        public string ServerURL = string.Empty;
        public string DbVersion = string.Empty;
        public AuthenticationComplexityEnum AuthenticationComplexity = AuthenticationComplexityEnum.Medium;
        public string CustomHelpLink = string.Empty;
        public string CustomHelpTitle = string.Empty;
        public string ServerLanguageCode = "en";
        /// <summary>
        /// This is written as a LdapDomainNames element with one DomainName child per entry; an
        /// empty list still writes the outer element.
        /// </summary>
        [XmlArrayItem("DomainName")]
        public List<string> LdapDomainNames = new List<string>();
        public string Eula = "TruNavEula.pdf";

        /// <summary>
        /// The number is not serialized itself; SmtpPortAsString below carries it as text, so a bad
        /// value cannot fail the whole read.
        /// </summary>
        [XmlIgnore]
        public int SmtpPort = 25;
        [XmlElement("SMTPPort")]
        public string SmtpPortAsString
        {
            get
            {
                return SmtpPort.ToString();
            }
            set
            {
                // TryParse sets the field to 0 on failure, so the default is put back: "587" gives
                // 587, while "" or "abc" gives 25.
                if (!int.TryParse(value, out SmtpPort))
                {
                    SmtpPort = 25;
                }
            }
        }
        [XmlIgnore]
        public bool SmtpSsl;
        [XmlElement("SMTPSSL")]
        public string SmtpSslAsString
        {
            get
            {
                return SmtpSsl.ToString();
            }
            set
            {
                // bool.TryParse accepts "true" or "False" in any letter case but not "1", which
                // falls back to false; the getter writes "True" or "False".
                if (!bool.TryParse(value, out SmtpSsl))
                {
                    SmtpSsl = false;
                }
            }
        }
        [XmlElement("SMTPSendername")]
        public string SmtpSendername = string.Empty;
        [XmlIgnore]
        public TimeSpan InstantReplayInterval = TimeSpan.FromSeconds(30.0);
        [XmlElement("EventActionSnapshotPath")]
        public string EventActionSnapshotPath = string.Empty;
        [XmlElement("NewUserAutoEmailAdditionalText")]
        public string NewUserAutoEmailAdditionalText = string.Empty;
        /// <summary>
        /// XmlSerializer reads plain bools itself. It accepts true, false, 1 and 0 and throws on
        /// other text instead of falling back as the string-backed settings do.
        /// </summary>
        [XmlElement("DisableHealthCheck")]
        public bool DisableHealthCheck;
        [XmlElement("EnableGroupPermissions")]
        public bool EnableGroupPermissions;
        [XmlElement("InstantReplayInterval")]
        public string InstantReplayIntervalAsString
        {
            get
            {
                return InstantReplayInterval.ToString();
            }
            set
            {
                // TimeSpan text such as "00:01:00" gives one minute; a bare number is read as
                // days, so "30" gives 30 days, not 30 seconds.
                if (!TimeSpan.TryParse(value, out InstantReplayInterval))
                {
                    InstantReplayInterval = TimeSpan.FromSeconds(30.0);
                }
            }
        }
        [XmlIgnore]
        public bool EnableUserSuspend;
        [XmlElement("EnableUserSuspend")]
        public string EnableUserSuspendAsString
        {
            get
            {
                return EnableUserSuspend.ToString();
            }
            set
            {
                if (!bool.TryParse(value, out EnableUserSuspend))
                {
                    EnableUserSuspend = false;
                }
            }
        }
        [XmlElement("IsPreferTruNavOverLDAPForAutoLogin")]
        public bool IsPreferTruNavOverLDAPForAutoLogin;
        [XmlElement("NewUserAutoEmailRemoveUrl")]
        public bool NewUserAutoEmailRemoveUrl;
        [XmlElement("EventSnapshotsFolderPath")]
        public string EventSnapshotsFolderPath = string.Empty;
        /// <summary>
        /// The defaults here and in the setters' fallbacks below are written twice; changing one
        /// alone makes a missing element and an unreadable one give different values.
        /// </summary>
        [XmlIgnore]
        public TimeSpan HeartBeatInterval = TimeSpan.FromSeconds(30.0);
        [XmlElement("HeartBeatInterval")]
        public string HeartBeatIntervalAsString
        {
            get { return HeartBeatInterval.ToString(); }
            set { if (!TimeSpan.TryParse(value, out HeartBeatInterval)) HeartBeatInterval = TimeSpan.FromSeconds(30.0); }
        }
        [XmlIgnore]
        public TimeSpan HeartBeatAllowedInactivity = TimeSpan.FromMinutes(2.0);
        [XmlElement("HeartBeatAllowedInactivity")]
        public string HeartBeatAllowedInactivityAsString
        {
            get { return HeartBeatAllowedInactivity.ToString(); }
            set { if (!TimeSpan.TryParse(value, out HeartBeatAllowedInactivity)) HeartBeatAllowedInactivity = TimeSpan.FromMinutes(2.0); }
        }
        [XmlIgnore]
        public TimeSpan HeartBeatServiceCheckInterval = TimeSpan.FromMinutes(1.0);
        [XmlElement("HeartBeatServiceCheckInterval")]
        public string HeartBeatServiceCheckIntervalAsString
        {
            get { return HeartBeatServiceCheckInterval.ToString(); }
            set { if (!TimeSpan.TryParse(value, out HeartBeatServiceCheckInterval)) HeartBeatServiceCheckInterval = TimeSpan.FromMinutes(1.0); }
        }
    }
}
