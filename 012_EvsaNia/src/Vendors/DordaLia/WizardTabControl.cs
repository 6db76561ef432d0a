using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia
{
    public class WizardTabControl : TabControl
    {
        /// <summary>
        /// Only at run time: in the designer the message goes to the base class, so the tabs stay
        /// visible while editing pages.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //#define TCM_ADJUSTRECT          (TCM_FIRST + 40) 0x1328 (4904)
            if (m.Msg == 4904 && !this.DesignMode)
            {
                m.Result = (IntPtr)1; //Return 1 to hide the tabpage borders 
                return;
            }
            base.WndProc(ref m);
        }
    }
}
