using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// RectNumericUpDown whose visible face (the panel holding the text box and the buttons) has
    /// rounded corners.
    /// </summary>
    public class RoundNumericUpDown : RectNumericUpDown
    {
        public RoundNumericUpDown()
        {
            foreach (Control control in this.Controls)
            {
                if (control is Panel)
                {
                    control.SizeChanged += this.face_SizeChanged;
                    this.RoundFace(control);
                }
            }
        }

        /// <summary>
        /// The name is given to accessibility clients; the control keeps its own Name.
        /// </summary>
        public RoundNumericUpDown(string name) : this()
        {
            this.AccessibleName = name;
        }

        private void face_SizeChanged(object sender, EventArgs e)
        {
            this.RoundFace((Control)sender);
        }

        private void RoundFace(Control face)
        {
            if (face.Width > 0 && face.Height > 0)
            {
                IntPtr regionHandle = Win32.CreateRoundRectRgn(0, 0, face.Width, face.Height, 10, 10);
                face.Region = Region.FromHrgn(regionHandle);
                face.Region.ReleaseHrgn(regionHandle);
            }
        }
    }
}
