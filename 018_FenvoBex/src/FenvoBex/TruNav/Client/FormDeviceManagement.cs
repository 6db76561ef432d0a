/*
 * Presents discovered network hardware and turns every user action into a parameterless event:
 * each toolbar button, a list selection, a double-click, and a changed choice in either drop-down
 * menu. The form does no work itself. Handlers read the public controls, including the chosen menu
 * text that is copied onto each drop-down button. The list stays hidden behind a centred searching
 * label until ShowListView is set. The setters below post themselves to the UI thread with
 * BeginInvoke when called from another thread, so they return before the change is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The device management window: the hardware found on the network in one list (vendor, model,
    /// assigned device, MAC, address:port, subnet mask, firmware, serial number, message) with a tool
    /// bar for the commands CoordinatorDeviceManagement carries out on the selected rows. The filter
    /// and grouping are read back by the coordinator from the drop-down buttons' texts.
    /// </summary>
    public class FormDeviceManagement : Form
    {
        public delegate void UniversalHandler();
        public delegate void ColumnHandler(ColumnHeader column);

        /// <summary>
        /// Each event carries no data; handlers read the selection and the drop-down texts from the
        /// public fields.
        /// </summary>
        public event UniversalHandler DeviceFilterChanged;
        public event UniversalHandler SelectedItemsChanged;
        public event UniversalHandler ItemDoubleClicked;
        public event ColumnHandler ColumnClicked;
        public event UniversalHandler Reboot;
        public event UniversalHandler ShowWebPage;
        public event UniversalHandler ChangeNetworkSettings;
        public event UniversalHandler ExportList;
        public event UniversalHandler Ping;
        public event UniversalHandler CheckForDefaultCredentials;
        public event UniversalHandler GroupingChanged;
        public event UniversalHandler RefreshList;

        public ListView listViewHardwareDiscovered;
        public ColumnHeader columnHeaderManufacturer;
        public ColumnHeader columnHeaderModel;
        public ColumnHeader columnHeaderAssignedTo;
        public ColumnHeader columnHeaderMacAddress;
        public ColumnHeader columnHeaderIpAddressPort;
        public ColumnHeader columnHeaderSubnetMask;
        public ColumnHeader columnHeaderVersion;
        public ColumnHeader columnHeaderSerialNumber;
        public ColumnHeader columnHeaderMessage;
        public ToolStripButton toolStripButtonRefresh;
        public ToolStripButton toolStripButtonReboot;
        public ToolStripButton toolStripButtonShowWebPage;
        public ToolStripButton toolStripButtonChangeNetworkSettings;
        public ToolStripButton toolStripButtonPing;
        public ToolStripButton toolStripButtonCheckForDefaultCredentials;
        public ToolStripButton toolStripButtonExportList;
        public ToolStripDropDownButton toolStripDropDownButtonItemsToDisplay;
        public ToolStripMenuItem showAllToolStripMenuItem;
        public ToolStripMenuItem showRecordersToolStripMenuItem;
        public ToolStripMenuItem showCamerasToolStripMenuItem;
        public ToolStripMenuItem showSwitchesToolStripMenuItem;
        public ToolStripMenuItem showAccessControlToolStripMenuItem;
        public ToolStripDropDownButton toolStripDropDownButtonGroupBy;
        public ToolStripMenuItem toolStripMenuItemGroupByManufacturer;
        public ToolStripMenuItem toolStripMenuItemGroupByNone;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabelMessage;
        private Label labelSearching;

        public FormDeviceManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// False while the first search runs (a "looking" label stands in for the empty list).
        /// </summary>
        public bool ShowListView
        {
            get { return listViewHardwareDiscovered.Visible; }
            set
            {
                // BeginInvoke queues the same assignment on the UI thread and returns at once.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => ShowListView = value));
                    return;
                }
                listViewHardwareDiscovered.Visible = value;
                // Exactly one of the list and the label is visible, and both fill the same area.
                labelSearching.Visible = !value;
            }
        }

        public void ShowMessage(string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ShowMessage(message)));
                return;
            }
            // Written to both places so the message shows whether the list or the searching label
            // is up.
            toolStripStatusLabelMessage.Text = message;
            labelSearching.Text = message;
        }

        /// <summary>
        /// Writes the message into the row's message column, in the given colours.
        /// </summary>
        public void ShowMessage(ListViewItem lvi, string message, Color foreColor, Color backColor)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ShowMessage(lvi, message, foreColor, backColor)));
                return;
            }
            // The row needs sub-items up to the message column's index; otherwise the indexer
            // throws.
            ListViewItem.ListViewSubItem subItem = lvi.SubItems[columnHeaderMessage.Index];
            subItem.Text = message;
            subItem.ForeColor = foreColor;
            subItem.BackColor = backColor;
        }

        private static void Fire(UniversalHandler handler)
        {
            // Lets an event with no subscribers be raised without a check at each call site.
            if (handler != null)
                handler();
        }

        private void ItemsToDisplay_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            // Picking the entry already chosen raises nothing, since the choice is compared by
            // text.
            if (toolStripDropDownButtonItemsToDisplay.Text == item.Text)
                return;
            toolStripDropDownButtonItemsToDisplay.Text = item.Text;
            Fire(DeviceFilterChanged);
        }

        private void GroupBy_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            if (toolStripDropDownButtonGroupBy.Text == item.Text)
                return;
            toolStripDropDownButtonGroupBy.Text = item.Text;
            Fire(GroupingChanged);
        }

        private void ListViewHardwareDiscovered_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Hands over the header itself rather than the column number.
            if (ColumnClicked != null)
                ColumnClicked(listViewHardwareDiscovered.Columns[e.Column]);
        }

        private static ToolStripButton NewButton(TextId textId)
        {
            string text = CoordinatorText.GetText(textId);
            // The tooltip repeats the caption unless it is replaced afterwards, as for the default
            // credentials button.
            return new ToolStripButton(text) { ToolTipText = text, DisplayStyle = ToolStripItemDisplayStyle.Text };
        }

        private ColumnHeader NewColumn(TextId textId, int width)
        {
            var column = new ColumnHeader { Text = CoordinatorText.GetText(textId), Width = width };
            // Columns get their index in call order, so the message column, created last, is the
            // one ShowMessage writes into.
            listViewHardwareDiscovered.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// The list starts hidden, with recorders as the shown filter and no grouping. The strips
        /// are added last so they dock first at the top and bottom, leaving the rest to the list or
        /// the label.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip = new ToolStrip();
            statusStrip = new StatusStrip();
            toolStripStatusLabelMessage = new ToolStripStatusLabel();
            listViewHardwareDiscovered = new ListView();
            labelSearching = new Label();
            SuspendLayout();

            listViewHardwareDiscovered.Dock = DockStyle.Fill;
            listViewHardwareDiscovered.View = View.Details;
            listViewHardwareDiscovered.FullRowSelect = true;
            listViewHardwareDiscovered.HideSelection = false;
            listViewHardwareDiscovered.Visible = false;
            columnHeaderManufacturer = NewColumn(TextId.FormDeviceManagement_ListViewHeaderManufacturer, 100);
            columnHeaderModel = NewColumn(TextId.FormDeviceManagement_ListViewHeaderModel, 120);
            columnHeaderAssignedTo = NewColumn(TextId.FormDeviceManagement_ListViewHeaderAssignedTo, 100);
            columnHeaderMacAddress = NewColumn(TextId.FormDeviceManagement_ListViewHeaderMacAddress, 120);
            columnHeaderIpAddressPort = NewColumn(TextId.FormDeviceManagement_ListViewHeaderIpAddressAndPort, 130);
            columnHeaderSubnetMask = NewColumn(TextId.FormDeviceManagement_ListViewHeaderSubnetMask, 110);
            columnHeaderVersion = NewColumn(TextId.FormDeviceManagement_ListViewHeaderVersion, 120);
            columnHeaderSerialNumber = NewColumn(TextId.FormDeviceManagement_ListViewHeaderSerialNumber, 140);
            columnHeaderMessage = NewColumn(TextId.FormDeviceManagement_ListViewHeaderCommandStatus, 220);
            listViewHardwareDiscovered.ColumnClick += ListViewHardwareDiscovered_ColumnClick;
            listViewHardwareDiscovered.SelectedIndexChanged += (s, e) => Fire(SelectedItemsChanged);
            listViewHardwareDiscovered.DoubleClick += (s, e) => Fire(ItemDoubleClicked);

            labelSearching.Dock = DockStyle.Fill;
            labelSearching.TextAlign = ContentAlignment.MiddleCenter;
            labelSearching.Text = CoordinatorText.GetText(TextId.Dev_Mgt_Search_Status_Looking);

            toolStripButtonRefresh = NewButton(TextId.FormDeviceManagement_ToolbuttonRefresh);
            toolStripButtonRefresh.Click += (s, e) => Fire(RefreshList);
            toolStripButtonReboot = NewButton(TextId.FormDeviceManagement_ToolbuttonReboot);
            toolStripButtonReboot.Click += (s, e) => Fire(Reboot);
            toolStripButtonShowWebPage = NewButton(TextId.FormDeviceManagement_ToolbuttonShowWebPage);
            toolStripButtonShowWebPage.Click += (s, e) => Fire(ShowWebPage);
            toolStripButtonChangeNetworkSettings = NewButton(TextId.FormDeviceManagement_ToolbuttonChangeNetworkSettings);
            toolStripButtonChangeNetworkSettings.Click += (s, e) => Fire(ChangeNetworkSettings);
            toolStripButtonPing = NewButton(TextId.FormDeviceManagement_ToolbuttonPing);
            toolStripButtonPing.Click += (s, e) => Fire(Ping);
            toolStripButtonCheckForDefaultCredentials = NewButton(TextId.Dev_Mgt_Check_For_Default_Credentials);
            toolStripButtonCheckForDefaultCredentials.ToolTipText = CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonCheckForDefaultCredentials);
            toolStripButtonCheckForDefaultCredentials.Click += (s, e) => Fire(CheckForDefaultCredentials);
            toolStripButtonExportList = NewButton(TextId.FormDeviceManagement_ToolbuttonExportList);
            toolStripButtonExportList.Click += (s, e) => Fire(ExportList);

            showAllToolStripMenuItem = new ToolStripMenuItem(CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonShowAll));
            showRecordersToolStripMenuItem = new ToolStripMenuItem(CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonShowRecorders));
            showCamerasToolStripMenuItem = new ToolStripMenuItem(CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonShowCameras));
            showSwitchesToolStripMenuItem = new ToolStripMenuItem(CoordinatorText.GetText(TextId.Dev_Mgt_Group_Network_Equipment));
            showAccessControlToolStripMenuItem = new ToolStripMenuItem(CoordinatorText.GetText(TextId.Dev_Mgt_Group_Access_Control));
            toolStripDropDownButtonItemsToDisplay = new ToolStripDropDownButton(showRecordersToolStripMenuItem.Text);
            toolStripDropDownButtonItemsToDisplay.ToolTipText = CoordinatorText.GetText(TextId.FormDeviceManagement_ToolstripWhatToDisplay);
            foreach (var item in new[] { showAllToolStripMenuItem, showRecordersToolStripMenuItem, showCamerasToolStripMenuItem, showSwitchesToolStripMenuItem, showAccessControlToolStripMenuItem })
            {
                item.Click += ItemsToDisplay_Click;
                toolStripDropDownButtonItemsToDisplay.DropDownItems.Add(item);
            }

            toolStripMenuItemGroupByNone = new ToolStripMenuItem(CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonGroupingNone));
            toolStripMenuItemGroupByManufacturer = new ToolStripMenuItem(CoordinatorText.GetText(TextId.FormDeviceManagement_ToolbuttonGroupingByManufacturer));
            toolStripDropDownButtonGroupBy = new ToolStripDropDownButton(toolStripMenuItemGroupByNone.Text);
            toolStripDropDownButtonGroupBy.ToolTipText = CoordinatorText.GetText(TextId.FormDeviceManagement_ToolstripGrouping);
            foreach (var item in new[] { toolStripMenuItemGroupByNone, toolStripMenuItemGroupByManufacturer })
            {
                item.Click += GroupBy_Click;
                toolStripDropDownButtonGroupBy.DropDownItems.Add(item);
            }

            toolStrip.Items.AddRange(new ToolStripItem[]
            {
                toolStripDropDownButtonItemsToDisplay, toolStripDropDownButtonGroupBy, new ToolStripSeparator(),
                toolStripButtonRefresh, toolStripButtonReboot, toolStripButtonShowWebPage, toolStripButtonChangeNetworkSettings,
                toolStripButtonPing, toolStripButtonCheckForDefaultCredentials, toolStripButtonExportList
            });
            statusStrip.Items.Add(toolStripStatusLabelMessage);

            Controls.Add(listViewHardwareDiscovered);
            Controls.Add(labelSearching);
            Controls.Add(toolStrip);
            Controls.Add(statusStrip);
            ClientSize = new Size(1100, 500);
            Name = "FormDeviceManagement";
            Text = CoordinatorText.GetText(TextId.FormDeviceManagement_Title);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
