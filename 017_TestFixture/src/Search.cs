/*
 * A WinForms control that builds a recording search from its check boxes, camera list, date
 * pickers and region dialogs, runs it through the HalFacade on a separate thread, and lists the
 * results as they arrive. The Hal setter subscribes the progress, results, abort and exception
 * handlers, which reset the cursor and button text and append rows. The button's Text acts as the
 * idle/searching state. _currentSearchResultIndex counts the result entries already shown as rows,
 * and ClearList zeroes it before each new search. Device must be set before a search, since the
 * chosen cameras are looked up by list index in _device.Cameras.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
	public class Search : UserControl
	{
		#region Fields

		private HalFacade _hal;
		private Video _video;
		private Device _device;
		private byte[] _regionOfInterest;
		/// <summary>
		/// Count of result-list entries already turned into rows. PopulateListView advances it, and
		/// ClearList resets it to 0.
		/// </summary>
		private int _currentSearchResultIndex = 0;
		private GpsRegion _gpsRegion;
		/// <summary>
		/// One instance is kept for the control's lifetime, so every GPS Region click shows the
		/// same form object.
		/// </summary>
		private FormGpsRegion _formGpsRegion = new FormGpsRegion();

		#endregion

		#region Properties

		public HalFacade Hal
		{
			get { return _hal; }
			set
			{
				// A null value leaves the current facade and its subscriptions in place.
				if (value == null)
					return;

				_hal = value;
				_hal.Exception += Hall_Exception;
				_hal.SearchProgress += _hal_SearchProgress;
				_hal.SearchResultsRetrieved += _hal_SearchResultsRetrieved;
				_hal.SearchAborted += _hal_SearchAborted;
			}
		}

		public Video Video
		{
			get { return _video; }
			set
			{
				_video = value;

				if (_video == null)
					return;

				// A null video leaves the button's enabled state as it was.
				buttonSearchStartStop.Enabled = _video.Camera.Device.Capabilities.Search;
			}
		}

		public Device Device
		{
			set
			{
				_device = value;
				// Item i of the list stands for _device.Cameras[i], and the search click relies on
				// that. Numbers are shown one-based, so a camera with Number 0 appears as "1".
				checkedListBoxChannels.Items.Clear();

				if (value == null)
					return;

				foreach(Camera camera in _device.Cameras)
				{
					checkedListBoxChannels.Items.Add(string.Format("{0}", camera.Number+1));
				}
			}
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Appends only the results not yet shown: entries before _currentSearchResultIndex were
		/// added by earlier calls, so each call expects the list to hold those plus any new ones.
		/// Only the new ones are sorted (in place), so those already shown keep their places: a
		/// later camera's earlier recordings would otherwise push shown rows past the skip.
		/// </summary>
		private void PopulateListView(List<SearchResult> searchResults)
		{
			if (searchResults.Count > _currentSearchResultIndex)
				searchResults.Sort(_currentSearchResultIndex, searchResults.Count - _currentSearchResultIndex, Comparer<SearchResult>.Create(CompareResults));
			listViewSearchResults.BeginUpdate();

			// Example: with the index at 3 and 5 results, rows are made for entries 3 and 4, and
			// the index ends at 5.
			for (int index = _currentSearchResultIndex; index < searchResults.Count; index++)
			{ 
				SearchResult searchResult = searchResults[index];
				// Bytes become megabytes with one decimal, so 1572864 bytes shows as "1.5 MB".
				string size = string.Format("{0:0.0} MB", searchResult.Size / (1024.0 * 1024.0));

				ListViewItem listViewItem = new ListViewItem(searchResult.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));

				listViewItem.SubItems.Add(searchResult.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
				listViewItem.SubItems.Add((searchResult.CameraNumber+1).ToString());
				listViewItem.SubItems.Add(searchResult.Type.ToString());
				listViewItem.SubItems.Add(searchResult.Name);
				listViewItem.SubItems.Add(size);
                listViewItem.SubItems.Add(searchResult.Text.ToString());
                listViewItem.SubItems.Add(searchResult.PreDuration.ToString());
                listViewItem.SubItems.Add(searchResult.PostDuration.ToString());
                listViewSearchResults.Items.Add(listViewItem);

				_currentSearchResultIndex++;
			}
			listViewSearchResults.EndUpdate();
		}

		private int CompareResults(SearchResult x, SearchResult y)
		{
			return DateTime.Compare(x.StartTime, y.StartTime);
		}

		private void ShowItemCount()
		{
			labelItemsFound.Text = listViewSearchResults.Items.Count.ToString();
			// Update repaints the label now instead of waiting for the next paint message.
			labelItemsFound.Update();
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Only the cursor is restored. The button text and status message keep their current
		/// values.
		/// </summary>
		private void Hall_Exception(Exception ex)
		{
			Cursor = Cursors.Default;
		}

		#endregion

		public Search()
		{
			InitializeComponent();
		}

		private void Search_Load(object sender, EventArgs e)
		{
            // A width of -2 tells the ListView to size the column to fit its header text.
            columnHeaderText.Width = -2;
            // The default range starts two days back. The To picker keeps its own default.
            dateTimePicker_From.Value = DateTime.Now.AddDays(-2);
		}

		private void Search_Resize(object sender, EventArgs e)
		{
			columnHeaderText.Width = -2;
		}

		#region Events

		private void ClearList()
		{
			_currentSearchResultIndex = 0;
			listViewSearchResults.Items.Clear();
			ShowItemCount();
		}

		private void linkLabelClearResults_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ClearList();
		}

		private void buttonSearchStartStop_Click(object sender, EventArgs e)
		{
			// "Search" on the button means no search is running. Any other text means this click
			// stops the current one.
			if (buttonSearchStartStop.Text == "Search")
			{
				ClearList();

				SearchRequest request = new SearchRequest();

				// Requested channels
				for (int index = 0; index < checkedListBoxChannels.Items.Count; index++)
				{
					// The checked row's index selects the camera, so this needs Device to have
					// been set. No checked rows means no camera numbers are added.
					if (checkedListBoxChannels.GetItemChecked(index))
						request.CameraNumbers.Add(_device.Cameras[index].Number);
				}

				// Date/time range
				request.FromDate = dateTimePicker_From.Value;
				request.ToDate = dateTimePicker_To.Value;

				// GPS Region
				request.GpsRegion = _gpsRegion;

				// Vca(All event)
				if (checkBoxEvents.Checked)
				{
					request.IncludeEvent(SearchRequestType.Event);
					request.VcaAlarm = (VcaAlarmType)0xFFFF;
				}

				// Alarm
				if (checkBoxAlarms.Checked)
					request.IncludeEvent(SearchRequestType.Alarms);

				// Text
				if (checkBoxText.Checked)
				{
					request.IncludeEvent(SearchRequestType.Text);
					request.TextToFind = textBoxText.Text;
				}

				// Loss
				if (checkBoxVideoLoss.Checked)
					request.IncludeEvent(SearchRequestType.VideoLoss);

				// Motion region
				if (checkBoxMotion.Checked)
				{
					request.IncludeEvent(SearchRequestType.Motion);
					// Motion and Smart Search send the same _regionOfInterest. If neither is
					// checked, no region goes into the request.
					request.RegionOfInterest = _regionOfInterest;
				}

				// Smart Search
				if (checkBoxSmartSearch.Checked)
				{
					request.IncludeEvent(SearchRequestType.SmartSearch);
					request.RegionOfInterest = _regionOfInterest;
				}

				// Protection
				if (checkBoxProtected.Checked)
					request.IncludeEvent(SearchRequestType.Protected);

				// With no type box checked, the request falls back to searching all types.
				if (request.EventTypes.Count == 0)
					request.IncludeEvent(SearchRequestType.All);

				Cursor = Cursors.WaitCursor;

				FireStatusMessage("Searching...");
				buttonSearchStartStop.Text = "Stop Search";
				progressBarSearch.Value = 0;
				// The search runs off the UI thread so the control stays responsive. The request
				// is handed over as the thread's start argument.
				new Thread(StartSearch) { Name = "Search Thread" }.Start(request);
			}
			else
			{
				FireStatusMessage("Canceling search...");
				// The button goes back to "Search" right away, without waiting for the
				// SearchAborted callback, which sets it again.
				_hal.SearchAbort(_device);
				buttonSearchStartStop.Text = "Search";
			}
			buttonSearchStartStop.Update();
		}

		private void StartSearch(Object args)
		{
			// The as-cast yields null if the argument is not a SearchRequest.
			SearchRequest request = args as SearchRequest;
			_hal.Search(_device, request);
		}

		void _hal_SearchAborted(Device device, SearchRequest searchRequest)
		{
			Cursor = Cursors.Default;
			buttonSearchStartStop.Text = "Search";
			FireStatusMessage("Search canceled");
		}

		void _hal_SearchProgress(Device device, int percentComplete)
		{
			// The value is passed straight to the bar, so it has to fall within the bar's range.
			progressBarSearch.Value = percentComplete;
			progressBarSearch.Update();

			// Reaching 100 percent is what ends the searching state here. A search that never
			// reports 100 leaves the button on "Stop Search" until aborted.
			if (percentComplete == 100)
			{
				buttonSearchStartStop.Text = "Search";
				FireStatusMessage("Search complete");
				Cursor = Cursors.Default;
			}
		}

		void _hal_SearchResultsRetrieved(Device device, List<SearchResult> results)
		{
			FireStatusMessage("Search results updated");
			// Rows are appended before the count label is refreshed, so the label shows the new
			// total.
			PopulateListView(results);
			ShowItemCount();
		}

		private void checkBoxText_CheckedChanged(object sender, EventArgs e)
		{
			textBoxText.Visible = checkBoxText.Checked;
		}

		private void checkBoxSmartSearch_CheckedChanged(object sender, EventArgs e)
		{
			// Without a video there is no camera to ask about capabilities, so the link stays
			// disabled.
			if (_video == null)
			{
				linkLabelRegionOfInterest.Enabled = false;
				return;
			}

			// The link is enabled only when Smart Search is checked and the video's device reports
			// analytics search.
			linkLabelRegionOfInterest.Enabled = checkBoxSmartSearch.Checked && _video.Camera.Device.Capabilities.SearchAnalytics;
		}

		private void linkLabelRegionOfInterest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The current region is handed in, so the dialog can start from the last selection.
			// Cancel keeps that selection.
			FormRegionOfInterest dlg = _hal.SearchRegionOfInterestGetUi(_video.Camera, _video, _regionOfInterest);

			if (dlg.ShowDialog() == DialogResult.Cancel)
				return;

			_regionOfInterest = dlg.GetMotionScope();
		}

		private void linkLabelGpsRegion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Any result other than OK keeps the previous region. _gpsRegion stays null until the
			// first OK.
			if (_formGpsRegion.ShowDialog() != DialogResult.OK)
				return;

			_gpsRegion = _formGpsRegion.GpsRegion;
		}

		[System.ComponentModel.Browsable(true)]
		public event StringHandler StatusMessage;

		public delegate void StringHandler(string text);

		private void FireStatusMessage(string message)
		{
			// With no subscribers, the message is dropped.
			if (StatusMessage == null)
				return;

			StatusMessage(message);
		}

		#endregion

		#region Component Designer generated code

		private IContainer components = null;
		private Panel panelTop;
		private Button buttonSearchStartStop;
		private ListView listViewSearchResults;
		private ColumnHeader columnHeaderName;
		private ColumnHeader columnHeaderType;
		private ColumnHeader columnHeaderSize;
		private ColumnHeader columnHeaderFrom;
		private ColumnHeader columnHeaderTo;
		private ColumnHeader columnHeaderCamera;
		private LinkLabel linkLabelClearResults;
		private Label labelItemsFound;
		private Label label1;
		private ColumnHeader columnHeaderText;
		private Label label2;
		private TextBox textBoxText;
		private CheckBox checkBoxVideoLoss;
		private CheckBox checkBoxText;
		private CheckBox checkBoxMotion;
		private CheckBox checkBoxAlarms;
		private CheckBox checkBoxEvents;
		private ProgressBar progressBarSearch;
		private Label label_To;
		private Label label_From;
		private DateTimePicker dateTimePicker_To;
		private DateTimePicker dateTimePicker_From;
		private LinkLabel linkLabelRegionOfInterest;
		private CheckBox checkBoxSmartSearch;
		private LinkLabel linkLabelGpsRegion;
		protected CheckedListBox checkedListBoxChannels;
		private Label label3;
		private CheckBox checkBoxProtected;
		private ColumnHeader columnHeaderPreDuration;
		private ColumnHeader columnHeaderPostDuration;

		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here. Child controls are
			// released by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelTop = new Panel();
			this.checkBoxProtected = new CheckBox();
			this.label3 = new Label();
			this.checkedListBoxChannels = new CheckedListBox();
			this.linkLabelGpsRegion = new LinkLabel();
			this.checkBoxSmartSearch = new CheckBox();
			this.linkLabelRegionOfInterest = new LinkLabel();
			this.label_To = new Label();
			this.label_From = new Label();
			this.dateTimePicker_To = new DateTimePicker();
			this.dateTimePicker_From = new DateTimePicker();
			this.progressBarSearch = new ProgressBar();
			this.textBoxText = new TextBox();
			this.checkBoxVideoLoss = new CheckBox();
			this.checkBoxText = new CheckBox();
			this.checkBoxMotion = new CheckBox();
			this.checkBoxAlarms = new CheckBox();
			this.checkBoxEvents = new CheckBox();
			this.label2 = new Label();
			this.linkLabelClearResults = new LinkLabel();
			this.labelItemsFound = new Label();
			this.label1 = new Label();
			this.buttonSearchStartStop = new Button();
			this.listViewSearchResults = new ListView();
			this.columnHeaderFrom = new ColumnHeader();
			this.columnHeaderTo = new ColumnHeader();
			this.columnHeaderCamera = new ColumnHeader();
			this.columnHeaderType = new ColumnHeader();
			this.columnHeaderName = new ColumnHeader();
			this.columnHeaderSize = new ColumnHeader();
			this.columnHeaderText = new ColumnHeader();
			this.columnHeaderPreDuration = new ColumnHeader();
			this.columnHeaderPostDuration = new ColumnHeader();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.checkBoxProtected);
			this.panelTop.Controls.Add(this.label3);
			this.panelTop.Controls.Add(this.checkedListBoxChannels);
			this.panelTop.Controls.Add(this.linkLabelGpsRegion);
			this.panelTop.Controls.Add(this.checkBoxSmartSearch);
			this.panelTop.Controls.Add(this.linkLabelRegionOfInterest);
			this.panelTop.Controls.Add(this.label_To);
			this.panelTop.Controls.Add(this.label_From);
			this.panelTop.Controls.Add(this.dateTimePicker_To);
			this.panelTop.Controls.Add(this.dateTimePicker_From);
			this.panelTop.Controls.Add(this.progressBarSearch);
			this.panelTop.Controls.Add(this.textBoxText);
			this.panelTop.Controls.Add(this.checkBoxVideoLoss);
			this.panelTop.Controls.Add(this.checkBoxText);
			this.panelTop.Controls.Add(this.checkBoxMotion);
			this.panelTop.Controls.Add(this.checkBoxAlarms);
			this.panelTop.Controls.Add(this.checkBoxEvents);
			this.panelTop.Controls.Add(this.label2);
			this.panelTop.Controls.Add(this.linkLabelClearResults);
			this.panelTop.Controls.Add(this.labelItemsFound);
			this.panelTop.Controls.Add(this.label1);
			this.panelTop.Controls.Add(this.buttonSearchStartStop);
			this.panelTop.Dock = DockStyle.Top;
			this.panelTop.Location = new Point(0, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new Size(770, 101);
			this.panelTop.TabIndex = 0;
			// 
			// checkBoxProtected
			// 
			this.checkBoxProtected.AutoSize = true;
			this.checkBoxProtected.Location = new Point(353, 34);
			this.checkBoxProtected.Name = "checkBoxProtected";
			this.checkBoxProtected.Size = new Size(72, 17);
			this.checkBoxProtected.TabIndex = 56;
			this.checkBoxProtected.Text = "Protected";
			this.checkBoxProtected.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(471, 1);
			this.label3.Name = "label3";
			this.label3.Size = new Size(43, 12);
			this.label3.TabIndex = 55;
			this.label3.Text = "Cameras";
			// 
			// checkedListBoxChannels
			// 
			this.checkedListBoxChannels.CheckOnClick = true;
			this.checkedListBoxChannels.FormattingEnabled = true;
			this.checkedListBoxChannels.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8"});
			this.checkedListBoxChannels.Location = new Point(474, 16);
			this.checkedListBoxChannels.Name = "checkedListBoxChannels";
			this.checkedListBoxChannels.Size = new Size(71, 64);
			this.checkedListBoxChannels.TabIndex = 54;
			// 
			// linkLabelGpsRegion
			// 
			this.linkLabelGpsRegion.AutoSize = true;
			this.linkLabelGpsRegion.Location = new Point(691, 58);
			this.linkLabelGpsRegion.Name = "linkLabelGpsRegion";
			this.linkLabelGpsRegion.Size = new Size(66, 13);
			this.linkLabelGpsRegion.TabIndex = 22;
			this.linkLabelGpsRegion.TabStop = true;
			this.linkLabelGpsRegion.Text = "GPS Region";
			this.linkLabelGpsRegion.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelGpsRegion_LinkClicked);
			// 
			// checkBoxSmartSearch
			// 
			this.checkBoxSmartSearch.AutoSize = true;
			this.checkBoxSmartSearch.Location = new Point(257, 34);
			this.checkBoxSmartSearch.Name = "checkBoxSmartSearch";
			this.checkBoxSmartSearch.Size = new Size(90, 17);
			this.checkBoxSmartSearch.TabIndex = 21;
			this.checkBoxSmartSearch.Text = "Smart Search";
			this.checkBoxSmartSearch.UseVisualStyleBackColor = true;
			this.checkBoxSmartSearch.CheckedChanged += new EventHandler(this.checkBoxSmartSearch_CheckedChanged);
			// 
			// linkLabelRegionOfInterest
			// 
			this.linkLabelRegionOfInterest.AutoSize = true;
			this.linkLabelRegionOfInterest.Enabled = false;
			this.linkLabelRegionOfInterest.Location = new Point(569, 58);
			this.linkLabelRegionOfInterest.Name = "linkLabelRegionOfInterest";
			this.linkLabelRegionOfInterest.Size = new Size(93, 13);
			this.linkLabelRegionOfInterest.TabIndex = 20;
			this.linkLabelRegionOfInterest.TabStop = true;
			this.linkLabelRegionOfInterest.Text = "Region Of Interest";
			this.linkLabelRegionOfInterest.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelRegionOfInterest_LinkClicked);
			// 
			// label_To
			// 
			this.label_To.AutoSize = true;
			this.label_To.Location = new Point(267, 58);
			this.label_To.Name = "label_To";
			this.label_To.Size = new Size(23, 13);
			this.label_To.TabIndex = 19;
			this.label_To.Text = "To:";
			// 
			// label_From
			// 
			this.label_From.AutoSize = true;
			this.label_From.Location = new Point(66, 58);
			this.label_From.Name = "label_From";
			this.label_From.Size = new Size(33, 13);
			this.label_From.TabIndex = 18;
			this.label_From.Text = "From:";
			// 
			// dateTimePicker_To
			// 
			this.dateTimePicker_To.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dateTimePicker_To.Format = DateTimePickerFormat.Custom;
			this.dateTimePicker_To.Location = new Point(296, 58);
			this.dateTimePicker_To.Name = "dateTimePicker_To";
			this.dateTimePicker_To.Size = new Size(159, 20);
			this.dateTimePicker_To.TabIndex = 17;
			// 
			// dateTimePicker_From
			// 
			this.dateTimePicker_From.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.dateTimePicker_From.Format = DateTimePickerFormat.Custom;
			this.dateTimePicker_From.Location = new Point(102, 58);
			this.dateTimePicker_From.Name = "dateTimePicker_From";
			this.dateTimePicker_From.Size = new Size(159, 20);
			this.dateTimePicker_From.TabIndex = 16;
			// 
			// progressBarSearch
			// 
			this.progressBarSearch.Location = new Point(572, 35);
			this.progressBarSearch.Name = "progressBarSearch";
			this.progressBarSearch.Size = new Size(185, 14);
			this.progressBarSearch.TabIndex = 15;
			// 
			// textBoxText
			// 
			this.textBoxText.Location = new Point(310, 8);
			this.textBoxText.Name = "textBoxText";
			this.textBoxText.Size = new Size(118, 20);
			this.textBoxText.TabIndex = 14;
			this.textBoxText.Visible = false;
			// 
			// checkBoxVideoLoss
			// 
			this.checkBoxVideoLoss.AutoSize = true;
			this.checkBoxVideoLoss.Location = new Point(103, 34);
			this.checkBoxVideoLoss.Name = "checkBoxVideoLoss";
			this.checkBoxVideoLoss.Size = new Size(78, 17);
			this.checkBoxVideoLoss.TabIndex = 13;
			this.checkBoxVideoLoss.Text = "Video Loss";
			this.checkBoxVideoLoss.UseVisualStyleBackColor = true;
			// 
			// checkBoxText
			// 
			this.checkBoxText.AutoSize = true;
			this.checkBoxText.Location = new Point(257, 10);
			this.checkBoxText.Name = "checkBoxText";
			this.checkBoxText.Size = new Size(47, 17);
			this.checkBoxText.TabIndex = 12;
			this.checkBoxText.Text = "Text";
			this.checkBoxText.UseVisualStyleBackColor = true;
			this.checkBoxText.CheckedChanged += new EventHandler(this.checkBoxText_CheckedChanged);
			// 
			// checkBoxMotion
			// 
			this.checkBoxMotion.AutoSize = true;
			this.checkBoxMotion.Location = new Point(192, 34);
			this.checkBoxMotion.Name = "checkBoxMotion";
			this.checkBoxMotion.Size = new Size(58, 17);
			this.checkBoxMotion.TabIndex = 11;
			this.checkBoxMotion.Text = "Motion";
			this.checkBoxMotion.UseVisualStyleBackColor = true;
			// 
			// checkBoxAlarms
			// 
			this.checkBoxAlarms.AutoSize = true;
			this.checkBoxAlarms.Location = new Point(192, 11);
			this.checkBoxAlarms.Name = "checkBoxAlarms";
			this.checkBoxAlarms.Size = new Size(57, 17);
			this.checkBoxAlarms.TabIndex = 10;
			this.checkBoxAlarms.Text = "Alarms";
			this.checkBoxAlarms.UseVisualStyleBackColor = true;
			// 
			// checkBoxEvents
			// 
			this.checkBoxEvents.AutoSize = true;
			this.checkBoxEvents.Location = new Point(103, 11);
			this.checkBoxEvents.Name = "checkBoxEvents";
			this.checkBoxEvents.Size = new Size(62, 17);
			this.checkBoxEvents.TabIndex = 9;
			this.checkBoxEvents.Text = "Vca(All)";
			this.checkBoxEvents.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.BackColor = Color.Blue;
			this.label2.Dock = DockStyle.Bottom;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(0, 83);
			this.label2.Name = "label2";
			this.label2.Size = new Size(770, 18);
			this.label2.TabIndex = 8;
			this.label2.Text = "Items Found";
			this.label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// linkLabelClearResults
			// 
			this.linkLabelClearResults.AutoSize = true;
			this.linkLabelClearResults.Location = new Point(569, 10);
			this.linkLabelClearResults.Name = "linkLabelClearResults";
			this.linkLabelClearResults.Size = new Size(69, 13);
			this.linkLabelClearResults.TabIndex = 7;
			this.linkLabelClearResults.TabStop = true;
			this.linkLabelClearResults.Text = "Clear Results";
			this.linkLabelClearResults.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelClearResults_LinkClicked);
			// 
			// labelItemsFound
			// 
			this.labelItemsFound.AutoSize = true;
			this.labelItemsFound.Location = new Point(729, 10);
			this.labelItemsFound.Name = "labelItemsFound";
			this.labelItemsFound.Size = new Size(13, 13);
			this.labelItemsFound.TabIndex = 6;
			this.labelItemsFound.Text = "0";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(657, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(68, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Items Found:";
			// 
			// buttonSearchStartStop
			// 
			this.buttonSearchStartStop.Location = new Point(13, 9);
			this.buttonSearchStartStop.Name = "buttonSearchStartStop";
			this.buttonSearchStartStop.Size = new Size(70, 23);
			this.buttonSearchStartStop.TabIndex = 4;
			this.buttonSearchStartStop.Text = "Search";
			this.buttonSearchStartStop.UseVisualStyleBackColor = true;
			this.buttonSearchStartStop.Click += new EventHandler(this.buttonSearchStartStop_Click);
			// 
			// listViewSearchResults
			// 
			this.listViewSearchResults.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
			this.listViewSearchResults.BorderStyle = BorderStyle.None;
			this.listViewSearchResults.Columns.AddRange(new ColumnHeader[] {
			this.columnHeaderFrom,
			this.columnHeaderTo,
			this.columnHeaderCamera,
			this.columnHeaderType,
			this.columnHeaderName,
			this.columnHeaderSize,
			this.columnHeaderText,
			this.columnHeaderPreDuration,
			this.columnHeaderPostDuration});
			this.listViewSearchResults.FullRowSelect = true;
			this.listViewSearchResults.GridLines = true;
			this.listViewSearchResults.Location = new Point(0, 104);
			this.listViewSearchResults.Name = "listViewSearchResults";
			this.listViewSearchResults.Size = new Size(770, 99);
			this.listViewSearchResults.TabIndex = 2;
			this.listViewSearchResults.UseCompatibleStateImageBehavior = false;
			this.listViewSearchResults.View = View.Details;
			// 
			// columnHeaderFrom
			// 
			this.columnHeaderFrom.Text = "From";
			this.columnHeaderFrom.Width = 121;
			// 
			// columnHeaderTo
			// 
			this.columnHeaderTo.Text = "To";
			this.columnHeaderTo.Width = 118;
			// 
			// columnHeaderCamera
			// 
			this.columnHeaderCamera.Text = "Camera";
			// 
			// columnHeaderType
			// 
			this.columnHeaderType.Text = "Type";
			this.columnHeaderType.Width = 89;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Name";
			this.columnHeaderName.Width = 126;
			// 
			// columnHeaderSize
			// 
			this.columnHeaderSize.Text = "Size";
			this.columnHeaderSize.Width = 83;
			// 
			// columnHeaderText
			// 
			this.columnHeaderText.Text = "Text";
			this.columnHeaderText.Width = 68;
			// 
			// columnHeaderPreDuration
			// 
			this.columnHeaderPreDuration.Text = "Pre";
			// 
			// columnHeaderPostDuration
			// 
			this.columnHeaderPostDuration.Text = "Post";
			// 
			// Search
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panelTop);
			this.Controls.Add(this.listViewSearchResults);
			this.Name = "Search";
			this.Size = new Size(770, 203);
			this.Load += new EventHandler(this.Search_Load);
			this.Resize += new EventHandler(this.Search_Resize);
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
