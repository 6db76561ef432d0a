/*
 * Shows access control events for one door, which are fetched through the door's panel, or for a
 * whole panel. They are read from CoordinatorAccessControl when the form loads and again on
 * Refresh. Each load replaces the list's contents and shows the newest events first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The recent activity of an access control door or of a whole access control panel, as the
    /// panel reports it (time, person, door, state, description), newest first; Refresh reads it
    /// again.
    /// </summary>
    public class FormRecentActivity : Form
    {
        private readonly AccessControlPanel _panel;
        /// <summary>
        /// Stays null with the panel constructor, and that makes LoadEvents ask for panel events.
        /// </summary>
        private readonly AccessControlDoor _door;
        private ListView listViewEvents;

        public FormRecentActivity(AccessControlDoor door)
        {
            _door = door;
            // GetEventsForDoor takes the panel as well as the door, so the door's panel is kept.
            _panel = door == null ? null : door.Panel;
            InitializeComponent();
            Text = door == null ? string.Empty : door.Title;
            // Fetching waits until the form loads, not when it is constructed.
            Load += (sender, e) => LoadEvents();
        }

        public FormRecentActivity(AccessControlPanel panel)
        {
            _panel = panel;
            InitializeComponent();
            Text = panel == null ? string.Empty : panel.Title;
            Load += (sender, e) => LoadEvents();
        }

        private void LoadEvents()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // A non-null _door selects door events; otherwise panel events are read.
                List<AccessControlEvent> events = _door != null
                    ? Builder.CoordinatorAccessControl.GetEventsForDoor(_panel, _door)
                    : Builder.CoordinatorAccessControl.GetEventsForPanel(_panel);

                listViewEvents.BeginUpdate();
                listViewEvents.Items.Clear();
                // A null result leaves the list empty, because it was already cleared.
                if (events != null)
                {
                    // Sorts the returned list in place by Timestamp, descending. For example,
                    // events at 10:00 and 10:05 are shown with 10:05 first.
                    events.Sort((a, b) => b.Timestamp.CompareTo(a.Timestamp));
                    foreach (AccessControlEvent item in events)
                    {
                        // Each row uses a 24-hour timestamp, and null texts become empty cells.
                        listViewEvents.Items.Add(new ListViewItem(new[]
                                                                  {
                                                                      item.DateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                                                      item.PersonName ?? string.Empty,
                                                                      item.DeviceName ?? string.Empty,
                                                                      item.State.ToString(),
                                                                      item.Description ?? string.Empty
                                                                  }));
                    }
                }
                listViewEvents.EndUpdate();
            }
            finally
            {
                // Restores the cursor even if the fetch throws.
                Cursor = Cursors.Default;
            }
        }

        private void InitializeComponent()
        {
            listViewEvents = new ListView();
            var buttonRefresh = new Button();
            var buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            listViewEvents.Dock = DockStyle.Fill;
            listViewEvents.View = View.Details;
            listViewEvents.FullRowSelect = true;
            listViewEvents.Columns.Add(CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DATETIME), 130);
            listViewEvents.Columns.Add("Person", 130);
            listViewEvents.Columns.Add("Door", 110);
            listViewEvents.Columns.Add("State", 80);
            listViewEvents.Columns.Add(CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_MESSAGE), 200);

            buttonRefresh.Text = "Refresh";
            buttonRefresh.AutoSize = true;
            buttonRefresh.Click += (sender, e) => LoadEvents();
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.AutoSize = true;
            buttonClose.Click += (sender, e) => Close();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Controls.Add(buttonRefresh);

            Controls.Add(listViewEvents);
            Controls.Add(panelButtons);
            CancelButton = buttonClose;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(680, 360);
            Name = "FormRecentActivity";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
