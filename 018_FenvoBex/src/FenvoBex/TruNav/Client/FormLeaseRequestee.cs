/*
 * Shows one incoming transfer request and counts down 30 seconds, one tick per second. Allow, Deny
 * and the countdown reaching zero all go through Respond. Respond stops the timer, disables both
 * buttons and writes the answer row through the data store. On Allow it also deletes the user's
 * lease, and in every case it then closes the dialog. The caller sets LeaseTransferRequest before
 * showing the dialog. UpdateUserMessagesAndControls can be called again for a later request; it
 * appends to the message history and restarts the countdown.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Tells the user that another user asks for a recorder he holds, with the request's message,
    /// and lets him allow or deny within the time shown (no answer counts as timed out). The
    /// answer goes back as a request row on his lease (read by the asking user's
    /// FormLeaseRequestor); allowing also gives up his lease, so AccessAllowed tells
    /// CoordinatorLeases the disconnect is a transfer.
    /// </summary>
    public class FormLeaseRequestee : Form
    {
        /// <summary>
        /// Length of the answer window in seconds; it is also the starting value of the countdown
        /// on each request.
        /// </summary>
        private const int SecondsToRespond = 30;

        private readonly Label labelInstruction = new Label { AutoSize = true, MaximumSize = new System.Drawing.Size(420, 0) };
        private readonly TextBox textBoxMessages = new TextBox { Multiline = true, ReadOnly = true, Height = 90, ScrollBars = ScrollBars.Vertical };
        private readonly TextBox textBoxResponse = new TextBox();
        private readonly Label labelTimeToRespond = new Label { AutoSize = true };
        private readonly Button buttonAllow = new Button();
        private readonly Button buttonDeny = new Button();
        /// <summary>
        /// A one-second interval makes each tick subtract exactly one second.
        /// </summary>
        private readonly Timer timerCountdown = new Timer { Interval = 1000 };
        private int _secondsLeft;

        public LeaseTransferRequest LeaseTransferRequest { get; set; }
        /// <summary>
        /// Set to true only on Allow, once the answer row has been written.
        /// </summary>
        public bool AccessAllowed { get; private set; }

        public FormLeaseRequestee()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormLeaseRequestorRequestee_TitleConnectionManager), 440);
            // Kept above other windows so the prompt is not lost behind the viewer.
            TopMost = true;
            DialogLayout.Row(grid, null, labelInstruction);
            DialogLayout.Row(grid, null, textBoxMessages);
            DialogLayout.Row(grid, null, textBoxResponse);
            DialogLayout.Row(grid, null, labelTimeToRespond);
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttonAllow.Text = CoordinatorText.GetText(TextId.FormLeaseRequestee_ButtonAllow);
            buttonDeny.Text = CoordinatorText.GetText(TextId.FormLeaseRequestee_ButtonDeny);
            // The flow runs right to left, so Deny, added first, sits at the right edge.
            buttons.Controls.Add(buttonDeny);
            buttons.Controls.Add(buttonAllow);
            DialogLayout.Row(grid, null, buttons);
            buttonAllow.Click += (s, e) => Respond(LeaseTransferAcceptResult.UserAllowed);
            buttonDeny.Click += (s, e) => Respond(LeaseTransferAcceptResult.UserDenied);
            timerCountdown.Tick += TimerCountdown_Tick;
            // Fills the dialog from the request that was assigned before showing.
            Load += (s, e) => UpdateUserMessagesAndControls();
            // Stops the countdown so no tick fires after the dialog has closed.
            FormClosed += (s, e) => timerCountdown.Stop();
        }

        /// <summary>Shows the (new) request's user and message and starts the time to answer again.</summary>
        public void UpdateUserMessagesAndControls()
        {
            // Without a request, nothing is shown and the countdown does not start.
            if (LeaseTransferRequest == null)
                return;
            string device = LeaseTransferRequest.LeaseDevice?.Device?.Title ?? string.Empty;
            labelInstruction.Text = string.Format("{0} - {1}: {2}", LeaseTransferRequest.UserName, device,
                CoordinatorText.GetText(TextId.FormLeaseRequestee_LabelInstruction));
            // AppendText keeps earlier lines. Each line is the request time in local time, using
            // the long time pattern, followed by the user and the message.
            textBoxMessages.AppendText(LeaseTransferRequest.TransferRequestTime.ToLocalTime().ToString("T") + "  " +
                LeaseTransferRequest.UserName + ": " + LeaseTransferRequest.MessageRequest + Environment.NewLine);
            buttonAllow.Enabled = buttonDeny.Enabled = true;
            // Every call resets the countdown to the full 30 seconds.
            _secondsLeft = SecondsToRespond;
            ShowTimeLeft();
            timerCountdown.Start();
        }

        private void ShowTimeLeft()
        {
            labelTimeToRespond.Text = CoordinatorText.GetText(TextId.FormLeaseRequestee_LabelTimeToRespond) + " " + _secondsLeft + " " +
                CoordinatorText.GetText(TextId.FormLeaseRequestee_LabelSeconds);
        }

        private void TimerCountdown_Tick(object sender, EventArgs e)
        {
            // Trace: it starts at 30, and the 30th tick brings it to 0, which answers
            // UserTimedOut.
            _secondsLeft--;
            ShowTimeLeft();
            if (_secondsLeft <= 0)
                Respond(LeaseTransferAcceptResult.UserTimedOut);
        }

        private void Respond(LeaseTransferAcceptResult result)
        {
            // Stopping the timer and disabling both buttons first means a later tick or click
            // cannot send a second answer.
            timerCountdown.Stop();
            buttonAllow.Enabled = buttonDeny.Enabled = false;
            try
            {
                LeaseDevice lease = LeaseTransferRequest.LeaseDevice;
                // The row carries the asking user's id and false for the force flag.
                // FormLeaseRequestor picks up its answers by matching that id and a result that is
                // no longer pending.
                Builder.CoordinatorDataStore.LeaseTransferRequestAdd(lease, LeaseTransferRequest.UserId, false,
                    LeaseTransferRequest.MessageRequest, result, textBoxResponse.Text.Trim());
                if (result == LeaseTransferAcceptResult.UserAllowed)
                {
                    AccessAllowed = true;
                    // Only Allow gives up this user's lease.
                    Builder.CoordinatorDataStore.LeaseDeviceDeleteForRequestee(lease);
                }
            }
            catch (Exception ex)
            {
                // A data-store failure is logged and not rethrown, so the dialog still closes.
                CoordinatorLogging.LogError("Lease transfer answer failed.", ex);
            }
            Close();
        }
    }
}
