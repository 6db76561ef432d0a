using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Configuration state data for notification of a SymDec4 recorder: one entry per
    /// notification type, plus the e-mail settings they share.
    /// </summary>
    public class SymDec4StateNotification
    {
        public class NotificationConfig
        {
            public Nullable<SymDec4Enums.NotificationType> NotificationType;
            public Nullable<bool> EmailNotificationEnabled;
        }

        public NotificationConfig[] NotificationConfigs;
        public string NetworkEmailUser1Name;
        public string NetworkEmailUser1Domain;
        public string NetworkEmailUser2Name;
        public string NetworkEmailUser2Domain;
        public string NetworkEmailUser3Name;
        public string NetworkEmailUser3Domain;
        public string NetworkEmailSmtpServer;
        public Nullable<int> NetworkEmailSmtpPort;

        public SymDec4StateNotification()
        {
            this.NotificationConfigs = new NotificationConfig[Enum.GetValues(typeof(SymDec4Enums.NotificationType)).Length];
            foreach (SymDec4Enums.NotificationType notificationType in Enum.GetValues(typeof(SymDec4Enums.NotificationType)))
            {
                this.NotificationConfigs[(int)notificationType] = new NotificationConfig();
                this.NotificationConfigs[(int)notificationType].NotificationType = notificationType;
            }
        }
    }
}
