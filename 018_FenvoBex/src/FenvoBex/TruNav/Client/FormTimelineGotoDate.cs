using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks for the date and time the timeline should go to (StartTime); OK or Cancel.
    /// </summary>
    public class FormTimelineGotoDate : Form
    {
        private DateTimePicker dateTimePickerStart;

        public FormTimelineGotoDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This reads and writes the picker directly. If it is never set, the form starts one hour
        /// before it was created.
        /// </summary>
        public DateTime StartTime
        {
            get { return dateTimePickerStart.Value; }
            set { dateTimePickerStart.Value = value; }
        }

        private void InitializeComponent()
        {
            dateTimePickerStart = new DateTimePicker();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            dateTimePickerStart.Dock = DockStyle.Top;
            dateTimePickerStart.Format = DateTimePickerFormat.Custom;
            dateTimePickerStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dateTimePickerStart.Value = DateTime.Now.AddHours(-1);

            buttonOk.Text = CoordinatorText.GetText(TextId.ButtonOk);
            buttonOk.AutoSize = true;
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOk);

            Controls.Add(dateTimePickerStart);
            Controls.Add(panelButtons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(260, 76);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormTimelineGotoDate";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ResumeLayout(false);
        }
    }
}
