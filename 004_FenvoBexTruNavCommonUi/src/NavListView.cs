/*
 * List view with double buffering and the background erase filtered out; its column headers are
 * drawn as a dark band with left-aligned, vertically centred text.
 */
using System.Windows.Forms;
using System.Drawing;



namespace FenvoBex.TruNav.CommonUi
{
    public class NavListView : ListView
    {

        private void SetDefaultProperties()
        {
            
        }

        public NavListView()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // EnableNotifyMessage makes the control pass its messages to OnNotifyMessage, where
            // the erase message is dropped.
            this.SetStyle(ControlStyles.EnableNotifyMessage, true);
        }

        protected override void OnNotifyMessage(Message m)
        {
            //Filter out the WM_ERASEBKGND message
            if (m.Msg != 0x14)
            {
                base.OnNotifyMessage(m);
            }
        }

        /// <summary>
        /// Runs only when OwnerDraw is set. Each header fills its bounds and then draws its text in
        /// a font that is created and disposed on every call.
        /// </summary>
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(44, 53, 60)), e.Bounds);
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                using (Font f = new Font(a.c.bt(), 8.25f, FontStyle.Regular))
                {
                    // The header text is drawn in white to contrast with the header fill.
                    e.Graphics.DrawString(e.Header.Text, f, new SolidBrush(Color.White), e.Bounds, sf);
                }
            }
        }
    }
}
