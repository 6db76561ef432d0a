/*
 * Lists the users holding a recorder and sends a transfer request to each holder's lease. Force
 * sends the requests and accepts at once. A plain request needs a message, disables the Request
 * button and starts a 3-second poll. Each poll logs and deletes any answer rows written back for
 * this user. It then checks whether the recorder still has connected users and accepts when none
 * remain. Accepting sets TransferAccepted and DialogResult OK, stops polling and closes. The
 * caller must set User, DeviceName and LeaseDevicesForConnectedUsers before the dialog loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks the users connected to a recorder to hand it over. Request sends a transfer request
    /// (with the message typed) on each of their leases and waits: the recorder is free once none
    /// of them holds it any more, or a user's answer (a request row they write back with
    /// UserAllowed / UserDenied) is shown in the log. Force takes the recorder at once. When
    /// TransferAccepted, CoordinatorLeases lets the connection go ahead.
    /// </summary>
    public class FormLeaseRequestor : Form
    {
        private readonly ListBox listBoxUsers = new ListBox { Height = 80 };
        private readonly TextBox textBoxMessage = new TextBox { Multiline = true, Height = 50 };
        private readonly TextBox textBoxLog = new TextBox { Multiline = true, ReadOnly = true, Height = 100, ScrollBars = ScrollBars.Vertical };
        private readonly Button buttonRequest = new Button();
        private readonly Button buttonForce = new Button();
        /// <summary>
        /// Answers and the release are checked every 3 seconds while a request is outstanding.
        /// </summary>
        private readonly Timer timerPoll = new Timer { Interval = 3000 };
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        /// <summary>
        /// The asking user. Its Id goes into every request row and is how answers are matched.
        /// </summary>
        public User User { get; set; }
        public string DeviceName { get; set; }
        /// <summary>
        /// The holders' leases. They fill the user list at load, and each one gets a request row
        /// when Request or Force is used.
        /// </summary>
        public List<LeaseDevice> LeaseDevicesForConnectedUsers { get; set; }
        /// <summary>
        /// Becomes true only through Accept, whether by Force or because the recorder has been
        /// released.
        /// </summary>
        public bool TransferAccepted { get; private set; }

        public FormLeaseRequestor()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormLeaseRequestorRequestee_TitleConnectionManager), 440);
            DialogLayout.Row(grid, null, new Label { Text = CoordinatorText.GetText(TextId.FormLeaseRequestor_LabelInstruction), AutoSize = true });
            DialogLayout.Row(grid, null, listBoxUsers);
            DialogLayout.Row(grid, null, textBoxMessage);
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // The Cancel result closes the dialog without accepting.
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel };
            buttonRequest.Text = CoordinatorText.GetText(TextId.FormLeaseRequestor_ButtonRequest);
            buttonForce.Text = CoordinatorText.GetText(TextId.FormLeaseRequestor_ButtonForce);
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonForce);
            // The flow runs right to left, so the order from the right is Close, Force, Request.
            buttons.Controls.Add(buttonRequest);
            DialogLayout.Row(grid, null, buttons);
            DialogLayout.Row(grid, null, textBoxLog);
            CancelButton = buttonClose;
            buttonRequest.Click += (s, e) => SendRequests(false);
            buttonForce.Click += (s, e) => SendRequests(true);
            timerPoll.Tick += TimerPoll_Tick;
            Load += (s, e) =>
            {
                // Adds the device name to the dialog title.
                Text += " - " + DeviceName;
                foreach (LeaseDevice lease in LeaseDevicesForConnectedUsers)
                    listBoxUsers.Items.Add(lease.User.Name + " (" + lease.MachineName + ")");
            };
            FormClosed += (s, e) => timerPoll.Stop();
        }

        private void Log(string text)
        {
            textBoxLog.AppendText(DateTime.Now.ToString("T") + "  " + text + Environment.NewLine);
        }

        /// <summary>
        /// Moves the caret to the end of the log and scrolls it into view.
        /// </summary>
        public void SetMessageLogScrollToBottom()
        {
            textBoxLog.SelectionStart = textBoxLog.TextLength;
            textBoxLog.ScrollToCaret();
        }

        private void SendRequests(bool force)
        {
            errorProvider.Clear();
            // Force needs no message. A plain request with a blank message shows an error beside
            // the box and sends nothing.
            if (!force && textBoxMessage.Text.Trim().Length == 0)
            {
                errorProvider.SetError(textBoxMessage, CoordinatorText.GetText(TextId.FormLeaseRequestor_MissingMessageError));
                return;
            }
            foreach (LeaseDevice lease in LeaseDevicesForConnectedUsers)
                Builder.CoordinatorDataStore.LeaseTransferRequestAdd(lease, User.Id, force, textBoxMessage.Text.Trim(), LeaseTransferAcceptResult.Undefined, string.Empty);
            if (force)
            {
                Log(CoordinatorText.GetText(TextId.FormLeaseRequestor_UserForcedAccess));
                // Force does not wait for any answer.
                Accept();
                return;
            }
            Log(CoordinatorText.GetText(TextId.FormLeaseRequestor_UserRequestedAccess));
            // Disabled so repeated clicks cannot send duplicate requests; it is re-enabled when an
            // answer other than Allow arrives.
            buttonRequest.Enabled = false;
            timerPoll.Start();
        }

        private void Accept()
        {
            // The timer is stopped before closing, so no poll runs against a dialog that is going
            // away.
            timerPoll.Stop();
            TransferAccepted = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Looks for the answers and for the recorder having been released.</summary>
        private void TimerPoll_Tick(object sender, EventArgs e)
        {
            try
            {
                foreach (LeaseDevice lease in LeaseDevicesForConnectedUsers)
                {
                    // Reads the request rows on each holder's lease and keeps those written by
                    // this user with a definite result. Undefined marks a request sent from here,
                    // and WaitingForResponse marks one still pending.
                    foreach (LeaseTransferRequest answer in Builder.CoordinatorDataStore.LeaseTransferRequestGet(lease.User.Id, lease.ClientId, false)
                        .Where(r => r.UserId == User.Id && r.TransferAccepted != LeaseTransferAcceptResult.Undefined && r.TransferAccepted != LeaseTransferAcceptResult.WaitingForResponse))
                    {
                        // The answer row is deleted so the next poll does not log it again.
                        Builder.CoordinatorDataStore.LeaseTransferRequestDelete(answer.Id);
                        // Any result other than UserAllowed or UserDenied, such as UserTimedOut,
                        // is logged as "did not respond".
                        TextId textId = answer.TransferAccepted == LeaseTransferAcceptResult.UserAllowed ? TextId.FormLeaseRequestee_UserAllowedAccess
                            : answer.TransferAccepted == LeaseTransferAcceptResult.UserDenied ? TextId.FormLeaseRequestee_UserDeniedAccess
                            : TextId.FormLeaseRequestee_UserDidNotRespond;
                        Log(lease.User.Name + ": " + CoordinatorText.GetText(textId) + " " + answer.MessageResponse);
                        // After a denial or a timeout the user may ask again; after Allow the
                        // button stays disabled while the lease is released.
                        if (answer.TransferAccepted != LeaseTransferAcceptResult.UserAllowed)
                            buttonRequest.Enabled = true;
                    }
                }
                var probe = LeaseDevicesForConnectedUsers.FirstOrDefault();
                // Uses the first lease's device together with this machine's id. A result with
                // zero connected users means the recorder is free. With no leases at all there is
                // no probe, so the poll never accepts.
                if (probe != null && Builder.CoordinatorDataStore.LeaseDeviceConnectedUsersGet(new LeaseDevice { Device = probe.Device, ClientId = Builder.CoordinatorSettings.Machine.Id }).Count == 0)
                    Accept();
            }
            catch (Exception ex)
            {
                // Failures are logged and the timer keeps running, so the next tick tries again.
                CoordinatorLogging.LogError("Lease transfer poll failed.", ex);
            }
        }
    }
}
