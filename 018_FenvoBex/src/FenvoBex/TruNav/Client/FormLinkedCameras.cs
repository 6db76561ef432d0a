/*
 * Lets the user tick which of the map's cameras belong to one marker. The setter of Cameras fills
 * the list and ticks each camera whose Id is in the marker's LinkedCameras. The getter builds a
 * list from the ticked items. In between, every tick change is passed on at once through
 * CameraSelected.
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
    /// Chooses the cameras linked to a map marker: Cameras is set to the map's cameras (those
    /// already linked to the marker start checked) and reads back as the checked ones. Each
    /// check change raises CameraSelected so the map can highlight the camera's marker.
    /// </summary>
    public class FormLinkedCameras : Form
    {
        public delegate void CameraSelectedHandler(Camera camera, bool isSelected);

        public event CameraSelectedHandler CameraSelected;

        private readonly Marker _marker;
        private CheckedListBox checkedListBoxCameras;

        public FormLinkedCameras(Marker marker)
        {
            _marker = marker;
            InitializeComponent();
        }

        public List<Camera> Cameras
        {
            get
            {
                var cameras = new List<Camera>();
                // Builds a new list in list order on each read, so changing the returned list does
                // not change the dialog.
                foreach (CameraItem item in checkedListBoxCameras.CheckedItems)
                    cameras.Add(item.Camera);
                return cameras;
            }
            set
            {
                checkedListBoxCameras.Items.Clear();
                // A null value leaves the list empty instead of throwing.
                if (value == null)
                    return;
                foreach (Camera camera in value)
                {
                    // Without a marker, every camera starts unticked.
                    bool linked = _marker != null && _marker.LinkedCameras.Contains(camera.Id);
                    checkedListBoxCameras.Items.Add(new CameraItem(camera), linked);
                }
            }
        }

        private void CheckedListBoxCameras_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the box's state changes, so the new state comes from
            // e.NewValue and not from CheckedItems.
            if (CameraSelected != null)
                CameraSelected(((CameraItem)checkedListBoxCameras.Items[e.Index]).Camera, e.NewValue == CheckState.Checked);
        }

        /// <summary>
        /// Wraps a Camera so the list shows its Title, because CheckedListBox displays each item's
        /// ToString.
        /// </summary>
        private class CameraItem
        {
            public CameraItem(Camera camera)
            {
                Camera = camera;
            }

            public Camera Camera { get; private set; }

            public override string ToString()
            {
                return Camera.Title;
            }
        }

        private void InitializeComponent()
        {
            checkedListBoxCameras = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            checkedListBoxCameras.ItemCheck += CheckedListBoxCameras_ItemCheck;
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), DialogResult = DialogResult.OK, AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(checkedListBoxCameras);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(320, 360);
            MinimizeBox = false;
            Name = "FormLinkedCameras";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.LinkedCamerasLabel);
        }
    }
}
