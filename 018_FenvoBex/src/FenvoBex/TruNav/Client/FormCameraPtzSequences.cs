/*
 * Wraps the sequence editor and a Test toggle whose checked state follows the editor's test run.
 * The editor's start and completion events set the toggle, possibly from another thread, while
 * clicks only ask the editor to start or stop a run. Switching camera and closing the form both
 * stop any running test first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The PTZ sequences window of a camera: hosts the CameraPtzSequences editor (which stores its
    /// changes itself) with a Test toggle that runs the selected sequence once (pressed while it
    /// runs; releasing it stops the run).
    /// Closing stops a test run and hides the window, which CoordinatorPtz reuses.
    /// </summary>
    public class FormCameraPtzSequences : Form
    {
        private CameraPtzSequences cameraPtzSequences;
        private CheckBox checkBoxTest;

        public FormCameraPtzSequences()
        {
            InitializeComponent();
            // With AutoCheck off, the toggle is checked only by these events, so it goes down when
            // a run really starts rather than on the click.
            cameraPtzSequences.TestSequenceStarted += () => SetTestChecked(true);
            cameraPtzSequences.TestSequenceCompleted += () => SetTestChecked(false);
        }

        public Camera Camera
        {
            get { return cameraPtzSequences.Camera; }
            set
            {
                // The old camera's test is stopped before the editor switches, so a run cannot
                // carry on for a camera that is no longer shown.
                cameraPtzSequences.StopAnyRunningTestSequences();
                cameraPtzSequences.Camera = value;
                Text = CoordinatorText.GetText(TextId.PtzSequence) + (value == null ? string.Empty : " - " + value.Title);
            }
        }

        private void SetTestChecked(bool isChecked)
        {
            // The editor's events may arrive off the UI thread, so the call is posted again onto
            // the form's thread before it touches the checkbox.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => SetTestChecked(isChecked)));
                return;
            }
            checkBoxTest.Checked = isChecked;
        }

        private void CheckBoxTest_Click(object sender, EventArgs e)
        {
            // AutoCheck is off, so Checked still holds the state from before the click. Checked
            // means a run is active, so the click stops it and clears the toggle at once.
            if (checkBoxTest.Checked)
            {
                cameraPtzSequences.StopAnyRunningTestSequences();
                checkBoxTest.Checked = false;
            }
            else
            {
                // The toggle is set by TestSequenceStarted, not here.
                cameraPtzSequences.StartTestSequence();
            }
        }

        private void FormCameraPtzSequences_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close reason, so a test also stops when the application exits.
            cameraPtzSequences.StopAnyRunningTestSequences();
            checkBoxTest.Checked = false;
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        private void InitializeComponent()
        {
            cameraPtzSequences = new CameraPtzSequences { Dock = DockStyle.Fill };
            checkBoxTest = new CheckBox { Text = CoordinatorText.GetText(TextId.Test), Appearance = Appearance.Button, AutoCheck = false, AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), AutoSize = true };
            checkBoxTest.Click += CheckBoxTest_Click;
            buttonClose.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(checkBoxTest);

            Controls.Add(cameraPtzSequences);
            Controls.Add(buttons);
            ClientSize = new Size(640, 420);
            Name = "FormCameraPtzSequences";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += FormCameraPtzSequences_FormClosing;
        }
    }
}
