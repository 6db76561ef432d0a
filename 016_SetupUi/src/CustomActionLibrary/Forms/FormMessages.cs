using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomActionLibrary
{
    /// <summary>
    /// The setup log window, opened by double-clicking the logo or the completion page's log
    /// link. It is created once and only hidden when closed. Lines may arrive from the engine's
    /// thread: the window's handle is made at once, so they are always handed to its thread.
    /// </summary>
    public class FormMessages : Form
    {
        private RichTextBox richTextBoxLog;
        private Label labelProgress;

        public FormMessages()
        {
            richTextBoxLog = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White, Name = "richTextBoxLog" };
            labelProgress = new Label { Dock = DockStyle.Bottom, Height = 20, Name = "labelProgress" };
            Controls.Add(richTextBoxLog);
            Controls.Add(labelProgress);
            ClientSize = new Size(640, 400);
            Name = "FormMessages";
            Text = CoordinatorText.GetText(TextId.Common_LabelViewInstallationLog);
            FormClosing += (sender, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
            CreateHandle();
        }

        public string LogMessage
        {
            set { AddLine(value, Color.Black); }
        }

        public string LogMessageError
        {
            set { AddLine(value, Color.Red); }
        }

        public string ProgressMessage
        {
            set { Run(() => labelProgress.Text = value); }
        }

        private void AddLine(string message, Color color)
        {
            var line = string.Format("{0:HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine);
            Run(() =>
            {
                richTextBoxLog.SelectionStart = richTextBoxLog.TextLength;
                richTextBoxLog.SelectionColor = color;
                richTextBoxLog.AppendText(line);
            });
        }

        private void Run(Action action)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(action);
                return;
            }
            action();
        }
    }
}
