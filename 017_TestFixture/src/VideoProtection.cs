/*
 * Hosts a WinForms control for searching recorded video on a device and marking time ranges as
 * protected or unprotected. The Hal setter subscribes the control to the facade's search events.
 * The Device setter fills the camera list and enables the protect buttons. The Video setter
 * enables searching. A search runs on its own thread through a blocking facade call, and progress
 * and result events fill the list a batch at a time. Protect and Unprotect send checked cameras
 * and a time range, taken from the pickers or from the selected results, then use their button
 * text as a toggle to cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using EvsaNia;

namespace TestFixture
{
	public class VideoProtection : UserControl
	{
		#region Public Defines
		public delegate void StringHandler (string text);
		#endregion

		#region Private Data
		private HalFacade _hal = null;
		private Video _video = null;
		private Device _device = null;

		/// <summary>
		/// Count of search results already added to the list view; PopulateListView starts from
		/// this index, so each results event is treated as the full list so far and only its tail
		/// is added.
		/// </summary>
		int _currentSearchResultIndex = 0;
		private IContainer components;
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
		private Label label2;
		private ProgressBar progressBarSearch;
		private Label label_To;
		private Label label_From;
		private DateTimePicker dateTimePicker_To;
		private DateTimePicker dateTimePicker_From;
		protected CheckedListBox checkedListBoxChannels;
		private Label label3;
		private Button buttonProtect;
		private Button buttonUnprotect;
		private ColumnHeader columnHeaderProtectedState;
		private GroupBox groupBoxSearch;
		private RadioButton radioButtonSearchResults;
		private RadioButton radioButtonTimeRange;
		#endregion

		#region Public Properties
		[Browsable(true)]
		public event StringHandler StatusMessage;
		/// <summary>
		/// Facade that runs searches and protect operations; assign it before any button is used,
		/// since the click handlers call it without a null check.
		/// </summary>
		public HalFacade Hal
		{
			get
			{
				return _hal;
			}
			set
			{
				// A null assignment is ignored and keeps the previous facade; each non-null
				// assignment adds another set of event subscriptions to the given instance.
				if (value == null)
					return;
				_hal = value;
				_hal.Exception += new HalFacade.ExceptionHandler(_hal_Exception);
				_hal.SearchProgress += new HalFacade.SearchProgressHandler(_hal_SearchProgress);
				_hal.SearchResultsRetrieved += new HalFacade.SearchResultsHandler(_hal_SearchResultsRetrieved);
				_hal.SearchAborted += new HalFacade.SearchAbortedHandler(_hal_SearchAborted);
			}
		}

		/// <summary>
		/// Open video stream whose camera's device is the search target; searching is refused while
		/// this is null.
		/// </summary>
		public Video Video
		{
			get
			{
				return _video;
			}
			set
			{
				_video = value;
				// Clearing the video stores null but leaves the search button in its current
				// enabled state.
				if (_video == null)
					return;
				buttonSearchStartStop.Enabled = _video.Camera.Device.Capabilities.Search;
			}
		}

		/// <summary>
		/// Target device for protect operations; also supplies the camera list whose order must
		/// match the checked list box.
		/// </summary>
		public Device Device
		{
			set
			{
				_device = value;

				if (value == null)
					return;

				// populate capabilities...
				buttonProtect.Enabled = _device.Capabilities.VideoProtect;
				buttonUnprotect.Enabled = _device.Capabilities.VideoProtect;

				// Replaces the eight designer-seeded channel entries, so checked-list index i
				// corresponds to _device.Cameras[i] in the search and protect handlers.
				checkedListBoxChannels.Items.Clear();
				foreach (Camera cam in _device.Cameras)
				{
					// Camera numbers are zero-based here and shown one-based, so camera number 0
					// appears as "1".
					checkedListBoxChannels.Items.Add(string.Format("{0}", cam.Number + 1));
				}
			}
		}
		#endregion

		#region Public Methods
		public VideoProtection ()
		{
			InitializeComponent();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Appends rows for results from _currentSearchResultIndex to the end, e.g. a first event
		/// with 5 results adds rows 0-4 and leaves the index at 5, and a later event with 8 adds
		/// only rows 5-7.
		/// </summary>
		private void PopulateListView(List<SearchResult> searchResults)
		{
			// BeginUpdate/EndUpdate suppress repainting while the batch is added, so the list
			// redraws once.
			listViewSearchResults.BeginUpdate();

			// iterate through only new search results...
			for (int n = _currentSearchResultIndex; n < searchResults.Count; n++)
			{
				SearchResult searchResult = searchResults[n] as SearchResult;
				// Bytes to megabytes with one decimal, e.g. 3145728 bytes becomes "3.0 MB".
				string size = string.Format("{0:0.0} MB", searchResult.Size / (1024.0 * 1024.0));
				ListViewItem item = new ListViewItem(searchResult.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
				item.SubItems.Add(searchResult.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
				item.SubItems.Add((searchResult.CameraNumber + 1).ToString());
				item.SubItems.Add(searchResult.Type.ToString());
				item.SubItems.Add(searchResult.Name);
				item.SubItems.Add(size);
				// Bit test on the result type: a result counts as protected only when the
				// Protected flag bit is set, whatever other type bits it carries.
				if (Convert.ToInt32(SearchResultType.Protected) == (Convert.ToInt32(searchResult.Type) & Convert.ToInt32(SearchResultType.Protected)))
					item.SubItems.Add("Protected");
				else
					item.SubItems.Add("Unprotected");


				// The SearchResult is kept on the row so GetTimeRange can read its start and end
				// times from the selection later.
				item.Tag = searchResult;
				listViewSearchResults.Items.Add(item);

				// Advancing per added row keeps the index equal to the number of results shown.
				_currentSearchResultIndex++;
			}

			listViewSearchResults.EndUpdate();
		}

		/// <summary>
		/// Shows the list view's current row count; Update forces an immediate repaint instead of
		/// waiting for the next message loop pass.
		/// </summary>
		private void ShowItemCount()
		{
			labelItemsFound.Text = listViewSearchResults.Items.Count.ToString();
			labelItemsFound.Update();
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// The From picker opens seven days back. The search group starts disabled because the time
		/// range radio button is checked by default.
		/// </summary>
		private void VideoProtection_Load(object sender, EventArgs e)
		{
			dateTimePicker_From.Value = DateTime.Now.AddDays(-7);
			groupBoxSearch.Enabled = false;
		}

		/// <summary>
		/// Resetting the index together with the rows makes the next results event be added from
		/// its first element.
		/// </summary>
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

		/// <summary>
		/// The button's caption serves as the search state: "Search" starts a search and any other
		/// caption cancels the running one.
		/// </summary>
		private void buttonSearchStartStop_Click(object sender, EventArgs e)
		{
			if (_video == null)
			{
				FireStatusMessage("This operation requires an open video stream!");
				return;
			}

			// Starting a search always discards previous results first, so the cumulative index
			// stays in step with the new result list.
			if (buttonSearchStartStop.Text == "Search")
			{
				// clear all search results...
				ClearList();

				SearchRequest request = new SearchRequest();
				// Relies on the Device setter having filled the channel list in camera order;
				// without a device, _device is null here.
				for (int i = 0; i < checkedListBoxChannels.Items.Count; i++)
				{
					if (checkedListBoxChannels.GetItemChecked(i))
						request.CameraNumbers.Add(_device.Cameras[i].Number);
				}
				request.FromDate = dateTimePicker_From.Value;
				request.ToDate = dateTimePicker_To.Value;
				// Only video records are requested; the time window comes straight from the two
				// pickers.
				request.IncludeEvent(SearchRequestType.Video);

				this.Cursor = Cursors.WaitCursor;

				FireStatusMessage("Searching...");
				buttonSearchStartStop.Text = "Stop Search";

				// start search in new thread...
				progressBarSearch.Value = 0;
				// The search runs on a separate thread because the facade call blocks until it
				// finishes or is aborted; the request object travels as the thread start argument.
				Thread searchThread = new Thread(StartSearch);
				searchThread.Name = "Search Thread";
				searchThread.Start(request);
			}
			else
			{
				FireStatusMessage("Canceling search...");

				// Aborts on the device of the open video's camera, the same device the search was
				// started on.
				_hal.SearchAbort(_video.Camera.Device);

				buttonSearchStartStop.Text = "Search";
			}

			buttonSearchStartStop.Update();
		}

		/// <summary>
		/// Thread entry point; it rechecks the video because the stream may have been cleared after
		/// the thread was created.
		/// </summary>
		private void StartSearch(object args)
		{
			if (_video == null)
				return;

			SearchRequest request = args as SearchRequest;

			// this method blocks until search is complete or aborted...
			_hal.Search(_video.Camera.Device, request);
		}

		/// <summary>
		/// Facade errors only restore the cursor; the search button caption is left as is.
		/// </summary>
		private void _hal_Exception(Exception ex)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// After an abort the UI returns to its idle state: default cursor, "Search" caption and a
		/// status message.
		/// </summary>
		private void _hal_SearchAborted(Device device, SearchRequest searchRequest)
		{
			Cursor = Cursors.Default;
			buttonSearchStartStop.Text = "Search";
			FireStatusMessage("Search canceled");
		}

		/// <summary>
		/// Progress of 100 is the completion signal; any lower value only moves the bar.
		/// </summary>
		private void _hal_SearchProgress(Device device, int percentComplete)
		{
			progressBarSearch.Value = percentComplete;
			progressBarSearch.Update();

			if (percentComplete == 100)
			{
				buttonSearchStartStop.Text = "Search";
				FireStatusMessage("Search complete");

				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Each notification appends only the new tail of the results list and then refreshes the
		/// item count label.
		/// </summary>
		private void _hal_SearchResultsRetrieved(Device device, List<SearchResult> results)
		{
			FireStatusMessage("Search results updated");

			PopulateListView(results);
			ShowItemCount();
		}

		private void checkBoxProtectedOnly_Click(object sender, EventArgs e)
		{
		}

		#endregion
		/// <summary>
		/// Returns unless a channel row is selected in the checked list; the cameras actually sent
		/// are the checked ones, collected below.
		/// </summary>
		private void buttonProtect_Click (object sender, EventArgs e)
		{
			if (checkedListBoxChannels.SelectedItems.Count == 0)
				return;

			if (buttonProtect.Text == "Protect")
			{
				// If neither radio button is checked, both times stay at DateTime.MinValue and are
				// sent as is.
				DateTime startTime = DateTime.MinValue;
				DateTime endTime = DateTime.MinValue;

				if (radioButtonSearchResults.Checked)
				{
					if (listViewSearchResults.SelectedItems.Count == 0)
						return;

					// Range covers all selected rows, e.g. rows 10:00-10:05 and 10:20-10:30 give
					// 10:00-10:30, gap included.
					GetTimeRange(out startTime, out endTime);
				}
				else if (radioButtonTimeRange.Checked)
				{
					startTime = dateTimePicker_From.Value;
					endTime = dateTimePicker_To.Value;
				}

				List<Camera> cameras = new List<Camera>();
				// Iterates by the device's camera count and reads the checked state at the same
				// index, so the list box must hold one entry per camera in the same order.
				for (int i = 0; i < _device.Cameras.Count; i++)
				{
					if (checkedListBoxChannels.GetItemChecked(i))
						cameras.Add(_device.Cameras[i]);
				}

				// After the call the caption switches to "Cancel"; it returns to "Protect" through
				// the cancel branch or ResetButtonsText.
				_hal.VideoProtect(cameras, startTime, endTime);

				// change button text...
				buttonProtect.Text = "Cancel";
			}
			else if (buttonProtect.Text == "Cancel")
			{
				// cancel operation
				_hal.VideoProtectAbort(_device);

				buttonProtect.Text = "Protect";
			}
		}

		/// <summary>
		/// Mirrors buttonProtect_Click with the same guards, range selection and camera collection,
		/// but calls VideoUnprotect.
		/// </summary>
		private void buttonUnprotect_Click (object sender, EventArgs e)
		{
			if (checkedListBoxChannels.SelectedItems.Count == 0)
				return;

			if (buttonUnprotect.Text == "Unprotect")
			{
				DateTime startTime = DateTime.MinValue;
				DateTime endTime = DateTime.MinValue;

				if (radioButtonSearchResults.Checked)
				{
					if (listViewSearchResults.SelectedItems.Count == 0)
						return;

					GetTimeRange(out startTime, out endTime);
				}
				else if (radioButtonTimeRange.Checked)
				{
					startTime = dateTimePicker_From.Value;
					endTime = dateTimePicker_To.Value;
				}

				List<Camera> cameras = new List<Camera>();
				for (int i = 0; i < _device.Cameras.Count; i++)
				{
					if (checkedListBoxChannels.GetItemChecked(i))
						cameras.Add(_device.Cameras[i]);
				}

				_hal.VideoUnprotect(cameras, startTime, endTime);

				// change button text...
				buttonUnprotect.Text = "Cancel";
			}
			else if (buttonUnprotect.Text == "Cancel")
			{
				// cancel operation
				_hal.VideoProtectAbort(_device);

				buttonUnprotect.Text = "Unprotect";
			}
		}

		/// <summary>
		/// Public handler with the signature of a protect-finished notification; its arguments are
		/// ignored and both buttons are reset whichever operation ended.
		/// </summary>
		public void Hal_VideoProtectAborted (List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected)
		{
			ResetButtonsText();
		}

		/// <summary>
		/// Same reset as the abort path, so a completed operation also returns both buttons to
		/// their idle captions.
		/// </summary>
		public void Hal_VideoProtectCompleted (List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected)
		{
			ResetButtonsText();
		}

		private void ResetButtonsText ()
		{
			buttonProtect.Text = "Protect";
			buttonUnprotect.Text = "Unprotect";
		}
		
		#region Private Methods
		/// <summary>
		/// Finds the earliest start and latest end over the selected rows. Seeding with MaxValue
		/// and MinValue lets the first row replace both. With no selection the pair stays inverted,
		/// which is why callers check the selection first.
		/// </summary>
		private void GetTimeRange (out DateTime startTime, out DateTime endTime)
		{
			startTime = DateTime.MaxValue;
			endTime = DateTime.MinValue;

			foreach (ListViewItem listViewItem in listViewSearchResults.SelectedItems)
			{
				SearchResult result = listViewItem.Tag as SearchResult;

				if (result.StartTime < startTime)
					startTime = result.StartTime;
				if (result.EndTime > endTime)
					endTime = result.EndTime;
			}
		}
		#endregion

		/// <summary>
		/// Raises StatusMessage when something subscribes; with no subscribers the message is
		/// dropped.
		/// </summary>
		private void FireStatusMessage(string message)
		{
			if (StatusMessage == null)
				return;

			StatusMessage(message);
		}

		/// <summary>
		/// Wired only to the time range radio button, but since the two buttons share a panel,
		/// checking either unchecks the other and this runs on every switch; the search group and
		/// results list are usable only in search-results mode.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxSearch.Enabled = radioButtonSearchResults.Checked;
			listViewSearchResults.Enabled = radioButtonSearchResults.Checked;
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Releases the designer component container only on an explicit dispose, not from the
			// finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out every child control and hooks the event handlers; layout is
		/// suspended until all properties are set.
		/// </summary>
		private void InitializeComponent ()
		{
			panelTop = new Panel();
			radioButtonSearchResults = new RadioButton();
			radioButtonTimeRange = new RadioButton();
			buttonUnprotect = new Button();
			buttonProtect = new Button();
			groupBoxSearch = new GroupBox();
			label3 = new Label();
			buttonSearchStartStop = new Button();
			label1 = new Label();
			labelItemsFound = new Label();
			checkedListBoxChannels = new CheckedListBox();
			linkLabelClearResults = new LinkLabel();
			progressBarSearch = new ProgressBar();
			label_To = new Label();
			label_From = new Label();
			dateTimePicker_To = new DateTimePicker();
			dateTimePicker_From = new DateTimePicker();
			label2 = new Label();
			listViewSearchResults = new ListView();
			columnHeaderFrom = new ColumnHeader();
			columnHeaderTo = new ColumnHeader();
			columnHeaderCamera = new ColumnHeader();
			columnHeaderType = new ColumnHeader();
			columnHeaderName = new ColumnHeader();
			columnHeaderSize = new ColumnHeader();
			columnHeaderProtectedState = new ColumnHeader();
			panelTop.SuspendLayout();
			groupBoxSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			panelTop.Controls.Add(label3);
			panelTop.Controls.Add(radioButtonSearchResults);
			panelTop.Controls.Add(radioButtonTimeRange);
			panelTop.Controls.Add(buttonUnprotect);
			panelTop.Controls.Add(buttonProtect);
			panelTop.Controls.Add(checkedListBoxChannels);
			panelTop.Controls.Add(groupBoxSearch);
			panelTop.Controls.Add(label_To);
			panelTop.Controls.Add(label_From);
			panelTop.Controls.Add(dateTimePicker_To);
			panelTop.Controls.Add(dateTimePicker_From);
			panelTop.Controls.Add(label2);
			panelTop.Dock = DockStyle.Top;
			panelTop.Location = new Point(0, 0);
			panelTop.Name = "panelTop";
			panelTop.Size = new Size(770, 101);
			panelTop.TabIndex = 0;
			// 
			// radioButtonSearchResults
			// 
			radioButtonSearchResults.AutoSize = true;
			radioButtonSearchResults.Location = new Point(13, 47);
			radioButtonSearchResults.Name = "radioButtonSearchResults";
			radioButtonSearchResults.Size = new Size(119, 17);
			radioButtonSearchResults.TabIndex = 64;
			radioButtonSearchResults.TabStop = true;
			radioButtonSearchResults.Text = "Use Search Results";
			radioButtonSearchResults.UseVisualStyleBackColor = true;
			// 
			// radioButtonTimeRange
			// 
			radioButtonTimeRange.AutoSize = true;
			// Time range mode is the starting selection, matching the disabled search group set in
			// the load handler.
			radioButtonTimeRange.Checked = true;
			radioButtonTimeRange.Location = new Point(13, 23);
			radioButtonTimeRange.Name = "radioButtonTimeRange";
			radioButtonTimeRange.Size = new Size(105, 17);
			radioButtonTimeRange.TabIndex = 63;
			radioButtonTimeRange.TabStop = true;
			radioButtonTimeRange.Text = "Use Time Range";
			radioButtonTimeRange.UseVisualStyleBackColor = true;
			radioButtonTimeRange.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
			// 
			// buttonUnprotect
			// 
			buttonUnprotect.Location = new Point(667, 53);
			buttonUnprotect.Name = "buttonUnprotect";
			buttonUnprotect.Size = new Size(100, 23);
			buttonUnprotect.TabIndex = 61;
			buttonUnprotect.Text = "Unprotect";
			buttonUnprotect.UseVisualStyleBackColor = true;
			buttonUnprotect.Click += new EventHandler(buttonUnprotect_Click);
			// 
			// buttonProtect
			// 
			buttonProtect.Location = new Point(667, 27);
			buttonProtect.Name = "buttonProtect";
			buttonProtect.Size = new Size(100, 23);
			buttonProtect.TabIndex = 56;
			buttonProtect.Text = "Protect";
			buttonProtect.UseVisualStyleBackColor = true;
			buttonProtect.Click += new EventHandler(buttonProtect_Click);
			// 
			// groupBoxSearch
			// 
			groupBoxSearch.Controls.Add(buttonSearchStartStop);
			groupBoxSearch.Controls.Add(label1);
			groupBoxSearch.Controls.Add(labelItemsFound);
			groupBoxSearch.Controls.Add(linkLabelClearResults);
			groupBoxSearch.Controls.Add(progressBarSearch);
			groupBoxSearch.Location = new Point(462, 3);
			groupBoxSearch.Name = "groupBoxSearch";
			groupBoxSearch.Size = new Size(199, 77);
			groupBoxSearch.TabIndex = 62;
			groupBoxSearch.TabStop = false;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label3.Location = new Point(382, 8);
			label3.Name = "label3";
			label3.Size = new Size(43, 12);
			label3.TabIndex = 55;
			label3.Text = "Cameras";
			// 
			// buttonSearchStartStop
			// 
			buttonSearchStartStop.Location = new Point(6, 50);
			buttonSearchStartStop.Name = "buttonSearchStartStop";
			buttonSearchStartStop.Size = new Size(100, 23);
			buttonSearchStartStop.TabIndex = 4;
			buttonSearchStartStop.Text = "Search";
			buttonSearchStartStop.UseVisualStyleBackColor = true;
			buttonSearchStartStop.Click += new EventHandler(buttonSearchStartStop_Click);
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(91, 13);
			label1.Name = "label1";
			label1.Size = new Size(68, 13);
			label1.TabIndex = 5;
			label1.Text = "Items Found:";
			// 
			// labelItemsFound
			// 
			labelItemsFound.AutoSize = true;
			labelItemsFound.Location = new Point(163, 13);
			labelItemsFound.Name = "labelItemsFound";
			labelItemsFound.Size = new Size(13, 13);
			labelItemsFound.TabIndex = 6;
			labelItemsFound.Text = "0";
			// 
			// checkedListBoxChannels
			// 
			checkedListBoxChannels.CheckOnClick = true;
			checkedListBoxChannels.FormattingEnabled = true;
			// Placeholder channels 1-8 shown until a Device is assigned and its cameras replace
			// them.
			checkedListBoxChannels.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			checkedListBoxChannels.Location = new Point(385, 23);
			checkedListBoxChannels.Name = "checkedListBoxChannels";
			checkedListBoxChannels.Size = new Size(71, 49);
			checkedListBoxChannels.TabIndex = 54;
			// 
			// linkLabelClearResults
			// 
			linkLabelClearResults.AutoSize = true;
			linkLabelClearResults.Location = new Point(3, 13);
			linkLabelClearResults.Name = "linkLabelClearResults";
			linkLabelClearResults.Size = new Size(69, 13);
			linkLabelClearResults.TabIndex = 7;
			linkLabelClearResults.TabStop = true;
			linkLabelClearResults.Text = "Clear Results";
			linkLabelClearResults.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelClearResults_LinkClicked);
			// 
			// progressBarSearch
			// 
			progressBarSearch.Location = new Point(6, 31);
			progressBarSearch.Name = "progressBarSearch";
			progressBarSearch.Size = new Size(185, 14);
			progressBarSearch.TabIndex = 15;
			// 
			// label_To
			// 
			label_To.AutoSize = true;
			label_To.Location = new Point(185, 47);
			label_To.Name = "label_To";
			label_To.Size = new Size(23, 13);
			label_To.TabIndex = 19;
			label_To.Text = "To:";
			// 
			// label_From
			// 
			label_From.AutoSize = true;
			label_From.Location = new Point(185, 24);
			label_From.Name = "label_From";
			label_From.Size = new Size(33, 13);
			label_From.TabIndex = 18;
			label_From.Text = "From:";
			// 
			// dateTimePicker_To
			// 
			dateTimePicker_To.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			dateTimePicker_To.Format = DateTimePickerFormat.Custom;
			dateTimePicker_To.Location = new Point(220, 47);
			dateTimePicker_To.Name = "dateTimePicker_To";
			dateTimePicker_To.Size = new Size(159, 20);
			dateTimePicker_To.TabIndex = 17;
			// 
			// dateTimePicker_From
			// 
			dateTimePicker_From.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			dateTimePicker_From.Format = DateTimePickerFormat.Custom;
			dateTimePicker_From.Location = new Point(220, 20);
			dateTimePicker_From.Name = "dateTimePicker_From";
			dateTimePicker_From.Size = new Size(159, 20);
			dateTimePicker_From.TabIndex = 16;
			// 
			// label2
			// 
			label2.BackColor = Color.Blue;
			label2.Dock = DockStyle.Bottom;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = Color.White;
			label2.Location = new Point(0, 83);
			label2.Name = "label2";
			label2.Size = new Size(770, 18);
			label2.TabIndex = 8;
			label2.Text = "Items Found";
			label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// listViewSearchResults
			// 
			listViewSearchResults.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listViewSearchResults.BorderStyle = BorderStyle.None;
			// Column order must match the sub-item order added in PopulateListView: From, To,
			// Camera, Type, Name, Size, State.
			listViewSearchResults.Columns.AddRange(new ColumnHeader[] {
            columnHeaderFrom,
            columnHeaderTo,
            columnHeaderCamera,
            columnHeaderType,
            columnHeaderName,
            columnHeaderSize,
            columnHeaderProtectedState});
			listViewSearchResults.FullRowSelect = true;
			listViewSearchResults.GridLines = true;
			listViewSearchResults.Location = new Point(0, 104);
			listViewSearchResults.Name = "listViewSearchResults";
			listViewSearchResults.Size = new Size(770, 99);
			listViewSearchResults.TabIndex = 2;
			listViewSearchResults.UseCompatibleStateImageBehavior = false;
			listViewSearchResults.View = View.Details;
			// 
			// columnHeaderFrom
			// 
			columnHeaderFrom.Text = "From";
			columnHeaderFrom.Width = 121;
			// 
			// columnHeaderTo
			// 
			columnHeaderTo.Text = "To";
			columnHeaderTo.Width = 118;
			// 
			// columnHeaderCamera
			// 
			columnHeaderCamera.Text = "Camera";
			// 
			// columnHeaderType
			// 
			columnHeaderType.Text = "Type";
			columnHeaderType.Width = 89;
			// 
			// columnHeaderName
			// 
			columnHeaderName.Text = "Name";
			columnHeaderName.Width = 126;
			// 
			// columnHeaderSize
			// 
			columnHeaderSize.Text = "Size";
			columnHeaderSize.Width = 83;
			// 
			// columnHeaderProtectedState
			// 
			columnHeaderProtectedState.Text = "State";
			// 
			// VideoProtection
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panelTop);
			Controls.Add(listViewSearchResults);
			Name = "VideoProtection";
			Size = new Size(770, 203);
			// The load handler sets the default date range and the search group state after
			// construction.
			Load += new EventHandler(VideoProtection_Load);
			panelTop.ResumeLayout(false);
			panelTop.PerformLayout();
			groupBoxSearch.ResumeLayout(false);
			groupBoxSearch.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
