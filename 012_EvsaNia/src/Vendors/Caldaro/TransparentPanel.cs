using System.ComponentModel;
using System.Windows.Forms;
using EvsaNia;

namespace EvsaNia.Vendors.Caldaro {
    /// <summary>
    /// Panel that never paints its own background, so whatever lies beneath shows through.
    /// </summary>
    public class TransparentPanel : Panel {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        public TransparentPanel() {}

        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // The extra style bit is ORed onto the base styles, so the base bits are kept. It
                // takes effect when the handle is created.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        /// <summary>
        /// Left empty on purpose so nothing is erased. Removing it brings back the default
        /// background fill and hides what is underneath.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {
        }
    }
}
