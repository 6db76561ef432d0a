using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The notifier strip: the date range of the session's notifications and the button that opens
    /// the event centre (Builder.FormEventCenter). SetDateTimeFilter puts the range back to today
    /// when a new session starts.
    /// </summary>
    public class Notifier : UserControl
    {
        public delegate void UniversalHandler();

        /// <summary>
        /// Raised when the user asks for the event centre.
        /// </summary>
        public event UniversalHandler ShowEventCenter;

        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private Button buttonEventCenter;

        public Notifier()
        {
            InitializeComponent();
            SetDateTimeFilter();
        }

        /// <summary>
        /// Resets the range to today, from 00:00:00 to 23:59:59 (as the notification list starts).
        /// </summary>
        public void SetDateTimeFilter()
        {
            dateTimePickerFrom.Value = DateTime.Today;
            dateTimePickerTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void FireShowEventCenter()
        {
            if (ShowEventCenter == null)
                return;

            ShowEventCenter();
        }

        private void InitializeComponent()
        {
            var panel = new FlowLayoutPanel();
            dateTimePickerFrom = new DateTimePicker();
            dateTimePickerTo = new DateTimePicker();
            buttonEventCenter = new Button();
            SuspendLayout();

            foreach (var picker in new[] { dateTimePickerFrom, dateTimePickerTo })
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                picker.Width = 140;
            }
            buttonEventCenter.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_LIST);
            buttonEventCenter.AutoSize = true;
            buttonEventCenter.Click += (sender, e) => FireShowEventCenter();

            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM), AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panel.Controls.Add(dateTimePickerFrom);
            panel.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_TO), AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panel.Controls.Add(dateTimePickerTo);
            panel.Controls.Add(buttonEventCenter);

            Controls.Add(panel);
            BackColor = Color.FromArgb(35, 41, 48);
            ForeColor = Color.FromArgb(193, 202, 222);
            Name = "Notifier";
            Size = new Size(520, 32);
            ResumeLayout(false);
        }
    }
}
