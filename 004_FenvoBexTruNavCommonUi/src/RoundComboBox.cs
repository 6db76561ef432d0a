using System;
using System.Drawing;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// NavComboBox whose corners are rounded by clipping its region, like RoundedTextBoxSearch.
    /// </summary>
    public class RoundComboBox : NavComboBox
    {
        public RoundComboBox()
        {
        }

        /// <summary>
        /// The name is given to accessibility clients; the control keeps its own Name.
        /// </summary>
        public RoundComboBox(string name)
        {
            this.AccessibleName = name;
        }

        /// <summary>
        /// Rounds the conrners.
        /// </summary>
        public void RoundConrners()
        {
            if (this.Width > 0 && this.Height > 0)
            {
                IntPtr regionHandle = Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, 10, 10);
                this.Region = Region.FromHrgn(regionHandle);
                this.Region.ReleaseHrgn(regionHandle);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.RoundConrners();
        }
    }
}
