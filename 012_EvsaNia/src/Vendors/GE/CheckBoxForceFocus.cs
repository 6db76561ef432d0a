/*
 * A CheckBox that always reports focus cues as shown, so its focus rectangle is drawn whenever it
 * has focus.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace EvsaNia.Vendors.GE
{
    public class CheckBoxForceFocus : CheckBox
    {
        private IContainer components;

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
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Windows Forms normally hides focus cues until the keyboard is used. Returning true draws
        /// the rectangle even after mouse-only use.
        /// </summary>
        protected override bool ShowFocusCues
        {
            get
            {
                return true;
            }
        }
    }
}
