using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Dark CheckedListBox with rounded corners.
    /// </summary>
    public class RoundCheckedListBox : CheckedListBox
    {
        public RoundCheckedListBox()
        {
            this.BackColor = NavColors.Bunker;
            this.ForeColor = NavColors.GullGray;
            this.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Re-reads every item's text, e.g. after DisplayMember or ValueMember changed.
        /// </summary>
        public void UpdateControlItems()
        {
            this.RefreshItems();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.Width > 0 && this.Height > 0)
            {
                IntPtr regionHandle = Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, 10, 10);
                this.Region = Region.FromHrgn(regionHandle);
                this.Region.ReleaseHrgn(regionHandle);
            }
        }
    }
}
