/*
 * Shows the latest person reported at a door and keeps a running, newest-first log of door
 * messages in a tool window that survives a user close. Each message row is labelled with
 * whichever person is current when Message is set, so Person has to be set first for the row to
 * carry the right name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The access control user history: the picture and name of the last person seen at a door
    /// and the list of door events of this session, newest first. Setting Person shows the
    /// person; setting Message adds the event to the list under that person's name.
    /// A user close only hides the window.
    /// </summary>
    public class FormAccessControlUserHistory : Form
    {
        private PictureBox pictureBoxPerson;
        private Label labelName;
        private Label labelMessage;
        private ListView listViewHistory;
        private AccessPanelPerson _person;

        public FormAccessControlUserHistory()
        {
            InitializeComponent();
        }

        public AccessPanelPerson Person
        {
            get { return _person; }
            set
            {
                _person = value;
                // Null clears both the picture and the name.
                pictureBoxPerson.Image = value == null ? null : value.Picture;
                labelName.Text = value == null ? string.Empty : FullName(value);
            }
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set
            {
                labelMessage.Text = value;
                // Each row is stamped with the local clock at the moment Message is set.
                var item = new ListViewItem(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                item.SubItems.Add(_person == null ? string.Empty : FullName(_person));
                item.SubItems.Add(value);
                // Inserting at 0 keeps the newest row on top. No code here removes rows, so the
                // list grows for as long as the window exists.
                listViewHistory.Items.Insert(0, item);
            }
        }

        /// <summary>
        /// Last name first, as the status bar balloon writes it.
        /// </summary>
        private static string FullName(AccessPanelPerson person)
        {
            string lastName = person.LastName ?? string.Empty;
            // For example, last name Lee and first name Ann give 'Lee Ann', and no last name gives
            // 'Ann' with no leading space. A null first name leaves 'Lee ', which Trim turns into
            // 'Lee'.
            return string.Format("{0}{1}{2}", lastName, lastName.Length > 0 ? " " : "", person.FirstName).Trim();
        }

        private void FormAccessControlUserHistory_FormClosing(object sender, FormClosingEventArgs e)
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
            pictureBoxPerson = new PictureBox();
            labelName = new Label();
            labelMessage = new Label();
            listViewHistory = new ListView();
            var panelPerson = new Panel();
            SuspendLayout();

            pictureBoxPerson.Dock = DockStyle.Left;
            pictureBoxPerson.Width = 96;
            pictureBoxPerson.SizeMode = PictureBoxSizeMode.Zoom;
            labelName.Dock = DockStyle.Top;
            labelName.Height = 24;
            labelName.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            labelMessage.Dock = DockStyle.Fill;
            foreach (var label in new[] { labelName, labelMessage })
            {
                label.ForeColor = Color.FromArgb(193, 202, 222);
                label.Padding = new Padding(8, 4, 4, 4);
            }
            panelPerson.Dock = DockStyle.Top;
            panelPerson.Height = 110;
            panelPerson.Controls.Add(labelMessage);
            panelPerson.Controls.Add(labelName);
            panelPerson.Controls.Add(pictureBoxPerson);

            listViewHistory.Dock = DockStyle.Fill;
            listViewHistory.View = View.Details;
            listViewHistory.FullRowSelect = true;
            listViewHistory.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewHistory.Columns.Add(CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DATETIME), 130);
            listViewHistory.Columns.Add("Name", 110);
            listViewHistory.Columns.Add(CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_MESSAGE), 160);

            Controls.Add(listViewHistory);
            Controls.Add(panelPerson);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(400, 320);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FormAccessControlUserHistory";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            FormClosing += FormAccessControlUserHistory_FormClosing;
            ResumeLayout(false);
        }
    }
}
