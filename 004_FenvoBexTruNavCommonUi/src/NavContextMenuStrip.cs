using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi
{
    /// <summary>
    /// Body of a custom menu: a top-down flow panel holding the NavToolStripItem and
    /// NavToolStripSeparator display controls, shown inside a PopupControl.Popup.
    /// </summary>
    public class NavContextMenuStrip : UserControl
    {
        private IContainer components;
        public FlowLayoutPanel flowLayoutPanel1;

        public NavContextMenuStrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised when the pointer moves onto another item of this menu.
        /// </summary>
        public event EventHandler FireSelectedItemChanged;

        /// <summary>
        /// Appends a display control at the end of the menu.
        /// </summary>
        public void AddControl(Control control)
        {
            control.Margin = Padding.Empty;
            control.MouseEnter += new EventHandler(this.item_MouseEnter);
            this.flowLayoutPanel1.Controls.Add(control);
        }

        private void item_MouseEnter(object sender, EventArgs e)
        {
            FireSelectedItemChanged?.Invoke(sender, e);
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
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.SuspendLayout();
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Margin = Padding.Empty;
            this.flowLayoutPanel1.Padding = Padding.Empty;
            this.flowLayoutPanel1.BackColor = NavColors.OuterSpace;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.BackColor = NavColors.OuterSpace;
            this.Margin = Padding.Empty;
            this.Padding = Padding.Empty;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "NavContextMenuStrip";
            this.Size = new Size(150, 24);
            this.ResumeLayout(false);
        }
    }
}
