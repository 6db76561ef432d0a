/*
 * Reads and writes the SMTP settings held in the data store's business server settings, and sends
 * plain mail messages with them. The getters fill in defaults when read: a blank sender address or
 * sender name falls back to localized text, and a stored port of zero or less reads as 25. The
 * username and password stay encrypted in the store and pass through Decrypt or Encrypt with
 * UserAdmin on each read and write. Every public send goes through the private SendMessage, which
 * builds a new SmtpClient for each call, sends asynchronously and raises EmailSent after a send
 * completes without error.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace FenvoBex.TruNav.Common
{
    public class CoordinatorEmail
    {
        public delegate void EmailHandler(MailMessage mailMessage);

        private CoordinatorDataStore _coordinatorDataStore;

        /// <summary>
        /// Passed as the user id to the data store's Encrypt and Decrypt, so the username and
        /// password must be written and read with this same value.
        /// </summary>
        public const int UserAdmin = 2;

        public CoordinatorEmail(CoordinatorDataStore coordinatorDataStore)
        {
            _coordinatorDataStore = coordinatorDataStore;
        }

        /// <summary>
        /// Needs a non-empty host and an effective port above 1. A stored port of 0 reads as 25 and
        /// counts as configured; a stored port of 1 reads as 1 and does not.
        /// </summary>
        public bool IsServerConfigured
        {
            get { return !string.IsNullOrEmpty(SmtpAddress) && SmtpPort > 1; }
        }

        public string AutoEmailAddress
        {
            get
            {
                // A value that trims to empty, such as a run of spaces, yields the localized
                // default address. Any other value is returned untrimmed.
                if (_coordinatorDataStore.Settings.Server.Business.AutoEmailAddress.Trim() == string.Empty)
                {
                    return CoordinatorText.GetText(TextId.BusinessSettingsAutomatedEmailAddressDefault);
                }
                return _coordinatorDataStore.Settings.Server.Business.AutoEmailAddress;
            }
        }

        public string SmtpAddress
        {
            get { return _coordinatorDataStore.Settings.Server.Business.SmtpAddress; }
        }

        public string SmtpPassword
        {
            get { return _coordinatorDataStore.Decrypt(UserAdmin, _coordinatorDataStore.Settings.Server.Business.SmtpPassword); }
        }

        public int SmtpPort
        {
            get
            {
                if (_coordinatorDataStore.Settings.Server.Business.SmtpPort > 0)
                {
                    return _coordinatorDataStore.Settings.Server.Business.SmtpPort;
                }
                return 25;
            }
        }

        public bool SmtpSsl
        {
            get { return _coordinatorDataStore.Settings.Server.Business.SmtpSsl; }
        }

        public string SmtpUsername
        {
            get { return _coordinatorDataStore.Decrypt(UserAdmin, _coordinatorDataStore.Settings.Server.Business.SmtpUsername); }
        }

        public string SmtpSendername
        {
            get
            {
                if (_coordinatorDataStore.Settings.Server.Business.SmtpSendername.Trim() == string.Empty)
                {
                    return CoordinatorText.GetText(TextId.BusinessSettingsApplicationEmailSenderDefault);
                }
                return _coordinatorDataStore.Settings.Server.Business.SmtpSendername;
            }
        }

        public void SendMessage(string from, string fromDisplayName, string to, string toDisplayName, string subject, string body)
        {
            SendMessage(from, fromDisplayName, to, toDisplayName, subject, body, SmtpAddress, SmtpPort, SmtpUsername, SmtpPassword, SmtpSsl);
        }

        /// <summary>
        /// Sends with the caller's host, port, credentials and SSL flag instead of the stored ones,
        /// so settings can be tried before SetSmtpConfiguration writes them.
        /// </summary>
        public void SendTestMessage(string from, string to, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSSL)
        {
            string subject = CoordinatorText.GetText(TextId.SmtpMailerTestMessageSubjectDefault);
            string body = CoordinatorText.GetText(TextId.SmtpMailerTestMessageBodyDefault);
            SendMessage(from, CoordinatorText.GetText(TextId.BusinessSettingsApplicationEmailSenderDefault), to, string.Empty, subject, body, smtpHost, smtpPort, smtpUsername, smtpPassword, smtpSSL);
        }

        public void SendTestMessage(string to)
        {
            string subject = CoordinatorText.GetText(TextId.SmtpMailerTestMessageSubjectDefault);
            string body = CoordinatorText.GetText(TextId.SmtpMailerTestMessageBodyDefault);
            SendMessage(AutoEmailAddress, CoordinatorText.GetText(TextId.BusinessSettingsApplicationEmailSenderDefault), to, string.Empty, subject, body, SmtpAddress, SmtpPort, SmtpUsername, SmtpPassword, SmtpSsl);
        }

        /// <summary>
        /// Writes the current effective values back through the full overload, which turns getter
        /// defaults into stored values. For example, a blank AutoEmailAddress is saved as the
        /// localized default address, and a stored port of 0 is saved as 25.
        /// </summary>
        public void SetSmtpConfiguration()
        {
            SetSmtpConfiguration(AutoEmailAddress, SmtpAddress, SmtpPort, SmtpUsername, SmtpPassword, SmtpSendername, SmtpSsl);
        }

        /// <summary>
        /// The form the services and the server properties dialog call: the sender address and name stay as stored.
        /// </summary>
        public void SetSmtpConfiguration(string address, int port, string username, string password, bool smtpSSL)
        {
            SetSmtpConfiguration(AutoEmailAddress, address, port, username, password, SmtpSendername, smtpSSL);
        }

        /// <summary>
        /// Assigns straight into the data store's settings object with no checks on address or
        /// port. Only the username and password are encrypted before they are stored.
        /// </summary>
        public void SetSmtpConfiguration(string from, string address, int port, string username, string password, string senderName, bool smtpSSL)
        {
            _coordinatorDataStore.Settings.Server.Business.AutoEmailAddress = from;
            _coordinatorDataStore.Settings.Server.Business.SmtpAddress = address;
            _coordinatorDataStore.Settings.Server.Business.SmtpPort = port;
            _coordinatorDataStore.Settings.Server.Business.SmtpUsername = _coordinatorDataStore.Encrypt(UserAdmin, username);
            _coordinatorDataStore.Settings.Server.Business.SmtpPassword = _coordinatorDataStore.Encrypt(UserAdmin, password);
            _coordinatorDataStore.Settings.Server.Business.SmtpSendername = senderName;
            _coordinatorDataStore.Settings.Server.Business.SmtpSsl = smtpSSL;
        }

        /// <summary>
        /// Sends asynchronously, so delivery errors are not thrown from here; EmailSent fires only
        /// once the send completes without error, and failures are written to the log.
        /// </summary>
        private void SendMessage(string from, string fromDisplayName, string to, string toDisplayName, string subject, string body, string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, bool smtpSSL)
        {
            // Matches only the text "localhost", in any letter case, and uses the machine name as
            // host in its place. Other loopback forms pass through unchanged.
            if (smtpHost.ToLower() == "localhost")
            {
                smtpHost = System.Environment.MachineName;
            }

            SmtpClient client = new SmtpClient(smtpHost, smtpPort);

            // Credentials, and with them EnableSsl, are set only when the username or password is
            // non-empty. With both empty, the client keeps its default credentials and SSL
            // setting.
            if (!string.IsNullOrEmpty(smtpUsername) || !string.IsNullOrEmpty(smtpPassword))
            {
                client.Credentials = new NetworkCredential(smtpUsername, smtpPassword);
                client.EnableSsl = smtpSSL;
            }

            // A caller passing the localized default sender text, as both SendTestMessage
            // overloads do, gets the configured sender name instead.
            if (fromDisplayName == CoordinatorText.GetText(TextId.BusinessSettingsApplicationEmailSenderDefault))
            {
                fromDisplayName = SmtpSendername;
            }

            MailMessage message = new MailMessage();
            message.From = new MailAddress(from, fromDisplayName);
            message.To.Add(new MailAddress(to, toDisplayName));
            message.Subject = subject;
            message.Body = body;

            // The handler captures message so that EmailSent receives the exact message that was
            // sent. A cancelled send is neither logged nor reported.
            client.SendCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    CoordinatorLogging.LogError(e.Error);
                }
                else if (!e.Cancelled)
                {
                    FireEmailSent(message);
                }
            };
            client.SendAsync(message, null);
        }

        public event EmailHandler EmailSent;

        private void FireEmailSent(MailMessage mailMessage)
        {
            if (null == EmailSent) { return; }
            EmailSent(mailMessage);
        }
    }
}
