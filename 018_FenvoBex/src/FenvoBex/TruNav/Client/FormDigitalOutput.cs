/*
 * Shows one toggle button per digital output of the assigned device and keeps each button's look
 * in step with the output's IsTriggered flag. A click flips the flag on the DigitalOutput object
 * itself, raises DigitalOutputTriggered with it and redraws the button. Outside changes arrive
 * through UpdateFormDigitalOutputStatus, which may be called from any thread. A user close hides
 * the form instead of closing it.
 */
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The digital outputs of a recorder, one switch each (lit while triggered). Pressing a switch
    /// flips the output's IsTriggered and raises DigitalOutputTriggered for the navigator, which
    /// sends it to the recorder. A close only hides the window, which is reused.
    /// </summary>
    public class FormDigitalOutput : Form
    {
        public delegate void DigitalOutputHandler(DigitalOutput digitalOutput);

        public event DigitalOutputHandler DigitalOutputTriggered;

        private Device _device;
        private FlowLayoutPanel panelOutputs;

        public FormDigitalOutput()
        {
            InitializeComponent();
        }

        public Device Device
        {
            get { return _device; }
            set
            {
                _device = value;
                // A null device leaves a blank title and no switches.
                Text = value == null ? string.Empty : value.Title;
                // Old switches are removed on every assignment before the new device's outputs are
                // added.
                panelOutputs.Controls.Clear();
                if (value == null)
                    return;
                foreach (DigitalOutput output in value.DigitalOutputs)
                {
                    // AutoCheck is off, so a click does not toggle Checked by itself; the state
                    // comes only from IsTriggered, which CheckBox_Click flips. A blank output
                    // title falls back to the output number.
                    var checkBox = new CheckBox
                                   {
                                       Appearance = Appearance.Button,
                                       AutoSize = false,
                                       Size = new Size(150, 28),
                                       Text = string.IsNullOrEmpty(output.Title) ? output.Number.ToString() : output.Title,
                                       Tag = output,
                                       Checked = output.IsTriggered,
                                       AutoCheck = false
                                   };
                    ShowState(checkBox);
                    checkBox.Click += CheckBox_Click;
                    panelOutputs.Controls.Add(checkBox);
                }
            }
        }

        /// <summary>
        /// Shows the output's current state.
        /// </summary>
        public void UpdateFormDigitalOutputStatus(DigitalOutput digitalOutput)
        {
            // A call from another thread is posted to the UI thread and returns at once.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => UpdateFormDigitalOutputStatus(digitalOutput)));
                return;
            }
            foreach (Control control in panelOutputs.Controls)
            {
                var checkBox = control as CheckBox;
                // The switch is found by reference to the same DigitalOutput object held in its
                // Tag; an equal but separate object matches nothing.
                if (checkBox == null || checkBox.Tag != digitalOutput)
                    continue;
                checkBox.Checked = digitalOutput.IsTriggered;
                ShowState(checkBox);
            }
        }

        private static void ShowState(CheckBox checkBox)
        {
            checkBox.BackColor = checkBox.Checked ? Color.Gold : SystemColors.Control;
        }

        private void CheckBox_Click(object sender, System.EventArgs e)
        {
            var checkBox = (CheckBox)sender;
            var output = (DigitalOutput)checkBox.Tag;
            // The flag is flipped before the event, so subscribers see the requested new state.
            output.IsTriggered = !output.IsTriggered;
            if (DigitalOutputTriggered != null)
                DigitalOutputTriggered(output);
            // The redraw follows the event, so any change a subscriber made to the flag is what
            // the button shows.
            UpdateFormDigitalOutputStatus(output);
        }

        private void FormDigitalOutput_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close becomes a hide; closes for other reasons, such as application
            // exit, go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        private void InitializeComponent()
        {
            panelOutputs = new FlowLayoutPanel();
            var buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            panelOutputs.Dock = DockStyle.Fill;
            panelOutputs.AutoScroll = true;
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.AutoSize = true;
            buttonClose.Click += (sender, e) => Close();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonClose);

            Controls.Add(panelOutputs);
            Controls.Add(panelButtons);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(330, 200);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormDigitalOutput";
            Padding = new Padding(6);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += FormDigitalOutput_FormClosing;
            ResumeLayout(false);
        }
    }
}
