/*
 * Edits a parking zone. Setting ParkingZone copies it into the controls, and OK validates the
 * title and then writes the controls back into that same object, or into a new one when none was
 * set. DialogResult becomes OK only when every check passes, so ParkingZone holds the result only
 * after a successful OK. currentTitle and the duplicate handler are read when OK is pressed, so
 * they must be set before that.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Title, capacity, e-mail and cameras (entry or exit) of a parking zone. ParkingZone is the
    /// zone edited (a new one when none was set). The title must be non-blank and, unless it is
    /// the zone's own (currentTitle), not taken: ParkingZoneViewIsTitleDuplicate answers that.
    /// </summary>
    public class FormParkingZoneViewConfigure : Form
    {
        public delegate bool BoolHandler(string title);
        /// <summary>
        /// With no handler attached, duplicate titles are not checked at all.
        /// </summary>
        public event BoolHandler ParkingZoneViewIsTitleDuplicate;

        /// <summary>
        /// Compared with the trimmed title. If it is null, every non-blank title goes through the
        /// duplicate check.
        /// </summary>
        public string currentTitle;

        private readonly TextBox textBoxTitle = new TextBox();
        /// <summary>
        /// Minimum stays at the NumericUpDown default of 0, so the range is 0 to 100000.
        /// </summary>
        private readonly NumericUpDown numericUpDownMaxAllowed = new NumericUpDown { Maximum = 100000 };
        private readonly CheckBox checkBoxEmail = new CheckBox { AutoSize = true };
        private readonly TextBox textBoxEmailIds = new TextBox();
        private readonly CameraCheckedList entryCameras = new CameraCheckedList { Height = 120 };
        private readonly CameraCheckedList exitCameras = new CameraCheckedList { Height = 120 };
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        private ParkingZone _parkingZone;

        public ParkingZone ParkingZone
        {
            get { return _parkingZone; }
            set
            {
                _parkingZone = value;
                textBoxTitle.Text = value.Title;
                // Value throws if set outside Minimum..Maximum, so the stored number is clamped
                // first; for example, -5 shows as 0 and 250000 shows as 100000.
                numericUpDownMaxAllowed.Value = Math.Min(numericUpDownMaxAllowed.Maximum, Math.Max(0, value.MaxAllowed));
                checkBoxEmail.Checked = value.EmailEnabled;
                textBoxEmailIds.Text = value.EmailIds;
                // Each ParkingCamera goes into exactly one list, according to IsEntryCamera.
                entryCameras.SetChecked(value.ParkingCameras.Where(c => c.IsEntryCamera).Select(c => c.Camera));
                exitCameras.SetChecked(value.ParkingCameras.Where(c => !c.IsEntryCamera).Select(c => c.Camera));
            }
        }

        public FormParkingZoneViewConfigure()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormANPRReport_ParkingManagement), 460);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Title), textBoxTitle);
            DialogLayout.Row(grid, "Max", numericUpDownMaxAllowed);
            checkBoxEmail.Text = CoordinatorText.GetText(TextId.Common_Email);
            DialogLayout.Row(grid, null, checkBoxEmail);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Email), textBoxEmailIds);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormANPRReport_GraphVehiclesIn), entryCameras);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormANPRReport_GraphVehiclesOut), exitCameras);
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Clears the marker left by a previous failed attempt.
            errorProvider.Clear();
            string title = textBoxTitle.Text.Trim();
            if (title.Length == 0)
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank));
                // Returning before DialogResult is set leaves the dialog open so the title can be
                // corrected.
                return;
            }
            // For example, with currentTitle "Lot A", keeping "Lot A" skips the check, while "Lot
            // B" asks the handler.
            if (title != currentTitle && ParkingZoneViewIsTitleDuplicate != null && ParkingZoneViewIsTitleDuplicate(title))
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxFolderTitleAlreadyExistsText));
                return;
            }
            if (_parkingZone == null)
                _parkingZone = new ParkingZone();
            _parkingZone.Title = title;
            _parkingZone.MaxAllowed = (int)numericUpDownMaxAllowed.Value;
            _parkingZone.EmailEnabled = checkBoxEmail.Checked;
            _parkingZone.EmailIds = textBoxEmailIds.Text.Trim();
            // The whole camera list is rebuilt and replaces the old one. A camera checked in both
            // lists gets two entries, one for entry and one for exit.
            _parkingZone.ParkingCameras = entryCameras.CheckedCameras.Select(c => new ParkingCamera { Camera = c, IsEntryCamera = true, ParkingZoneId = _parkingZone.ParkingZoneId })
                .Concat(exitCameras.CheckedCameras.Select(c => new ParkingCamera { Camera = c, IsEntryCamera = false, ParkingZoneId = _parkingZone.ParkingZoneId }))
                .ToList();
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
