using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    // https://stackoverflow.com/a/20110018 - swallows random exceptions when the form is closing
    public class DataGridViewSafe : DataGridView
    {
        public DataGridViewSafe()
        {
            this.InitializeComponent();
        }
 
        /// <summary>
        /// Any exception thrown while painting is swallowed, and Invalidate queues another paint so
        /// the grid redraws once it can.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
            }
            catch
            {
                this.Invalidate();
            }
        }
 
        /// <summary>
        /// Disposes the designer container only on explicit disposal, not on finalisation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 
        #region Component Designer generated code
 
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
 
        #endregion
    }
}
