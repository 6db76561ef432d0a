/*
 * Edits an existing logical view or creates a new one in a dialog. Setting LogicalView loads its
 * title and cameras into the controls and switches the instructions to their update text. OK
 * copies the controls back into that same object, and creates one first when none was set. A
 * caller that never sets LogicalView sees the create instructions and can read the new view from
 * LogicalView afterwards.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Title and cameras of a logical view. LogicalView is the view being edited (a new one when
    /// none was set); OK needs a title and writes the title and ticked cameras into it.
    /// </summary>
    public class FormLogicalViewConfiguration : Form
    {
        private readonly TextBox textBoxTitle = new TextBox();
        private readonly Label labelInstructions = new Label { AutoSize = true };
        private readonly CameraCheckedList cameraList = new CameraCheckedList();
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// Null until it is set or until OK creates one. OK changes this object in place.
        /// </summary>
        private LogicalView _logicalView;

        public LogicalView LogicalView
        {
            get { return _logicalView; }
            set
            {
                _logicalView = value;
                textBoxTitle.Text = value.Title;
                cameraList.SetChecked(value.CameraList);
                labelInstructions.Text = CoordinatorText.GetText(TextId.FormLogicalView_InstructionsUpdate);
            }
        }

        public FormLogicalViewConfiguration()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormLogicalView_Configure), 460);
            labelInstructions.Text = CoordinatorText.GetText(TextId.FormLogicalView_Instructions);
            DialogLayout.Row(grid, null, labelInstructions);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Title), textBoxTitle);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormLogicalView_CameraList), cameraList);
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // A title of only spaces counts as blank. On failure the method returns before
            // touching the view.
            if (textBoxTitle.Text.Trim().Length == 0)
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank));
                return;
            }
            if (_logicalView == null)
                _logicalView = new LogicalView();
            // Stores the trimmed title, so "  North " becomes "North".
            _logicalView.Title = textBoxTitle.Text.Trim();
            // Replaces the view's whole camera list with the ticked cameras.
            _logicalView.CameraList = cameraList.CheckedCameras;
            DialogResult = DialogResult.OK;
        }
    }
}
