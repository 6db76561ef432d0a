namespace EvsaNia.Vendors.DordaLia
{
    using System.Windows.Forms;

    /// <summary>
    /// An ActiveX control (.OCX) offers little more than a ShowModal dialog box.  
    /// This form holds an instance of the OCX for purposes of messaging to/from 
    /// that OCX; it has nothing to do with showing the OCX, which is hidden.
    /// </summary>
    public partial class HiddenFormForOcx : System.Windows.Forms.Form
    {
        /// <summary>
        /// The form is never meant to be shown; it only gives the ActiveX control a host window so
        /// it can take messages.
        /// </summary>
        public HiddenFormForOcx()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Be sure to close/free the OCX, else app shutdown may hang occasionally.
            if (tvr20HiddenOcx != null)
            {
                tvr20HiddenOcx.Dispose();
                tvr20HiddenOcx = null;
            }

            base.Dispose(disposing);
        }
    }
}
