/*
 * Lists the bookmarks from CoordinatorBookmarks.Bookmarks in a grid, one row per bookmark, each
 * row tagged with its camera and bookmark. RefreshGrid rebuilds the rows whenever the form becomes
 * visible or the filter text changes, and it is public so it can be called after a change. Edit,
 * play and delete raise events carrying the selected camera and bookmark pairs. A close by the
 * user hides the form so it can be shown again.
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
    /// The bookmark manager: every bookmark the user may see (CoordinatorBookmarks.Bookmarks), by
    /// camera, with a text filter. Edit, play and delete hand the chosen bookmarks to
    /// CoordinatorBookmarks; it calls RefreshGrid back after a change. A user close only hides.
    /// </summary>
    public class FormBookmarkManager : Form
    {
        #region Events

        public delegate void BookmarkEditHandler(Camera camera, BookmarkInfo bookmark);
        public delegate void BookmarkPlayHandler(Camera camera, DateTime bookmarkTime, bool isBookmarkManager);
        public delegate void BookmarkDeleteHandler(Dictionary<Camera, List<BookmarkInfo>> bookmarks);

        /// <summary>
        /// Each event is raised only when a handler is attached; with none, its button does
        /// nothing.
        /// </summary>
        public event BookmarkEditHandler BookmarkEdit;
        public event BookmarkPlayHandler BookmarkPlay;
        public event BookmarkDeleteHandler BookmarkDelete;

        #endregion

        private TextBox textBoxFilter;
        private DataGridView dataGridViewBookmarks;
        private Button buttonEdit;
        private Button buttonPlay;
        private Button buttonDelete;
        private Button buttonClose;

        public FormBookmarkManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the bookmarks again (after a change or a new filter text).
        /// </summary>
        public void RefreshGrid()
        {
            string filter = textBoxFilter.Text.Trim();
            dataGridViewBookmarks.Rows.Clear();
            foreach (KeyValuePair<Camera, List<BookmarkInfo>> cameraBookmarks in Builder.CoordinatorBookmarks.Bookmarks)
            {
                Camera camera = cameraBookmarks.Key;
                foreach (BookmarkInfo bookmark in cameraBookmarks.Value)
                {
                    // A bookmark is skipped only when a non-empty filter appears in none of its
                    // title, notes or camera title, compared case-insensitively in the current
                    // culture; a null title or null notes count as empty. Example: filter "door"
                    // keeps any bookmark on camera "Front Door", whatever its title.
                    if (filter.Length > 0 &&
                        (bookmark.Title ?? string.Empty).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) < 0 &&
                        (bookmark.Notes ?? string.Empty).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) < 0 &&
                        camera.Title.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) < 0)
                    {
                        continue;
                    }
                    int index = dataGridViewBookmarks.Rows.Add(camera.Title, bookmark.Title, bookmark.Timestamp, bookmark.Notes);
                    // The tag keeps the camera and bookmark with the row, so the selection still
                    // maps back to them after sorting.
                    dataGridViewBookmarks.Rows[index].Tag = new KeyValuePair<Camera, BookmarkInfo>(camera, bookmark);
                }
            }
            // Rows are sorted by the timestamp column, newest first, after every rebuild.
            dataGridViewBookmarks.Sort(dataGridViewBookmarks.Columns[2], System.ComponentModel.ListSortDirection.Descending);
            // Rebuilding changes the selection, so the buttons are set again.
            EnableControls();
        }

        private List<KeyValuePair<Camera, BookmarkInfo>> SelectedBookmarks
        {
            get
            {
                var selected = new List<KeyValuePair<Camera, BookmarkInfo>>();
                foreach (DataGridViewRow row in dataGridViewBookmarks.SelectedRows)
                {
                    if (row.Tag is KeyValuePair<Camera, BookmarkInfo>)
                        selected.Add((KeyValuePair<Camera, BookmarkInfo>)row.Tag);
                }
                return selected;
            }
        }

        private void EnableControls()
        {
            int count = dataGridViewBookmarks.SelectedRows.Count;
            // Edit and play need exactly one selected row; delete takes any number above zero.
            buttonEdit.Enabled = count == 1;
            buttonPlay.Enabled = count == 1;
            buttonDelete.Enabled = count > 0;
        }

        #region Control events

        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            var selected = SelectedBookmarks;
            if (selected.Count == 1 && BookmarkEdit != null)
                BookmarkEdit(selected[0].Key, selected[0].Value);
        }

        private void ButtonPlay_Click(object sender, EventArgs e)
        {
            var selected = SelectedBookmarks;
            // Double-clicking a row calls this too, even while the button is disabled, so the
            // single-selection check here still matters.
            if (selected.Count == 1 && BookmarkPlay != null)
                BookmarkPlay(selected[0].Key, selected[0].Value.Timestamp, true);
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            // The selection is grouped by camera: two rows of camera A and one of camera B give A
            // with two bookmarks and B with one.
            var bookmarks = new Dictionary<Camera, List<BookmarkInfo>>();
            foreach (var selected in SelectedBookmarks)
            {
                if (!bookmarks.ContainsKey(selected.Key))
                    bookmarks.Add(selected.Key, new List<BookmarkInfo>());
                bookmarks[selected.Key].Add(selected.Value);
            }
            if (bookmarks.Count > 0 && BookmarkDelete != null)
                BookmarkDelete(bookmarks);
        }

        private void FormBookmarkManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into hiding; other close reasons, such as application
            // exit, close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Typing in the filter box and the form becoming visible both call RefreshGrid;
        /// double-clicking a data row plays it.
        /// </summary>
        private void InitializeComponent()
        {
            textBoxFilter = new TextBox();
            dataGridViewBookmarks = new DataGridView();
            buttonEdit = new Button();
            buttonPlay = new Button();
            buttonDelete = new Button();
            buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            textBoxFilter.Dock = DockStyle.Top;
            textBoxFilter.TextChanged += (sender, e) => RefreshGrid();

            dataGridViewBookmarks.Dock = DockStyle.Fill;
            dataGridViewBookmarks.AllowUserToAddRows = false;
            dataGridViewBookmarks.AllowUserToDeleteRows = false;
            dataGridViewBookmarks.ReadOnly = true;
            dataGridViewBookmarks.RowHeadersVisible = false;
            dataGridViewBookmarks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewBookmarks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewBookmarks.Columns.Add("ColumnCamera", "Camera");
            dataGridViewBookmarks.Columns.Add("ColumnTitle", CoordinatorText.GetText(TextId.BookmarkTitle));
            dataGridViewBookmarks.Columns.Add("ColumnTimestamp", CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DATETIME));
            dataGridViewBookmarks.Columns.Add("ColumnNotes", "Notes");
            dataGridViewBookmarks.Columns[2].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dataGridViewBookmarks.SelectionChanged += (sender, e) => EnableControls();
            dataGridViewBookmarks.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) ButtonPlay_Click(sender, e); };

            buttonEdit.Text = CoordinatorText.GetText(TextId.BookmarkEdit);
            buttonEdit.Click += ButtonEdit_Click;
            buttonPlay.Text = CoordinatorText.GetText(TextId.BookmarkPlay);
            buttonPlay.Click += ButtonPlay_Click;
            buttonDelete.Text = CoordinatorText.GetText(TextId.BookmarkDelete);
            buttonDelete.Click += ButtonDelete_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.Click += (sender, e) => Close();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            foreach (var button in new[] { buttonClose, buttonDelete, buttonPlay, buttonEdit })
            {
                button.AutoSize = true;
                panelButtons.Controls.Add(button);
            }

            Controls.Add(dataGridViewBookmarks);
            Controls.Add(textBoxFilter);
            Controls.Add(panelButtons);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(720, 400);
            Name = "FormBookmarkManager";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.BookmarkTitle);
            VisibleChanged += (sender, e) => { if (Visible) RefreshGrid(); };
            FormClosing += FormBookmarkManager_FormClosing;
            ResumeLayout(false);
        }
    }
}
