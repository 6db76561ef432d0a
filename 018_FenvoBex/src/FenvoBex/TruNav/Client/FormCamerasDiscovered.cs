/*
 * A dialog whose controls are public, so a coordinator can fill and read them. It opens with the
 * list hidden behind the searching message. Clicks on list columns are turned into ColumnClicked,
 * carrying the clicked header. OK and Cancel close the dialog through their DialogResult. The
 * toolbar buttons have no handlers in this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The IP cameras and encoders found on the network (model, MAC, address:port, subnet mask,
    /// firmware, serial number). CoordinatorCamerasDiscovered fills the list, handles the refresh
    /// and web page buttons and reads the selected rows once the dialog closes with OK.
    /// </summary>
    public class FormCamerasDiscovered : Form
    {
        public delegate void ColumnHandler(ColumnHeader column);

        public event ColumnHandler ColumnClicked;

        public ListView listViewCamerasDiscovered;
        public ColumnHeader columnHeaderModel;
        public ColumnHeader columnHeaderMacAddress;
        public ColumnHeader columnHeaderIpAddressPort;
        public ColumnHeader columnHeaderSubnetMask;
        public ColumnHeader columnHeaderVersion;
        public ColumnHeader columnHeaderSerialNumber;
        public ToolStripButton toolStripButtonRefreshList;
        public ToolStripButton toolStripButtonShowWebPage;
        public Label labelMessages;

        public FormCamerasDiscovered()
        {
            InitializeComponent();
        }

        /// <summary>
        /// False while the search runs: the message label stands in for the empty list.
        /// </summary>
        public bool ShowListView
        {
            get { return listViewCamerasDiscovered.Visible; }
            set
            {
                listViewCamerasDiscovered.Visible = value;
                labelMessages.Visible = !value;
            }
        }

        public void ShowMessage(string message)
        {
            // The message may come from a background thread, so it is posted again onto the UI
            // thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ShowMessage(message)));
                return;
            }
            labelMessages.Text = message;
        }

        /// <summary>
        /// Columns appear in call order, so the order of the NewColumn calls in InitializeComponent
        /// is the list's column order.
        /// </summary>
        private ColumnHeader NewColumn(TextId textId, int width)
        {
            var column = new ColumnHeader { Text = CoordinatorText.GetText(textId), Width = width };
            listViewCamerasDiscovered.Columns.Add(column);
            return column;
        }

        private void InitializeComponent()
        {
            listViewCamerasDiscovered = new ListView();
            labelMessages = new Label();
            var toolStrip = new ToolStrip();
            SuspendLayout();

            listViewCamerasDiscovered.Dock = DockStyle.Fill;
            listViewCamerasDiscovered.View = View.Details;
            listViewCamerasDiscovered.FullRowSelect = true;
            listViewCamerasDiscovered.HideSelection = false;
            listViewCamerasDiscovered.Visible = false;
            columnHeaderModel = NewColumn(TextId.FormDeviceManagement_ListViewHeaderModel, 140);
            columnHeaderMacAddress = NewColumn(TextId.FormDeviceManagement_ListViewHeaderMacAddress, 120);
            columnHeaderIpAddressPort = NewColumn(TextId.FormDeviceManagement_ListViewHeaderIpAddressAndPort, 130);
            columnHeaderSubnetMask = NewColumn(TextId.FormDeviceManagement_ListViewHeaderSubnetMask, 110);
            columnHeaderVersion = NewColumn(TextId.FormDeviceManagement_ListViewHeaderVersion, 120);
            columnHeaderSerialNumber = NewColumn(TextId.FormDeviceManagement_ListViewHeaderSerialNumber, 160);
            listViewCamerasDiscovered.ColumnClick += (s, e) =>
            {
                if (ColumnClicked != null)
                    ColumnClicked(listViewCamerasDiscovered.Columns[e.Column]);
            };

            labelMessages.Dock = DockStyle.Fill;
            labelMessages.TextAlign = ContentAlignment.MiddleCenter;
            labelMessages.Text = CoordinatorText.GetText(TextId.FormCamerasDiscovered_Searching);

            toolStripButtonRefreshList = new ToolStripButton(CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonRefresh));
            toolStripButtonShowWebPage = new ToolStripButton(CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonShowWebPage));
            toolStrip.Items.Add(toolStripButtonRefreshList);
            toolStrip.Items.Add(toolStripButtonShowWebPage);

            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), DialogResult = DialogResult.OK };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(listViewCamerasDiscovered);
            Controls.Add(labelMessages);
            Controls.Add(toolStrip);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(800, 420);
            Name = "FormCamerasDiscovered";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Common_Cameras);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
