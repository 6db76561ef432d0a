/*
 * Flat-style check box that releases its component container on disposal and offers a public way
 * to raise its Click handling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    public class NavCheckBox : CheckBox
    {
        private System.ComponentModel.IContainer components;

        public NavCheckBox()
        {
            InitializeComponent();
            this.FlatStyle = FlatStyle.Flat;
        }
        
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Calls the protected OnClick so code outside the class can run Click handling as if the
        /// box had been clicked.
        /// </summary>
        public void NavClick(EventArgs e)
        {
            this.OnClick(e);
        }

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
    }
}
