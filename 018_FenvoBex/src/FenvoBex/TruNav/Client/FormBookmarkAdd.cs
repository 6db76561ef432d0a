/*
 * Dialog that collects a bookmark's title, time and notes for a camera. It sets DialogResult.OK
 * only once the title is non-empty and, when a camera is given, the time and then the title pass
 * CoordinatorBookmarks' uniqueness checks, which receive the edited bookmark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Adds or edits a bookmark of a camera: title, time and notes. OK is refused for an empty
    /// title, and for a time or title another bookmark of the camera already has (checked through
    /// CoordinatorBookmarks, time first, the edited bookmark itself excluded).
    /// </summary>
    public class FormBookmarkAdd : Form
    {
        private readonly Camera _camera;
        private readonly BookmarkInfo _bookmark;
        private TextBox textBoxTitle;
        private DateTimePicker dateTimePickerTime;
        private TextBox textBoxNotes;

        /// <param name="isNew">True to add a bookmark, false to edit <paramref name="bookmark"/>.</param>
        public FormBookmarkAdd(bool isNew, Camera camera, BookmarkInfo bookmark = null)
        {
            _camera = camera;
            // Without a bookmark, a fresh BookmarkInfo is passed to the uniqueness checks in its
            // place.
            _bookmark = bookmark ?? new BookmarkInfo();
            InitializeComponent();
            Text = (isNew ? CoordinatorText.GetText(TextId.BookmarkAdd) : CoordinatorText.GetText(TextId.BookmarkEdit)) +
                   (camera == null ? string.Empty : " - " + camera.Title);
        }

        public string Title
        {
            // Trimmed, so a title of only spaces counts as empty in ButtonOk_Click.
            get { return textBoxTitle.Text.Trim(); }
            set { textBoxTitle.Text = value; }
        }

        public DateTime BookmarkTime
        {
            get { return dateTimePickerTime.Value; }
            set
            {
                // A time outside the picker's MinDate and MaxDate is ignored and the picker keeps
                // its value, since assigning it would throw.
                if (value >= dateTimePickerTime.MinDate && value <= dateTimePickerTime.MaxDate)
                    dateTimePickerTime.Value = value;
            }
        }

        public string Notes
        {
            get { return textBoxNotes.Text; }
            set { textBoxNotes.Text = value; }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            string caption = CoordinatorText.GetText(TextId.BookmarkTitle);
            if (Title.Length == 0)
            {
                MessageBox.Show(this, "Enter a title.", caption);
                return;
            }
            // With no camera both uniqueness checks are skipped; the time check runs first, so a
            // clash on both reports only the time.
            if (_camera != null && !Builder.CoordinatorBookmarks.IsBookmarkTimeUniqueForCamera(_camera, _bookmark, BookmarkTime))
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.CoordinatorBookmarkTimeSameMsg), caption);
                return;
            }
            if (_camera != null && !Builder.CoordinatorBookmarks.IsBookmarkTitileUniqueForCamera(_camera, _bookmark, Title))
            {
                MessageBox.Show(this, CoordinatorText.GetText(TextId.CoordinatorBookmarkTitleSameMsg), caption);
                return;
            }
            // The form writes nothing into the bookmark; the entered values stay readable through
            // Title, BookmarkTime and Notes.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            textBoxTitle = new TextBox();
            dateTimePickerTime = new DateTimePicker();
            textBoxNotes = new TextBox();
            var layout = new TableLayoutPanel();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.RowCount = 3;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.BookmarkTitle), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            textBoxTitle.Dock = DockStyle.Fill;
            textBoxTitle.MaxLength = 100;
            layout.Controls.Add(textBoxTitle, 1, 0);
            layout.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_HEADER_DATETIME), AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 1);
            dateTimePickerTime.Format = DateTimePickerFormat.Custom;
            dateTimePickerTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dateTimePickerTime.Dock = DockStyle.Fill;
            layout.Controls.Add(dateTimePickerTime, 1, 1);
            layout.Controls.Add(new Label { Text = "Notes", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 2);
            textBoxNotes.Dock = DockStyle.Fill;
            textBoxNotes.Multiline = true;
            textBoxNotes.ScrollBars = ScrollBars.Vertical;
            layout.Controls.Add(textBoxNotes, 1, 2);

            buttonOk.Text = CoordinatorText.GetText(TextId.ButtonOk);
            buttonOk.AutoSize = true;
            buttonOk.Click += ButtonOk_Click;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOk);

            Controls.Add(layout);
            Controls.Add(panelButtons);
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(420, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormBookmarkAdd";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
