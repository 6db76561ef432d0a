/*
 * Shows one toggle button per action of the given panel and keeps each action's state and its
 * button in step. Setting Panel rebuilds the buttons; a click flips the action's state, raises
 * DigitalActionTriggered with it, then sets the button's checked state and colour from that state.
 */
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The actions of an access control panel, one switch each (lit while on). Pressing a switch
    /// flips the action's state and raises DigitalActionTriggered, which the navigator sends to the
    /// panel. Same layout as FormAccessControlOutputs.
    /// </summary>
    public class FormAccessControlActions : Form
    {
        public delegate void ActionHandler(AccessControlActions action);

        public event ActionHandler DigitalActionTriggered;

        private AccessControlPanel _panel;
        private FlowLayoutPanel panelActions;

        public FormAccessControlActions()
        {
            InitializeComponent();
        }

        public AccessControlPanel Panel
        {
            get { return _panel; }
            set
            {
                _panel = value;
                // A null panel leaves an empty title and no buttons.
                Text = value == null ? string.Empty : value.Title;
                panelActions.Controls.Clear();
                if (value == null)
                    return;
                foreach (AccessControlActions action in value.Actions)
                {
                    // AutoCheck is off so a click does not toggle the box by itself;
                    // CheckBox_Click sets Checked from the action's state. An action without a
                    // name is labelled by its id.
                    var checkBox = new CheckBox
                                   {
                                       Appearance = Appearance.Button,
                                       AutoSize = false,
                                       Size = new Size(150, 28),
                                       Text = string.IsNullOrEmpty(action.name) ? action.id.ToString() : action.name,
                                       Tag = action,
                                       Checked = action.state,
                                       AutoCheck = false
                                   };
                    ShowState(checkBox);
                    checkBox.Click += CheckBox_Click;
                    panelActions.Controls.Add(checkBox);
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
            var action = (AccessControlActions)checkBox.Tag;
            // The state is flipped before the event, so handlers receive the new state.
            action.state = !action.state;
            if (DigitalActionTriggered != null)
                DigitalActionTriggered(action);
            // Read back from the state after the handlers ran; with no handler only the local
            // state and the button change.
            checkBox.Checked = action.state;
            ShowState(checkBox);
        }

        private void InitializeComponent()
        {
            panelActions = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE), AutoSize = true };
            buttonClose.Click += (sender, e) => Close();
            var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            panelButtons.Controls.Add(buttonClose);

            Controls.Add(panelActions);
            Controls.Add(panelButtons);
            ClientSize = new Size(330, 200);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormAccessControlActions";
            Padding = new Padding(6);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
