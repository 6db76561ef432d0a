/*
 * Keeps a session-long list of timestamped log rows, newest at the top, with a read-only details
 * pane below. AddInfo, AddWarning and AddException all pass through AddEntry. AddEntry moves onto
 * the list's thread if needed, builds a row of time, type and message coloured by kind, and keeps
 * the full details text in the row's Tag. Selecting a row copies that Tag into the pane, and Clear
 * Log empties both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestFixture
{
    /// <summary>
    /// Lists the device layer's log lines and the exceptions the tool met, newest first. Closing
    /// only hides it, so the log keeps growing for the whole session.
    /// </summary>
    public class FormLog : Form
    {
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ListView listViewLog;
        private ColumnHeader columnHeaderTime;
        private ColumnHeader columnHeaderType;
        private ColumnHeader columnHeaderMessage;
        private TextBox textBoxDetails;
        private Splitter splitter;
        private Panel panelTop;
        private LinkLabel linkLabelClear;

        public FormLog()
        {
            InitializeComponent();
        }

        public void AddInfo(string text)
        {
            // Info and warning rows use the same text for the row and for the details pane.
            AddEntry("Info", text, text, SystemColors.WindowText);
        }

        public void AddWarning(string text)
        {
            AddEntry("Warning", text, text, Color.DarkOrange);
        }

        /// <summary>
        /// The row shows the message; selecting it shows the whole exception with inner exceptions
        /// and stack trace.
        /// </summary>
        public void AddException(Exception exception)
        {
            // A null exception adds no row.
            if (exception == null)
                return;

            // The row gets only Message, while the details pane gets ToString, which includes the
            // exception type, inner exceptions and stack trace.
            AddEntry("Exception", exception.Message, exception.ToString(), Color.Red);
        }

        private void AddEntry(string type, string message, string details, Color color)
        {
            // Exceptions arrive from any thread; the list is only touched on its own thread.
            if (listViewLog.IsHandleCreated && listViewLog.InvokeRequired)
            {
                // BeginInvoke queues this same call on the list's thread without waiting, and
                // there the check fails, so the row is inserted. Calls are queued in the order
                // they arrive.
                listViewLog.BeginInvoke(new Action(() => AddEntry(type, message, details, color)));
                return;
            }

            // Local time to the millisecond, for example 14:03:07.042.
            ListViewItem item = new ListViewItem(DateTime.Now.ToString("HH:mm:ss.fff"));
            item.SubItems.Add(type);
            item.SubItems.Add(message);
            item.ForeColor = color;
            item.Tag = details;
            // Inserting at index 0 rather than appending keeps the newest row on top.
            listViewLog.Items.Insert(0, item);
        }

        private void listViewLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, with nothing selected, so this
            // guard keeps the pane showing the last selected row.
            if (listViewLog.SelectedItems.Count == 0)
                return;

            // The as cast yields null for a Tag that is not a string.
            textBoxDetails.Text = listViewLog.SelectedItems[0].Tag as string;
        }

        private void linkLabelClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            listViewLog.Items.Clear();
            // The pane is emptied too, so it doesn't keep showing a row that no longer exists.
            textBoxDetails.Text = string.Empty;
        }

        private void FormLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hide the form instead of closing it, unless the application is ending.
            if (e.CloseReason != CloseReason.UserClosing)
                return;

            // Cancelling stops the close and disposal, so the same instance and its rows remain
            // for the next Show.
            e.Cancel = true;
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out from the last added control backwards. So panelTop takes the top,
        /// textBoxDetails the bottom and the splitter sits just above it, leaving the rest for
        /// listViewLog.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewLog = new System.Windows.Forms.ListView();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMessage = new System.Windows.Forms.ColumnHeader();
            this.textBoxDetails = new System.Windows.Forms.TextBox();
            this.splitter = new System.Windows.Forms.Splitter();
            this.panelTop = new System.Windows.Forms.Panel();
            this.linkLabelClear = new System.Windows.Forms.LinkLabel();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewLog
            // 
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderType,
            this.columnHeaderMessage});
            this.listViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.HideSelection = false;
            this.listViewLog.MultiSelect = false;
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.TabIndex = 0;
            this.listViewLog.UseCompatibleStateImageBehavior = false;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            this.listViewLog.SelectedIndexChanged += new System.EventHandler(this.listViewLog_SelectedIndexChanged);
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Time";
            this.columnHeaderTime.Width = 90;
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 70;
            // 
            // columnHeaderMessage
            // 
            this.columnHeaderMessage.Text = "Message";
            this.columnHeaderMessage.Width = 600;
            // 
            // textBoxDetails
            // 
            this.textBoxDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxDetails.Multiline = true;
            this.textBoxDetails.Name = "textBoxDetails";
            this.textBoxDetails.ReadOnly = true;
            this.textBoxDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDetails.Size = new System.Drawing.Size(784, 140);
            this.textBoxDetails.TabIndex = 2;
            this.textBoxDetails.WordWrap = false;
            // 
            // splitter
            // 
            this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(784, 4);
            this.splitter.TabStop = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.linkLabelClear);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(784, 24);
            this.panelTop.TabIndex = 3;
            // 
            // linkLabelClear
            // 
            this.linkLabelClear.AutoSize = true;
            this.linkLabelClear.Location = new System.Drawing.Point(6, 5);
            this.linkLabelClear.Name = "linkLabelClear";
            this.linkLabelClear.TabIndex = 0;
            this.linkLabelClear.TabStop = true;
            this.linkLabelClear.Text = "Clear Log";
            this.linkLabelClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClear_LinkClicked);
            // 
            // FormLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.listViewLog);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.textBoxDetails);
            this.Controls.Add(this.panelTop);
            this.Name = "FormLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLog_FormClosing);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
