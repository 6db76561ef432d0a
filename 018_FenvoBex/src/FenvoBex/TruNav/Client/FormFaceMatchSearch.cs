/*
 * Presents a modal form that searches one device for face captures within a date range and lists
 * them in a grid. On load it fills a checked list of the device's face libraries and a checked
 * list of its cameras, with every entry checked. Search validates the range, asks the HAL
 * coordinator for all captures in that range, drops captures from unchecked cameras, and writes
 * one grid row per remaining capture, enabling Clear only when rows exist. Double-clicking a row
 * rebuilds a match element from the row's cells and opens a results dialog for it. The Device
 * property must be set before the form loads, because both lists and the camera names are read
 * from it.
 */
namespace FenvoBex.TruNav.Client;

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using EvsaNia.Vendors.Hikvision.FaceDetection;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Common;

/// <summary>
/// Represents the face match search modal form.
/// </summary>
public class FormFaceMatchSearch : NavModalForm
{
    /// <summary>
    /// Backing store for Device; read by the load, search, name lookup, download and results paths,
    /// none of which copy it.
    /// </summary>
    private Device _device;
    /// <summary>
    /// Emptied together with the grid by ClearResultDataview.
    /// </summary>
    private List<FacesearchData> facesearchDataList;
    private System.ComponentModel.IContainer components;
    private ErrorProvider errorProvider;
    private BindingSource bindingSourceResults;
    private Panel panelBottom;
    private NavButton buttonCloseForm;
    private NavButton buttonClear;
    private Panel panelTop;
    private Panel groupBoxSearchBy;
    private Panel panelFromTo;
    private NavDateTimePicker dateTimePickerEndDate;
    private Label labelStartTime;
    private Label labelEndTime;
    private NavDateTimePicker dateTimePickerStartDate;
    private NavButton buttonSearch;
    private Label labelSearchBy;
    private GroupBox groupBoxFaceMatch;
    private PictureBox pictureBoxface;
    private Label label1;
    private Label labelSimilarity;
    private GroupBox groupBoxpicture;
    /// <summary>
    /// The designer limits this value to 50 to 100 in steps of 5, starting at 50.
    /// </summary>
    private RoundNumericUpDown roundNumericUpDownsimilarity;
    private NavDataGridView dataGridViewFaceSearchResults;
    private DataGridViewTextBoxColumn ColumnCamera;
    private DataGridViewTextBoxColumn ColumnChannelID;
    private DataGridViewTextBoxColumn ColumnSnapTime;
    private DataGridViewTextBoxColumn ColumnName;
    private DataGridViewTextBoxColumn ColumnSnapPicURL;
    private DataGridViewTextBoxColumn ColumnFacePicURL;
    /// <summary>
    /// Holds Camera objects, in the order of Device.Cameras; LoadFCSearchResults casts its items
    /// back to Camera and uses their check state to filter results.
    /// </summary>
    private RoundCheckedListBox checkedListBoxFaceMatchCameras;
    /// <summary>
    /// Holds one anonymous item per face library, shown by LibraryName.
    /// </summary>
    private RoundCheckedListBox roundCheckedListBoxFL;
    private RoundCheckedListBox roundCheckedListBox1;

    /// <summary>
    /// Initializes a new instance of the <see cref="FormFaceMatchSearch"/> class.
    /// </summary>
    public FormFaceMatchSearch()
    {
        // The designer must run first because every step after it configures controls that it
        // creates.
        this.InitializeComponent();
        this.LocalizeControls();
        // Overrides the designer's fixed picker values with today's range.
        InitializeFilter();
        // Applied after the designer's DefaultCellStyle is assigned, so these colors replace its
        // background and text colors.
        SetDataGridViewStyles();
        facesearchDataList = new List<FacesearchData>();
    }

    /// <summary>
    /// Sets the style for the DataGridView.
    /// </summary>
    private void SetDataGridViewStyles()
    {
        // Change background color to black
        dataGridViewFaceSearchResults.DefaultCellStyle.BackColor = System.Drawing.Color.Black;

        // Change text color to white
        dataGridViewFaceSearchResults.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Initialize the date filters.
    /// </summary>
    private void InitializeFilter()
    {
        // Built from the current culture, so a user sees their own date order with seconds
        // included.
        string displayFormat =
           DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " " +
           DateTimeFormatInfo.CurrentInfo.LongTimePattern;

        // Instantiate for start and end date with today.
        this.dateTimePickerStartDate.Format = DateTimePickerFormat.Custom;
        this.dateTimePickerStartDate.CustomFormat = displayFormat;
        // DateTime.Today is midnight, so the default range starts at the first second of the
        // current day.
        this.dateTimePickerStartDate.Value = DateTime.Today;

        this.dateTimePickerEndDate.Format = DateTimePickerFormat.Custom;
        this.dateTimePickerEndDate.CustomFormat = displayFormat;
        // Adding 23 h, 59 min and 59 s to midnight gives 23:59:59, so the default range covers the
        // whole current day.
        this.dateTimePickerEndDate.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
    }

    /// <summary>
    /// Localizing the found text to be set to control's default text.
    /// </summary>
    private void LocalizeControls()
    {
        // Every visible caption is set here because the designer leaves these texts empty.
        this.Text = CoordinatorText.GetText(TextId.FormFaceMatchSearchTitle);
        this.buttonCloseForm.Text = CoordinatorText.GetText(TextId.Cancel);
        this.labelStartTime.Text = CoordinatorText.GetText(TextId.StartTime);
        this.labelEndTime.Text = CoordinatorText.GetText(TextId.EndTime);
        this.buttonSearch.Text = CoordinatorText.GetText(TextId.Search);
        this.buttonClear.Text = CoordinatorText.GetText(TextId.Clear);
        this.dateTimePickerStartDate.TodayText = CoordinatorText.GetText(TextId.Today);
        this.dateTimePickerEndDate.TodayText = CoordinatorText.GetText(TextId.Today);
        this.labelSimilarity.Text = CoordinatorText.GetText(TextId.Similarity);
        this.groupBoxpicture.Text = CoordinatorText.GetText(TextId.Picture);
        this.labelSearchBy.Text = CoordinatorText.GetText(TextId.SearchBy);
        this.groupBoxFaceMatch.Text = CoordinatorText.GetText(TextId.FaceMatch);
        // Set and Localize the Column header text.
        this.ColumnCamera.HeaderText = CoordinatorText.GetText(TextId.ColumnCamera);
    }

    /// <summary>
    /// Closes the current form.
    /// </summary>
    /// <param name="sender">Event source.</param>
    /// <param name="e">Event arguments.</param>
    private void buttonCloseForm_Click(object sender, EventArgs e)
    {
        // The designer makes this button both AcceptButton and CancelButton, so Enter and Escape
        // reach this handler as well as a click.
        Builder.CoordinatorFaceMatchSearch.FormFaceMatchSearchClose();
    }

    /// <summary>
    /// Subscribers return the groups for a device; with several subscribers only the last one's
    /// result is returned.
    /// </summary>
    public delegate List<FaceSearchGroup> FaceMatchGetGroupsHandler(Device device);

    public event FaceMatchGetGroupsHandler FaceMatchGetGroups;

    private List<FaceSearchGroup> FireFaceMatchGetGroups(Device device)
    {
        // Returns null when nobody subscribed, so a caller must treat null as no data rather than
        // as an empty list.
        if (this.FaceMatchGetGroups == null)
        {
            return null;
        }

        return this.FaceMatchGetGroups(device);
    }

    public delegate List<FaceSearchGroupPerson> FaceSearchByGroupDetailsHandler(Device device, FaceSearchGroup faceSearchGroup);

    public event FaceSearchByGroupDetailsHandler FaceSearchByGroupDetails;

    /// <summary>
    /// Like the other Fire methods, it yields null instead of throwing when there is no subscriber.
    /// </summary>
    private List<FaceSearchGroupPerson> FireFaceSearchByGroupDetails(Device device, FaceSearchGroup faceSearchGroup)
    {
        if (this.FaceSearchByGroupDetails == null)
        {
            return null;
        }

        return this.FaceSearchByGroupDetails(device, faceSearchGroup);
    }

    public delegate void FaceSearchPersonHandler(Device device, FaceSearchRequest faceSearch);

    public event FaceSearchPersonHandler FaceSearchByPerson;

    private void FireFaceSearchPerson(Device device, FaceSearchRequest faceSearch)
    {
        // With no subscriber the request is dropped without any notice.
        if (this.FaceSearchByPerson == null)
        {
            return;
        }

        this.FaceSearchByPerson(device, faceSearch);
    }

    /// <summary>
    /// Gets or sets the device associated with this form.
    /// </summary>
    public Device Device
    {
        get { return this._device; }
        set { this._device = value; }
    }

    /// <summary>
    /// Both lists depend on Device, so Device must be assigned before the form is shown.
    /// </summary>
    void FormFaceMatchSearch_Load(object sender, EventArgs e)
    {
        this.PopulateDeviceFaceLibrary();
        this.Populate();
    }

    /// <summary>
    /// Validates that the search dates are valid.
    /// </summary>
    /// <returns>A value indicating whether the search inputs are valid.</returns>
    private bool IsValid()
    {
        // Start the validation.
        this.errorProvider.Clear();

        // Check if the start and end date is valid.
        if (this.dateTimePickerEndDate.Value < this.dateTimePickerStartDate.Value)
        {
            // Only a strictly earlier end is rejected; equal start and end times pass.
            this.errorProvider.SetError(
                this.dateTimePickerStartDate, CoordinatorText.GetText(TextId.InvalidDate));
            return false;
        }

        return true;
    }

    private void listBoxFaceGroupsList_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void buttonSearch_Click(object sender, EventArgs e)
    {
        // Start the validation.
        if (!this.IsValid())
        {
            return;
        }

        try
        {
            // Prevents a second search from starting while this one blocks; the finally block
            // re-enables the button on every path.
            this.buttonSearch.Enabled = false; // Disable search button during search

            DateTime startTime = dateTimePickerStartDate.Value;
            DateTime endTime = dateTimePickerEndDate.Value;
            // The literal asks the device for every result type; it is passed through unchanged.
            string faceMatchResultType = "all";

            // Clear existing data
            ClearResultDataview();

            // Search face match from device...
            FCSearchResult searchResult = Builder.CoordinatorHal.DeviceFaceCaptureSearch(Device, startTime, endTime, faceMatchResultType);

            if (searchResult != null)
            {
                // This call removes captures from unchecked cameras from searchResult itself, so
                // the count read next covers only the rows shown. For example, 5 device matches
                // with 2 on an unchecked camera give a count of 3.
                LoadFCSearchResults(searchResult);
                // A missing list or element collection counts as 0 and is reported as no result.
                int eventCount = searchResult.MatchList?.MatchElements?.Count ?? 0;
                string searchStatus = string.Format(CoordinatorText.GetText(TextId.EventSearchStatus), eventCount);
                Builder.FormMain.ShowStatusMessage(searchStatus);

                // With zero rows Clear stays disabled, since ClearResultDataview turned it off
                // before the search.
                if (eventCount == 0)
                {
                    MessageBox.Show(
                       CoordinatorText.GetText(TextId.NoResultFound),
                       this.Text,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Information);
                }
                else
                {
                    // Allow Clear button after getting results
                    this.buttonClear.Enabled = true;
                }
            }
            else
            {
                // A null result means the device returned nothing usable; the status line is
                // blanked so no stale count remains.
                MessageBox.Show(
                    "Unable to get results from device. Please check if the device supports face capture search feature.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                Builder.FormMain.ShowStatusMessage(string.Empty);
            }
        }
        catch (Exception)
        {
            // Any failure during the search is swallowed here; only the status line is reset and
            // the grid stays as cleared before the call.
            Builder.FormMain.ShowStatusMessage(string.Empty);
        }
        finally
        {
            this.buttonSearch.Enabled = true; // Re-enable search button
        }
    }

    private void ClearResultDataview()
    {
        facesearchDataList.Clear();
        // Detaching the data source first matters because a DataGridView throws when Rows.Clear is
        // called on a bound grid.
        dataGridViewFaceSearchResults.DataSource = null;
        dataGridViewFaceSearchResults.Rows.Clear();
        this.buttonClear.Enabled = false; // Disable Clear button when there's no data
    }

    public void SearchAborted(Device device, List<FaceSearchByPersonResult> results)
    {
        // Restores the button that buttonSearch_Click disables.
        this.buttonSearch.Enabled = true;

        var sb = new System.Text.StringBuilder(CoordinatorText.GetText(TextId.SearchCancelled));

        Builder.FormMain.ShowStatusMessage(sb.ToString());
    }

    private void buttonClear_Click(object sender, EventArgs e)
    {
        ClearResultDataview();
        Builder.FormMain.ShowStatusMessage(string.Empty);
    }

    /// <summary>
    /// Populates the list of camera from the associated device.
    /// </summary>
    public void Populate()
    {
        // Without a device the camera list keeps whatever it already holds.
        if (_device == null)
        {
            return;
        }

        this.checkedListBoxFaceMatchCameras.Items.Clear();

        foreach (Camera camera in _device.Cameras)
        {
            // Each camera starts checked, so by default a search keeps captures from every camera.
            this.checkedListBoxFaceMatchCameras.Items.Add(camera, true);
        }

        // The list shows each camera's Title while its Slot serves as the value.
        this.checkedListBoxFaceMatchCameras.DisplayMember = "Title";
        this.checkedListBoxFaceMatchCameras.ValueMember = "Slot";

        this.checkedListBoxFaceMatchCameras.UpdateControlItems();
    }

    private void CheckedListBoxCameras_ItemCheck(object sender, ItemCheckEventArgs e)
    {
    }
    /// <summary>
    /// Load the FCSearch results into dataGridViewFaceSearchResults.
    /// </summary>
    public void LoadFCSearchResults(FCSearchResult searchResult)
    {
        // A missing result or match list still clears the grid, so old rows never remain beside a
        // failed search.
        if (searchResult == null || searchResult.MatchList == null)
        {
            ClearResultDataview();
            return;
        }

        try
        {
            ClearResultDataview();
            // The device searches all its cameras, so the captures of cameras unchecked in the list
            // are dropped here, before the caller counts them.
            var uncheckedSlots = checkedListBoxFaceMatchCameras.Items.Cast<Camera>().Where((camera, i) => !checkedListBoxFaceMatchCameras.GetItemChecked(i)).Select(camera => camera.Slot).ToList();
            // Device channels count from 1 and camera slots from 0, so ChannelID 3 maps to Slot 2.
            // The removal changes the caller's searchResult.
            searchResult.MatchList.MatchElements?.RemoveAll(m => uncheckedSlots.Contains(m.ChannelID - 1));

            DataTable dataTableResult = new DataTable();
            dataTableResult.Columns.Add("SnapTime", typeof(DateTime));
            dataTableResult.Columns.Add("Camera", typeof(string));
            dataTableResult.Columns.Add("ChannelID", typeof(int));
            dataTableResult.Columns.Add("SnapPicURL", typeof(string));
            dataTableResult.Columns.Add("FacePicURL", typeof(string));
            dataTableResult.Columns.Add("Name", typeof(string));
            dataTableResult.Columns.Add("FaceScore", typeof(decimal));
            dataTableResult.Columns.Add("Gender", typeof(decimal));
            dataTableResult.Columns.Add("Age", typeof(decimal));
            dataTableResult.Columns.Add("AgeGroup", typeof(decimal));

            // Add data to DataGridView
            if (searchResult.MatchList.MatchElements != null)
            {
                foreach (var match in searchResult.MatchList.MatchElements)
                {
                    // SetValues fills cells by position, so its order must match the column order
                    // in InitializeComponent: ChannelID, Camera, SnapTime, Name, SnapPicURL,
                    // FacePicURL.
                    int rowId = dataGridViewFaceSearchResults.Rows.Add();
                    dataGridViewFaceSearchResults.Rows[rowId].SetValues(
                        match.ChannelID,
                        GetCameraNameFromChannelId(match.ChannelID),
                        match.GetSnapTime(),
                        match.Name,
                        match.SnapPicURL,
                        match.FacePicURL);
                }
            }

        }
        catch (Exception)
        {
        }
    }

    private string GetCameraNameFromChannelId(int channelId)
    {
        // Without a device or camera list the channel number itself is shown, so channel 4 appears
        // as "4".
        if (Device == null || Device.Cameras == null)
        {
            return channelId.ToString();
        }

        // Applies the same channel-to-slot offset as the filter: channel 1 matches slot 0.
        var camera = Device.Cameras.FirstOrDefault(c => c.Slot == channelId - 1);

        if (camera == null)
        {
            return channelId.ToString();
        }

        return camera.Title;
    }

    public System.Drawing.Image DownloadFaceImage(FCMatchElement match)
    {
        // Returns null instead of calling the device when there is no URL to fetch.
        if (match == null || string.IsNullOrEmpty(match.FacePicURL))
        {
            return null;
        }

        try
        {
            return Builder.CoordinatorHal.DownloadPictureFromDevice(Device, match.FacePicURL);
        }
        catch (Exception ex)
        {
            // Download failures are logged and turned into null, so callers only have to check for
            // null.
            CoordinatorLogging.LogWarning($"Failed to load the Face Picture: {ex.Message}");
            return null;
        }
    }

    private void InvokeIfRequired(MethodInvoker action)
    {
        if (this.InvokeRequired)
        {
            // Invoke waits until the UI thread has run the action, so the caller is blocked until
            // then.
            this.Invoke(action);
        }
        else
        {
            action();
        }
    }

    /// <summary>
    /// Get the attributes of the match result on row double click.
    /// </summary>
    private void dataGridViewFaceSearchResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on the column header arrive with RowIndex -1 and are ignored.
        if (e.RowIndex < 0 || e.RowIndex >= dataGridViewFaceSearchResults.Rows.Count)
        {
            return;
        }

        try
        {
            var row = dataGridViewFaceSearchResults.Rows[e.RowIndex];

            // Extract values from the DataGridView row
            string snapPicURL = row.Cells["ColumnSnapPicURL"].Value?.ToString() ?? string.Empty;
            string facePicURL = row.Cells["ColumnFacePicURL"].Value?.ToString() ?? string.Empty;
            string cameraName = row.Cells["ColumnCamera"].Value?.ToString() ?? string.Empty;
            // Convert yields DateTime.MinValue for a null cell, and Convert.ToInt32 below yields
            // 0, instead of throwing.
            DateTime snapTime = Convert.ToDateTime(row.Cells["ColumnSnapTime"].Value);
            string personName = row.Cells["ColumnName"].Value?.ToString() ?? string.Empty;
            int channelId = Convert.ToInt32(row.Cells["ColumnChannelID"].Value);

            // Create a match element from the row data
            FCMatchElement matchElement = new FCMatchElement
            {
                SnapPicURL = snapPicURL,
                FacePicURL = facePicURL,
                SnapTime = snapTime.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                ChannelID = channelId,
                Name = personName
            };


            ShowFaceMatchResultsForm(matchElement, cameraName);
        }
        catch (Exception)
        {
            // Silently handle any parsing errors
        }
    }

    /// <summary>
    /// Shows the Face Match Results form with face image and snap picture.
    /// </summary>
    /// <param name="matchElement">The face match element containing URLs.</param>
    /// <param name="cameraName">The camera name that captured the image.</param>
    private void ShowFaceMatchResultsForm(FCMatchElement matchElement, string cameraName)
    {
        // ShowDialog blocks until the dialog closes, and the using block then disposes it.
        using (FormFaceMatchResults resultsForm = new FormFaceMatchResults())
        {
            resultsForm.Device = this.Device;
            resultsForm.MatchElement = matchElement;
            resultsForm.CameraName = cameraName;

            // Passing this form as owner keeps the dialog above it.
            resultsForm.ShowDialog(this);
        }
    }
    /// <summary>
    /// Populates the face library dropdown from the device.
    /// </summary>
    private void PopulateDeviceFaceLibrary()
    {
        try
        {
            // Unlike Populate, a missing device is logged here before returning.
            if (Device == null)
            {
                CoordinatorLogging.LogWarning("Device is not set, cannot load face libraries.");
                return;
            }

            // Clear existing items
            this.roundCheckedListBoxFL.Items.Clear();

            // Get device face library
            FacePictureLibrary libraryResponse = Builder.CoordinatorHal.DeviceFacePictureLibrary(Device);
            // A null response, a null list and an empty list are all treated as no libraries and
            // shown as an information message.
            if (libraryResponse == null || libraryResponse.Libraries == null || libraryResponse.Libraries.Count == 0)
            {
                CoordinatorLogging.LogInfo("No face libraries found on device, using default library");
                MessageBox.Show(
                    CoordinatorText.GetText(TextId.FaceMatchSearch),
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            foreach (var library in libraryResponse.Libraries)
            {
                // Anonymous items keep the library id alongside the display name; a missing name
                // shows as "Unknown" and a missing type gets a fixed default.
                this.roundCheckedListBoxFL.Items.Add(new
                {
                    LibraryID = library.FDID,
                    LibraryName = library.name ?? "Unknown",
                    LibraryType = library.faceLibType ?? "Blacklist"
                });
            }

            // LibraryName is shown to the user and LibraryID serves as the value.
            this.roundCheckedListBoxFL.DisplayMember = "LibraryName";
            this.roundCheckedListBoxFL.ValueMember = "LibraryID";
            this.roundCheckedListBoxFL.UpdateControlItems();

            // Check all by default
            for (int i = 0; i < this.roundCheckedListBoxFL.Items.Count; i++)
            {
                // Checking happens after UpdateControlItems, so every library starts checked.
                this.roundCheckedListBoxFL.SetItemChecked(i, true);
            }
        }
        catch (Exception ex)
        {
            // A failure while loading libraries is shown to the user but does not stop the form
            // from loading; Populate still runs next.
            MessageBox.Show(
                $"Failed to load face libraries: {ex.Message}",
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Creates and lays out the controls of the form.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowHeadersCellStyle = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFaceMatchSearch));
        this.bindingSourceResults = new BindingSource(this.components);
        this.errorProvider = new ErrorProvider(this.components);
        this.panelBottom = new Panel();
        this.buttonClear = new NavButton();
        this.buttonCloseForm = new NavButton();
        this.panelTop = new Panel();
        this.groupBoxSearchBy = new Panel();
        this.groupBoxFaceMatch = new GroupBox();
        this.roundCheckedListBox1 = new RoundCheckedListBox();
        this.roundCheckedListBoxFL = new RoundCheckedListBox();
        this.checkedListBoxFaceMatchCameras = new RoundCheckedListBox();
        this.roundNumericUpDownsimilarity = new RoundNumericUpDown();
        this.groupBoxpicture = new GroupBox();
        this.pictureBoxface = new PictureBox();
        this.label1 = new Label();
        this.labelSimilarity = new Label();
        this.labelSearchBy = new Label();
        this.panelFromTo = new Panel();
        this.dateTimePickerEndDate = new NavDateTimePicker();
        this.labelStartTime = new Label();
        this.buttonSearch = new NavButton();
        this.labelEndTime = new Label();
        this.dateTimePickerStartDate = new NavDateTimePicker();
        this.dataGridViewFaceSearchResults = new NavDataGridView();
        this.ColumnChannelID = new DataGridViewTextBoxColumn();
        this.ColumnCamera = new DataGridViewTextBoxColumn();
        this.ColumnSnapTime = new DataGridViewTextBoxColumn();
        this.ColumnName = new DataGridViewTextBoxColumn();
        this.ColumnSnapPicURL = new DataGridViewTextBoxColumn();
        this.ColumnFacePicURL = new DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)this.bindingSourceResults).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
        this.panelTop.SuspendLayout();
        this.groupBoxSearchBy.SuspendLayout();
        this.groupBoxFaceMatch.SuspendLayout();
        this.groupBoxpicture.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.pictureBoxface).BeginInit();
        this.panelFromTo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dataGridViewFaceSearchResults).BeginInit();
        this.SuspendLayout();
        //
        // errorProvider
        //
        this.errorProvider.ContainerControl = this;
        //
        // panelBottom
        //
        this.panelBottom.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
        this.panelBottom.BackgroundImageLayout = ImageLayout.Stretch;
        this.panelBottom.Controls.Add(this.buttonClear);
        this.panelBottom.Controls.Add(this.buttonCloseForm);
        this.panelBottom.Dock = DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(15, 992);
        this.panelBottom.Margin = new Padding(6, 8, 6, 8);
        this.panelBottom.Name = "";
        this.panelBottom.Size = new System.Drawing.Size(1309, 97);
        this.panelBottom.TabIndex = 4;
        //
        // buttonClear
        //
        this.buttonClear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonClear.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
        this.buttonClear.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
        this.buttonClear.ButtonImage = null;
        this.buttonClear.ButtonImageHover = null;
        this.buttonClear.Enabled = false;
        this.buttonClear.FlatAppearance.BorderSize = 0;
        this.buttonClear.FlatStyle = FlatStyle.Flat;
        this.buttonClear.Font = new System.Drawing.Font("", 9.75F);
        this.buttonClear.Location = new System.Drawing.Point(804, 12);
        this.buttonClear.Margin = new Padding(6, 8, 6, 8);
        this.buttonClear.Name = "";
        this.buttonClear.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
        this.buttonClear.OnHoverTextColor = System.Drawing.Color.White;
        this.buttonClear.Size = new System.Drawing.Size(231, 69);
        this.buttonClear.TabIndex = 2;
        this.buttonClear.Text = "";
        this.buttonClear.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.buttonClear.UseVisualStyleBackColor = true;
        this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
        //
        // buttonCloseForm
        //
        this.buttonCloseForm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.buttonCloseForm.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
        this.buttonCloseForm.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
        this.buttonCloseForm.ButtonImage = null;
        this.buttonCloseForm.ButtonImageHover = null;
        this.buttonCloseForm.DialogResult = DialogResult.Cancel;
        this.buttonCloseForm.FlatAppearance.BorderSize = 0;
        this.buttonCloseForm.FlatStyle = FlatStyle.Flat;
        this.buttonCloseForm.Font = new System.Drawing.Font("", 9.75F);
        this.buttonCloseForm.Location = new System.Drawing.Point(1074, 12);
        this.buttonCloseForm.Margin = new Padding(6, 8, 6, 8);
        this.buttonCloseForm.Name = "";
        this.buttonCloseForm.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
        this.buttonCloseForm.OnHoverTextColor = System.Drawing.Color.White;
        this.buttonCloseForm.Size = new System.Drawing.Size(231, 69);
        this.buttonCloseForm.TabIndex = 0;
        this.buttonCloseForm.Text = "";
        this.buttonCloseForm.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.buttonCloseForm.UseVisualStyleBackColor = true;
        this.buttonCloseForm.Click += new EventHandler(this.buttonCloseForm_Click);
        //
        // panelTop
        //
        this.panelTop.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
        this.panelTop.BackgroundImageLayout = ImageLayout.Stretch;
        this.panelTop.Controls.Add(this.groupBoxSearchBy);
        this.panelTop.Location = new System.Drawing.Point(11, 72);
        this.panelTop.Margin = new Padding(0);
        this.panelTop.Name = "";
        this.panelTop.Size = new System.Drawing.Size(1313, 580);
        this.panelTop.TabIndex = 3;
        //
        // groupBoxSearchBy
        //
        this.groupBoxSearchBy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.groupBoxSearchBy.BackColor = System.Drawing.Color.Transparent;
        this.groupBoxSearchBy.Controls.Add(this.groupBoxFaceMatch);
        this.groupBoxSearchBy.Controls.Add(this.labelSearchBy);
        this.groupBoxSearchBy.Controls.Add(this.panelFromTo);
        this.groupBoxSearchBy.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.groupBoxSearchBy.Location = new System.Drawing.Point(0, 23);
        this.groupBoxSearchBy.Margin = new Padding(6, 8, 6, 8);
        this.groupBoxSearchBy.Name = "";
        this.groupBoxSearchBy.Size = new System.Drawing.Size(1300, 552);
        this.groupBoxSearchBy.TabIndex = 7;
        this.groupBoxSearchBy.Text = "";
        //
        // groupBoxFaceMatch
        //
        this.groupBoxFaceMatch.BackColor = System.Drawing.Color.Transparent;
        this.groupBoxFaceMatch.Controls.Add(this.roundCheckedListBox1);
        this.groupBoxFaceMatch.Controls.Add(this.roundCheckedListBoxFL);
        this.groupBoxFaceMatch.Controls.Add(this.checkedListBoxFaceMatchCameras);
        this.groupBoxFaceMatch.Controls.Add(this.roundNumericUpDownsimilarity);
        this.groupBoxFaceMatch.Controls.Add(this.groupBoxpicture);
        this.groupBoxFaceMatch.Controls.Add(this.label1);
        this.groupBoxFaceMatch.Controls.Add(this.labelSimilarity);
        this.groupBoxFaceMatch.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.groupBoxFaceMatch.Location = new System.Drawing.Point(31, 29);
        this.groupBoxFaceMatch.Margin = new Padding(6, 8, 6, 8);
        this.groupBoxFaceMatch.Name = "";
        this.groupBoxFaceMatch.Padding = new Padding(6, 8, 6, 8);
        this.groupBoxFaceMatch.Size = new System.Drawing.Size(1245, 432);
        this.groupBoxFaceMatch.TabIndex = 18;
        this.groupBoxFaceMatch.TabStop = false;
        this.groupBoxFaceMatch.Text = "";
        //
        // roundCheckedListBox1
        //
        this.roundCheckedListBox1.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
        this.roundCheckedListBox1.BorderStyle = BorderStyle.FixedSingle;
        this.roundCheckedListBox1.CheckOnClick = true;
        this.roundCheckedListBox1.ColumnWidth = 155;
        this.roundCheckedListBox1.DisplayMember = "";
        this.roundCheckedListBox1.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.roundCheckedListBox1.FormattingEnabled = true;
        this.roundCheckedListBox1.HorizontalScrollbar = true;
        this.roundCheckedListBox1.ItemHeight = 22;
        this.roundCheckedListBox1.Location = new System.Drawing.Point(620, 48);
        this.roundCheckedListBox1.Margin = new Padding(9, 12, 9, 12);
        this.roundCheckedListBox1.MultiColumn = false;
        this.roundCheckedListBox1.Name = "";
        this.roundCheckedListBox1.ScrollAlwaysVisible = false;
        this.roundCheckedListBox1.SelectedIndex = -1;
        this.roundCheckedListBox1.SelectionMode = SelectionMode.One;
        this.roundCheckedListBox1.Size = new System.Drawing.Size(257, 347);
        this.roundCheckedListBox1.TabIndex = 312;
        this.roundCheckedListBox1.ValueMember = "";
        //
        // roundCheckedListBoxFL
        //
        this.roundCheckedListBoxFL.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
        this.roundCheckedListBoxFL.BorderStyle = BorderStyle.FixedSingle;
        this.roundCheckedListBoxFL.CheckOnClick = true;
        this.roundCheckedListBoxFL.ColumnWidth = 155;
        this.roundCheckedListBoxFL.DisplayMember = "";
        this.roundCheckedListBoxFL.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.roundCheckedListBoxFL.FormattingEnabled = true;
        this.roundCheckedListBoxFL.HorizontalScrollbar = true;
        this.roundCheckedListBoxFL.ItemHeight = 22;
        this.roundCheckedListBoxFL.Location = new System.Drawing.Point(24, 46);
        this.roundCheckedListBoxFL.Margin = new Padding(9, 12, 9, 12);
        this.roundCheckedListBoxFL.MultiColumn = false;
        this.roundCheckedListBoxFL.Name = "";
        this.roundCheckedListBoxFL.ScrollAlwaysVisible = false;
        this.roundCheckedListBoxFL.SelectedIndex = -1;
        this.roundCheckedListBoxFL.SelectionMode = SelectionMode.One;
        this.roundCheckedListBoxFL.Size = new System.Drawing.Size(239, 349);
        this.roundCheckedListBoxFL.TabIndex = 311;
        this.roundCheckedListBoxFL.ValueMember = "";
        //
        // checkedListBoxFaceMatchCameras
        //
        this.checkedListBoxFaceMatchCameras.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
        this.checkedListBoxFaceMatchCameras.BorderStyle = BorderStyle.FixedSingle;
        this.checkedListBoxFaceMatchCameras.CheckOnClick = true;
        this.checkedListBoxFaceMatchCameras.ColumnWidth = 155;
        this.checkedListBoxFaceMatchCameras.DisplayMember = "";
        this.checkedListBoxFaceMatchCameras.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.checkedListBoxFaceMatchCameras.FormattingEnabled = true;
        this.checkedListBoxFaceMatchCameras.HorizontalScrollbar = true;
        this.checkedListBoxFaceMatchCameras.ItemHeight = 22;
        this.checkedListBoxFaceMatchCameras.Location = new System.Drawing.Point(318, 47);
        this.checkedListBoxFaceMatchCameras.Margin = new Padding(9, 12, 9, 12);
        this.checkedListBoxFaceMatchCameras.MultiColumn = false;
        this.checkedListBoxFaceMatchCameras.Name = "";
        this.checkedListBoxFaceMatchCameras.ScrollAlwaysVisible = false;
        this.checkedListBoxFaceMatchCameras.SelectedIndex = -1;
        this.checkedListBoxFaceMatchCameras.SelectionMode = SelectionMode.One;
        this.checkedListBoxFaceMatchCameras.Size = new System.Drawing.Size(257, 347);
        this.checkedListBoxFaceMatchCameras.TabIndex = 310;
        this.checkedListBoxFaceMatchCameras.ValueMember = "";
        //
        // roundNumericUpDownsimilarity
        //
        this.roundNumericUpDownsimilarity.BackColor = System.Drawing.Color.Transparent;
        this.roundNumericUpDownsimilarity.DecimalPlaces = 0;
        this.roundNumericUpDownsimilarity.Increment = new decimal(new int[] { 5, 0, 0, 0 });
        this.roundNumericUpDownsimilarity.Location = new System.Drawing.Point(1400, 691);
        this.roundNumericUpDownsimilarity.Margin = new Padding(9);
        this.roundNumericUpDownsimilarity.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
        this.roundNumericUpDownsimilarity.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
        this.roundNumericUpDownsimilarity.Name = "";
        this.roundNumericUpDownsimilarity.ReadOnly = false;
        this.roundNumericUpDownsimilarity.Size = new System.Drawing.Size(177, 58);
        this.roundNumericUpDownsimilarity.TabIndex = 301;
        this.roundNumericUpDownsimilarity.TextAlign = HorizontalAlignment.Left;
        this.roundNumericUpDownsimilarity.Value = new decimal(new int[] { 50, 0, 0, 0 });
        //
        // groupBoxpicture
        //
        this.groupBoxpicture.Controls.Add(this.pictureBoxface);
        this.groupBoxpicture.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.groupBoxpicture.Location = new System.Drawing.Point(920, 38);
        this.groupBoxpicture.Margin = new Padding(6, 8, 6, 8);
        this.groupBoxpicture.Name = "";
        this.groupBoxpicture.Padding = new Padding(6, 8, 6, 8);
        this.groupBoxpicture.Size = new System.Drawing.Size(296, 355);
        this.groupBoxpicture.TabIndex = 300;
        this.groupBoxpicture.TabStop = false;
        this.groupBoxpicture.Text = "";
        //
        // pictureBoxface
        //
        this.pictureBoxface.Location = new System.Drawing.Point(6, 30);
        this.pictureBoxface.Margin = new Padding(6, 8, 6, 8);
        this.pictureBoxface.Name = "";
        this.pictureBoxface.Size = new System.Drawing.Size(278, 300);
        this.pictureBoxface.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pictureBoxface.TabIndex = 2;
        this.pictureBoxface.TabStop = false;
        //
        // label1
        //
        this.label1.AutoEllipsis = true;
        this.label1.Font = new System.Drawing.Font("", 9F);
        this.label1.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.label1.Location = new System.Drawing.Point(1590, 705);
        this.label1.Margin = new Padding(6, 0, 6, 0);
        this.label1.Name = "";
        this.label1.Size = new System.Drawing.Size(60, 45);
        this.label1.TabIndex = 299;
        this.label1.Text = "";
        //
        // labelSimilarity
        //
        this.labelSimilarity.AutoEllipsis = true;
        this.labelSimilarity.Font = new System.Drawing.Font("", 9F);
        this.labelSimilarity.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.labelSimilarity.Location = new System.Drawing.Point(1230, 705);
        this.labelSimilarity.Margin = new Padding(6, 0, 6, 0);
        this.labelSimilarity.Name = "";
        this.labelSimilarity.Size = new System.Drawing.Size(156, 45);
        this.labelSimilarity.TabIndex = 297;
        this.labelSimilarity.Text = "";
        //
        // labelSearchBy
        //
        this.labelSearchBy.AutoSize = true;
        this.labelSearchBy.Location = new System.Drawing.Point(30, 0);
        this.labelSearchBy.Margin = new Padding(6, 0, 6, 0);
        this.labelSearchBy.Name = "";
        this.labelSearchBy.Size = new System.Drawing.Size(82, 20);
        this.labelSearchBy.TabIndex = 17;
        this.labelSearchBy.Text = "";
        //
        // panelFromTo
        //
        this.panelFromTo.BackgroundImageLayout = ImageLayout.Stretch;
        this.panelFromTo.BorderStyle = BorderStyle.FixedSingle;
        this.panelFromTo.Controls.Add(this.dateTimePickerEndDate);
        this.panelFromTo.Controls.Add(this.labelStartTime);
        this.panelFromTo.Controls.Add(this.buttonSearch);
        this.panelFromTo.Controls.Add(this.labelEndTime);
        this.panelFromTo.Controls.Add(this.dateTimePickerStartDate);
        this.panelFromTo.Location = new System.Drawing.Point(30, 469);
        this.panelFromTo.Margin = new Padding(6, 8, 6, 8);
        this.panelFromTo.Name = "";
        this.panelFromTo.Size = new System.Drawing.Size(1246, 77);
        this.panelFromTo.TabIndex = 0;
        //
        // dateTimePickerEndDate
        //
        this.dateTimePickerEndDate.AlwaysShowCalendar = false;
        this.dateTimePickerEndDate.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
        this.dateTimePickerEndDate.CustomFormat = "";
        this.dateTimePickerEndDate.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.dateTimePickerEndDate.Format = DateTimePickerFormat.Custom;
        this.dateTimePickerEndDate.Location = new System.Drawing.Point(569, 22);
        this.dateTimePickerEndDate.Margin = new Padding(6, 8, 6, 8);
        this.dateTimePickerEndDate.MaxDate = new DateTime(2050, 12, 31, 23, 59, 59, 0);
        this.dateTimePickerEndDate.MinDate = new DateTime(1990, 1, 1, 0, 0, 0, 0);
        this.dateTimePickerEndDate.Name = "";
        this.dateTimePickerEndDate.ShowDate = false;
        this.dateTimePickerEndDate.ShowUpDown = false;
        this.dateTimePickerEndDate.Size = new System.Drawing.Size(258, 34);
        this.dateTimePickerEndDate.TabIndex = 1;
        this.dateTimePickerEndDate.Value = new DateTime(2050, 12, 31, 23, 59, 59, 0);
        //
        // labelStartTime
        //
        this.labelStartTime.AutoEllipsis = true;
        this.labelStartTime.BackColor = System.Drawing.Color.Transparent;
        this.labelStartTime.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.labelStartTime.Location = new System.Drawing.Point(22, 28);
        this.labelStartTime.Margin = new Padding(6, 0, 6, 0);
        this.labelStartTime.Name = "";
        this.labelStartTime.Size = new System.Drawing.Size(109, 31);
        this.labelStartTime.TabIndex = 9;
        this.labelStartTime.Text = "";
        //
        // buttonSearch
        //
        this.buttonSearch.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
        this.buttonSearch.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
        this.buttonSearch.ButtonImage = null;
        this.buttonSearch.ButtonImageHover = null;
        this.buttonSearch.FlatStyle = FlatStyle.Flat;
        this.buttonSearch.Font = new System.Drawing.Font("", 9.75F);
        this.buttonSearch.Location = new System.Drawing.Point(947, 13);
        this.buttonSearch.Margin = new Padding(6, 8, 6, 8);
        this.buttonSearch.Name = "";
        this.buttonSearch.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
        this.buttonSearch.OnHoverTextColor = System.Drawing.Color.White;
        this.buttonSearch.Size = new System.Drawing.Size(201, 46);
        this.buttonSearch.TabIndex = 1;
        this.buttonSearch.Text = "";
        this.buttonSearch.TextColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.buttonSearch.UseVisualStyleBackColor = false;
        this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
        //
        // labelEndTime
        //
        this.labelEndTime.AutoEllipsis = true;
        this.labelEndTime.BackColor = System.Drawing.Color.Transparent;
        this.labelEndTime.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.labelEndTime.Location = new System.Drawing.Point(465, 26);
        this.labelEndTime.Margin = new Padding(6, 0, 6, 0);
        this.labelEndTime.Name = "";
        this.labelEndTime.Size = new System.Drawing.Size(140, 31);
        this.labelEndTime.TabIndex = 10;
        this.labelEndTime.Text = "";
        //
        // dateTimePickerStartDate
        //
        this.dateTimePickerStartDate.AlwaysShowCalendar = false;
        this.dateTimePickerStartDate.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
        this.dateTimePickerStartDate.CustomFormat = "";
        this.dateTimePickerStartDate.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        this.dateTimePickerStartDate.Format = DateTimePickerFormat.Custom;
        this.dateTimePickerStartDate.Location = new System.Drawing.Point(135, 23);
        this.dateTimePickerStartDate.Margin = new Padding(6, 8, 6, 8);
        this.dateTimePickerStartDate.MaxDate = new DateTime(2050, 12, 31, 0, 0, 0, 0);
        this.dateTimePickerStartDate.MinDate = new DateTime(1990, 1, 1, 0, 0, 0, 0);
        this.dateTimePickerStartDate.Name = "";
        this.dateTimePickerStartDate.ShowDate = false;
        this.dateTimePickerStartDate.ShowUpDown = false;
        this.dateTimePickerStartDate.Size = new System.Drawing.Size(281, 31);
        this.dateTimePickerStartDate.TabIndex = 0;
        this.dateTimePickerStartDate.Value = new DateTime(2024, 12, 1, 0, 0, 0, 0);
        //
        // dataGridViewFaceSearchResults
        //
        this.dataGridViewFaceSearchResults.AllowUserToAddRows = false;
        this.dataGridViewFaceSearchResults.AllowUserToDeleteRows = false;
        this.dataGridViewFaceSearchResults.AllowUserToResizeRows = false;
        this.dataGridViewFaceSearchResults.BackgroundColor = System.Drawing.Color.FromArgb(19, 25, 30);
        this.dataGridViewFaceSearchResults.BorderStyle = BorderStyle.None;
        this.dataGridViewFaceSearchResults.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.dataGridViewFaceSearchResults.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        columnHeadersCellStyle.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
        columnHeadersCellStyle.Font = new System.Drawing.Font("", 9.75F);
        columnHeadersCellStyle.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        columnHeadersCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(44, 53, 60);
        columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
        this.dataGridViewFaceSearchResults.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
        this.dataGridViewFaceSearchResults.ColumnHeadersHeight = 35;
        this.dataGridViewFaceSearchResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridViewFaceSearchResults.Columns.AddRange(new DataGridViewColumn[]
        {
            this.ColumnChannelID,
            this.ColumnCamera,
            this.ColumnSnapTime,
            this.ColumnName,
            this.ColumnSnapPicURL,
            this.ColumnFacePicURL
        });
        defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        defaultCellStyle.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
        defaultCellStyle.Font = new System.Drawing.Font("", 9.75F);
        defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
        defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(19, 25, 30);
        defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(122, 184, 0);
        defaultCellStyle.WrapMode = DataGridViewTriState.False;
        this.dataGridViewFaceSearchResults.DefaultCellStyle = defaultCellStyle;
        this.dataGridViewFaceSearchResults.EnableHeadersVisualStyles = false;
        this.dataGridViewFaceSearchResults.GridColor = System.Drawing.Color.Red;
        this.dataGridViewFaceSearchResults.Location = new System.Drawing.Point(15, 660);
        this.dataGridViewFaceSearchResults.Margin = new Padding(0);
        this.dataGridViewFaceSearchResults.MultiSelect = false;
        this.dataGridViewFaceSearchResults.Name = "";
        this.dataGridViewFaceSearchResults.Radius = 0;
        this.dataGridViewFaceSearchResults.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeadersCellStyle.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
        rowHeadersCellStyle.Font = new System.Drawing.Font("", 9.75F);
        rowHeadersCellStyle.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
        rowHeadersCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(44, 53, 60);
        rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
        this.dataGridViewFaceSearchResults.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
        this.dataGridViewFaceSearchResults.RowHeadersVisible = false;
        this.dataGridViewFaceSearchResults.RowHeadersWidth = 60;
        this.dataGridViewFaceSearchResults.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dataGridViewFaceSearchResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewFaceSearchResults.Size = new System.Drawing.Size(1272, 303);
        this.dataGridViewFaceSearchResults.TabIndex = 9;
        this.dataGridViewFaceSearchResults.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewFaceSearchResults_CellDoubleClick);
        //
        // ColumnChannelID
        //
        this.ColumnChannelID.DataPropertyName = "ChannelID";
        this.ColumnChannelID.HeaderText = "";
        this.ColumnChannelID.MinimumWidth = 8;
        this.ColumnChannelID.Name = "ColumnChannelID";
        this.ColumnChannelID.Width = 150;
        //
        // ColumnCamera
        //
        this.ColumnCamera.DataPropertyName = "Camera";
        this.ColumnCamera.HeaderText = "Camera";
        this.ColumnCamera.MinimumWidth = 8;
        this.ColumnCamera.Name = "ColumnCamera";
        this.ColumnCamera.Width = 150;
        //
        // ColumnSnapTime
        //
        this.ColumnSnapTime.DataPropertyName = "SnapTime";
        this.ColumnSnapTime.HeaderText = "";
        this.ColumnSnapTime.MinimumWidth = 8;
        this.ColumnSnapTime.Name = "ColumnSnapTime";
        this.ColumnSnapTime.Width = 180;
        //
        // ColumnName
        //
        this.ColumnName.DataPropertyName = "Name";
        this.ColumnName.HeaderText = "Name";
        this.ColumnName.MinimumWidth = 8;
        this.ColumnName.Name = "ColumnName";
        this.ColumnName.Width = 200;
        //
        // ColumnSnapPicURL
        //
        this.ColumnSnapPicURL.DataPropertyName = "SnapPicURL";
        this.ColumnSnapPicURL.HeaderText = "";
        this.ColumnSnapPicURL.MinimumWidth = 8;
        this.ColumnSnapPicURL.Name = "ColumnSnapPicURL";
        this.ColumnSnapPicURL.Visible = false;
        this.ColumnSnapPicURL.Width = 150;
        //
        // ColumnFacePicURL
        //
        this.ColumnFacePicURL.DataPropertyName = "FacePicURL";
        this.ColumnFacePicURL.HeaderText = "";
        this.ColumnFacePicURL.MinimumWidth = 8;
        this.ColumnFacePicURL.Name = "ColumnFacePicURL";
        this.ColumnFacePicURL.Visible = false;
        this.ColumnFacePicURL.Width = 150;
        //
        // FormFaceMatchSearch
        //
        this.AcceptButton = this.buttonCloseForm;
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
        this.CancelButton = this.buttonCloseForm;
        this.ClientSize = new System.Drawing.Size(1332, 1106);
        this.Controls.Add(this.panelTop);
        this.Controls.Add(this.dataGridViewFaceSearchResults);
        this.Controls.Add(this.panelBottom);
        this.Icon = (System.Drawing.Icon)resources.GetObject("");
        this.Margin = new Padding(6, 8, 6, 8);
        this.MinimumSize = new System.Drawing.Size(1113, 785);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "";
        this.Padding = new Padding(15, 17, 15, 17);
        this.Text = "";
        this.Load += new EventHandler(this.FormFaceMatchSearch_Load);
        this.Controls.SetChildIndex(this.dataGridViewFaceSearchResults, 0);
        this.Controls.SetChildIndex(this.panelTop, 0);
        ((System.ComponentModel.ISupportInitialize)this.bindingSourceResults).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
        this.panelTop.ResumeLayout(false);
        this.groupBoxSearchBy.ResumeLayout(false);
        this.groupBoxSearchBy.PerformLayout();
        this.groupBoxFaceMatch.ResumeLayout(false);
        this.groupBoxpicture.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.pictureBoxface).EndInit();
        this.panelFromTo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.dataGridViewFaceSearchResults).EndInit();
        this.ResumeLayout(false);
    }
}
