/*
 * Shows notifications in a grid bound to the shared NotificationResults table of
 * Builder.CoordinatorDataStore, either as a live view of unacknowledged notifications or as a
 * stored view searched by date range and type filters. Filter, valid date and view changes go
 * through ApplyFilters, which empties the table and calls PopulateGrid for a full reload;
 * PopulateGrid picks the data store query by the selected view. While the live view is visible, a
 * timer calls PopulateGrid so that it fetches only rows after the remembered last notification id.
 * Acknowledging one row or all rows checks the current user's permissions first, and listeners get
 * a count through NotificationsReceived.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;


namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public partial class FormNotifier : Form
    {
        #region Events
        
        /// <summary>
        /// Receives a notification count each time the grid is populated or something is
        /// acknowledged.
        /// </summary>
        public delegate void NotificationCountHandler(int totalUnacknowledgedNotifications);
        public event NotificationCountHandler NotificationsReceived;

        #endregion Events

        #region PrivateMembers

        /// <summary>
        /// Id of the last row read into the shared table, used as the cursor for incremental
        /// fetches; null means the next query starts from the beginning.
        /// </summary>
        private int? _lastNotificationId;
        /// <summary>
        /// One flag per filter list item, indexed in the localized item order that LocalizeControls
        /// builds, not the order of the designer's list.
        /// </summary>
        private bool[] _filters;

        #endregion PrivateMembers

        #region Properties

        /// <summary>
        /// True while the "View Live" radio button is selected, which is the designer's default.
        /// </summary>
        private bool IsShowLive 
        {
            get
            {
                return this.radioButtonViewLive.Checked;
            }
        }
        /// <summary>
        /// Asks the data store on every read, so the value reflects acknowledgements made since the
        /// last call.
        /// </summary>
        private int UnacknowledgedNotificationCount
        {
            get
            {
                return Builder.CoordinatorDataStore.NotificationsUnacknowledgedCount();
            }
        }
        /// <summary>
        /// Has side effects: it clears all error marks and, on failure, marks both pickers. The
        /// range is valid only when From is strictly earlier than To, so equal values fail.
        /// </summary>
        private bool IsValid
        {
            get
            {
                this.errorProvider.Clear();
                if (this.dateTimePickerFrom.Value >= this.dateTimePickerTo.Value)
                {
                    this.errorProvider.SetError(this.dateTimePickerFrom, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE));
                    this.errorProvider.SetError(this.dateTimePickerTo, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE));
                    return false;
                }
                return true;
            }
        }
        
        #endregion Properties

        #region Initialize

        /// <summary>
        /// The order matters: LocalizeControls replaces the filter items before _filters is sized
        /// from Items.Count, so the flag array and the localized list both hold 10 entries.
        /// </summary>
        public FormNotifier()
        {
            InitializeComponent();
            LocalizeControls();
            // Replaces the designer's own DataStore instance with the shared one, keeping the
            // designer's DataMember "NotificationResults", so the grid shows the same table that
            // the data store queries fill.
            bindingSourceNotifications.DataSource = Builder.CoordinatorDataStore.DataStore;
            this.ColumnDateTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

            // The ValueChanged handlers are already wired at this point, so these assignments can
            // trigger ApplyFilters; with the live view selected by default, that path does not
            // read the still unassigned _filters.
            dateTimePickerFrom.Value = DateTime.Today;
            // Today at 23:59:59, so the default stored range covers the whole current day.
            dateTimePickerTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            _filters = new bool[checkedListBoxFilters.Items.Count];
        }
        private void LocalizeControls()
        {
            this.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_LIST);
            this.radioButtonViewLive.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_VIEW_LIVE);
            this.radioButtonViewStored.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_VIEW_STORED);

            this.labelFilters.Text = CoordinatorText.GetText(TextId.WORD_FILTERS);
            // The new item order fixes the meaning of each _filters index: 0 Alarm, 1 device
            // powered up, 2 disk failed, 3 disk full, 4 fan failed, 5 illegal access, 6 motion, 7
            // other, 8 user locked, 9 video loss.
            this.checkedListBoxFilters.Items.Clear();
            this.checkedListBoxFilters.Items.AddRange(new object[] {
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_ALARM),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_DEVICE_POWERED_UP),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_DISK_FAILED),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_DISK_FULL),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_FAN_FAILED),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_ILLEGAL_ACCESS),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_MOTION),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_OTHER),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_USER_LOCKED_ON_DEVICE),
                CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_VIDEO_LOSS)});
                     
            this.labelFrom.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM);
            this.labelTo.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_TO);

            this.ColumnDevice.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DEVICE);
            this.ColumnCamera.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_CAMERA);
            this.ColumnAlarms.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_ALARMS);
            this.ColumnNotificationType.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_NOTIFICATION_TYPE);
            this.ColumnDateTime.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DATETIME);
            this.ColumnMessage.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_MESSAGE);
            this.ColumnAcknowledge.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_ACKNOWLEDGE);
            this.ColumnAcknowledgedBy.HeaderText = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_ACKNOWLEDGED_BY);
            this.buttonExport.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_EXPORT);
            this.buttonAcknowledgeAll.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_ACKNOWLEDGE_ALL);
            this.buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);

            this.toolTip.SetToolTip(this.radioButtonViewLive, CoordinatorText.GetText(TextId.NOTIFICATIONS_VIEW_LIVE_TOOLTIP));
            this.toolTip.SetToolTip(this.radioButtonViewStored, CoordinatorText.GetText(TextId.NOTIFICATIONS_VIEW_STORED_TOOLTIP));
            this.toolTip.SetToolTip(this.checkedListBoxFilters, CoordinatorText.GetText(TextId.NOTIFICATIONS_FILTER_TOOLTIP));
            this.toolTip.SetToolTip(this.dateTimePickerFrom, CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM_TOOLTIP));
            this.toolTip.SetToolTip(this.dateTimePickerTo, CoordinatorText.GetText(TextId.NOTIFICATIONS_TO_TOOLTIP));
            this.toolTip.SetToolTip(this.buttonExport, CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_EXPORT_TOOLTIP));
            this.toolTip.SetToolTip(this.buttonAcknowledgeAll, CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_ACKNOWLEDGE_ALL_TOOLTIP));
            this.toolTip.SetToolTip(this.buttonClose, CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE));
        }
        /// <summary>
        /// Eight header texts, one for each value that GetExportData adds per row, in the same
        /// order; the seventh header sits over the IsAcknowledged value.
        /// </summary>
        private List<string> GetExportHeader()
        {
            List<string> headerData = new List<string>()
                                      {
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DEVICE),
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_CAMERA),
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_ALARMS),
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_NOTIFICATION_TYPE),
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DATETIME),
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_MESSAGE),
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_VIEWED),
                                          CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_ACKNOWLEDGED_BY)
                                      };
            return headerData;
        }
        /// <summary>
        /// Walks the rows in binding source order, so the export holds what the grid currently
        /// lists, in the same order.
        /// </summary>
        private List<List<object>> GetExportData()
        {
            List<List<object>> exportData = new List<List<object>>();
            for (int i = 0; i < this.bindingSourceNotifications.Count; i++)
			{
			    DataStore.NotificationResultsRow row = GetRow(i);
                List<object> rowData = new List<object>();
                rowData.Add(row.DeviceTitle);
                // A null camera title becomes an empty string, because reading a null typed column
                // would throw.
                rowData.Add((row.IsCameraTitleNull()) ? "" : row.CameraTitle);
                rowData.Add(row.Alarms);
                rowData.Add(row.NotificationTypeCode);
                rowData.Add(row.StartDateTime.ToString());
                rowData.Add(row.Message);
                rowData.Add(row.IsAcknowledged.ToString());
                rowData.Add(row.AcknowledgedByName);
                exportData.Add(rowData);
			}
            return exportData;
        }
        #endregion Initialize
        #region Control events

        /// <summary>
        /// Loads the full list for the current view and starts the refresh timer.
        /// </summary>
        private void FormNotifier_Load(object sender, EventArgs e)
        {
            PopulateGrid(true);
            timerGridUpdate.Start();
        }

        /// <summary>
        /// Only a close started by the user is turned into a hide; closes for other reasons go
        /// ahead, so the form is actually disposed when the application shuts down.
        /// </summary>
        private void FormNotifier_FormClosing(object sender, FormClosingEventArgs e)
        {
            // hides the window instead of closing it
            if(e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        /// <summary>
        /// Fires every 5000 ms, the interval set in the designer.
        /// </summary>
        private void timerGridUpdate_Tick(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Sends the header and the rows currently in the grid to the exporter.
            CsvExporter.ExportCsv(null, this.GetExportHeader(), this.GetExportData());
        }

        private void buttonAcknowledgeAll_Click(object sender, EventArgs e)
        {
            // Acknowledge All only applies to the live view, and an empty grid has nothing to
            // confirm.
            if (!this.IsShowLive || this.bindingSourceNotifications.Count == 0)
            {
                return;
            }
            DialogResult doAcknowledge = MessageBox.Show(CoordinatorText.GetText(TextId.ACKNOWLEDGE_ALL_PROMPT), CoordinatorText.GetText(TextId.NOTIFICATIONS_ACKNOWLEDGE_ALL), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (doAcknowledge != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // Any failure in the acknowledge, count or reload steps is logged and reported in
                // a message box, so the form stays open.
                AcknowledgeAll();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("Couldn't acknowledge all notifications", ex);
                string msg = CoordinatorText.GetText(TextId.ERROR_VIEWING_NOTIFICATIONS);
                string title = CoordinatorText.GetText(TextId.ERROR);
                MessageBox.Show(msg, title);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// After acknowledging, the fresh count goes to listeners and the grid is fully reloaded,
        /// so rows the user could acknowledge drop out of the live list.
        /// </summary>
        private void AcknowledgeAll()
        {
            TryToAcknowledgeAll();
            int totalUnacknowledgedNotifications =  this.UnacknowledgedNotificationCount;
            this.FireNotificationsReceived(totalUnacknowledgedNotifications);
            this.PopulateGrid(true);

        }
        /// <summary>
        /// Uses the broadest permission it can find. A server-level grant acknowledges everything
        /// in one call. Otherwise each device is acknowledged as a whole when the user holds the
        /// device permission, and only then does the code check its cameras one by one.
        /// Notifications on cameras without either grant stay unacknowledged.
        /// </summary>
        private void TryToAcknowledgeAll()
        {
            if (this.CanUserAcknowledgeNotificationsAtServerLevel)
            {
                Builder.CoordinatorDataStore.NotificationsAcknowledgeAll();                
                return;
            }
            foreach (Hal.Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (this.CanUserAcknowledgeNotificationsForDevice(device.Id))
                {
                    Builder.CoordinatorDataStore.NotificationsAcknowledgeAllForDevice(device.Id);
                }
                else
                {
                    foreach (Hal.Camera camera in device.Cameras)
                    {
                        if (this.CanUserAcknowledgeNotificationsForCamera(camera.Id))
                        {
                            Builder.CoordinatorDataStore.NotificationsAcknowledgeAllForCamera(camera.Id);
                        }
                    }
                }
            }

        }

        private void checkedListBoxFilters_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so NewValue is used instead of
            // reading the list's checked items.
            this._filters[e.Index] = e.NewValue == CheckState.Checked;
            this.ApplyFilters();
        }
       
        /// <summary>
        /// An invalid range leaves the grid as it is, with the error marks that IsValid set.
        /// </summary>
        private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            if (!this.IsValid)
            {
                return;
            }
            ApplyFilters();
        }

        private void dateTimePickerTo_ValueChanged(object sender, EventArgs e)
        {
            if (!this.IsValid)
            {
                return;
            }
            ApplyFilters();
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the selection moves, so switching views
        /// usually runs ApplyFilters twice.
        /// </summary>
        private void radioButtonViewLive_CheckedChanged(object sender, EventArgs e)
        {
            this.ApplyFilters();
        }

        private void radioButtonViewStored_CheckedChanged(object sender, EventArgs e)
        {
            this.ApplyFilters();
        }
       
        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells report index -1 and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            // Guards against a row index the binding source no longer holds, for example after a
            // refresh.
            if (e.RowIndex >= this.bindingSourceNotifications.Count)
            {
                return;
            }
            if (e.ColumnIndex == this.ColumnAcknowledge.Index)
            {
                // The row is removed from the view when acknowledgement succeeds, or when
                // AcknowledgeNotification reports a row that has nothing left to acknowledge.
                if (this.AcknowledgeNotification(e.RowIndex))
                {
                    this.bindingSourceNotifications.RemoveAt(e.RowIndex);
                }
                int totalUnacknowledgedNotifications = this.UnacknowledgedNotificationCount;                
                this.FireNotificationsReceived(this.bindingSourceNotifications.Count);
                return;
            }

            // The camera column is a link column; clicking it opens recorded video for that row.
            if (e.ColumnIndex == this.ColumnCamera.Index)
            {
                this.ShowVideo(e.RowIndex);
                return;
            }


        }
        /// <summary>
        /// Each guard returns without opening video: no row, a device-level notification, no camera
        /// id, a disconnected device, no playback permission, or a camera the navigator does not
        /// list. Only the last three tell the user why.
        /// </summary>
        private void ShowVideo(int rowIndex)
        {
            DataStore.NotificationResultsRow row = this.GetRow(rowIndex);
            if (row == null)
            {
                return;
            }
            if (row.IsDeviceNotification)
            {
                return;
            }
            if (row.IsCameraIdNull())
            {
                return;
            }


            Hal.Device device = Builder.CoordinatorDataStore.GetDevice(row.DeviceId);
            if (!device.IsConnected)
            {
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.CONNECT_TO_VIEW_VIDEO_PROMPT_FORMAT), device.Title), CoordinatorText.GetText(TextId.DEVICE_NOT_CONNECTED),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!this.CanUserViewPlaybackVideo(row.CameraId))
            {
                string msg = CoordinatorText.GetText(TextId.CANNOT_VIEW_VIDEO_ACCESS_DENIED);
                string title = CoordinatorText.GetText(TextId.ACCESS_DENIED);
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (!this.IsCameraAvailable(row.DeviceId, row.CameraId))
            {
                string msg = CoordinatorText.GetText(TextId.VIDEO_UNAVAILABLE_CAMERA_DISABLED);
                string title = CoordinatorText.GetText(TextId.VIDEO_UNAVAILABLE);
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Stop);                
                return;
            }

            Hal.Camera camera = Builder.CoordinatorDataStore.CameraGet(row.CameraId);
            // Playback starts at the notification's start time.
            Builder.CoordinatorViewer.CameraOpenPlayback(camera, row.StartDateTime, false);
        }

        #endregion Control events
        #region PrivateMethods

        /// <summary>
        /// Checks the server node; the id 0 is what this call passes for the server level.
        /// </summary>
        private bool CanUserAcknowledgeNotificationsAtServerLevel
        {
            get
            {            
                return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.AcknowledgeNotification);
            }            
        }
        private bool CanUserAcknowledgeNotificationsForDevice(int deviceId)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, deviceId, PermissionCodeEnum.AcknowledgeNotification);
        }
        private bool CanUserAcknowledgeNotificationsForCamera(int cameraId)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.AcknowledgeNotification);
        }
        private bool CanUserViewPlaybackVideo(int cameraId)
        {
            return Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.PlaybackVideo);
        }
        /// <summary>
        /// True as soon as any server, device or camera grant is found, so Acknowledge All stays
        /// enabled when the user can acknowledge at least part of the notifications.
        /// </summary>
        private bool CanUserAcknowledgeAll()
        {
            if (this.CanUserAcknowledgeNotificationsAtServerLevel)
            {
                return true;
            }
            foreach (Hal.Device device in Builder.CoordinatorDataStore.Devices)
            {
                if (this.CanUserAcknowledgeNotificationsForDevice(device.Id))
                {
                    return true;
                }
                foreach (Hal.Camera camera in device.Cameras)
                {
                    if (this.CanUserAcknowledgeNotificationsForCamera(camera.Id))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Looks the device up through the navigator rather than the data store. The result is
        /// false when the navigator has no such device or the camera id is not in its camera list.
        /// </summary>
        private bool IsCameraAvailable(int deviceId, int cameraId)
        {
            Hal.Device device = Builder.CoordinatorNavigator.Navigator.FindDevice(deviceId);
            if (device == null)
            {
                return false;
            }

            foreach (Hal.Camera camera in device.Cameras)
            {
                if (camera.Id == cameraId)
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateGrid()
        {
            try
            {
                // The timer is stopped while fetching so that a slow query can't overlap the next
                // tick; finally restarts it even after an error, which is logged and otherwise
                // ignored.
                this.timerGridUpdate.Stop();
                this.GetLatestNotifications();
            }
            catch(Exception ex)
            {
                CoordinatorLogging.LogError("Error in FormNotifier.UpdateGrid.", ex);
            }
            finally
            {
                this.timerGridUpdate.Start();
            }
        }
        /// <summary>
        /// Public entry point that always reloads the full list.
        /// </summary>
        public void PopulateGrid()
        {
            this.PopulateGrid(true);
        }
        private void ApplyFilters()
        {
            // Without a logged-in user there is nothing to query, so the grid keeps its rows.
            if (Builder.CoordinatorDataStore.CurrentUser == null)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Clears the shared table and the cursor, so the following PopulateGrid call queries
            // from the beginning with the current view, dates and filters.
            Builder.CoordinatorDataStore.DataStore.NotificationResults.Clear();
            _lastNotificationId = null;
            // Tells the grid its list was emptied before the new rows arrive.
            bindingSourceNotifications.ResetBindings(false);
            this.dataGridViewResults.Refresh();
            this.PopulateGrid(true);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// A value of true drops the cursor for a full query; false continues after the last id
        /// read. Any error is logged and shown in the main form's status bar, and the grid keeps
        /// what it had.
        /// </summary>
        private void PopulateGrid(bool showAllRecords)
        {
            if (showAllRecords)
            {
                _lastNotificationId = null;
            }
            EnableControls();
            try
            {
                if (this.IsShowLive)
                {
                    PopulateGridUnacknowleged(showAllRecords);
                    return;
                }               
                PopulateGridAcknowledged(showAllRecords);
            }
            catch (Exception ex)
            {

                CoordinatorLogging.LogError("Error populating notifications grid", ex);
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.NOTIFICATIONS_LIST_CANNOT_VIEW));
                return;
            }
        }
        private void PopulateGridUnacknowleged(bool showAllRecords)
        {
            // The data store fills the shared table; the code here only reads it afterwards.
            Builder.CoordinatorDataStore.NotificationsUnacknowledgedList(_lastNotificationId, showAllRecords);
            int rowCount = Builder.CoordinatorDataStore.DataStore.NotificationResults.Rows.Count;
            // The last row's id becomes the cursor for the next incremental fetch. With 12 rows,
            // row 11 supplies it; an empty table leaves the cursor as it was, which is null after
            // a full reload.
            int lastRow = rowCount - 1;
            if (lastRow >= 0)
            {
                DataStore.NotificationResultsRow row = Builder.CoordinatorDataStore.DataStore.NotificationResults.Rows[lastRow] as DataStore.NotificationResultsRow;
                _lastNotificationId = row.DeviceNotificationId;
            }
            int totalUnacknowledgedNotifications = this.UnacknowledgedNotificationCount;
            this.FireNotificationsReceived(totalUnacknowledgedNotifications);
        }
        /// <summary>
        /// Searches stored notifications between the two picker values, with the last id as cursor
        /// like the live query.
        /// </summary>
        private void PopulateGridAcknowledged(bool showAllRecords)
        {
            DateTime dateTimeFrom = this.dateTimePickerFrom.Value;
            DateTime dateTimeTo = this.dateTimePickerTo.Value;
            bool filterAlarm = false;
            bool filterVideoLoss = false;
            bool filterMotion = false;
            bool filterFanFail = false;
            bool filterIllegalAccess = false;
            bool filterIO = false;
            bool filterHeater = false;
            bool filterTemperature = false;
            bool filterReBoot = false;
            bool filterAudio = false;
            bool filterEphemeralStorage = false;
            bool filterIntrusion = false;
            bool filterLogin = false;
            bool filterLogout = false;
            bool filterServiceTriggered = false;
            bool filterPermittedEntry = false;
            bool filterUnauthorized = false;
            bool filterUser = false;
            bool filterUserLockedAtDevice = false;
            bool filterDiskFailed = false;
            bool filterDiskFull = false;
            bool filterDevicePowerUp = false;
            bool filterOther = false;
            bool filterAll = false;
            // Only the ten flags below come from the filter list; every other flag, filterAll
            // included, is always passed as false.
            filterAlarm = _filters[0];
            filterDevicePowerUp = _filters[1];
            filterDiskFailed = _filters[2];
            filterDiskFull = _filters[3];
            filterFanFail = _filters[4];
            filterIllegalAccess = _filters[5];
            filterMotion = _filters[6];
            filterOther = _filters[7];
            filterUserLockedAtDevice = _filters[8];
            filterVideoLoss = _filters[9];
            Builder.CoordinatorDataStore.NotificationsAcknowledgedSearch(dateTimeFrom, dateTimeTo, _lastNotificationId, showAllRecords,
                filterAlarm, filterVideoLoss, filterMotion, filterFanFail, filterIllegalAccess, filterIO, filterHeater, filterTemperature, filterReBoot,
                filterAudio, filterEphemeralStorage, filterIntrusion, filterLogin, filterLogout, filterServiceTriggered, filterPermittedEntry,
                filterUnauthorized, filterUser, filterUserLockedAtDevice, filterDiskFailed, filterDiskFull, filterDevicePowerUp, filterOther, filterAll);
            int rowCount = Builder.CoordinatorDataStore.DataStore.NotificationResults.Rows.Count;
            int lastRow = rowCount - 1;
            if (lastRow >= 0)
            {
                DataStore.NotificationResultsRow row = Builder.CoordinatorDataStore.DataStore.NotificationResults.Rows[lastRow] as DataStore.NotificationResultsRow;
                _lastNotificationId = row.DeviceNotificationId;
            }
            int totalUnacknowledgedNotifications = this.UnacknowledgedNotificationCount;
            this.FireNotificationsReceived(totalUnacknowledgedNotifications);
        }
        /// <summary>
        /// The live view shows the Acknowledge column and hides the date and filter controls and
        /// Export; the stored view does the reverse and shows Acknowledged By. The refresh timer
        /// runs only in the live view.
        /// </summary>
        private void EnableControls()
        {
            this.buttonAcknowledgeAll.Enabled = this.radioButtonViewLive.Checked;            
            this.labelFilters.Enabled = !this.IsShowLive;
            this.checkedListBoxFilters.Enabled = !this.IsShowLive;
            this.labelFrom.Enabled = !this.IsShowLive;
            this.dateTimePickerFrom.Enabled = !this.IsShowLive;
            this.labelTo.Enabled = !this.IsShowLive;
            this.dateTimePickerTo.Enabled = !this.IsShowLive;
            this.buttonExport.Enabled = !this.IsShowLive;
            this.ColumnAcknowledge.Visible = this.IsShowLive;
            this.ColumnAcknowledgedBy.Visible = !this.IsShowLive;
            // This later assignment decides the button's final state, based only on whether the
            // user holds any acknowledge permission.
            this.buttonAcknowledgeAll.Enabled = this.CanUserAcknowledgeAll();
            
            if (this.IsShowLive)
            {
                timerGridUpdate.Start();
            }
            else
            {
                timerGridUpdate.Stop();
            }
        }

        /// <summary>
        /// Returns null for an index outside the binding source or an item that is not a
        /// NotificationResultsRow, so callers check for null instead of catching exceptions.
        /// </summary>
        private DataStore.NotificationResultsRow GetRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= this.bindingSourceNotifications.Count)
            {
                return null;
            }
            DataRowView rowView = this.bindingSourceNotifications[rowIndex] as DataRowView;
            if (rowView == null)
            {
                return null;
            }
            DataStore.NotificationResultsRow row = rowView.Row as DataStore.NotificationResultsRow;
           
            return row;
        }
        /// <summary>
        /// Returns true for a missing or already acknowledged row, so the click handler removes it
        /// from the list. A camera notification needs the camera permission, and any other
        /// notification needs the device permission; without it, nothing is sent and the row stays.
        /// </summary>
        private bool AcknowledgeNotification(int rowIndex)
        {
            DataStore.NotificationResultsRow row = this.GetRow(rowIndex);
            if (row == null)
            {
                return true;
            }
            if (row.IsAcknowledged)
            {
                return true;
            }
            bool acknowledged = false;
            
            if (!row.IsCameraIdNull())
            {
                acknowledged = this.CanUserAcknowledgeNotificationsForCamera(row.CameraId);
            }
            else
            {
                acknowledged = this.CanUserAcknowledgeNotificationsForDevice(row.DeviceId);
            }
            if (acknowledged)
            {
                Builder.CoordinatorDataStore.NotificationAcknowledge(row.DeviceNotificationId);

            }
            return acknowledged;
        }

        private void GetLatestNotifications()
        {
            // An empty grid gets a full query; otherwise only rows after the cursor are fetched
            // and added to the table.
            bool showAllRecords = this.bindingSourceNotifications.Count == 0;
            this.PopulateGrid(showAllRecords);
        }

        private void FormNotifier_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the timer running only while the form is shown, so a hidden form stops polling
            // and resumes when it is shown again.
            timerGridUpdate.Enabled = this.Visible;
        }

        private void FireNotificationsReceived(int totalUnacknowledgedNotifications)
        {
            // Raises nothing when no handler is attached.
            if (this.NotificationsReceived == null)
            {
                return;
            }
            this.NotificationsReceived(totalUnacknowledgedNotifications);
        }
        #endregion PrivateMethods
    }
}
