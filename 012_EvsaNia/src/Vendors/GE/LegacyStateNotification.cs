/*
 * Holds the notification settings of a Legacy-protocol device: one NotificationConfig per value of
 * LegacyEnums.NotificationType, plus fields for email recipients, SMTP and network alarm servers.
 * Every setting is nullable, so any of them can be left without a value.
 */
using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Configuration state data for notification of a device using the Legacy protocol library.
    /// </summary>
    public class LegacyStateNotification
    {
        #region Nested classes

        public class NotificationConfig
        {
            public Nullable<LegacyEnums.NotificationType> NotificationType;
            public Nullable<bool> EmailNotificationEnabled;
            public Nullable<bool> TcpNotificationEnabled;
        }

        #endregion

        #region Public fields

        /// <summary>
        /// Indexed by the integer value of the notification type, not by position in a list.
        /// </summary>
        public NotificationConfig[] NotificationConfigs;
        public string NetworkEmailUser1Name;
        public string NetworkEmailUser1Domain;
        public string NetworkEmailUser2Name;
        public string NetworkEmailUser2Domain;
        public string NetworkEmailUser3Name;
        public string NetworkEmailUser3Domain;
        public string NetworkEmailSmtpServer;
        public Nullable<int> NetworkEmailSmtpPort;
        public string NetworkAlarmPrimaryServerIpAddress;
        public string NetworkAlarmSecondaryServerIpAddress;
        public Nullable<int> NetworkAlarmPort;
        public Nullable<int> NetworkAlarmMinutesDelay;

        #endregion

        #region Constructor

        public LegacyStateNotification()
        {
            // The array length is the number of enum values, and each value is stored at its
            // integer value, so the values must run from 0 to count minus 1. A value outside that
            // range throws IndexOutOfRangeException here.
            this.NotificationConfigs = new NotificationConfig[Enum.GetValues(typeof(LegacyEnums.NotificationType)).Length];
            foreach (LegacyEnums.NotificationType notificationType in Enum.GetValues(typeof(LegacyEnums.NotificationType)))
            {
                this.NotificationConfigs[(int)notificationType] = new NotificationConfig();
                this.NotificationConfigs[(int)notificationType].NotificationType = notificationType;
            }
        }

        #endregion
    }
}
