/*
 * Radio button that adds a public NavOnClick for raising Click from outside; painting is left to
 * the base control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace FenvoBex.TruNav.CommonUi
{
    public class NavRadioButton : RadioButton
    {
        private IContainer components;

        public NavRadioButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnClick is protected, so this public wrapper lets other code raise the click.
        /// </summary>
        public void NavOnClick(EventArgs e)
        {
            OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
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
            this.components = new Container();
        }
    }


}
