/*
 * Runs a device discovery window. Vendor drivers probe the network and report found hardware
 * through events, and the results fill a grouped, sortable list view. From that list the user can
 * reboot devices, ping them, open a device's web page, check for default credentials, change
 * network settings or export the list. Driver callbacks only queue the HardwareInfo and its target
 * group under a lock; a two-second WinForms timer drains that queue on the UI thread, drops MAC
 * duplicates and builds the rows. The form is built once by ShowForm and hidden instead of closed,
 * so its rows, toolbar filter text and sort state persist between showings. Commands act on the
 * selected rows and match them to stored devices by address, port and type, so those devices are
 * disconnected before a reboot or an address change.
 */
namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using Common;
    using EvsaNia;

    public class CoordinatorDeviceManagement : IDisposable
    {
        /// <summary>
        /// Created in ShowForm and installed as the list's item sorter. SortColumn and
        /// ShowSortGlyph read its ColumnToSort and LastColumnSorted, so both need ShowForm to have
        /// run first.
        /// </summary>
        private ListViewColumnSorter _listViewColumnSorter;
        /// <summary>
        /// The three row groups. Hikvision and DynaColor hardware goes to _listViewGroupLorreria,
        /// Planet hardware to _listViewGroupIfs and TruPortal hardware to
        /// _listViewGroupAccessControl. ShowForm adds all three to the list once.
        /// </summary>
        private ListViewGroup _listViewGroupLorreria;
        private ListViewGroup _listViewGroupIfs;
        private ListViewGroup _listViewGroupAccessControl;
        /// <summary>
        /// A WinForms timer, so it ticks on the UI thread, every two seconds once a refresh starts
        /// it. Each tick drains _itemsToDisplay into the list.
        /// </summary>
        private Timer _timerRefresh;
        /// <summary>
        /// Fires five seconds after a refresh starts and ends the search state if nothing has been
        /// displayed by then. DisplayItem stops it when the first queued item is drained.
        /// </summary>
        private Timer _timerRestoreDefaultCursor;
        /// <summary>
        /// Hardware reported by drivers waits here, paired with its target group, until the refresh
        /// timer displays it. Both enqueueing and draining hold lock(this).
        /// </summary>
        private Queue<KeyValuePair<HardwareInfo,ListViewGroup>> _itemsToDisplay;
        private FormDeviceManagement _formDeviceManagement;
        /// <summary>
        /// Created anew for each change-settings dialog and kept afterwards, so that the IsValid
        /// callback and DoChangeNetworkSettings can read the values the user entered.
        /// </summary>
        private FormChangeNetworkSettings _formChangeNetworkSettings;

        #region <Interop>

        /// <summary>
        /// Win32 header-control and list-view constants used by ShowSortGlyph. The HDI and HDF
        /// values select a header item's format field and its sort-arrow flags. The message values
        /// fetch the list's header control and get or set one header item.
        /// </summary>
        const int HdiFormat = 0x0004;
        const int HdfSortUp = 0x0400;
        const int HdfSortDown = 0x0200;
        const int HdmFirst = 0x1200;
        const int HdmGetItem = 0x1200 + 11;
        const int HdmSetItem = 0x1200 + 12;
        const int LvmFirst = 0x1000;
        const int LvmGetHeader = 0x1000 + 31;

        /// <summary>
        /// Managed mirror of the native header item structure. Sequential layout keeps the field
        /// order and sizes in step with it, so SendMessageItem can pass it by reference for the
        /// control to read and fill.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct HdItem
        {
            public uint mask;
            public int cxy;
            public IntPtr pszText;
            public IntPtr hbm;
            public int cchTextMax;
            public int fmt;
            public IntPtr lParam;
            public int iImage;
            public int iOrder;
            public uint type;
            public IntPtr pvFilter;
        }        

        /// <summary>
        /// Plain SendMessage, used only to get the header control's handle from the list view.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The same SendMessage entry point, typed to pass an HdItem by reference, so header item
        /// data is marshalled in both directions.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessageItem(IntPtr Handle, int msg, IntPtr wParam, ref HdItem lParam);

        #endregion

        /// <summary>
        /// Export command handler. It asks for a target file, starting on the desktop, and then
        /// writes the list under a wait cursor. A cancelled dialog writes nothing. A failure while
        /// writing is logged and shown in a message box, and the wait cursor is cleared on both the
        /// success and the failure path.
        /// </summary>
        private void FormDeviceManagement_ExportList()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = CoordinatorText.GetText(TextId.Dev_Mgt_Heading_Export_Device_List);
                saveFileDialog.Filter = CoordinatorText.GetText(TextId.Dev_Mgt_Export_Filter);
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog(Builder.FormMain) != DialogResult.OK)
                {
                    return;
                }

                UseWaitCursor = true;

                try
                {
                    ExportList(saveFileDialog.FileName);
                    UseWaitCursor = false;
                }

                catch (Exception ex)
                {
                    UseWaitCursor = false;

                    CoordinatorLogging.LogError(Localization.TextDeviceManagement_ExportFailed_Message, ex);
                    string header = CoordinatorText.GetText(TextId.Dev_Mgt_Export_Failed);
                    MessageBox.Show(ex.Message, header);
                }
            }
        }

        /// <summary>
        /// Builds the whole text in memory, a header line and then one line per row in the list's
        /// current item order, and writes it in one call. A StreamWriter built from a path alone
        /// overwrites an existing file.
        /// </summary>
        private void ExportList(string filePath)
        {
            StringBuilder sb = new StringBuilder();
            AddExportColumnHeaders(sb);

            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.Items)
            {
                ExportItem(sb, lvi);
            }

            using (StreamWriter writer = new StreamWriter(filePath))
            {
                writer.Write(sb.ToString());
            }
        }

        /// <summary>
        /// Reads the nine sub-items in the order DisplayItem adds them and passes a newline as the
        /// tenth argument, so the localized format decides the separators and the line ending. A
        /// row with fewer than nine sub-items would throw here.
        /// </summary>
        private void ExportItem(StringBuilder sb, ListViewItem lvi)
        {
            sb.AppendFormat(Localization.TextDeviceManagement_ExportItem, lvi.SubItems[0].Text, lvi.SubItems[1].Text, lvi.SubItems[2].Text, lvi.SubItems[3].Text, lvi.SubItems[4].Text, lvi.SubItems[5].Text, lvi.SubItems[6].Text, lvi.SubItems[7].Text, lvi.SubItems[8].Text, Environment.NewLine);
        }

        /// <summary>
        /// Writes the column titles in the same nine positions ExportItem uses, so each exported
        /// field sits under its own heading.
        /// </summary>
        private void AddExportColumnHeaders(StringBuilder sb)
        {
            sb.AppendFormat(Localization.TextDeviceManagement_ExportColumnHeaders, CoordinatorText.GetText(TextId.Dev_Mgt_Column_Vendor), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Model), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Assigned_To), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Mac_Address), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Ip_Address_Port), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Subnet_Mask), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Firmware_Version), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Serial_Number), CoordinatorText.GetText(TextId.Dev_Mgt_Column_Message), Environment.NewLine);
        }

        /// <summary>
        /// Creates the timers, the queue and the row groups, and registers one driver per
        /// manufacturer key with its event handlers. _driversByManufacturer already exists here
        /// because field initializers run before the constructor body. Only the Planet driver's
        /// Exception event is routed to HandleDiscoveryException, and the TruPortal driver reports
        /// found hardware only.
        /// </summary>
        public CoordinatorDeviceManagement()
        {
            _timerRefresh = new Timer();
			// The queue is drained every 2000 ms.
			_timerRefresh.Interval = (int)TimeSpan.FromSeconds(2).TotalMilliseconds;
			_timerRefresh.Tick += Timer_Tick;

			_timerRestoreDefaultCursor = new Timer();
			_timerRestoreDefaultCursor.Interval = 5000;
			_timerRestoreDefaultCursor.Tick += TimerRestoreDefaultCursor_Tick;
            
            _itemsToDisplay = new Queue<KeyValuePair<HardwareInfo, ListViewGroup>>();

            _listViewGroupLorreria = new ListViewGroup(Builder.ManufacturerTitle);

            var hikvision = new Hikvision();
            hikvision.HardwareFound += Hikvision_DeviceFound;
            hikvision.CommandSucceeded += HandleCommandSucceeded;
            hikvision.CommandFailed += HandleCommandFailed;
            _driversByManufacturer.Add(EquipmentManufacturer.Hikvision, hikvision);

            var planet = new Planet();
            planet.HardwareFound += Planet_HardwareFound;
            planet.Exception += HandleDiscoveryException;
            planet.CommandSucceeded += HandleCommandSucceeded;
            planet.CommandFailed += HandleCommandFailed;
            _driversByManufacturer.Add(EquipmentManufacturer.Planet, planet);

            _listViewGroupIfs = new ListViewGroup(CoordinatorText.GetText(TextId.Dev_Mgt_Group_Network_Equipment));

            // The TruPortal driver is stored under the Aritech key. Probing and disposal reach it
            // by going through the dictionary's values.
            var truPortal = new TruPortal();
            truPortal.HardwareFound += TruPortal_HardwareFound;
            _listViewGroupAccessControl = new ListViewGroup(CoordinatorText.GetText(TextId.Dev_Mgt_Group_Access_Control));
            _driversByManufacturer.Add(EquipmentManufacturer.Aritech, truPortal);
        }

        /// <summary>
        /// Switches the application-wide wait cursor on or off. It is used around searches, the
        /// export and disposal.
        /// </summary>
        private bool UseWaitCursor
        {
            set
            {
                Application.UseWaitCursor = value;

                // Reassign the cursor position - a hack to get the wait cursor to refresh.
                Cursor.Position = Cursor.Position;
            }
        }

        /// <summary>
        /// Runs when no queued item has been drained within five seconds of a refresh. It stops its
        /// own timer, clears the wait cursor and reports the search as complete.
        /// </summary>
        private void TimerRestoreDefaultCursor_Tick(object sender, EventArgs e)
        {
            _timerRestoreDefaultCursor.Stop();
            UseWaitCursor = false;
            _formDeviceManagement.ShowMessage(CoordinatorText.GetText(TextId.Dev_Mgt_Search_Status_Complete));
        }

        /// <summary>
        /// Stops the timer during the drain and restarts it in finally. The two-second spacing
        /// therefore counts from the end of each drain, and the timer keeps running even when
        /// displaying fails. A failure is rethrown with a localized prefix and keeps the original
        /// as its inner exception.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            _timerRefresh.Stop();

            try
            {
                DoTick();
            }

            catch (Exception ex)
            {
                throw new Exception(CoordinatorText.GetText(TextId.Dev_Mgt_Failed_Populating_Device_List) + Environment.NewLine + ex.Message, ex);
            }

            finally
            {
                _timerRefresh.Start();
            }
        }

        /// <summary>
        /// Takes everything queued so far while holding the lock that AddDeviceToListViewGroup also
        /// takes, so no enqueue can change the queue during a drain. BeginUpdate and EndUpdate wrap
        /// the batch, so the list repaints once instead of once per row.
        /// </summary>
        private void DoTick()
        {
            // Most ticks end here, when nothing has been reported since the last drain.
            if (_itemsToDisplay.Count == 0)
            {
                return;
            }

            lock (this)
            {
                _formDeviceManagement.listViewHardwareDiscovered.BeginUpdate();

                while (_itemsToDisplay.Count > 0)
                {
                    var pair = _itemsToDisplay.Dequeue();
                    DisplayItem(pair.Key, pair.Value);
                }

                _formDeviceManagement.listViewHardwareDiscovered.EndUpdate();
            }
        }

        /// <summary>
        /// Turns one queued HardwareInfo into a list row. Nothing is added when a row with the same
        /// MAC already exists or the current filter now rejects the item; the filter is checked
        /// again because it may have changed since queueing. The HardwareInfo becomes the row's
        /// Tag, which every command handler reads back later.
        /// </summary>
        private void DisplayItem(HardwareInfo hardwareInfo, ListViewGroup listViewGroup)
        {
            int i = _formDeviceManagement.listViewHardwareDiscovered.Items.Count;

            // The first item drained into an empty list ends the search state, even if it is
            // rejected below. The pending cursor timer is stopped, the cursor is restored and the
            // list view is shown.
            if (i == 0)
            {
                _timerRestoreDefaultCursor.Stop();
                UseWaitCursor = false;
                _formDeviceManagement.ShowListView = true;
            }

            if (AlreadyDiscovered(hardwareInfo))
            {
                return;
            }

            if (!FilterAllowsItem(hardwareInfo))
            {
                return;
            }

            string manufacturer = EquipmentManufacturerConverter.GetDisplayText(hardwareInfo.Manufacturer);
            // Hikvision and DynaColor hardware is labelled with the Aritech display name, and
            // Planet hardware with the Ifs display name. The group still comes from the driver
            // handler that queued it.
            if ((hardwareInfo.Manufacturer == EquipmentManufacturer.Hikvision) || (hardwareInfo.Manufacturer == EquipmentManufacturer.Dynacolor))
            {
                manufacturer = EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Aritech);
            }
            if (hardwareInfo.Manufacturer == EquipmentManufacturer.Planet)
            {
                manufacturer = EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ifs);
            }
            ListViewItem lvi = new ListViewItem( manufacturer , listViewGroup);
            // Hardware with a stored LastException is drawn red on light gray, and the exception
            // message fills the last column. Other rows are black on white with an empty message.
            lvi.ForeColor = hardwareInfo.LastException == null ? Color.Black : Color.Red;
            lvi.BackColor = hardwareInfo.LastException == null ? Color.White : Color.LightGray;
            string errorMessage = hardwareInfo.LastException == null ? string.Empty : hardwareInfo.LastException.Message;
            // Sub-items follow the column order that the export and the sorter's index lookup rely
            // on: model, assigned device title, MAC, address and port, subnet mask, firmware,
            // serial number and message.
            lvi.SubItems.Add(hardwareInfo.Model); 
            lvi.SubItems.Add(GetTitleOfAssignedDevice(hardwareInfo));
            lvi.SubItems.Add(FormattedMacAddress(hardwareInfo.MacAddress)); 
            lvi.SubItems.Add(string.Format(Localization.TextDeviceManagement_IpAddress_Port, hardwareInfo.IpAddress, hardwareInfo.Port));
            lvi.SubItems.Add(FormattedSubnetMask(hardwareInfo.SubnetMask));           
            lvi.SubItems.Add(hardwareInfo.FirmwareVersion);
            lvi.SubItems.Add(hardwareInfo.SerialNumber);
            // The message cell takes the row's colors and font, so it matches the row's error
            // state.
            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, errorMessage, lvi.ForeColor, lvi.BackColor, lvi.Font));
            lvi.Tag = hardwareInfo;
            _formDeviceManagement.listViewHardwareDiscovered.Items.Add(lvi);
        }

        /// <summary>
        /// Stops and disposes both timers, disposes every registered driver, then clears any wait
        /// cursor a search in progress may have left on.
        /// </summary>
        public void Dispose()
        {
            _timerRefresh.Stop();
            _timerRefresh.Dispose();
            _timerRestoreDefaultCursor.Stop();
            _timerRestoreDefaultCursor.Dispose();

            foreach (Driver driver in _driversByManufacturer.Values)
            {
                driver.Dispose();
            }

            UseWaitCursor = false;
        }

        /// <summary>
        /// Holds one driver per manufacturer key and is filled by the constructor. Every value is
        /// probed on each refresh and disposed by Dispose.
        /// </summary>
        private Dictionary<EquipmentManufacturer,Driver> _driversByManufacturer = new Dictionary<EquipmentManufacturer, Driver>();

        /// <summary>
        /// Returns the driver registered for a manufacturer. A request for Aritech is answered with
        /// the Hikvision driver. An unregistered manufacturer throws an exception with the
        /// localized not-supported text instead of returning null.
        /// </summary>
        public Driver GetDriver(EquipmentManufacturer manufacturer)
        {
            if (manufacturer == EquipmentManufacturer.Aritech)
            {
                manufacturer = EquipmentManufacturer.Hikvision;
            }

            if (!_driversByManufacturer.ContainsKey(manufacturer))
            {
                throw new Exception(string.Format(Localization.TextDeviceManagement_HardwareIsNotSupported, manufacturer));
            }

            return _driversByManufacturer[manufacturer];
        }

        /// <summary>
        /// Finds a row by comparing the string forms of the MAC addresses, so a different
        /// HardwareInfo object with the same address still matches. The first match in list order
        /// wins, and null means no row matched. Command results and errors reach their rows through
        /// this lookup.
        /// </summary>
        public ListViewItem GetListViewItem(HardwareInfo hardwareInfo)
        {
            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.Items)
            {
                HardwareInfo hi = lvi.Tag as HardwareInfo;
                if (hi == null)
                {
                    continue;
                }

                // Compares the ToString forms of the addresses. A null MacAddress on either side
                // never matches.
                if ((hi.MacAddress == null) || (hardwareInfo.MacAddress == null))
                {
                    continue;
                }

                if (hi.MacAddress.ToString() != hardwareInfo.MacAddress.ToString())
                {
                    continue;
                }

                return lvi;
            }

            return null;
        }

        /// <summary>
        /// Returns the first row whose hardware address, as a string, equals the given text exactly
        /// and whose port equals the given port, or null when none does.
        /// </summary>
        public ListViewItem GetListViewItem(string address, int port)
        {
            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.Items)
            {
                HardwareInfo hi = lvi.Tag as HardwareInfo;
                if (hi == null)
                {
                    continue;
                }

                if (hi.IpAddress.ToString() != address)
                {
                    continue;
                }

                if (hi.Port != port)
                {
                    continue;
                }
                
                return lvi;
            }

            return null;
        }

        /// <summary>
        /// Applies the grouping choice. When grouping by vendor, the vendor column shrinks to zero
        /// width and the groups are shown; otherwise the column is 100 pixels wide and the groups
        /// are hidden. Does nothing before the form exists.
        /// </summary>
        private void ShowHideGroups()
        {
            if (_formDeviceManagement == null)
            {
                return;
            }

            ShowHideColumnVendor();
            _formDeviceManagement.listViewHardwareDiscovered.ShowGroups = GroupByVendor;
        }

        /// <summary>
        /// Builds the form on first use only. It adds the three groups, wires every toolbar and
        /// list event to this class, installs the column sorter and applies the grouping and column
        /// widths. Later calls reuse that instance and only show it, modeless and owned by the main
        /// form, when it is hidden.
        /// </summary>
        public void ShowForm()
        {
            if (_formDeviceManagement == null)
            {
                _formDeviceManagement = new FormDeviceManagement();
                _formDeviceManagement.listViewHardwareDiscovered.Groups.Add(_listViewGroupAccessControl);
                _formDeviceManagement.listViewHardwareDiscovered.Groups.Add(_listViewGroupIfs);
                _formDeviceManagement.listViewHardwareDiscovered.Groups.Add(_listViewGroupLorreria);
                _formDeviceManagement.Load += FormDeviceManagement_Load;
                _formDeviceManagement.DeviceFilterChanged += FormDeviceManagement_DeviceFilterChanged;
                _formDeviceManagement.SelectedItemsChanged += FormDeviceManagement_SelectedItemsChanged;
                _formDeviceManagement.ItemDoubleClicked += FormDeviceManagement_ItemDoubleClicked;
                _formDeviceManagement.ColumnClicked += FormDeviceManagement_ColumnClicked;
                _formDeviceManagement.Reboot += FormDeviceManagement_Reboot;
                _formDeviceManagement.ShowWebPage += FormDeviceManagement_ShowWebPage;
                _formDeviceManagement.ChangeNetworkSettings += FormDeviceManagement_ChangeNetworkSettings;
                _formDeviceManagement.ExportList += FormDeviceManagement_ExportList;
                _formDeviceManagement.Ping += FormDeviceManagement_Ping;
                _formDeviceManagement.CheckForDefaultCredentials += FormDeviceManagement_CheckForDefaultCredentials;
                _formDeviceManagement.GroupingChanged += FormDeviceManagement_GroupingChanged;
                _formDeviceManagement.RefreshList += FormDeviceManagement_RefreshList;
                _formDeviceManagement.FormClosing += FormDeviceManagement_FormClosing;

                _listViewColumnSorter = new ListViewColumnSorter();
                _listViewColumnSorter.FormDeviceManagement = _formDeviceManagement;
                _formDeviceManagement.listViewHardwareDiscovered.ListViewItemSorter = _listViewColumnSorter;

                ShowHideGroups();
                ShowHideColumnConnectedTo();
            }

            if (_formDeviceManagement.Visible)
            {
                return;
            }

            _formDeviceManagement.Show(Builder.FormMain); 
        }
    
        /// <summary>
        /// Closing only hides the form and cancels the close. The instance built by ShowForm, with
        /// its rows and settings, is then reused by the next ShowForm.
        /// </summary>
        private void FormDeviceManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            _formDeviceManagement.Visible = false;
            e.Cancel = true;
		}

        /// <summary>
        /// Shows the full text of the first selected row's last exception, stack trace included. A
        /// row without a stored exception does nothing.
        /// </summary>
        private void FormDeviceManagement_ItemDoubleClicked()
        {
            if (NoItemsSelected)
            {
                return;
            }

            var lvi = _formDeviceManagement.listViewHardwareDiscovered.SelectedItems[0];

            if (lvi == null)
            {
                return;
            }

            HardwareInfo hardwareInfo = lvi.Tag as HardwareInfo;
            if (hardwareInfo == null)
            {
                return;
            }

            if (hardwareInfo.LastException == null)
            {
                return;
            }

            MessageBox.Show(hardwareInfo.LastException.ToString(), CoordinatorText.GetText(TextId.Dev_Mgt_Last_Error));
        }

        private void FormDeviceManagement_ColumnClicked(ColumnHeader column)
        {
            SortColumn(column);
        }

        /// <summary>
        /// Clears the main status bar, selects the recorders filter, sorts by model and starts a
        /// search. This SortColumn call sets ColumnToSort for the first time, so the sort glyph has
        /// a column from then on.
        /// </summary>
        private void FormDeviceManagement_Load(object sender, EventArgs e)
        {
            Builder.FormMain.ShowStatusMessage(string.Empty);
            ShowDevices = true;
            SortColumn(_formDeviceManagement.columnHeaderModel);
            EnableDisableToolButtons();
            RefreshList();
        }

        /// <summary>
        /// A filter change resizes the assigned-to column and starts a fresh search, because items
        /// the old filter rejected were never queued or kept.
        /// </summary>
        private void FormDeviceManagement_DeviceFilterChanged()
        {
            ShowHideColumnConnectedTo();
            RefreshList();
        }

        private void FormDeviceManagement_SelectedItemsChanged()
        {
            EnableDisableToolButtons();
        }

        /// <summary>
        /// Sets each toolbar button from the selection: reboot, ping and the credential check need
        /// at least one row, and the web page needs exactly one. The change-settings button's final
        /// state is whatever DisableChangeNetworkSettings returns, since that assignment comes
        /// last.
        /// </summary>
        private void EnableDisableToolButtons()
        {
            int itemsSelected = ItemsSelected;
            _formDeviceManagement.toolStripButtonReboot.Enabled = (itemsSelected > 0);
            _formDeviceManagement.toolStripButtonShowWebPage.Enabled = (itemsSelected == 1);
            _formDeviceManagement.toolStripButtonChangeNetworkSettings.Enabled = (ItemsSelected > 0);
            _formDeviceManagement.toolStripButtonPing.Enabled = (ItemsSelected > 0);
            _formDeviceManagement.toolStripButtonCheckForDefaultCredentials.Enabled = (itemsSelected > 0);
            _formDeviceManagement.toolStripButtonChangeNetworkSettings.Enabled = DisableChangeNetworkSettings();
        }

        /// <summary>
        /// Returns false as soon as any selected row's hardware type converts to TvCamera, and true
        /// otherwise, including for an empty selection. The result becomes the change-settings
        /// button's Enabled value.
        /// </summary>
        private bool DisableChangeNetworkSettings()
        {
            foreach (var selectedItem in _formDeviceManagement.listViewHardwareDiscovered.SelectedItems)
            {
                var hw = ((ListViewItem)selectedItem).Tag as HardwareInfo;
                if (hw != null)
                {
                    DeviceType device = GetDeviceType(hw.Type);

                    // For Hikvision and Aritech devices, disable the change network settings.
                    if (device == DeviceType.TvCamera)
                        return false;
                }
            }

            return true;
        }

        private void FormDeviceManagement_RefreshList()
        {
            RefreshList();
        }

        /// <summary>
        /// Changing the grouping also restarts the search, so the rows are rebuilt.
        /// </summary>
        private void FormDeviceManagement_GroupingChanged()
        {
            ShowHideGroups();
            RefreshList();
        }

        /// <summary>
        /// The assigned-to column is hidden (zero width) while the recorders filter is active, and
        /// 100 pixels wide for every other filter.
        /// </summary>
        private void ShowHideColumnConnectedTo()
        {
            _formDeviceManagement.columnHeaderAssignedTo.Width = (ShowDevices ? 0 : 100);
        }

        /// <summary>
        /// The vendor column has zero width while rows are grouped by vendor, and 100 pixels
        /// otherwise.
        /// </summary>
        private void ShowHideColumnVendor()
        {          
            _formDeviceManagement.columnHeaderManufacturer.Width = GroupByVendor ? 0 : 100;
        }

        #region <Driver Event Handlers>
        
        private void Acti_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Arecont_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Axis_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Bosch_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        /// <summary>
        /// Puts DynaColor hardware into the same group that Hikvision hardware uses.
        /// </summary>
        private void DynaColor_HardwareFound(HardwareInfo deviceDescriptor)
        {
            AddDeviceToListViewGroup(deviceDescriptor, _listViewGroupLorreria);
        }

        /// <summary>
        /// Hikvision hardware goes to the camera group. The comparison with string.Empty drops only
        /// an empty model; a null model is still listed.
        /// </summary>
        private void Hikvision_DeviceFound(HardwareInfo deviceDescriptor)
        {
            if (deviceDescriptor.Model == string.Empty)
            {
                // Ignore "Fake Devices", Hikvision returns an empty model for these.
                return;
            }

            AddDeviceToListViewGroup(deviceDescriptor, _listViewGroupLorreria);
        }

        private void IqInvision_DeviceFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Mobotix_DeviceFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Panasonic_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        /// <summary>
        /// Planet hardware goes to the network equipment group.
        /// </summary>
        private void Planet_HardwareFound(HardwareInfo deviceDescriptor)
        {
            AddDeviceToListViewGroup(deviceDescriptor, _listViewGroupIfs);
        }

        private void Sony_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        /// <summary>
        /// TruPortal hardware goes to the access control group.
        /// </summary>
        private void TruPortal_HardwareFound(HardwareInfo hardwareInfo)
        {
            AddDeviceToListViewGroup(hardwareInfo, _listViewGroupAccessControl);
        }
        
        #endregion

        /// <summary>
        /// Entry point for every driver's found-hardware handler. It queues the item while holding
        /// the lock that DoTick takes, so the queue never changes during a drain.
        /// </summary>
        private void AddDeviceToListViewGroup(HardwareInfo hardwareInfo, ListViewGroup listViewGroup)
        {
            lock (this)
            {
                QueueItemToDisplay(hardwareInfo, listViewGroup);
            }
        }

        /// <summary>
        /// Queues hardware for the next timer drain. It is dropped when the form has not been built
        /// yet or when the current filter rejects it. Any failure is logged with the manufacturer
        /// and swallowed, so it does not escape into the driver's event.
        /// </summary>
        private void QueueItemToDisplay(HardwareInfo hardwareInfo, ListViewGroup listViewGroup)
        {
            try
            {
                if (_formDeviceManagement == null)
                {
                    return;
                }

                if (!FilterAllowsItem(hardwareInfo))
                {
                    return;
                }

                KeyValuePair<HardwareInfo,ListViewGroup> pair = new KeyValuePair<HardwareInfo, ListViewGroup>(hardwareInfo, listViewGroup);
                _itemsToDisplay.Enqueue(pair);
            }

            catch (Exception e)
            {
                CoordinatorLogging.LogError(string.Format(Localization.TextDeviceManagement_DiscoveryError, hardwareInfo.Manufacturer), e); 
            }
        }

        /// <summary>
        /// Returns the title of the stored device that already uses this hardware's address.
        /// Cameras are checked first, so hardware flagged as both camera and encoder is looked up
        /// as a camera. Any other hardware gets an empty string.
        /// </summary>
        private string GetTitleOfAssignedDevice(HardwareInfo hardwareInfo)
        {
            if (hardwareInfo.IsVideoCamera)
            {
                return GetTitleOfAssignedDeviceForCamera(hardwareInfo);
            }

            if (hardwareInfo.IsVideoEncoder)
            {
                return GetTitleOfAssignedDeviceForEncoder(hardwareInfo);
            }

            return string.Empty;
        }

        /// <summary>
        /// Walks the stored devices in order and returns the first one whose IP cameras, panoramic
        /// sub-cameras or multi-view sub-cameras use this address string. The three checks run per
        /// device, so a panoramic match on an earlier device wins over an IP camera on a later one.
        /// </summary>
        private string GetTitleOfAssignedDeviceForCamera(HardwareInfo cameraInfo)
        {
            string address = cameraInfo.IpAddress.ToString();

            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                foreach (Camera camera in device.Cameras)
                {
                    if (!camera.IsIpCamera)
                    {
                        continue;
                    }

                    if (camera.Address != address)
                    {
                        continue;
                    }

                    return device.Title;
                }

                string assignedToFisheye = GetTitleOfAssignedDeviceForFisheye(device, address);
                if (assignedToFisheye != string.Empty)
                {
                    return assignedToFisheye;
                }

                string assignedTo = GetTitleOfAssignedDeviceForMultiViewer(device, address);
                if (assignedTo != string.Empty)
                {
                    return assignedTo;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the device's title when any sub-camera of its panoramic cameras has the given
        /// address, or an empty string otherwise.
        /// </summary>
        private string GetTitleOfAssignedDeviceForFisheye(Device device, string cameraAddress)
        {
            foreach (CameraPanoramic fisheye in device.PanoramicCameras)
            {
                foreach (Camera camera in fisheye.Cameras)
                {
                    if (camera.Address != cameraAddress)
                    {
                        continue;
                    }

                    return device.Title;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the device's title when any camera of its multi-viewers has the given address,
        /// or an empty string otherwise.
        /// </summary>
        private string GetTitleOfAssignedDeviceForMultiViewer(Device device, string cameraAddress)
        {
            foreach (CameraMultiViewer multiViewer in device.MultiViewCameras)
            {
                foreach (var camera in multiViewer.Cameras)
                {
                    if (camera.Address != cameraAddress)
                    {
                        continue;
                    }

                    return device.Title;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Runs the same search over the device's thermal cameras.
        /// </summary>
        private string GetTitleOfAssignedDeviceForThermal(Device device, string cameraAddress)
        {
            foreach (CameraThermal cameraThermal in device.ThermalCameras)
            {
                foreach (Camera camera in cameraThermal.Cameras)
                {
                    if (camera.Address != cameraAddress)
                    {
                        continue;
                    }

                    return device.Title;
                }
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Returns the title of the first stored device that has an encoder at this hardware's
        /// address string, or an empty string.
        /// </summary>
        private string GetTitleOfAssignedDeviceForEncoder(HardwareInfo encoderInfo)
        {
            foreach (Device device in Builder.CoordinatorDataStore.Devices)
            {
                foreach (Hal.Encoder encoder in device.Encoders)
                {
                    if (encoder.Address != encoderInfo.IpAddress.ToString())
                    {
                        continue;
                    }

                    return device.Title;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Checks the filters in a fixed order (recorders, cameras, switches, access control) and
        /// applies the first one that is active. When none is active, as with the show-all entry,
        /// every item passes. The cameras filter also admits video encoders.
        /// </summary>
        private bool FilterAllowsItem(HardwareInfo hardwareInfo)
        {
            if (ShowDevices)
            {
                return hardwareInfo.IsVideoRecorder;
            }

            if (ShowCameras)
            {
                return hardwareInfo.IsVideoCamera || hardwareInfo.IsVideoEncoder;
            }

            if (ShowSwitches)
            {
                return hardwareInfo.IsNetworkSwitch;
            }

            if (ShowAccessControl)
            {
                return hardwareInfo.IsAccessControl;
            }

            return true;
        }

        /// <summary>
        /// True when a row already holds hardware whose MAC address equals this one by value. Rows
        /// without a MAC are skipped, and a new item with a null MAC never equals an existing
        /// address, so such hardware can appear more than once.
        /// </summary>
        private bool AlreadyDiscovered(HardwareInfo hardwareInfo)
        {
            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.Items)
            {
                HardwareInfo hi = lvi.Tag as HardwareInfo;
                if (hi == null)
                {
                    continue;
                }

                if (hi.MacAddress == null)
                {
                    continue;
                }

                if (!hi.MacAddress.Equals(hardwareInfo.MacAddress))
                {
                    continue;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Formats the first six address bytes with the localized byte format. A null or empty
        /// address gives the localized empty text. An address shorter than six bytes would throw on
        /// the indexing.
        /// </summary>
        private string FormattedMacAddress(PhysicalAddress macAddress)
        {
            if ((macAddress == null) || macAddress.Equals(PhysicalAddress.None))
            {
                return Localization.TextDeviceManagement_MacAddress_Empty;
            }

            byte[] address = macAddress.GetAddressBytes();

            return string.Format(Localization.TextDeviceManagement_MacAddress_FormattedAsBytes, address[0], address[1], address[2], address[3], address[4], address[5]);
        }

        /// <summary>
        /// A port of zero means no port and becomes an empty string; any other value becomes its
        /// digits.
        /// </summary>
        private string FormattedPort(int port)
        {
            if (port == 0)
            {
                return string.Empty;
            }

            return port.ToString();
        }

        /// <summary>
        /// Null becomes an empty string, the IPAddress.Any instance becomes the localized
        /// not-assigned text, and any other mask becomes its dotted form.
        /// </summary>
        private string FormattedSubnetMask(IPAddress subnetMask)
        {
            if (subnetMask == null)
            {
                return string.Empty;
            }

            if (subnetMask == IPAddress.Any)
            {
                return Localization.TextDeviceManagement_SubnetMask_NotAssigned;
            }

            return subnetMask.ToString();
        }

        #region <Driver Delegate Implementations>

        /// <summary>
        /// Shown for a driver's discovery failure. The message holds the vendor, a line break and
        /// the full exception text, and it passes through RemoveVendorInformation before display.
        /// </summary>
        private void HandleDiscoveryException(EquipmentManufacturer vendor, Exception ex)
        {
            string message = string.Format(CoordinatorText.GetText(TextId.Dev_Mgt_Test_Connection_Failed), vendor, Environment.NewLine, ex.ToString());
            MessageBox.Show(Builder.CoordinatorMain.RemoveVendorInformation(message), CoordinatorText.GetText(TextId.CoordinatorMain_DialogTitle_MessageFormError) );
        }

        /// <summary>
        /// Reports a driver command's success on the row matched by MAC address. Nothing is shown
        /// when no row matches.
        /// </summary>
        private void HandleCommandSucceeded(string commandName, HardwareInfo hardwareInfo, byte[] response)
        {
            ShowMessage(hardwareInfo, string.Format(Localization.TextDeviceManagement_CommandNameSucceeded_Message, commandName, CoordinatorText.GetText(TextId.Device_Was_Successful))); 
        }

        /// <summary>
        /// Stores the exception on the hardware so that double-clicking its row can show it, then
        /// writes a failure note on the matching row.
        /// </summary>
        private void HandleCommandFailed(string commandName, HardwareInfo hardwareInfo, Exception ex)
        {
            hardwareInfo.LastException = ex;
            ShowMessageError(hardwareInfo, string.Format(Localization.TextDeviceManagement_CommandNameSucceeded_Message, commandName, CoordinatorText.GetText(TextId.Device_Failed_Indexed))); 
        }

        #endregion

        /// <summary>
        /// Starts a search. Any exception raised while clearing the list, starting the timers or
        /// sending the probes is logged and also shown in a message box.
        /// </summary>
        private void RefreshList()
        {
            try
            {
                DoRefreshList();
            }

            catch (Exception e)
            {
                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.Dev_Mgt_Failed_Searching_For_Hardware) + Environment.NewLine + e.Message, e);
                MessageBox.Show(e.Message, CoordinatorText.GetText(TextId.Dev_Mgt_Failed_Searching_For_Hardware));
            }
        }

        /// <summary>
        /// The steps run in this order on purpose. The list is emptied first, so the first drained
        /// item sees a count of zero and ends the search state. The timers start next, and the
        /// probes go out last, once the drain timer is already running.
        /// </summary>
        private void DoRefreshList()
        {
            UseWaitCursor = true;
            _formDeviceManagement.listViewHardwareDiscovered.Items.Clear();
            _timerRefresh.Start();
            _timerRestoreDefaultCursor.Start();
            _formDeviceManagement.ShowMessage(CoordinatorText.GetText(TextId.Dev_Mgt_Search_Status_Looking));
            SendProbeMessages();
        }

        /// <summary>
        /// Asks every registered driver to send its discovery probe. Results come back as
        /// HardwareFound events.
        /// </summary>
        private void SendProbeMessages()
        {
            foreach (Driver driver in _driversByManufacturer.Values)
            {
                driver.SendProbeMessage();
            }
        }

        /// <summary>
        /// Writes a black-on-white message on the row found by the hardware's MAC address, and does
        /// nothing when no row matches.
        /// </summary>
        public void ShowMessage(HardwareInfo hi, string message)
        {
            var lvi = GetListViewItem(hi);

            if (lvi == null)
            {
                return;
            }

            ShowMessage(lvi, message);
        }

        /// <summary>
        /// Writes an error message on the row found by MAC address, and does nothing when no row
        /// matches.
        /// </summary>
        public void ShowMessageError(HardwareInfo hi, string message)
        {
            var lvi = GetListViewItem(hi);

            if (lvi == null)
            {
                return;
            }

            ShowMessageError(lvi, message);
        }

        public void ShowMessage(ListViewItem lvi, string message)
        {
            _formDeviceManagement.ShowMessage(lvi, message, Color.Black, Color.White);
        }

        /// <summary>
        /// Error messages use red on light gray, the same colors DisplayItem gives rows that carry
        /// a stored exception.
        /// </summary>
        public void ShowMessageError(ListViewItem lvi, string message)
        {
            _formDeviceManagement.ShowMessage(lvi, message, Color.Red, Color.LightGray);
        }

        /// <summary>
        /// Converts a type name to a DeviceType. A conversion failure is logged and returns
        /// DeviceType.Unknown instead of throwing.
        /// </summary>
        private DeviceType GetDeviceType(string deviceType)
        {
            try
            {
                return DeviceTypeConverter.GetDeviceType(deviceType);
            }

            catch (Exception e)
            {
                CoordinatorLogging.LogError(string.Format(Localization.TextDeviceManagement_DeviceTypeConversionError, deviceType), e);   
            }

            return DeviceType.Unknown;
        }

        /// <summary>
        /// The filter state lives in the drop-down button's text: a filter is active when that text
        /// equals its menu item's text. The getter therefore needs the form to exist, and telling
        /// filters apart depends on the menu texts being distinct.
        /// </summary>
        public bool ShowDevices
        {
            get
            {
                return _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text == _formDeviceManagement.showRecordersToolStripMenuItem.Text;
            }
            set
            {
                _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text = _formDeviceManagement.showRecordersToolStripMenuItem.Text;
            }
        }

        public bool ShowCameras
        {
            get
            {
                return _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text == _formDeviceManagement.showCamerasToolStripMenuItem.Text;
            }
            set
            {
                _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text = _formDeviceManagement.showCamerasToolStripMenuItem.Text;
            }
        }

        public bool ShowSwitches
        {
            get
            {
                return _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text == _formDeviceManagement.showSwitchesToolStripMenuItem.Text;
            }
            set
            {
                _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text = _formDeviceManagement.showSwitchesToolStripMenuItem.Text;
            }
        }

        public bool ShowAccessControl
        {
            get
            {
                return _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text == _formDeviceManagement.showAccessControlToolStripMenuItem.Text;
            }
            set
            {
                _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text = _formDeviceManagement.showAccessControlToolStripMenuItem.Text;
            }
        }

        public bool ShowAll
        {
            get
            {
                return _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text == _formDeviceManagement.showAllToolStripMenuItem.Text;
            }
            set
            {
                _formDeviceManagement.toolStripDropDownButtonItemsToDisplay.Text = _formDeviceManagement.showAllToolStripMenuItem.Text;
            }
        }

        /// <summary>
        /// Grouping by vendor is on when the group-by button shows the manufacturer item's text.
        /// </summary>
        public bool GroupByVendor
        {
            get
            {
                return (_formDeviceManagement.toolStripDropDownButtonGroupBy.Text == _formDeviceManagement.toolStripMenuItemGroupByManufacturer.Text);
            }
        }

        private bool NoItemsSelected 
        {
            get
            {
                return _formDeviceManagement.listViewHardwareDiscovered.SelectedItems.Count == 0;
            }
        }

        private int ItemsSelected 
        {
            get
            {
                return _formDeviceManagement.listViewHardwareDiscovered.SelectedItems.Count;
            }
        }

        /// <summary>
        /// Returns false only when exactly one row is selected. For any other count it shows a
        /// warning box and returns true, so callers check NoItemsSelected first to avoid the
        /// warning on an empty selection.
        /// </summary>
        private bool MultipleItemsSelected 
        {
            get
            {
                if (_formDeviceManagement.listViewHardwareDiscovered.SelectedItems.Count == 1)
                {
                    return false;
                }

                MessageBox.Show(Localization.TextDeviceManagement_MultipleItemsSelected, Localization.TextCoordinatorMain_DialogTitle_MessageFormWarning);
                return true;
            }
        }

        /// <summary>
        /// The first selected row's HardwareInfo, or null when nothing is selected or the row's Tag
        /// holds something else.
        /// </summary>
        private HardwareInfo FirstItemSelected
        {
            get
            {
                if (NoItemsSelected)
                {
                    return null;
                }

                var lvi = _formDeviceManagement.listViewHardwareDiscovered.SelectedItems[0];
                if (lvi == null)
                {
                    return null;
                }

                return lvi.Tag as HardwareInfo;
            }
        }

        /// <summary>
        /// Returns the capability flag it was given. When the flag is false, it also writes the
        /// unsupported message on the row matched to the hardware. A row without a HardwareInfo
        /// counts as unsupported and gets no message.
        /// </summary>
        private bool IsCommandSupported(ListViewItem lvi, bool isFeatureSupported, string featureName)
        {
            HardwareInfo hardwareInfo = lvi.Tag as HardwareInfo;
            if (hardwareInfo == null)
            {
                return false;
            }

            if (!isFeatureSupported)
            {
                ShowMessageError(hardwareInfo, CoordinatorText.GetText(TextId.Dev_Mgt_Hardware_Does_Not_Support_This_Operation));
            }

            return isFeatureSupported;
        }

        /// <summary>
        /// Builds a new Device that is not stored anywhere. Its title comes from the model and
        /// address, its credentials are the hardware's default credentials, and its Tag is an empty
        /// DeviceInfo.
        /// </summary>
        private Device GetDevice(HardwareInfo hardwareInfo)
        {
            Device device = new Device()
            {
                Type = GetDeviceType(hardwareInfo.Type),
                Title = string.Format(Localization.TextDeviceManagement_DeviceText_TitleText, hardwareInfo.Model, hardwareInfo.IpAddress),  
                Manufacturer = EquipmentManufacturerConverter.GetDisplayText(hardwareInfo.Manufacturer),
                Model = hardwareInfo.Model,
                Address = hardwareInfo.IpAddress.ToString(),
                Port = hardwareInfo.Port,
                UserName = hardwareInfo.Capabilities.DefaultUsername,
                Password = hardwareInfo.Capabilities.DefaultPassword
            };

            DeviceInfo di = new DeviceInfo();
            device.Tag = di;

            return device;
        }

        #region <ListViewColumnSorter>

        /// <summary>
        /// Comparer installed on the list view. It sorts by the text of ColumnToSort without regard
        /// to case, except for the address-and-port column, which sorts numerically. The direction
        /// comes from the list's Sorting property, and SortOrder.None treats every pair of rows as
        /// equal. FormDeviceManagement must be set before the first comparison.
        /// </summary>
        public class ListViewColumnSorter : IComparer
        {
            private ColumnHeader _columnIpAddressAndPort;
            public ColumnHeader ColumnToSort;
            /// <summary>
            /// ColumnToSort is the column currently sorted. LastColumnSorted is the column whose
            /// arrow was drawn last, and ShowSortGlyph clears that arrow when the sort column
            /// changes.
            /// </summary>
            public ColumnHeader LastColumnSorted; 
            public CaseInsensitiveComparer ObjectCompare;
            public FormDeviceManagement FormDeviceManagement;

            public ListViewColumnSorter()
            {
                ObjectCompare = new CaseInsensitiveComparer();
            }

            public int Compare(object x, object y)
            {
                // The address column header is cached on the first comparison and compared by
                // reference after that.
                if (_columnIpAddressAndPort == null)
                {
                    _columnIpAddressAndPort = FormDeviceManagement.columnHeaderIpAddressPort;
                }

                int compareResult = 0;
                ListViewItem lhsItem = x as ListViewItem;
                ListViewItem rhsItem = y as ListViewItem;

                if (lhsItem == null || rhsItem == null)
                {
                    return 0;
                }

                if (FormDeviceManagement == null)
                {
                    return 0;
                }

                if (ColumnToSort == null)
                {
                    return 0;
                }

                if (_columnIpAddressAndPort == ColumnToSort)
                {
                    compareResult = CompareIpAddresses(lhsItem, rhsItem);
                }

                else
                {
                    // The column's Index picks the sub-item, which relies on sub-items being added
                    // in column order.
                    compareResult = ObjectCompare.Compare(lhsItem.SubItems[ColumnToSort.Index].Text, rhsItem.SubItems[ColumnToSort.Index].Text);
                }

                // Flipping the sign reverses the order for descending sorts without a second
                // comparison routine.
                switch (FormDeviceManagement.listViewHardwareDiscovered.Sorting)
                {
                    case SortOrder.Ascending:
                        return compareResult;

                    case SortOrder.Descending:
                        return -compareResult;

                    default: 
                        return 0;
                }
            }

            private int CompareIpAddresses(ListViewItem lviX, ListViewItem lviY)
            {
                if (lviX.Tag == null || lviY == null)
                {
                    return 0;
                }

                HardwareInfo hiX = lviX.Tag as HardwareInfo;
                HardwareInfo hiY = lviY.Tag as HardwareInfo;

                if (hiX == null || hiY == null)
                {
                    return 0;
                }

                IPAddress ipX = hiX.IpAddress;
                IPAddress ipY = hiY.IpAddress;

                if (ipX == null || ipY == null)
                {
                    return 0;
                }

                if (ipX.Equals(ipY))
                {
                    return hiX.Port.CompareTo(hiY.Port);
                }

                return CompareIpAddresses(hiX.IpAddress, hiY.IpAddress);
            }

            private int CompareIpAddresses(IPAddress addressX, IPAddress addressY)
            {
                byte[] ipAddressBytesX = addressX.GetAddressBytes();
                byte[] ipAddressBytesY = addressY.GetAddressBytes();
                if (ipAddressBytesX.Length > ipAddressBytesY.Length)
                {
                    return 1;
                }

                if (ipAddressBytesX.Length < ipAddressBytesY.Length)
                {
                    return -1;
                }

                for (int index = 0; index < ipAddressBytesX.Length; index++)
                {
                    if (ipAddressBytesX[index] != ipAddressBytesY[index])
                    {
                        return ipAddressBytesX[index].CompareTo(ipAddressBytesY[index]);
                    }
                }

                return 0;
            }
        }        

        #endregion

        /// <summary>
        /// Clicking the column that is already sorted flips its direction; clicking another column
        /// makes it the sort column, ascending. The list is re-sorted and the arrow redrawn before
        /// LastColumnSorted is updated, because ShowSortGlyph reads LastColumnSorted to find the
        /// previous column whose arrow must be cleared.
        /// </summary>
        private void SortColumn(ColumnHeader column)
        {
            if (column == _listViewColumnSorter.ColumnToSort)
            {
                if (_formDeviceManagement.listViewHardwareDiscovered.Sorting == SortOrder.Ascending)
                {
                    _formDeviceManagement.listViewHardwareDiscovered.Sorting = SortOrder.Descending;
                }

                else
                {
                    _formDeviceManagement.listViewHardwareDiscovered.Sorting = SortOrder.Ascending;
                }
            }

            else
            {
                _listViewColumnSorter.ColumnToSort = column;
                _formDeviceManagement.listViewHardwareDiscovered.Sorting = SortOrder.Ascending;
            }

            _formDeviceManagement.listViewHardwareDiscovered.Sort();
            ShowSortGlyph();
            _listViewColumnSorter.LastColumnSorted = column;
        }

        /// <summary>
        /// Draws the sort arrow by setting native header item flags. Each item is read with the
        /// format mask and written back with only the sort flags changed, so its other format bits
        /// survive. When the sort column has changed, the previous column's arrow is cleared first.
        /// </summary>
        private void ShowSortGlyph()
        {
            IntPtr pHeader = SendMessage(_formDeviceManagement.listViewHardwareDiscovered.Handle, LvmGetHeader, IntPtr.Zero, IntPtr.Zero);
            HdItem hd = new HdItem();
            hd.mask = HdiFormat;

            if (_listViewColumnSorter.LastColumnSorted != null && _listViewColumnSorter.LastColumnSorted != _listViewColumnSorter.ColumnToSort)
            {
                IntPtr pchIndex = new IntPtr(_listViewColumnSorter.LastColumnSorted.Index);
                SendMessageItem(pHeader, HdmGetItem, pchIndex, ref hd);
                // Clears both sort flags on the previously sorted column.
                hd.fmt &= ~(HdfSortDown | HdfSortUp);
                SendMessageItem(pHeader, HdmSetItem, pchIndex, ref hd);
            }

            IntPtr pchIndexSort = new IntPtr(_listViewColumnSorter.ColumnToSort.Index);
            SendMessageItem(pHeader, HdmGetItem, pchIndexSort, ref hd);
            hd.fmt &= ~(HdfSortDown | HdfSortUp);
            // Ascending sets the up-arrow flag; any other order sets the down-arrow flag.
            hd.fmt |= _formDeviceManagement.listViewHardwareDiscovered.Sorting == SortOrder.Ascending ? HdfSortUp : HdfSortDown;
            SendMessageItem(pHeader, HdmSetItem, pchIndexSort, ref hd);
        }

        /// <summary>
        /// Runs the change-settings flow. A single unsupported row is refused with a message box,
        /// while in a multi-row selection each row is checked later on its own. The user must
        /// confirm a warning, then edits a starting address, mask and port prefilled from the first
        /// selected row; the dialog calls FormChangeIpAddress_IsValid to validate. Any result other
        /// than Cancel proceeds, and Update repaints the form before the blocking change loop
        /// starts.
        /// </summary>
        private void FormDeviceManagement_ChangeNetworkSettings()
        {   
            if (NoItemsSelected)
            {
                return;
            }

            if (ItemsSelected == 1 && !FirstItemSelected.Capabilities.SupportsChangingIpAddress)
            {
                string message = CoordinatorText.GetText(TextId.Dev_Mgt_Device_Does_Not_Support_IP_Address_Changes);
                string header = CoordinatorText.GetText(TextId.CoordinatorMain_DialogTitle_MessageFormError);
                MessageBox.Show(message, header, MessageBoxButtons.OK);
                return;
            }

            HardwareInfo hardwareInfo = FirstItemSelected;
            if (hardwareInfo == null)
            {
                return;
            }

            string warningMessage = CoordinatorText.GetText(TextId.Dev_Mgt_Warning_Changing_IP_Address);
            string warningHeader = CoordinatorText.GetText(TextId.Confirmation_Prompt); 
            if (MessageBox.Show(warningMessage, warningHeader, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            _formChangeNetworkSettings = new FormChangeNetworkSettings();

            _formChangeNetworkSettings.IsValid += FormChangeIpAddress_IsValid;
            _formChangeNetworkSettings.ItemsSelected = _formDeviceManagement.listViewHardwareDiscovered.SelectedIndices.Count;
            _formChangeNetworkSettings.StartingIpAddress = hardwareInfo.IpAddress;
            _formChangeNetworkSettings.SubnetMask = hardwareInfo.SubnetMask;
            _formChangeNetworkSettings.Port = hardwareInfo.Port;
            if (_formChangeNetworkSettings.ShowDialog(Builder.FormMain) == DialogResult.Cancel)
            {
                return;
            }

            _formDeviceManagement.Update();
            ChangeNetworkSettings();
        }

        private bool FormChangeIpAddress_IsValid()
        {
            int errorCount = 0;
            _formChangeNetworkSettings.errorProvider.Clear();
            string message;

            // Check that the item count is greater than zero!
            int itemsSelected = _formDeviceManagement.listViewHardwareDiscovered.SelectedIndices.Count;
            if (itemsSelected < 1)
            {
                message = CoordinatorText.GetText(TextId.Dev_Mgt_No_Items_Selected);
                _formChangeNetworkSettings.errorProvider.SetError(_formChangeNetworkSettings.labelItemsSelectedValue, message);
                errorCount++;
            }

            IPAddress ipAddress = _formChangeNetworkSettings.StartingIpAddress;
            if (!IsAllowedIpAddress(ipAddress))
            {
                message = CoordinatorText.GetText(TextId.Dev_Mgt_Change_Ip_Address_Invalid);
                _formChangeNetworkSettings.errorProvider.SetError(_formChangeNetworkSettings.textBoxStartingIpAddress, message);
                errorCount++;
            }

            IPAddress subnetMask = _formChangeNetworkSettings.SubnetMask;
            if (!IsAllowedIpAddress(subnetMask))
            {
                message = CoordinatorText.GetText(TextId.Dev_Mgt_Change_Ip_Address_Invalid);
                _formChangeNetworkSettings.errorProvider.SetError(_formChangeNetworkSettings.textBoxSubnetMask, message);
                errorCount++;
            }

            // Is the last address allowed on the same subnet as the first?
            IPAddress lastIpAddress = IncrementIpAddress(ipAddress, subnetMask, itemsSelected - 1);

            // With nothing selected, the count minus one is -1, which IncrementIpAddress treats as
            // zero steps, so the last address equals the first.
            IPAddress firstNetworkAddress = GetNetworkAddress(ipAddress, subnetMask);
            IPAddress lastNetworkAddress = GetNetworkAddress(lastIpAddress, subnetMask);
            if (!firstNetworkAddress.Equals(lastNetworkAddress))
            {
                string diagnosticMessage = CoordinatorText.GetText(TextId.Dev_Mgt_Change_Network_Settings_Conflict);
                string prescriptiveMessage = CoordinatorText.GetText(TextId.Dev_Mgt_Please_Lower_The_Starting_Ip_Address_Or_Reduce_The_Number_Of_Devices);
                message = diagnosticMessage + Environment.NewLine + prescriptiveMessage;
                _formChangeNetworkSettings.errorProvider.SetError(_formChangeNetworkSettings.textBoxStartingIpAddress, message);
                _formChangeNetworkSettings.errorProvider.SetError(_formChangeNetworkSettings.textBoxSubnetMask, message);
                errorCount++;
            }

            return errorCount == 0;
        }

        public IPAddress GetNextIpAddress(IPAddress ipAddress, IPAddress subnetMask)
        {
            byte[] nextIpAddress = ipAddress.GetAddressBytes();
            nextIpAddress[3]++;
            if (nextIpAddress[3] == 0)
            {
                nextIpAddress[2]++;
                if (nextIpAddress[2] == 0)
                {
                    nextIpAddress[1]++;
                    if (nextIpAddress[1] == 0)
                    {
                        nextIpAddress[0]++;
                        if (nextIpAddress[0] == 0)
                        {
                            // We can recover if the subnet mask is large enough.
                            nextIpAddress[0] = 1;
                        }
                    }
                }
            }

            return new IPAddress(nextIpAddress);
        }

        /// <summary>
        /// Calls GetNextIpAddress incrementValue times. A count of zero or less returns the address
        /// unchanged, and each step costs one loop pass.
        /// </summary>
        public IPAddress IncrementIpAddress(IPAddress ipAddress, IPAddress subnetMask, int incrementValue)
        {
            IPAddress nextIpAddress = ipAddress;

            for (int i = 0; i < incrementValue; i++)
            {
                nextIpAddress = GetNextIpAddress(nextIpAddress, subnetMask);
            }

            return nextIpAddress;
        }

        private IPAddress GetNetworkAddress(IPAddress ipAddress, IPAddress subnetMask)
        {
            byte[] networkAddress = new byte[4];
            byte[] ipAdressBytes = ipAddress.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            for (int i = 0; i < 4; i++)
            {
                networkAddress[i] = (byte)(ipAdressBytes[i] & subnetMaskBytes[i]);
            }

            return new IPAddress(networkAddress);
        }

        private bool IsAllowedIpAddress(IPAddress ipAddress)
        {
            if (ipAddress.Equals(IPAddress.Any))
            {
                return false;
            }

            if (ipAddress.Equals(IPAddress.Broadcast))
            {
                return false;
            }

            if (ipAddress.Equals(IPAddress.Loopback))
            {
                return false;
            }

            if (ipAddress.Equals(IPAddress.None))
            {
                return false;
            }

            if (ipAddress.Equals(IPAddress.IPv6Any))
            {
                return false;
            }

            if (ipAddress.Equals(IPAddress.IPv6Loopback))
            {
                return false;
            }

            if (ipAddress.Equals(IPAddress.IPv6None))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns on the wait cursor and lets pending messages run, so the cursor appears before the
        /// synchronous change loop. A failure escaping the loop is logged, shown in a message box,
        /// and clears the cursor.
        /// </summary>
        private void ChangeNetworkSettings()
        {
            Application.UseWaitCursor = true;
            Application.DoEvents();

            try
            {
                DoChangeNetworkSettings();
                Application.UseWaitCursor = false;
            }

            catch (Exception e)
            {
                Application.UseWaitCursor = false;
                CoordinatorLogging.LogError(Localization.TextDeviceManagement_ChangeNetworkSettingsError + e.Message, e);
                string header = CoordinatorText.GetText(TextId.Dev_Mgt_Error_Changing_Network_Settings);
                MessageBox.Show(e.Message, header);
            }
        }

        private void DoChangeNetworkSettings()
        {
            IPAddress ipAddress = _formChangeNetworkSettings.StartingIpAddress;
            IPAddress subnetMask = _formChangeNetworkSettings.SubnetMask;
            int port = _formChangeNetworkSettings.Port;

            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.SelectedItems)
            {
                ipAddress = ChangeNetworkSettings(lvi, ipAddress, subnetMask, port);

                ipAddress = GetNextIpAddress(ipAddress, subnetMask);
            }
        }

        /// <summary>
        /// Any exception for one row is shown on that row and the requested address is returned, so
        /// the loop steps past it and carries on with the next row.
        /// </summary>
        private IPAddress ChangeNetworkSettings(ListViewItem lvi, IPAddress ipAddress, IPAddress subnetMask, int port)
        {
            try
            {
                return ChangeNetworkSettingsSafe(lvi, ipAddress, subnetMask, port);
            }

            catch (Exception e)
            {
                ShowMessageError(lvi, e.Message);
                return ipAddress;
            }
        }

        /// <summary>
        /// Changes one device. A stored Device with the same address (ignoring case), port and type
        /// is closed, marked disconnected, disconnected synchronously and updated for the navigator
        /// before the hardware's address changes. Afterwards its stored address and port are
        /// updated. The HardwareInfo and the row's address and mask cells are updated too, so later
        /// lookups use the new values.
        /// </summary>
        private IPAddress ChangeNetworkSettingsSafe(ListViewItem lvi, IPAddress ipAddress, IPAddress subnetMask, int port)
        {
            HardwareInfo hi = lvi.Tag as HardwareInfo;
            if (hi == null)
            {
                return ipAddress;
            }

            if (!hi.Capabilities.SupportsChangingIpAddress)
            {
                ShowMessageError(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Hardware_Does_Not_Support_This_Operation));
                return ipAddress;
            }

            Device device = Builder.CoordinatorDataStore.Devices.Find(d => d.Address.Equals(hi.IpAddress.ToString(), StringComparison.InvariantCultureIgnoreCase) && d.Port == hi.Port && d.Type == GetDeviceType(hi.Type));
            if (device != null)
            {
                Builder.CoordinatorViewer.CamerasClose(device);
                device.IsConnected = false;
                Builder.CoordinatorHal.DisconnectSync(device);
                Builder.CoordinatorNavigator.DeviceUpdateForReboot(device);
            }

            IPAddress ipAddressTarget = ipAddress;

            // Unless a single device keeps its current address,
            // skip over addresses that are already in use...
            if (!hi.IpAddress.Equals(ipAddress) || _formDeviceManagement.listViewHardwareDiscovered.SelectedItems.Count != 1)
            {
                // An address that answers a ping is treated as in use and skipped, one address at
                // a time, with a one-second timeout per ping. A single selected device asked to
                // keep its own address skips this check, since it would answer its own ping.
                while (IsIpAddressAlreadyAssigned(ipAddressTarget))
                {
                    ipAddressTarget = IncrementIpAddress(ipAddressTarget, subnetMask, 1);
                }
            }

            // Is the new address on the same network as the requested address?
            if (!GetNetworkAddress(ipAddress, subnetMask).Equals(GetNetworkAddress(ipAddressTarget, subnetMask)))
            {
                // Skipping may push the target past the requested address's network. In that case
                // the row gets an error and the driver is never called.
                ShowMessageError(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_IP_Address_Not_In_Subnet_Mask));
                return ipAddress;
            }

            Driver driver = GetDriver(hi.Manufacturer);
            if (driver == null)
            {
                return ipAddress;
            }

            // The driver receives the target address, which may have been advanced past in-use
            // addresses, not the address the user typed.
            driver.ChangeIpAddress(hi, ipAddressTarget, subnetMask, port);

            if (device != null)
            {
                device.Address = ipAddressTarget.ToString();
                device.Port = port;
            }

            hi.IpAddress = ipAddressTarget;
            hi.SubnetMask = subnetMask;
            hi.Port = port;
            string address = string.Format(Localization.TextDeviceManagement_IpAddress_Port, hi.IpAddress, hi.Port);
            lvi.SubItems[_formDeviceManagement.columnHeaderIpAddressPort.Index].Text = address;
            lvi.SubItems[_formDeviceManagement.columnHeaderSubnetMask.Index].Text = subnetMask.ToString();
            ShowMessage(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Device_Reassigned));

            return ipAddressTarget;
        }

        /// <summary>
        /// An address counts as taken when a ping to it succeeds within 1000 ms, so a host that
        /// ignores pings counts as free.
        /// </summary>
        private bool IsIpAddressAlreadyAssigned(IPAddress ipAddress)
        {
            using (var pingSender = new Ping())
            {
                PingReply reply = pingSender.Send(ipAddress, 1000);
                return reply.Status == IPStatus.Success;
            }
        }

        /// <summary>
        /// Pings every selected row through its driver.
        /// </summary>
        private void FormDeviceManagement_Ping()
        {
            if (NoItemsSelected)
            {
                return;
            }

            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.SelectedItems)
            {
                HardwarePing(lvi);
            }
        }

        /// <summary>
        /// When the hardware supports pinging, sends a ping through its driver and notes on the row
        /// that it was sent. Hardware without ping support gets the unsupported message on the row
        /// matched by MAC.
        /// </summary>
        private void HardwarePing(ListViewItem lvi)
        {
            HardwareInfo hi = lvi.Tag as HardwareInfo;
            if (hi == null)
            {
                return;
            }

            if (hi.Capabilities.SupportsPing)
            {
                Driver driver = GetDriver(hi.Manufacturer);
                if (driver == null)
                {
                    return;
                }

                driver.Ping(hi);
                ShowMessageError(lvi, Localization.TextDeviceManagement_PingHasBeenSent);
                return;
            }

            ShowMessageError(hi, CoordinatorText.GetText(TextId.Dev_Mgt_Hardware_Does_Not_Support_This_Operation));
        }

        /// <summary>
        /// Runs the reboot flow. A single unsupported row is refused with a message box, while in a
        /// multi-row selection each unsupported row is marked on its own row by DoHardwareReboot.
        /// Answering No to the confirmation cancels; otherwise each selected row is rebooted in
        /// turn.
        /// </summary>
        private void FormDeviceManagement_Reboot()
        {
            if (NoItemsSelected) 
            {
                return;
            }

            if (ItemsSelected == 1 && !FirstItemSelected.Capabilities.SupportsRebooting)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.Device_Does_Not_Support_Rebooting), CoordinatorText.GetText(TextId.CoordinatorMain_DialogTitle_MessageFormError), MessageBoxButtons.OK);
                return;
            }

            if (MessageBox.Show(CoordinatorText.GetText(TextId.Dev_Mgt_Device_Will_Be_Rebooted), CoordinatorText.GetText(TextId.Info_Text), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.SelectedItems)
            {
                HardwareReboot(lvi);
            }
        }

        /// <summary>
        /// Keeps one row's failure from stopping the others. A NotImplementedException is shown as
        /// unsupported; any other exception is stored on the hardware for double-click viewing and
        /// reported as a failed reboot.
        /// </summary>
        private void HardwareReboot(ListViewItem lvi)
        {
            HardwareInfo hi = lvi.Tag as HardwareInfo;
            if (hi == null)
            {
                return;
            }

            try
            {
                DoHardwareReboot(lvi, hi);
            }
            
            catch (NotImplementedException)
            {
                ShowMessageError(hi, CoordinatorText.GetText(TextId.Dev_Mgt_Hardware_Does_Not_Support_This_Operation));
            }

            catch (Exception ex)
            {
                hi.LastException = ex;
                ShowMessageError(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Reboot_Failed));
            }    
        }

        /// <summary>
        /// Try and reboot the device ...
        /// </summary>
        private void DoHardwareReboot(ListViewItem lvi, HardwareInfo hardware)
        {
            // The stored device is closed and disconnected before the reboot command goes out. The
            // "sent" message is written before driver.Reboot runs, so a failure thrown by the
            // driver replaces it with HardwareReboot's failure note.
            if (!IsCommandSupported(lvi, hardware.Capabilities.SupportsRebooting, Localization.TextDeviceManagement_RebootFeatureName))
            {
                return;
            }

            Driver driver;
            // Aritech hardware uses the Hikvision driver, the same mapping GetDriver applies.
            if (hardware.Manufacturer == EquipmentManufacturer.Aritech)
            {
                driver = GetDriver(EquipmentManufacturer.Hikvision);
            }
            else
            {
                driver = GetDriver(hardware.Manufacturer);
            }

            if (driver == null)
            {
                throw new Exception(Localization.TextDeviceManagement_DriverObjectMissing);
            }

            Device device = FindDevice(hardware);
            if (device != null)
            {
                Builder.CoordinatorViewer.CamerasClose(device);
                device.IsConnected = false;
                Builder.CoordinatorHal.DisconnectSync(device);
                Builder.CoordinatorNavigator.DeviceUpdateForReboot(device);
            }

            ShowMessage(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Reboot_Message_Has_Been_Sent));
            driver.Reboot(hardware);
        }

        /// <summary>
        /// Finds the stored device with the same address string (exact and case-sensitive), the
        /// same port and the same converted device type, or returns null when there is none.
        /// </summary>
        private Device FindDevice(HardwareInfo hi)
        {
            foreach (Device d in Builder.CoordinatorDataStore.Devices)
            {
                if (d.Address != hi.IpAddress.ToString())
                    continue;

                if (d.Port != hi.Port)
                    continue;
                
                if (d.Type != GetDeviceType(hi.Type))
                    continue;
                
                return d;
            }

            return null;
        }

        /// <summary>
        /// Opens the single selected device's web page in an external program whose path depends on
        /// the operating system's bitness, and passes the device address as the argument. When the
        /// program file does not exist, this is logged and reported instead of started.
        /// </summary>
        private void FormDeviceManagement_ShowWebPage()
        {
            if (NoItemsSelected)
            {
                return;
            }

            // Also shows a warning when more than one row is selected.
            if (MultipleItemsSelected)
            {
                return;
            }

            HardwareInfo hi = FirstItemSelected;
            if (hi == null)
            {
                return;
            }

            if (!hi.Capabilities.SupportsWebPage)
            {
                ShowMessageError(hi, CoordinatorText.GetText(TextId.Dev_Mgt_Hardware_Does_Not_Support_This_Operation));
                return;
            }

            string filename;
            if (Environment.Is64BitOperatingSystem)
            {
                filename = Localization.TextDeviceManagement_ShowWebPage_Address64bit;
            }

            else
            {
                filename = Localization.TextDeviceManagement_ShowWebPage_Address32bit;
            }

            if (!File.Exists(filename))
            {
                var exeFileName = string.Format(Localization.TextDeviceManagement_ShowWebPage_TextExceptionMessage, filename, Environment.NewLine);
                CoordinatorLogging.LogError(Localization.TextDeviceManagement_ShowWebPageException, new Exception(exeFileName));
                MessageBox.Show(exeFileName, Localization.TextDeviceManagement_ShowWebPageError);
                return;
            }

            ProcessStartInfo psi = new ProcessStartInfo(filename);
            psi.Arguments = string.Format(Localization.TextDeviceManagement_ShowWebPage_SpecifyWebPageAddress, hi.IpAddress);

            //set this so it's launched as Admin
            if (Environment.OSVersion.Version.Major >= 6)
                psi.Verb = Localization.TextDeviceManagement_ShowWebPage_LaunchAsAdministator;

           Process process = new Process();
           process.StartInfo = psi;
           process.Start();
        }

        /// <summary>
        /// Checks each selected row for default credentials synchronously, with the main status bar
        /// and the wait cursor showing progress. DoEvents lets both paint before the loop blocks.
        /// </summary>
        private void FormDeviceManagement_CheckForDefaultCredentials()
        {
            if (NoItemsSelected)
            {
                return;
            }

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.Checking_For_Default_Credentials));

            Application.UseWaitCursor = true;
            Application.DoEvents();

            foreach (ListViewItem lvi in _formDeviceManagement.listViewHardwareDiscovered.SelectedItems)
            {
                CheckForDefaultCredentials(lvi);
            }

            Builder.FormMain.ShowStatusMessage(Localization.TextDeviceManagement_StatusMessageIdle);
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// A failed driver lookup throws out of this method to the caller. Failures inside the
        /// check itself are caught: a NotImplementedException is shown as not yet implemented, and
        /// any other exception is stored on the hardware and its message shown on the row.
        /// </summary>
        private void CheckForDefaultCredentials(ListViewItem lvi)
        {
            HardwareInfo hi = lvi.Tag as HardwareInfo;
            if (hi == null)
            {
                return;
            }

            if (!IsCommandSupported(lvi, hi.Capabilities.SupportsCheckingDefaultCredentials, CoordinatorText.GetText(TextId.Dev_Mgt_Check_For_Default_Credentials)))
            {
                return;
            }

            Driver driver = GetDriver(hi.Manufacturer);
            if (driver == null)
            {
                throw new Exception(Localization.TextDeviceManagement_DriverObjectMissing);
            }

            try
            {
                ShowMessage(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Checking_For_Default_Credentials));

                if (driver.UsingDefaultCredentials(hi))
                {
                    ShowMessage(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Device_Is_Using_Default_Credentials));
                }

                else
                {
                    ShowMessage(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Device_Is_Not_Using_Default_Credentials));
                }
            }

            catch (NotImplementedException)
            {
                ShowMessageError(lvi, CoordinatorText.GetText(TextId.Dev_Mgt_Feature_Not_Yet_Implemented));
            }

            catch (Exception ex)
            {
                hi.LastException = ex;
                ShowMessageError(lvi, ex.Message);
            }
        }
    }
}
