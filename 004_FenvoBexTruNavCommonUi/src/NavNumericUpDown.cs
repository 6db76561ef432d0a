using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// NumericUpDown that lets an owning control pass on wheel turns that happened over its own
    /// parts.
    /// </summary>
    public class NavNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// Handles a wheel turn as if it happened over this control.
        /// </summary>
        public void NavOnMouseWheel(MouseEventArgs e)
        {
            this.OnMouseWheel(e);
        }
    }
}
