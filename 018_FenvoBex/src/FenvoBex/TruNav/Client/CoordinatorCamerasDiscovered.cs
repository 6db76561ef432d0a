/*
 * Runs a modal dialog that finds video cameras and encoders on the network and lets the user pick
 * some of them to add. ShowForm builds and wires the form once; its Load handler calls
 * RefreshList, which shows a wait cursor, starts two timers and sends a probe through each
 * registered driver. Drivers report each device through events whose handlers filter it and put it
 * on a queue under a lock. The refresh timer drains that queue into the list view every two
 * seconds, skipping devices already listed by MAC address or already configured in the data store.
 * The Cameras and Encoders properties build new configuration objects from the rows selected when
 * they are read, and a nested comparer plus native header messages handle column sorting and its
 * arrow glyph.
 */
using FenvoBex.TruNav.Common;
using EvsaNia;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Globalization;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorCamerasDiscovered : IDisposable
    {
        /// <summary>
        /// Maps each manufacturer to its discovery driver. The constructor adds the only entry;
        /// SendProbeMessages and Dispose walk every value in the map.
        /// </summary>
        private Dictionary<EquipmentManufacturer, Driver> _driversByManufacturer =
            new Dictionary<EquipmentManufacturer, Driver>();

        private ListViewColumnSorter _listViewColumnSorter;
        /// <summary>
        /// The one group that discovered rows are placed in. AddGroups clears the list view's
        /// groups and re-adds this instance, so rows queued with it always have a matching group.
        /// </summary>
        private ListViewGroup _listViewGroupLorreria;
        private Timer _timerRefresh;
        private Timer _timerRestoreDefaultCursor;

        /// <summary>
        /// Hand-off between the driver event handlers, which enqueue, and the refresh timer tick,
        /// which dequeues. Both sides take lock(this) around their work. Each pair holds the
        /// discovered device and the group its row belongs to.
        /// </summary>
        private Queue<KeyValuePair<HardwareInfo, ListViewGroup>> _itemsToDisplay;
        private Device _device;
        private FormCamerasDiscovered _formCamerasDiscovered;

        public Device Device
        {
            get { return _device; }
            set { _device = value; }
        }

        /// <summary>
        /// Backing list reused on every read of Cameras: it is cleared and refilled each time, so a
        /// list returned earlier changes its contents on the next read.
        /// </summary>
        private List<Camera> _cameras = new List<Camera>();
        public List<Camera> Cameras
        {
            // Reads the current selection in the form's list view, so ShowForm must have created
            // the form before this is read.
            get { return GetSelectedCameras(); }
        }

        /// <summary>
        /// Reused the same way as _cameras: each read of Encoders clears and refills this same list
        /// object.
        /// </summary>
        private List<Encoder> _encoders = new List<Encoder>();
        public List<Encoder> Encoders
        {
            get { return GetSelectedEncoders(); }
        }

        public CoordinatorCamerasDiscovered()
        {
            _timerRefresh = new Timer();
            // Two seconds, so the interval is 2000 ms. Timer_Tick stops this timer while it works
            // and starts it again afterwards.
            _timerRefresh.Interval = (int)TimeSpan.FromSeconds(2).TotalMilliseconds;
            _timerRefresh.Tick += Timer_Tick;

            // This timer restores the default cursor because sometimes while the network discovery is taking place
            // the cursor remains as the hourglass and can't interact with any other window or application
            _timerRestoreDefaultCursor = new Timer();
            // 5000 ms. DoRefreshList starts it. DisplayItem stops it early if a row arrives while
            // the list is still empty, so the wait cursor is not cleared twice.
            _timerRestoreDefaultCursor.Interval = 5000;
            _timerRestoreDefaultCursor.Tick += TimerRestoreDefaultCursor_Tick;

            _itemsToDisplay = new Queue<KeyValuePair<HardwareInfo, ListViewGroup>>();

            // Only one driver is created. Its HardwareFound event is routed through
            // Hikvision_DeviceFound into AddDeviceToListViewGroup.
            Hikvision driver = new Hikvision();
            driver.HardwareFound += Hikvision_DeviceFound;
            _driversByManufacturer.Add(EquipmentManufacturer.Hikvision, driver);

            // The group header text comes from Builder.ManufacturerTitle.
            _listViewGroupLorreria = new ListViewGroup(Builder.ManufacturerTitle);
        }

        /// <summary>
        /// Stops itself first, so it runs once per start. It then clears the wait cursor and shows
        /// the end-of-refresh message, whether or not any device answered.
        /// </summary>
        private void TimerRestoreDefaultCursor_Tick(object sender, EventArgs e)
        {
            _timerRestoreDefaultCursor.Stop();

            UseWaitCursor = false;

            _formCamerasDiscovered.ShowMessage(CoordinatorText.GetText(TextId.MessageItemRefreshingEnd));
        }

        #region Public Members

        /// <summary>
        /// Write-only switch for the wait cursor. It sets the application-wide flag and the message
        /// label's own cursor. It then reassigns the pointer position to itself and pumps pending
        /// messages with DoEvents, so the new cursor shows without waiting for the mouse to move.
        /// </summary>
        private bool UseWaitCursor
        {
            set
            {
                Application.UseWaitCursor = value;

                _formCamerasDiscovered.labelMessages.Cursor = value ? Cursors.WaitCursor : Cursors.Default;

                Cursor.Position = Cursor.Position;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Stops the timer before draining the queue. DisplayItem can call DoEvents through
        /// UseWaitCursor, and a running timer could then start a second, nested tick. The finally
        /// block restarts the timer even on failure. The error is logged and then rethrown,
        /// wrapped, out of the Tick handler.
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
                String errorMessage = CoordinatorText.GetText(TextId.ErrorDiscoveringCameras);
                CoordinatorLogging.LogError(errorMessage + Environment.NewLine + ex.Message, ex);
                throw new Exception(errorMessage + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                _timerRefresh.Start();
            }
        }

        /// <summary>
        /// Returns early when nothing is queued, so idle ticks skip BeginUpdate/EndUpdate. The
        /// drain holds the same lock as AddDeviceToListViewGroup, so the handlers cannot enqueue
        /// during it. BeginUpdate suspends list view repainting until EndUpdate, so a batch of rows
        /// is drawn once.
        /// </summary>
        private void DoTick()
        {
            if (_itemsToDisplay.Count == 0)
            {
                return;
            }

            lock (this)
            {
                _formCamerasDiscovered.listViewCamerasDiscovered.BeginUpdate();

                while (_itemsToDisplay.Count > 0)
                {
                    KeyValuePair<HardwareInfo, ListViewGroup> pair = _itemsToDisplay.Dequeue();
                    DisplayItem(pair.Key, pair.Value);
                }

                _formCamerasDiscovered.listViewCamerasDiscovered.EndUpdate();
            }
        }

        /// <summary>
        /// Turns one queued device into a list row. Its columns, in order, are model, MAC,
        /// address:port, subnet mask, firmware, and serial number or error text. The Tag keeps the
        /// HardwareInfo, which the selection, sort and duplicate checks read later.
        /// </summary>
        private void DisplayItem(HardwareInfo hardwareInfo, ListViewGroup listViewGroup)
        {
            // The empty-list check runs before the duplicate filters, so the first device to
            // arrive reveals the list and clears the wait cursor even if that device is then
            // skipped.
            if (_formCamerasDiscovered.listViewCamerasDiscovered.Items.Count == 0)
            {
                _timerRestoreDefaultCursor.Stop();

                UseWaitCursor = false;

                _formCamerasDiscovered.ShowListView = true;
            }

            // Check to see if the device has already been discovered
            if (AlreadyDiscovered(hardwareInfo))
            {
                return;
            }

            // Check to see if the device has already been assigned and is in use by an existing device
            if (AlreadyInUse(hardwareInfo))
            {
                return;
            }

            ListViewItem item = new ListViewItem(hardwareInfo.Model, listViewGroup);

            // Devices that reported an exception are drawn red on light gray, but they are still
            // listed.
            item.ForeColor = hardwareInfo.LastException == null ? Color.Black : Color.Red;
            item.BackColor = hardwareInfo.LastException == null ? Color.White : Color.LightGray;

            item.SubItems.Add(FormattedMacAddress(hardwareInfo.MacAddress));
            item.SubItems.Add(String.Format(CultureInfo.CurrentCulture, "{0}:{1}", hardwareInfo.IpAddress, hardwareInfo.Port));
            item.SubItems.Add(FormattedSubnetMask(hardwareInfo.SubnetMask));
            item.SubItems.Add(hardwareInfo.FirmwareVersion);

            // GetSelectedCameras, GetSelectedEncoders, the comparer and AlreadyDiscovered all read
            // the device back from this Tag.
            item.Tag = hardwareInfo;

            // For a device in error, the last column shows the exception message instead of the
            // serial number. A null serial number falls back to the Unknown text.
            string serialNumber = hardwareInfo.LastException == null ? hardwareInfo.SerialNumber : hardwareInfo.LastException.Message;

            if (serialNumber == null)
            {
                serialNumber = CoordinatorText.GetText(TextId.Unknown);
            }

            item.SubItems.Add(serialNumber);

            _formCamerasDiscovered.listViewCamerasDiscovered.Items.Add(item);
        }

        /// <summary>
        /// Stops and disposes both timers, then disposes each driver in the map. The form created
        /// by ShowForm is not disposed here.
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
        }

        #endregion Public Members

        /// <summary>
        /// Asks Builder.CoordinatorHal whether the Device set by the caller accepts this
        /// manufacturer and model. QueueItemToDisplay drops devices that it rejects.
        /// </summary>
        private bool DeviceSupports(HardwareInfo hardwareInfo)
        {
            return Builder.CoordinatorHal.DeviceSupportsIpCameraModel(Device, hardwareInfo.Manufacturer, hardwareInfo.Model);
        }

        /// <summary>
        /// Does nothing before the form exists. Otherwise it leaves exactly one group in the list
        /// view.
        /// </summary>
        private void AddGroups()
        {
            if (_formCamerasDiscovered == null)
            {
                return;
            }

            _formCamerasDiscovered.listViewCamerasDiscovered.Groups.Clear();

            _formCamerasDiscovered.listViewCamerasDiscovered.Groups.Add(_listViewGroupLorreria);
        }

        /// <summary>
        /// The form is created and wired only on the first call. Later calls reuse it, so no
        /// handler is attached twice. The status message set here stays up until the Load handler
        /// clears it. ShowDialog blocks until the dialog closes and returns its result.
        /// </summary>
        public DialogResult ShowForm()
        {
            if (_formCamerasDiscovered == null)
            {
                _formCamerasDiscovered = new FormCamerasDiscovered();

                _formCamerasDiscovered.Load += FormDiscoveredCameras_Load;

                _formCamerasDiscovered.toolStripButtonRefreshList.Click += ToolStripButtonRefreshList_Click;
                _formCamerasDiscovered.toolStripButtonShowWebPage.Click += ToolStripButtonShowWebPage_Click;

                _formCamerasDiscovered.ColumnClicked += FormDiscoveredCameras_ColumnClicked;

                _listViewColumnSorter = new ListViewColumnSorter();
                _listViewColumnSorter.FormDiscoveredCameras = _formCamerasDiscovered;
                _formCamerasDiscovered.listViewCamerasDiscovered.ListViewItemSorter = _listViewColumnSorter;

                AddGroups();
            }

            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.MessageItemRefreshing));

            return _formCamerasDiscovered.ShowDialog(Builder.FormMain);
        }

        /// <summary>
        /// Clears the status message, starts discovery, then sorts by the model column. On this
        /// first sort ColumnToSort is still null, so the model column becomes the sort column in
        /// ascending order.
        /// </summary>
        private void FormDiscoveredCameras_Load(object sender, EventArgs e)
        {
            Builder.FormMain.ShowStatusMessage(String.Empty);

            RefreshList();
            SortColumn(_formCamerasDiscovered.columnHeaderModel);
        }

        /// <summary>
        /// Returns the HardwareInfo of the first selected row, or null when nothing is selected or
        /// the Tag holds another type.
        /// </summary>
        private HardwareInfo FirstItemSelected
        {
            get
            {
                if (_formCamerasDiscovered.listViewCamerasDiscovered.SelectedItems.Count == 0)
                {
                    return null;
                }

                ListViewItem lvi = _formCamerasDiscovered.listViewCamerasDiscovered.SelectedItems[0];
                if (lvi == null)
                {
                    return null;
                }

                return lvi.Tag as HardwareInfo;
            }
        }

        /// <summary>
        /// Opens the device's web page. It needs exactly one selected row with a device that
        /// reports web page support; otherwise it returns or shows a message instead.
        /// </summary>
        private void ToolStripButtonShowWebPage_Click(object sender, EventArgs e)
        {
            if (_formCamerasDiscovered.listViewCamerasDiscovered.SelectedItems.Count != 1)
            {
                // Only display the web interface for one item at a time
                return;
            }

            HardwareInfo hardwareinfo = FirstItemSelected;
            if (hardwareinfo == null)
            {
                return;
            }

            if (!hardwareinfo.Capabilities.SupportsWebPage)
            {
                MessageBox.Show(CoordinatorText.GetText(TextId.MessageNoWebPageSupportForDevice));
                return;
            }

            // Only the address is used. The URL carries no port, so the page is requested on the
            // default HTTP port.
            string uri = string.Format(CultureInfo.InvariantCulture, "http://{0}/", hardwareinfo.IpAddress);

            Process.Start("iexplore.exe", uri);
        }

        private void ToolStripButtonRefreshList_Click(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void FormDiscoveredCameras_ColumnClicked(ColumnHeader column)
        {
            SortColumn(column);
        }

        /// <summary>
        /// Clicking the current sort column flips its direction; clicking another column makes it
        /// the sort column in ascending order. For example, clicking the model column twice gives
        /// ascending, then descending. Sort() calls the comparer again with the new settings.
        /// </summary>
        private void SortColumn(ColumnHeader column)
        {
            if (column == _listViewColumnSorter.ColumnToSort)
            {
                // Reverse the current sort direction for this column.
                if (_formCamerasDiscovered.listViewCamerasDiscovered.Sorting == SortOrder.Ascending)
                {
                    _formCamerasDiscovered.listViewCamerasDiscovered.Sorting = SortOrder.Descending;
                }
                else
                {
                    _formCamerasDiscovered.listViewCamerasDiscovered.Sorting = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column index to sort by and the sort order to ascending.
                _listViewColumnSorter.ColumnToSort = column;
                _formCamerasDiscovered.listViewCamerasDiscovered.Sorting = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            _formCamerasDiscovered.listViewCamerasDiscovered.Sort();

            // ShowSortGlyph still needs LastColumnSorted to hold the previous column so it can
            // clear that column's arrow. For that reason LastColumnSorted is updated only after
            // the glyph is drawn.
            ShowSortGlyph();

            _listViewColumnSorter.LastColumnSorted = column;
        }

        #region Manufacturer Device Found Events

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

        private void Hikvision_DeviceFound(HardwareInfo deviceDescriptor)
        {
            // Every device from this driver goes into the single shared group.
            AddDeviceToListViewGroup(deviceDescriptor, _listViewGroupLorreria);
        }

        private void IqInvision_DeviceFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Panasonic_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Sony_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        private void Mobitix_HardwareFound(HardwareInfo deviceDescriptor)
        {
        }

        #endregion  Manufacturer Device Found Events

        /// <summary>
        /// Takes the same lock as DoTick, so an enqueue from the driver's event thread cannot
        /// interleave with a drain on the UI thread.
        /// </summary>
        private void AddDeviceToListViewGroup(HardwareInfo hardwareInfo, ListViewGroup listViewGroup)
        {
            lock (this)
            {
                QueueItemToDisplay(hardwareInfo, listViewGroup);
            }
        }

        /// <summary>
        /// Filters a reported device before queuing it. Reports that arrive before the form exists
        /// are dropped. Null input throws and is caught below. Devices that are neither camera nor
        /// encoder, or that DeviceSupports rejects, are skipped. Only the queue is touched here;
        /// the list view is changed later, on the timer tick.
        /// </summary>
        private void QueueItemToDisplay(HardwareInfo hardwareInfo, ListViewGroup listViewGroup)
        {
            try
            {
                if (_formCamerasDiscovered == null)
                {
                    return;
                }

                if (hardwareInfo == null)
                {
                    throw new ArgumentNullException("hardware");
                }

                if (!hardwareInfo.IsVideoCamera && !hardwareInfo.IsVideoEncoder)
                {
                    return;
                }

                if (!DeviceSupports(hardwareInfo))
                {
                    return;
                }

                KeyValuePair<HardwareInfo, ListViewGroup> itemToQueue =
                    new KeyValuePair<HardwareInfo, ListViewGroup>(hardwareInfo, listViewGroup);

                _itemsToDisplay.Enqueue(itemToQueue);
            }
            catch (ArgumentNullException ex)
            {
                string errorMessage = string.Format(
                    CoordinatorText.GetText(TextId.ErrorDiscoveringItemsForManufacturer) + Environment.NewLine + "{1}",
                    listViewGroup.Name,
                    Environment.NewLine,
                    ex);

                // Debug.WriteLine is conditional on DEBUG, so in release builds a null report
                // leaves no trace.
                Debug.WriteLine(errorMessage);
            }

            catch (Exception ex)
            {
                // Any other failure is logged with the group name. It is not rethrown into the
                // driver that raised the event.
                CoordinatorLogging.LogError(
                    string.Format(CoordinatorText.GetText(TextId.ErrorDiscoveringItemsForManufacturer), listViewGroup.Name),
                    ex);
            }
        }

        /// <summary>
        /// Linear scan of the existing rows, matching on MAC address equality. A row whose stored
        /// MAC is null never matches, so such devices can be listed more than once.
        /// </summary>
        private bool AlreadyDiscovered(HardwareInfo hardwareInfo)
        {
            foreach (ListViewItem item in _formCamerasDiscovered.listViewCamerasDiscovered.Items)
            {
                HardwareInfo info = item.Tag as HardwareInfo;

                if (info != null)
                {
                    if (info.MacAddress != null && info.MacAddress.Equals(hardwareInfo.MacAddress))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Chooses the in-use check for the device's classification. Only the three listed types
        /// can reach the list.
        /// </summary>
        private bool AlreadyInUse(HardwareInfo hardwareInfo)
        {
            switch (hardwareInfo.Classification)
            {
                case EquipmentType.VideoEncoder:
                    return AlreadyInUseEncoder(hardwareInfo);

                case EquipmentType.VideoCameraPanoramic:
                    return AlreadyInUsePanoramicCamera(hardwareInfo);

                case EquipmentType.VideoCamera:
                    return AlreadyInUseIpCamera(hardwareInfo);

                default:
                    return true;    // Setting this to true will not add this to the list
            }
        }

        /// <summary>
        /// An encoder counts as in use when any configured device has an encoder whose address
        /// string equals the discovered IP text exactly. The port is not compared here.
        /// </summary>
        private bool AlreadyInUseEncoder(HardwareInfo hardwareInfo)
        {
            foreach (EvsaNia.Device device in Builder.CoordinatorDataStore.Devices)
            {
                foreach (EvsaNia.Encoder encoder in device.Encoders)
                {
                    if (encoder.Address == hardwareInfo.IpAddress.ToString())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A panoramic camera counts as in use when a configured one has the same address, compared
        /// case-insensitively, and a matching port. For the two manufacturers tested, a discovered
        /// port of 8000 also matches a stored port of 80. A discovered port of 80 against a stored
        /// 8000 does not.
        /// </summary>
        private bool AlreadyInUsePanoramicCamera(HardwareInfo hardwareInfo)
        {
            foreach (EvsaNia.Device device in Builder.CoordinatorDataStore.Devices)
            {
                foreach (EvsaNia.CameraPanoramic panoramicCamera in device.PanoramicCameras)
                {
                    // Configured cameras with no address are skipped, so they never mark a device
                    // as in use.
                    if (!String.IsNullOrEmpty(panoramicCamera.Address))
                    {
                        string ipAddress = hardwareInfo.IpAddress.ToString();
                        if (String.Compare(panoramicCamera.Address, ipAddress, true) == 0)
                        {
                            if (hardwareInfo.Manufacturer == EquipmentManufacturer.Hikvision ||
                                hardwareInfo.Manufacturer == EquipmentManufacturer.Aritech)
                            {
                                // Hikvision uses port 8000 for their proprietary protocol, but 80 is used for HTTP
                                if (hardwareInfo.Port == 8000 && panoramicCamera.Port == 80)
                                {
                                    return true;
                                }
                            }

                            if (panoramicCamera.Port == hardwareInfo.Port)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same rules as AlreadyInUsePanoramicCamera, applied to each configured device's ordinary
        /// Cameras list.
        /// </summary>
        private bool AlreadyInUseIpCamera(HardwareInfo hardwareInfo)
        {
            foreach (EvsaNia.Device device in Builder.CoordinatorDataStore.Devices)
            {
                foreach (EvsaNia.Camera camera in device.Cameras)
                {
                    if (!String.IsNullOrEmpty(camera.Address))
                    {
                        string ipAddress = hardwareInfo.IpAddress.ToString();
                        if (String.Compare(camera.Address, ipAddress, true) == 0)
                        {
                            if (hardwareInfo.Manufacturer == EquipmentManufacturer.Hikvision ||
                                hardwareInfo.Manufacturer == EquipmentManufacturer.Aritech)
                            {
                                // Hikvision uses port 8000 for their proprietary protocol, but 80 is used for HTTP
                                if (hardwareInfo.Port == 8000 && camera.Port == 80)
                                {
                                    return true;
                                }
                            }

                            if (camera.Port == hardwareInfo.Port)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Formats the first six bytes as hex joined by hyphens. {0:X} adds no zero padding, so
        /// bytes 0A 1B 00 FF 05 C3 become "A-1B-0-FF-5-C3". A null address, PhysicalAddress.None or
        /// one shorter than six bytes shows the Default text, and bytes past the sixth are ignored.
        /// </summary>
        private string FormattedMacAddress(PhysicalAddress macAddress)
        {
            if ((macAddress == null) || (macAddress == PhysicalAddress.None))
            {
                return CoordinatorText.GetText(TextId.Default);
            }

            byte[] addressBytes = macAddress.GetAddressBytes();
            if (addressBytes.Length < 6)
            {
                return CoordinatorText.GetText(TextId.Default);
            }

            return String.Format(CultureInfo.CurrentCulture, "{0:X}-{1:X}-{2:X}-{3:X}-{4:X}-{5:X}", addressBytes[0], addressBytes[1], addressBytes[2], addressBytes[3], addressBytes[4], addressBytes[5]);
        }

        private string FormattedPort(int port)
        {
            if (port == 0)
            {
                return String.Empty;
            }

            return port.ToString();
        }

        /// <summary>
        /// A null mask leaves the cell empty. A mask equal to IPAddress.Any shows the text for
        /// TextId.ErrorDeviceTypeMissing, and any other mask shows in dotted form.
        /// </summary>
        private string FormattedSubnetMask(IPAddress subnetMask)
        {
            if (subnetMask == null)
            {
                return String.Empty;
            }

            if (subnetMask == IPAddress.Any)
            {
                return CoordinatorText.GetText(TextId.ErrorDeviceTypeMissing);
            }

            return subnetMask.ToString();
        }

        /// <summary>
        /// Fires one probe per driver. Replies come back later and asynchronously through each
        /// driver's HardwareFound event.
        /// </summary>
        private void SendProbeMessages()
        {
            foreach (Driver driver in _driversByManufacturer.Values)
            {
                driver.SendProbeMessage();
            }
        }

        private void HandleDiscoveryException(EquipmentManufacturer vendor, Exception ex)
        {
            String errorMessage = String.Format(
                CoordinatorText.GetText(TextId.ErrorDiscoveringItemsForManufacturer) + Environment.NewLine + "{1}",
                vendor,
                Environment.NewLine,
                ex.Message);

            CoordinatorLogging.LogError(errorMessage, ex);

            String formTitle = CoordinatorText.GetText(TextId.ProgramNameLabel);
            MessageBox.Show(errorMessage, formTitle);
        }

        #region RefreshList

        /// <summary>
        /// Catches any probe failure, logs it and shows it in a message box, so the error does not
        /// escape the Load or toolbar Click handler.
        /// </summary>
        private void RefreshList()
        {
            try
            {
                DoRefreshList();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.ErrorDiscoveringCameras) + Environment.NewLine + ex.Message, ex);

                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.ProgramNameLabel));
            }
        }

        /// <summary>
        /// The timers start before the probes go out, so replies that arrive while
        /// SendProbeMessages is still running are picked up on the next tick. The rows already in
        /// the list are kept, and repeats are skipped later by AlreadyDiscovered.
        /// </summary>
        private void DoRefreshList()
        {
            UseWaitCursor = true;
            _timerRefresh.Start();
            _timerRestoreDefaultCursor.Start();

            _formCamerasDiscovered.ShowMessage(CoordinatorText.GetText(TextId.MessageSearchingForDevices));

            SendProbeMessages();
        }

        #endregion RefreshList

        /// <summary>
        /// Rebuilds _cameras from the selected rows. Rows whose device reported an exception, or
        /// that are not video cameras, are left out even though they are selected.
        /// </summary>
        private List<Camera> GetSelectedCameras()
        {
            _cameras.Clear();

            foreach (ListViewItem item in _formCamerasDiscovered.listViewCamerasDiscovered.SelectedItems)
            {
                HardwareInfo hardwareInfo = item.Tag as HardwareInfo;
                if (hardwareInfo != null && (hardwareInfo.LastException == null && hardwareInfo.IsVideoCamera))
                {
                    Camera camera = GetCamera(hardwareInfo);
                    _cameras.Add(camera);
                }
            }

            return _cameras;
        }

        private Camera GetCamera(HardwareInfo hardwareInfo)
        {
            Camera camera;
            // Panoramic devices become a CameraView whose type is the display text for a PTZ
            // camera; other devices keep the type reported by the hardware.
            if (hardwareInfo.Classification == EquipmentType.VideoCameraPanoramic)
            {
                camera = new CameraView();
                camera.Type = DeviceTypeConverter.GetDisplayText(DeviceType.CameraPtz);
            }
            else
            {
                camera = new Camera();
                camera.Type = hardwareInfo.Type;
            }

            // Each camera gets its own new CameraInfo as its Tag.
            CameraInfo cameraInfo = new CameraInfo();
            camera.Tag = cameraInfo;

            // The title is "model - address", formatted with the invariant culture.
            camera.Title = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", hardwareInfo.Model, hardwareInfo.IpAddress);
            camera.Manufacturer = EquipmentManufacturerConverter.GetDisplayText(hardwareInfo.Manufacturer);
            camera.Model = hardwareInfo.Model;

            camera.Address = hardwareInfo.IpAddress.ToString();
            camera.Port = hardwareInfo.Port;
            camera.Capabilities.SupportsConfiguration = true;

            camera.IsIpCamera = true;
            camera.IsVisible = true;

            // Credentials start as the defaults from the device's reported capabilities, and the
            // camera is set to stream number 0.
            camera.UserName = hardwareInfo.Capabilities.DefaultUsername;
            camera.Password = hardwareInfo.Capabilities.DefaultPassword;
            camera.StreamNumber = 0;

            return camera;
        }

        /// <summary>
        /// Same selection rules as GetSelectedCameras, but for encoders. Each encoder gets its own
        /// new DeviceInfo as its Tag.
        /// </summary>
        private List<Encoder> GetSelectedEncoders()
        {
            _encoders.Clear();

            foreach (ListViewItem item in _formCamerasDiscovered.listViewCamerasDiscovered.SelectedItems)
            {
                HardwareInfo hardwareInfo = item.Tag as HardwareInfo;
                if (hardwareInfo != null && (hardwareInfo.LastException == null && hardwareInfo.IsVideoEncoder))
                {
                    Encoder encoder = GetEncoder(hardwareInfo);
                    DeviceInfo deviceInfo = new DeviceInfo();
                    encoder.Tag = deviceInfo;
                    _encoders.Add(encoder);
                }
            }

            return _encoders;
        }

        private Encoder GetEncoder(HardwareInfo hardwareInfo)
        {
            Encoder encoder = new Encoder();
            encoder.Capabilities.IsEncoder = true;

            encoder.Title = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", hardwareInfo.Model, hardwareInfo.IpAddress);
            encoder.Manufacturer = EquipmentManufacturerConverter.GetDisplayText(hardwareInfo.Manufacturer);
            encoder.Model = hardwareInfo.Model;

            encoder.Address = hardwareInfo.IpAddress.ToString();
            encoder.Port = hardwareInfo.Port;

            // The type comes from the manufacturer display text set just above, which
            // GetEncoderType converts back to the enum. This line must stay after the Manufacturer
            // assignment.
            encoder.Type = GetEncoderType(encoder.Manufacturer);

            // Only the dedicated encoder type gets the file download, upload and firmware upgrade
            // capabilities. Get and set of the configuration are enabled for every encoder.
            if (encoder.Type == DeviceType.VideoEncoderAritech)
            {
                encoder.Capabilities.ConfigurationFileDownload = true;
                encoder.Capabilities.ConfigurationFileUpload = true;
                encoder.Capabilities.FirmwareUpgrade = true;
            }

            encoder.Capabilities.ConfigurationGet = true;
            encoder.Capabilities.ConfigurationSet = true;

            encoder.UserName = hardwareInfo.Capabilities.DefaultUsername;
            encoder.Password = hardwareInfo.Capabilities.DefaultPassword;

            return encoder;
        }

        /// <summary>
        /// Converts the display text back to a manufacturer. One manufacturer maps to its own
        /// encoder type; all others get the generic VideoEncoder.
        /// </summary>
        private DeviceType GetEncoderType(string manufacturer)
        {
            EquipmentManufacturer equipmentManufacturer = EquipmentManufacturerConverter.GetEquipmentManufacturer(manufacturer);

            if (equipmentManufacturer == EquipmentManufacturer.Aritech)
            {
                return DeviceType.VideoEncoderAritech;
            }

            return DeviceType.VideoEncoder;
        }

        /// <summary>
        /// IComparer that the list view calls during Sort(). It compares by ColumnToSort and reads
        /// the direction from the list view's Sorting property. The owner must set
        /// FormDiscoveredCameras before the first comparison.
        /// </summary>
        public class ListViewColumnSorter : System.Collections.IComparer
        {
            public ColumnHeader ColumnToSort;
            public ColumnHeader LastColumnSorted;

            /// <summary>
            /// Filled lazily on the first Compare call, because FormDiscoveredCameras is only
            /// assigned after construction.
            /// </summary>
            ColumnHeader _columnIpAddressAndPort;

            public System.Collections.CaseInsensitiveComparer ObjectCompare;

            public FormCamerasDiscovered FormDiscoveredCameras;

            public ListViewColumnSorter()
            {
                ObjectCompare = new System.Collections.CaseInsensitiveComparer();
            }

            /// <summary>
            /// Returns 0 (equal) whenever either item is not a ListViewItem, or the form or sort
            /// column is missing. When Sorting is None, every pair also compares equal.
            /// </summary>
            public int Compare(Object x, Object y)
            {
                if (_columnIpAddressAndPort == null)
                {
                    _columnIpAddressAndPort = FormDiscoveredCameras.columnHeaderIpAddressPort;
                }

                int compareResult = 0;

                ListViewItem lviX = x as ListViewItem;
                ListViewItem lviY = y as ListViewItem;

                if (lviX == null || lviY == null)
                {
                    return 0;
                }

                if (FormDiscoveredCameras == null)
                {
                    return 0;
                }

                if (ColumnToSort == null)
                {
                    return 0;
                }

                // Perform the comparison based on whether we are sorting the IP Address, as that is a different kind of comparison
                if (_columnIpAddressAndPort == ColumnToSort)
                {
                    compareResult = CompareIpAddresses(lviX, lviY);
                }
                else
                {
                    // Other columns compare their subitem text without regard to case. The
                    // address:port column uses CompareIpAddresses instead, because text order
                    // would put a last octet of 100 before 20.
                    compareResult = ObjectCompare.Compare(lviX.SubItems[ColumnToSort.Index].Text, lviY.SubItems[ColumnToSort.Index].Text);
                }

                // Calculate correct return value based on object comparison
                switch (FormDiscoveredCameras.listViewCamerasDiscovered.Sorting)
                {
                    case SortOrder.Ascending:
                        return compareResult;
                    case SortOrder.Descending:
                        // For descending order the result is negated, so one comparison serves
                        // both directions.
                        return (-compareResult);
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Compares rows by their stored device. When the addresses are equal, the ports
            /// decide, so the same address on ports 80 and 8000 sorts 80 first. Rows without a
            /// device or address compare equal.
            /// </summary>
            private int CompareIpAddresses(ListViewItem lviX, ListViewItem lviY)
            {
                if (lviX.Tag == null || lviY == null)
                {
                    return 0;
                }

                HardwareInfo infoX = lviX.Tag as HardwareInfo;
                HardwareInfo infoY = lviY.Tag as HardwareInfo;

                if (infoX == null || infoY == null)
                {
                    return 0;
                }

                IPAddress addressX = infoX.IpAddress;
                IPAddress addressY = infoY.IpAddress;

                if (addressX == null || addressY == null)
                {
                    return 0;
                }

                if (addressX.Equals(addressY))
                {
                    return infoX.Port.CompareTo(infoY.Port);
                }

                return CompareIpAddresses(infoX.IpAddress, infoY.IpAddress);
            }

            /// <summary>
            /// A longer byte array sorts after a shorter one, so 16-byte IPv6 addresses follow
            /// 4-byte IPv4 ones. Arrays of equal length are compared byte by byte as unsigned
            /// values, so a last octet of 20 sorts before 100.
            /// </summary>
            private int CompareIpAddresses(IPAddress addressX, IPAddress addressY)
            {
                byte[] addressXBytes = addressX.GetAddressBytes();
                byte[] addressYBytes = addressY.GetAddressBytes();

                if (addressXBytes.Length > addressYBytes.Length)
                {
                    return 1;
                }
                else if (addressXBytes.Length < addressYBytes.Length)
                {
                    return -1;
                }
                else
                {
                    for (int index = 0; index < addressXBytes.Length; index++)
                    {
                        if (addressXBytes[index] != addressYBytes[index])
                        {
                            return addressXBytes[index].CompareTo(addressYBytes[index]);
                        }
                    }

                    // equals
                    return 0;
                }
            }
        }

        #region PInvokes

        /// <summary>
        /// Plain SendMessage, used to get the list view's header control handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Same native function, declared with a by-ref HdItem so header item get/set calls can
        /// marshal the struct in both directions.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        static extern IntPtr SendMessageItem(IntPtr Handle, int msg, IntPtr wParam,
            ref HdItem lParam);

        /// <summary>
        /// Mirrors the Win32 HDITEM layout field for field. Sequential layout and this field order
        /// must match the native struct, or the calls read and write the wrong fields.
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
        };

        /// <summary>
        /// Win32 header and list view message values. HdiFormat tells the header that only the fmt
        /// field is read or written, and the two sort flags are bits inside fmt.
        /// </summary>
        const int HdiFormat = 4;
        const int HdfSortUp = 0x0400;
        const int HdfSortDown = 0x0200;
        const int HdmFirst = 0x1200;
        const int HdmGetItem = (HdmFirst + 11);
        const int HdmSetItem = (HdmFirst + 12);
        const int LvmFirst = 0x1000;
        const int LvmGetHeader = (LvmFirst + 31);

        #endregion PInvokes

        /// <summary>
        /// Draws the sort arrow on the header. It first clears both arrow bits on the previously
        /// sorted column, if that differs from the current one, then sets the up arrow for
        /// ascending or the down arrow otherwise on the current column. Each change reads the
        /// item's fmt before writing it back, so other format bits such as alignment are kept.
        /// </summary>
        private void ShowSortGlyph()
        {
            IntPtr header = SendMessage(
                _formCamerasDiscovered.listViewCamerasDiscovered.Handle, LvmGetHeader,
                IntPtr.Zero, IntPtr.Zero);

            // One struct serves both columns. Each HdmGetItem call overwrites fmt before it is
            // changed, so no value carries over from one column to the other.
            HdItem columnHeader = new HdItem();
            columnHeader.mask = HdiFormat;

            if (_listViewColumnSorter.LastColumnSorted != null)
            {
                if (_listViewColumnSorter.LastColumnSorted != _listViewColumnSorter.ColumnToSort)
                {
                    IntPtr lastSortedColumnWPar = new IntPtr(_listViewColumnSorter.LastColumnSorted.Index);
                    SendMessageItem(header, HdmGetItem, lastSortedColumnWPar, ref columnHeader);
                    columnHeader.fmt &= ~(HdfSortDown | HdfSortUp);
                    SendMessageItem(header, HdmSetItem, lastSortedColumnWPar, ref columnHeader);
                }
            }

            IntPtr columnToSortWPar = new IntPtr(_listViewColumnSorter.ColumnToSort.Index);
            SendMessageItem(header, HdmGetItem, columnToSortWPar, ref columnHeader);
            columnHeader.fmt &= ~(HdfSortDown | HdfSortUp);
            columnHeader.fmt |= (_formCamerasDiscovered.listViewCamerasDiscovered.Sorting == SortOrder.Ascending) ? HdfSortUp : HdfSortDown;
            SendMessageItem(header, HdmSetItem, columnToSortWPar, ref columnHeader);
        }
    }
}
