/*
 * Two viewers, one for a Device and one for a Camera, each showing the object's Capabilities in a
 * property grid with help and toolbar hidden. Assigning the Device or Camera property updates the
 * caption, which gains the title, and the grid in one step. Assigning null clears the grid and
 * restores the plain caption.
 */
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    /// <summary>
    /// Shows what the driver reports a device can do, read-only, in a property grid.
    /// </summary>
    public class FormDeviceCapabilities : Form
    {
        private readonly PropertyGrid propertyGrid;
        private Device _device;

        public FormDeviceCapabilities()
        {
            propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, HelpVisible = false, ToolbarVisible = false };
            Controls.Add(propertyGrid);
            ClientSize = new System.Drawing.Size(420, 560);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Device Capabilities";
        }

        /// <summary>
        /// Title and Capabilities are read once, when the property is assigned, so the setter is
        /// where the grid gets its object.
        /// </summary>
        public Device Device
        {
            get { return _device; }
            set
            {
                _device = value;
                Text = value == null ? "Device Capabilities" : string.Format("Device Capabilities - {0}", value.Title);
                propertyGrid.SelectedObject = value == null ? null : value.Capabilities;
            }
        }
    }

    /// <summary>
    /// Shows what the driver reports a camera can do, read-only, in a property grid.
    /// </summary>
    public class FormCameraCapabilities : Form
    {
        private readonly PropertyGrid propertyGrid;
        private Camera _camera;

        public FormCameraCapabilities()
        {
            propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, HelpVisible = false, ToolbarVisible = false };
            Controls.Add(propertyGrid);
            ClientSize = new System.Drawing.Size(420, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Camera Capabilities";
        }

        /// <summary>
        /// Works like Device: null clears the grid, and any other value shows its Capabilities
        /// under a caption that includes its Title.
        /// </summary>
        public Camera Camera
        {
            get { return _camera; }
            set
            {
                _camera = value;
                Text = value == null ? "Camera Capabilities" : string.Format("Camera Capabilities - {0}", value.Title);
                propertyGrid.SelectedObject = value == null ? null : value.Capabilities;
            }
        }
    }
}
