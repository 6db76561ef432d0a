/*
 * Collects a reset choice but resets nothing itself. The group's cameras start all checked and the
 * group box starts unchecked. After OK the caller reads SelectedCameras and ResetPeopleCountGroup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Chooses which of a counting group's cameras have their counters reset, and whether the
    /// group's own count is reset too.
    /// </summary>
    public class FormPeopleCountReset : Form
    {
        private readonly CheckedListBox checkedListBoxCameras = new CheckedListBox { CheckOnClick = true, Height = 180 };
        private readonly CheckBox checkBoxResetGroup = new CheckBox { AutoSize = true };
        private readonly List<Camera> _cameras;

        public FormPeopleCountReset(PeopleCountView view)
        {
            // The cameras are added to the list box in this list's order, so each checked index
            // maps to the same position here.
            _cameras = new List<Camera>(view.CameraList);
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.PeopleCountViewResetCounter) + " - " + view.Title, 380);
            foreach (Camera camera in _cameras)
                checkedListBoxCameras.Items.Add(camera.Title, true);
            DialogLayout.Row(grid, null, checkedListBoxCameras);
            checkBoxResetGroup.Text = view.Title;
            DialogLayout.Row(grid, null, checkBoxResetGroup);
            // The button that OkCancel returns closes the dialog with OK, without any validation.
            DialogLayout.OkCancel(this, grid).DialogResult = DialogResult.OK;
        }

        public List<Camera> SelectedCameras()
        {
            var selected = new List<Camera>();
            // An empty list means every camera was unchecked.
            foreach (int index in checkedListBoxCameras.CheckedIndices)
                selected.Add(_cameras[index]);
            return selected;
        }

        public bool ResetPeopleCountGroup() => checkBoxResetGroup.Checked;
    }
}
