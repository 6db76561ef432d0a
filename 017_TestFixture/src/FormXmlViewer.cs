/*
 * Logs device and camera messages into a newest-first list and, when one is picked, shows its
 * content either as XML in a web browser or as plain text in a text box. AddMessageDevice and
 * AddMessageCamera stamp each entry with the current time and keep the raw content in the item's
 * Tag. The selection handler reads that Tag back and routes it to ShowXml or ShowText depending on
 * its first character. Closing the window only hides it, so the same instance and its message
 * history stay alive.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    public class FormXmlViewer : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panelStatusBar;
        private Panel panelLeft;
        private ListView listViewMessages;
        private ColumnHeader columnHeaderTime;
        private ColumnHeader columnHeaderDescription;
        private Label label1;
        private Splitter splitter;
        private Label label2;
        private WebBrowser contentWebBrowser;
        private TextBox contentTextBox;
        private Panel panelRight;
        private Label labelInstructions;
        private ColumnHeader columnHeaderDevice;

        /// <summary>
        /// The design-time instruction label is removed, and both content views are set to fill the
        /// right panel on top of each other, hidden until a message is selected.
        /// </summary>
        public FormXmlViewer()
        {
            InitializeComponent();
            columnHeaderDescription.Width = -2; // Adjust to remaining space.
            panelRight.Controls.Remove(labelInstructions);
            contentWebBrowser.Visible = false;
            contentWebBrowser.Dock = DockStyle.Fill;
            contentTextBox.Visible = false;
            contentTextBox.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Cancelling the close and hiding the form keeps the list and its messages, so callers can
        /// show the same form again.
        /// </summary>
        private void FormXmlViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hide the form instead of closing it.
            e.Cancel = true;
            this.Visible = false;
        }

        /// <summary>
        /// Inserting at index 0 keeps the newest message at the top. Only the time, source and name
        /// appear as columns, while the full text rides in Tag. A width of -2 stretches the last
        /// column over whatever space remains.
        /// </summary>
        public void AddMessageDevice(string messageName, Device device, string message)
        {
            string time = DateTime.Now.ToString("HH:mm:ss.fff");
            var item = new ListViewItem(time);
            item.Tag = message;
            item.SubItems.Add(device.Title);
            item.SubItems.Add(messageName);
            listViewMessages.Items.Insert(0, item);
            columnHeaderDescription.Width = -2;
        }

        public void AddMessageCamera(string messageName, Camera camera, string message)
        {
            string time = DateTime.Now.ToString("HH:mm:ss.fff");
            var item = new ListViewItem(time);
            item.Tag = message;
            // The source column joins device and camera titles, e.g. device "Gate" with camera
            // "Cam1" gives "Gate.Cam1".
            string title = string.Format("{0}.{1}", camera.Device.Title, camera.Title);

            item.SubItems.Add(title);
            item.SubItems.Add(messageName);
            listViewMessages.Items.Insert(0, item);
            columnHeaderDescription.Width = -2;
        }

        /// <summary>
        /// MultiSelect is off, so the first selected index is the only one. The event also fires
        /// when the selection clears, which the zero-count check skips.
        /// </summary>
        private void listViewMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewMessages.SelectedIndices.Count == 0)
                return;

            int index = listViewMessages.SelectedIndices[0];
            ListViewItem lvi = listViewMessages.Items[index];
            if (lvi == null)
                return;

            string message = lvi.Tag as string;
            // A leading '<' is the only test for XML, so any message starting with that character
            // goes to the browser view.
            if (message.StartsWith("<"))
            {
                ShowXml(message);
            }
            else
            {
                ShowText(message);
            }
        }

        private void ShowXml(string xml)
        {
            // WebBrowser doesn't manage XML source view, so we have to write it to a file and then
            // navigate to that file. That will result in the xml being displayed with nice minus expansion indictors.
            string folder = Path.GetTempPath();
            string name = "XmlViewer.xml";
            // Every call overwrites this one temp file, so only the latest XML is kept on disk.
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, xml);
            contentWebBrowser.Navigate(path);

            contentWebBrowser.Visible = true;
            contentTextBox.Visible = false;
        }

        private void ShowText(string text)
        {
            contentTextBox.Text = text;

            contentTextBox.Visible = true;
            contentWebBrowser.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelStatusBar = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.listViewMessages = new System.Windows.Forms.ListView();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.splitter = new System.Windows.Forms.Splitter();
            this.label2 = new System.Windows.Forms.Label();
            this.contentWebBrowser = new System.Windows.Forms.WebBrowser();
            this.contentTextBox = new System.Windows.Forms.TextBox();
            this.panelRight = new System.Windows.Forms.Panel();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.columnHeaderDevice = new System.Windows.Forms.ColumnHeader();
            this.panelLeft.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusBar.Location = new System.Drawing.Point(0, 478);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(1116, 23);
            this.panelStatusBar.TabIndex = 0;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.listViewMessages);
            this.panelLeft.Controls.Add(this.label1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(480, 478);
            this.panelLeft.TabIndex = 1;
            // 
            // listViewMessages
            // 
            this.listViewMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderDevice,
            this.columnHeaderDescription});
            this.listViewMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMessages.FullRowSelect = true;
            this.listViewMessages.HideSelection = false;
            this.listViewMessages.Location = new System.Drawing.Point(0, 23);
            this.listViewMessages.MultiSelect = false;
            this.listViewMessages.Name = "listViewMessages";
            this.listViewMessages.Size = new System.Drawing.Size(480, 455);
            this.listViewMessages.TabIndex = 1;
            this.listViewMessages.UseCompatibleStateImageBehavior = false;
            this.listViewMessages.View = System.Windows.Forms.View.Details;
            this.listViewMessages.SelectedIndexChanged += new System.EventHandler(this.listViewMessages_SelectedIndexChanged);
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Time";
            this.columnHeaderTime.Width = 109;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 154;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Blue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Messages";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitter
            // 
            this.splitter.Location = new System.Drawing.Point(480, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(4, 478);
            this.splitter.TabIndex = 2;
            this.splitter.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Blue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(632, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Message Content";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contentWebBrowser
            // 
            this.contentWebBrowser.Dock = System.Windows.Forms.DockStyle.Top;
            this.contentWebBrowser.Location = new System.Drawing.Point(0, 23);
            this.contentWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.contentWebBrowser.Name = "contentWebBrowser";
            this.contentWebBrowser.Size = new System.Drawing.Size(632, 198);
            this.contentWebBrowser.TabIndex = 2;
            // 
            // contentTextBox
            // 
            this.contentTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contentTextBox.Location = new System.Drawing.Point(0, 275);
            this.contentTextBox.Multiline = true;
            this.contentTextBox.Name = "contentTextBox";
            this.contentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.contentTextBox.Size = new System.Drawing.Size(632, 203);
            this.contentTextBox.TabIndex = 3;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.labelInstructions);
            this.panelRight.Controls.Add(this.contentTextBox);
            this.panelRight.Controls.Add(this.contentWebBrowser);
            this.panelRight.Controls.Add(this.label2);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(484, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(632, 478);
            this.panelRight.TabIndex = 3;
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.ForeColor = System.Drawing.Color.Teal;
            this.labelInstructions.Location = new System.Drawing.Point(31, 241);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(510, 13);
            this.labelInstructions.TabIndex = 4;
            this.labelInstructions.Text = "The WebBrowser control above is used to show XML. The TextBox below is used to sh" +
    "ow everything else.";
            // 
            // columnHeaderDevice
            // 
            this.columnHeaderDevice.Text = "Device";
            // 
            // FormXmlViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 501);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelStatusBar);
            this.Name = "FormXmlViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xml Viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormXmlViewer_FormClosing);
            this.panelLeft.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
