/*
 * Rebuilds a table of camera tiles each time a device is assigned, sizing a square grid from the
 * camera count. The tiles left over from the previous device are stopped before they are removed,
 * and the current ones are stopped again when the form closes.
 */
using System;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    /// <summary>
    /// Shows a live snapshot tile for each camera of one device. Each tile polls the device's
    /// HTTP picture URL itself, so no video stream is opened.
    /// </summary>
    public class FormSnapshots : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        private Label labelNoCameras;
        private Device _device;

        public FormSnapshots()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one tile per camera, in a square grid just big enough for them. A null device or
        /// one without cameras shows a notice instead.
        /// </summary>
        public Device Device
        {
            get { return _device; }
            set
            {
                _device = value;
                // Has to come before Controls.Clear: StopViewers finds the tiles by walking the
                // panel's controls, so after clearing it would find nothing to stop.
                StopViewers();
                tableLayoutPanel.Controls.Clear();
                tableLayoutPanel.ColumnStyles.Clear();
                tableLayoutPanel.RowStyles.Clear();

                // The null test comes first so Cameras is never read on a null device.
                bool hasCameras = _device != null && _device.Cameras.Count > 0;
                labelNoCameras.Visible = !hasCameras;
                if (!hasCameras)
                    return;

                Text = string.Format("Snapshots - {0}", _device.Title);

                // Example: 5 cameras give √5 ≈ 2.24, rounded up to 3, so a 3 × 3 grid with four
                // empty cells; 4 cameras give exactly 2.
                int side = (int)Math.Ceiling(Math.Sqrt(_device.Cameras.Count));
                tableLayoutPanel.ColumnCount = side;
                tableLayoutPanel.RowCount = side;
                for (int index = 0; index < side; index++)
                {
                    // Every column and row gets an equal percentage share, e.g. 100 / 3 ≈ 33.3 for
                    // a side of 3.
                    tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / side));
                    tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / side));
                }

                foreach (Camera camera in _device.Cameras)
                {
                    PictureBoxViewer viewer = new PictureBoxViewer();
                    viewer.Dock = DockStyle.Fill;
                    viewer.BorderStyle = BorderStyle.FixedSingle;
                    // The panel puts each added control in the next free cell, filling rows from
                    // left to right in camera order.
                    tableLayoutPanel.Controls.Add(viewer);
                    viewer.Camera = camera;
                }
            }
        }

        private void StopViewers()
        {
            foreach (Control control in tableLayoutPanel.Controls)
            {
                PictureBoxViewer viewer = control as PictureBoxViewer;
                if (viewer != null)
                    viewer.Stop();
            }
        }

        private void FormSnapshots_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the tiles that are still showing when the form closes.
            StopViewers();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelNoCameras = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelNoCameras
            // 
            this.labelNoCameras.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNoCameras.Name = "labelNoCameras";
            this.labelNoCameras.Size = new System.Drawing.Size(640, 23);
            this.labelNoCameras.TabIndex = 1;
            this.labelNoCameras.Text = "Select a device with cameras first.";
            this.labelNoCameras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSnapshots
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.labelNoCameras);
            this.Name = "FormSnapshots";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Snapshots";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSnapshots_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
