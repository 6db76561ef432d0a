/*
 * Builds a search request from the picker range, the checked cameras and either the chosen event
 * type or the trimmed plate text, then hands it to Builder.CoordinatorHal.Search for the current
 * device. _isSearchInProgress and the Search/Stop buttons change together. A search start sets
 * them, and SearchEnded clears them when results arrive, the search aborts, Stop is pressed or the
 * HAL call throws. The HAL callbacks are moved to the UI thread and dropped when they name a
 * device other than the one shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The recording search of a device or one camera: time range, event type (or a licence plate
    /// on the ANPR tab, shown only for ANPR cameras), then the HAL's search; results, progress and
    /// abort come back through the Hal_* handlers (hooked by Binder). One search runs at a time.
    /// A close only hides the window, so the shared instance is shown again.
    /// </summary>
    public class FormCameraSearch : Form
    {
        private Device _device;
        /// <summary>
        /// Set from a search start until SearchEnded. It blocks a second search and gates progress
        /// updates.
        /// </summary>
        private bool _isSearchInProgress;

        private TabControl tabControlSearch;
        private TabPage tabPageEvents;
        private TabPage tabPageAnpr;
        private CheckedListBox checkedListBoxCameras;
        private DateTimePicker dateTimePickerFrom;
        private DateTimePicker dateTimePickerTo;
        private ComboBox comboBoxEventType;
        private TextBox textBoxLicensePlate;
        private ProgressBar progressBarSearch;
        private DataGridView dataGridViewResults;
        private Button buttonSearch;
        private Button buttonCancel;
        private Button buttonClose;

        public FormCameraSearch()
        {
            InitializeComponent();
        }

        public bool IsSearchInProgress
        {
            get { return _isSearchInProgress; }
        }

        /// <summary>
        /// Shows or hides the ANPR tab.
        /// </summary>
        public bool AnprSerchTabVisibile
        {
            // The tab is hidden by taking its page out of the control. tabPageAnpr keeps the
            // instance, so the page can be added back at the end.
            get { return tabControlSearch.TabPages.Contains(tabPageAnpr); }
            set
            {
                // The Contains checks make repeated sets harmless: the page is never added twice
                // or removed when it is absent.
                if (value && !tabControlSearch.TabPages.Contains(tabPageAnpr))
                    tabControlSearch.TabPages.Add(tabPageAnpr);
                else if (!value && tabControlSearch.TabPages.Contains(tabPageAnpr))
                    tabControlSearch.TabPages.Remove(tabPageAnpr);
            }
        }

        /// <summary>
        /// The device searched; all its cameras are chosen.
        /// </summary>
        public Device Device
        {
            get { return _device; }
            set { SetDevice(value, null); }
        }

        /// <summary>
        /// Searches this one camera of its device.
        /// </summary>
        public Camera Camera
        {
            // Write-only. A null camera clears the form the same way a null Device does.
            set { SetDevice(value == null ? null : value.Device, value); }
        }

        private void SetDevice(Device device, Camera camera)
        {
            _device = device;
            dataGridViewResults.Rows.Clear();
            checkedListBoxCameras.Items.Clear();
            Text = device == null ? string.Empty : device.Title;
            if (device == null)
                return;

            foreach (Camera item in device.Cameras)
            {
                // Every camera is checked when no single camera was given; otherwise only the
                // given one is checked. For example, setting Camera to camera 2 of a four-camera
                // device checks only camera 2.
                checkedListBoxCameras.Items.Add(new ListBoxItem(item.Title, item), camera == null || camera == item);
            }
        }

        #region HAL events

        public void Hal_SearchResultsRetrieved(Device device, List<SearchResult> results)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => Hal_SearchResultsRetrieved(device, results)));
                return;
            }
            // Results for another device are dropped, such as a late reply that arrives after the
            // user switched device.
            if (device != _device)
                return;

            // A null list counts as empty, so the search still ends.
            foreach (SearchResult result in results ?? new List<SearchResult>())
            {
                // The camera number is the fallback text when no camera of the device has that
                // number. If several cameras match, the last one wins.
                string cameraTitle = result.CameraNumber.ToString();
                foreach (Camera camera in device.Cameras)
                {
                    if (camera.Number == result.CameraNumber)
                        cameraTitle = camera.Title;
                }
                // The last column shows Text, or Description when Text is null or empty. The row
                // keeps the whole result in Tag.
                int index = dataGridViewResults.Rows.Add(cameraTitle, result.StartTime, result.EndTime, result.Type.ToString(), string.IsNullOrEmpty(result.Text) ? result.Description : result.Text);
                dataGridViewResults.Rows[index].Tag = result;
            }
            // Each batch ends the search state. Later batches for the same device are still
            // appended, because this handler does not check _isSearchInProgress.
            SearchEnded();
        }

        public void Hal_SearchProgress(Device device, int percentComplete)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => Hal_SearchProgress(device, percentComplete)));
                return;
            }
            if (device != _device || !_isSearchInProgress)
                return;

            // The value is clamped to 0–100, the bar's default range. For example, 130 shows as
            // 100 and -5 as 0.
            progressBarSearch.Value = Math.Max(0, Math.Min(100, percentComplete));
        }

        public void Hal_SearchAborted(Device device, SearchRequest searchRequest)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => Hal_SearchAborted(device, searchRequest)));
                return;
            }
            if (device != _device)
                return;

            SearchEnded();
        }

        #endregion

        /// <summary>
        /// Returns the form to idle. The results, abort, Stop and failed-start paths all use it.
        /// </summary>
        private void SearchEnded()
        {
            _isSearchInProgress = false;
            progressBarSearch.Value = 0;
            buttonSearch.Enabled = true;
            buttonCancel.Enabled = false;
            Cursor = Cursors.Default;
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            if (_device == null || _isSearchInProgress)
                return;

            // Equal times are rejected as well. The default range, today 00:00:00 to 23:59:59,
            // passes.
            if (dateTimePickerFrom.Value >= dateTimePickerTo.Value)
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.NOTIFICATIONS_INVALID_DATE_RANGE), Text);
                return;
            }

            var request = new SearchRequest
                          {
                              FromDate = dateTimePickerFrom.Value,
                              ToDate = dateTimePickerTo.Value
                          };
            foreach (ListBoxItem item in checkedListBoxCameras.CheckedItems)
            {
                // Each list item carries its Camera in Tag, as added by SetDevice.
                request.CameraNumbers.Add(((Camera)item.Tag).Number);
            }
            // The selected tab decides the criterion: the plate text on the ANPR tab, otherwise
            // the combo's event type.
            if (tabControlSearch.SelectedTab == tabPageAnpr)
            {
                request.IncludeEvent(SearchRequestType.LicensePlate);
                request.LicensePlateText = textBoxLicensePlate.Text.Trim();
            }
            else
            {
                request.IncludeEvent((SearchRequestType)comboBoxEventType.SelectedItem);
            }

            dataGridViewResults.Rows.Clear();
            // The busy state is set before the HAL call, so progress callbacks are accepted as
            // soon as they come.
            _isSearchInProgress = true;
            buttonSearch.Enabled = false;
            buttonCancel.Enabled = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                Builder.CoordinatorHal.Search(_device, request);
            }
            catch (Exception ex)
            {
                // A failed start resets the form, logs the error and shows its message, so the
                // user can search again.
                SearchEnded();
                CoordinatorLogging.LogError(ex);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            if (_device == null || !_isSearchInProgress)
                return;

            try
            {
                // A failed abort is only logged. The form is reset either way.
                Builder.CoordinatorHal.SearchAbort(_device);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
            SearchEnded();
        }

        private void FormCameraSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A user close aborts a running search first. ButtonCancel_Click does nothing when
                // no search runs.
                ButtonCancel_Click(sender, e);
                e.Cancel = true;
                Visible = false;
            }
        }

        private void InitializeComponent()
        {
            tabControlSearch = new TabControl();
            tabPageEvents = new TabPage();
            tabPageAnpr = new TabPage();
            checkedListBoxCameras = new CheckedListBox();
            dateTimePickerFrom = new DateTimePicker();
            dateTimePickerTo = new DateTimePicker();
            comboBoxEventType = new ComboBox();
            textBoxLicensePlate = new TextBox();
            progressBarSearch = new ProgressBar();
            dataGridViewResults = new DataGridView();
            buttonSearch = new Button();
            buttonCancel = new Button();
            buttonClose = new Button();
            var panelCriteria = new FlowLayoutPanel();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            checkedListBoxCameras.Dock = DockStyle.Left;
            checkedListBoxCameras.Width = 180;
            checkedListBoxCameras.CheckOnClick = true;

            foreach (var picker in new[] { dateTimePickerFrom, dateTimePickerTo })
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                picker.Width = 150;
            }
            dateTimePickerFrom.Value = DateTime.Today;
            dateTimePickerTo.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            panelCriteria.Dock = DockStyle.Top;
            panelCriteria.Height = 32;
            panelCriteria.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM), AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panelCriteria.Controls.Add(dateTimePickerFrom);
            panelCriteria.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_TO), AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panelCriteria.Controls.Add(dateTimePickerTo);

            comboBoxEventType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEventType.Width = 180;
            foreach (SearchRequestType type in new[] { SearchRequestType.All, SearchRequestType.Regular, SearchRequestType.Motion, SearchRequestType.Alarms, SearchRequestType.AlarmOrMotion, SearchRequestType.AlarmAndMotion, SearchRequestType.ManuallyRecord, SearchRequestType.Protected })
            {
                comboBoxEventType.Items.Add(type);
            }
            comboBoxEventType.SelectedIndex = 0;
            tabPageEvents.Text = CoordinatorText.GetText(TextId.WORD_FILTERS);
            tabPageEvents.Controls.Add(comboBoxEventType);
            comboBoxEventType.Location = new Point(8, 8);
            tabPageAnpr.Text = "ANPR";
            tabPageAnpr.Controls.Add(textBoxLicensePlate);
            textBoxLicensePlate.Location = new Point(8, 8);
            textBoxLicensePlate.Width = 180;
            tabControlSearch.Dock = DockStyle.Top;
            tabControlSearch.Height = 70;
            tabControlSearch.TabPages.Add(tabPageEvents);
            tabControlSearch.TabPages.Add(tabPageAnpr);

            progressBarSearch.Dock = DockStyle.Bottom;
            progressBarSearch.Height = 12;

            dataGridViewResults.Dock = DockStyle.Fill;
            dataGridViewResults.AllowUserToAddRows = false;
            dataGridViewResults.AllowUserToDeleteRows = false;
            dataGridViewResults.ReadOnly = true;
            dataGridViewResults.RowHeadersVisible = false;
            dataGridViewResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewResults.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewResults.Columns.Add("ColumnCamera", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_CAMERA));
            dataGridViewResults.Columns.Add("ColumnStart", CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM));
            dataGridViewResults.Columns.Add("ColumnEnd", CoordinatorText.GetText(TextId.NOTIFICATIONS_TO));
            dataGridViewResults.Columns.Add("ColumnType", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_NOTIFICATION_TYPE));
            dataGridViewResults.Columns.Add("ColumnText", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_MESSAGE));
            dataGridViewResults.Columns[1].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewResults.Columns[2].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

            buttonSearch.Text = "Search";
            buttonSearch.Click += ButtonSearch_Click;
            buttonCancel.Text = "Stop";
            buttonCancel.Enabled = false;
            buttonCancel.Click += ButtonCancel_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.Click += (sender, e) => Close();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            foreach (var button in new[] { buttonClose, buttonCancel, buttonSearch })
            {
                button.AutoSize = true;
                panelButtons.Controls.Add(button);
            }

            Controls.Add(dataGridViewResults);
            Controls.Add(tabControlSearch);
            Controls.Add(panelCriteria);
            Controls.Add(checkedListBoxCameras);
            Controls.Add(progressBarSearch);
            Controls.Add(panelButtons);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(820, 460);
            Name = "FormCameraSearch";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += FormCameraSearch_FormClosing;
            ResumeLayout(false);
        }
    }
}
