/*
 * Shows one toggle button per output of the given panel and keeps each output's state and its
 * button in step. Setting Panel rebuilds the buttons; a click flips the output between Active and
 * Inactive, raises DigitalOutputTriggered with it, then sets the button's checked state and colour
 * from that state.
 */
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The outputs of an access control panel, one switch each (lit while active). Pressing a
    /// switch flips the output's state and raises DigitalOutputTriggered, which the navigator sends
    /// to the panel. Same layout as FormDigitalOutput.
    /// </summary>
    public class FormAccessControlOutputs : Form
    {
        public delegate void OutputHandler(AccessControlOutputs output);

        public event OutputHandler DigitalOutputTriggered;

        private AccessControlPanel _panel;
        private FlowLayoutPanel panelOutputs;

        public FormAccessControlOutputs()
        {
            InitializeComponent();
        }

        public AccessControlPanel Panel
        {
            get { return _panel; }
            set
            {
                _panel = value;
                Text = value == null ? string.Empty : value.Title;
                // Old buttons are dropped before the new panel's outputs are listed; a null panel
                // ends with none.
                panelOutputs.Controls.Clear();
                if (value == null)
                    return;
                foreach (AccessControlOutputs output in value.Outputs)
                {
                    // AutoCheck is off so the box changes only when CheckBox_Click sets it; an
                    // output without a name is labelled by its id.
                    var checkBox = new CheckBox
                                   {
                                       Appearance = Appearance.Button,
                                       AutoSize = false,
                                       Size = new Size(150, 28),
                                       Text = string.IsNullOrEmpty(output.name) ? output.id.ToString() : output.name,
                                       Tag = output,
                                       Checked = output.state == AccessControlOutputState.Active,
                                       AutoCheck = false
                                   };
                    ShowState(checkBox);
                    checkBox.Click += CheckBox_Click;
                    panelOutputs.Controls.Add(checkBox);
                }
            }
        }

        private static void ShowState(CheckBox checkBox)
        {
            checkBox.BackColor = checkBox.Checked ? Color.Gold : SystemColors.Control;
        }

        private void CheckBox_Click(object sender, System.EventArgs e)
        {
            var checkBox = (CheckBox)sender;
            var output = (AccessControlOutputs)checkBox.Tag;
            // Active becomes Inactive and every other state becomes Active, so a click always
            // leaves the output in one of these two.
            output.state = output.state == AccessControlOutputState.Active ? AccessControlOutputState.Inactive : AccessControlOutputState.Active;
            if (DigitalOutputTriggered != null)
                DigitalOutputTriggered(output);
            // Handlers have already received the flipped state; with no subscriber the state still
            // flips locally and the button follows it.
            checkBox.Checked = output.state == AccessControlOutputState.Active;
            ShowState(checkBox);
        }

        private void InitializeComponent()
        {
            panelOutputs = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE), AutoSize = true };
            buttonClose.Click += (sender, e) => Close();
            var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            panelButtons.Controls.Add(buttonClose);

            Controls.Add(panelOutputs);
            Controls.Add(panelButtons);
            ClientSize = new Size(330, 200);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormAccessControlOutputs";
            Padding = new Padding(6);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
