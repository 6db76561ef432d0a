/*
 * Builds a modal window of live snapshot tiles, one for each camera of the device, with the
 * camera's number and title under each picture. The snapshots are fetched one after another on the
 * calling thread, under a wait cursor, before the window opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The camera check: a live snapshot of every camera of a device side by side, titled with the
    /// camera, so the user sees at a glance which cameras give a picture.
    /// </summary>
    public class CoordinatorCameraCheck
    {
        private const int ThumbnailWidth = 240;
        private const int ThumbnailHeight = 180;

        public void ShowCameraCheck(Device device)
        {
            if (device == null)
                return;

            Cursor.Current = Cursors.WaitCursor;
            using (var form = new Form())
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Builder.TruNavDarkGray };
                foreach (Camera camera in device.Cameras)
                {
                    Image image = null;
                    try
                    {
                        // A failed snapshot is logged and leaves the image null, so that camera
                        // still gets a black tile with its title.
                        image = Builder.CoordinatorHal.ExportSnapshotLive(camera);
                    }
                    catch (Exception ex)
                    {
                        CoordinatorLogging.LogError(ex);
                    }

                    var item = new Panel { Size = new Size(ThumbnailWidth, ThumbnailHeight + 20), Margin = new Padding(4) };
                    var picture = new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Fill, BackColor = Color.Black };
                    var title = new Label { Text = string.Format("{0} - {1}", camera.Number, camera.Title), Dock = DockStyle.Bottom, Height = 20, ForeColor = Color.FromArgb(193, 202, 222) };
                    item.Controls.Add(picture);
                    item.Controls.Add(title);
                    panel.Controls.Add(item);
                }
                // The cursor is reset before ShowDialog, so the wait cursor does not stay while
                // the window is open.
                Cursor.Current = Cursors.Default;

                form.Controls.Add(panel);
                form.Text = device.Title;
                // The size fits three columns and two rows: each tile with its 4-pixel margins
                // takes 248 by 208, giving 764 by 424; more cameras than that scroll.
                form.ClientSize = new Size(3 * (ThumbnailWidth + 8) + 20, 2 * (ThumbnailHeight + 28) + 8);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowInTaskbar = false;
                form.ShowDialog(Builder.FormMain);
            }
        }
    }
}
