/*
 * Edits a people counting group. Setting PeopleCounting copies the group into the controls, and OK
 * validates the title and then writes every control back into that same object, or into a new one
 * when none was set. DialogResult becomes OK only after both title checks pass. currentTitle and
 * the duplicate handler are read at that moment, so they must be set before OK is pressed. A form
 * used for a new group without setting PeopleCounting starts with both display boxes checked and
 * every count at 0.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A people counting group: title, counting cameras, initial / warning / maximum counts and
    /// the tile's texts and display choices. PeopleCounting is the group edited (a new one when
    /// none was set). The title must be non-blank and, unless it is the group's own
    /// (currentTitle), not taken: PeopleCountViewIsTitleDuplicate answers that.
    /// </summary>
    public class FormPeopleCountViewConfigure : Form
    {
        public delegate bool BoolHandler(string title);
        /// <summary>
        /// With no handler attached, duplicate titles are not checked at all.
        /// </summary>
        public event BoolHandler PeopleCountViewIsTitleDuplicate;

        /// <summary>
        /// Compared with the trimmed title. If it is null, every non-blank title goes through the
        /// duplicate check.
        /// </summary>
        public string currentTitle;

        private readonly TextBox textBoxTitle = new TextBox();
        private readonly CameraCheckedList cameraList = new CameraCheckedList { Height = 150 };
        /// <summary>
        /// Each of the three counts ranges from the NumericUpDown default Minimum of 0 up to
        /// 100000.
        /// </summary>
        private readonly NumericUpDown numericUpDownInitial = new NumericUpDown { Maximum = 100000 };
        private readonly NumericUpDown numericUpDownWarning = new NumericUpDown { Maximum = 100000 };
        private readonly NumericUpDown numericUpDownMax = new NumericUpDown { Maximum = 100000 };
        private readonly TextBox textBoxHeader = new TextBox();
        private readonly TextBox textBoxNoteMessage = new TextBox();
        private readonly TextBox textBoxNoteWarning = new TextBox();
        private readonly TextBox textBoxNoteThreshold = new TextBox();
        /// <summary>
        /// Checked by default, so a new group shows its name and count unless the user clears these
        /// boxes.
        /// </summary>
        private readonly CheckBox checkBoxShowGroupName = new CheckBox { AutoSize = true, Checked = true };
        private readonly CheckBox checkBoxShowCount = new CheckBox { AutoSize = true, Checked = true };
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        private PeopleCountView _view;

        public PeopleCountView PeopleCounting
        {
            get { return _view; }
            set
            {
                _view = value;
                textBoxTitle.Text = value.Title;
                cameraList.SetChecked(value.CameraList);
                // Assigning Value outside the range throws, so every count passes through Clamp
                // first.
                numericUpDownInitial.Value = Clamp(value.InitialCount);
                numericUpDownWarning.Value = Clamp(value.WarningCount);
                numericUpDownMax.Value = Clamp(value.MaxAllowedCount);
                textBoxHeader.Text = value.HeaderText;
                textBoxNoteMessage.Text = value.NoteMessage;
                textBoxNoteWarning.Text = value.NoteWarning;
                textBoxNoteThreshold.Text = value.NoteThreshold;
                checkBoxShowGroupName.Checked = value.ShowGroupNameEnabled;
                checkBoxShowCount.Checked = value.ShowCountEnabled;
            }
        }

        public FormPeopleCountViewConfigure()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.PeopleCountViews), 480);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Title), textBoxTitle);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormLogicalView_CameraList), cameraList);
            DialogLayout.Row(grid, "Initial", numericUpDownInitial);
            DialogLayout.Row(grid, "Warning", numericUpDownWarning);
            DialogLayout.Row(grid, "Max", numericUpDownMax);
            DialogLayout.Row(grid, "Header", textBoxHeader);
            DialogLayout.Row(grid, "Note", textBoxNoteMessage);
            DialogLayout.Row(grid, "Warning note", textBoxNoteWarning);
            DialogLayout.Row(grid, "Threshold note", textBoxNoteThreshold);
            checkBoxShowGroupName.Text = CoordinatorText.GetText(TextId.PeopleCountView_CheckBoxShowGroupName);
            DialogLayout.Row(grid, null, checkBoxShowGroupName);
            checkBoxShowCount.Text = CoordinatorText.GetText(TextId.FormPeopleCountReport_People);
            DialogLayout.Row(grid, null, checkBoxShowCount);
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        /// <summary>
        /// All three counts share Maximum 100000, so the Max control's bound serves them all. For
        /// example, -3 becomes 0, 120000 becomes 100000, and 42 stays 42.
        /// </summary>
        private decimal Clamp(int value) => Math.Min(numericUpDownMax.Maximum, Math.Max(0, value));

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Clears the marker left by a previous failed attempt.
            errorProvider.Clear();
            string title = textBoxTitle.Text.Trim();
            if (title.Length == 0)
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank));
                // Returning before DialogResult is set leaves the dialog open for correction.
                return;
            }
            // For example, with currentTitle "Hall", keeping "Hall" skips the check, while "Hall
            // 2" asks the handler.
            if (title != currentTitle && PeopleCountViewIsTitleDuplicate != null && PeopleCountViewIsTitleDuplicate(title))
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxFolderTitleAlreadyExistsText));
                return;
            }
            // A new group is created only when none was assigned. Otherwise the caller's object is
            // changed in place, even before the caller reads it back.
            if (_view == null)
                _view = new PeopleCountView();
            _view.Title = title;
            _view.CameraList = cameraList.CheckedCameras;
            // The controls hold whole numbers between 0 and 100000, so the casts to int cannot
            // overflow.
            _view.InitialCount = (int)numericUpDownInitial.Value;
            _view.WarningCount = (int)numericUpDownWarning.Value;
            _view.MaxAllowedCount = (int)numericUpDownMax.Value;
            // The tile texts are stored as typed, without trimming, and may be blank; only the
            // title is trimmed and required.
            _view.HeaderText = textBoxHeader.Text;
            _view.NoteMessage = textBoxNoteMessage.Text;
            _view.NoteWarning = textBoxNoteWarning.Text;
            _view.NoteThreshold = textBoxNoteThreshold.Text;
            _view.ShowGroupNameEnabled = checkBoxShowGroupName.Checked;
            _view.ShowCountEnabled = checkBoxShowCount.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
