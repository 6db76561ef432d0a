/*
 * Separator whose drawn form is a NavToolStripSeparator. The native separator is hidden, and
 * Visible and NavWidth act on the display control so a parent menu can track and size it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi.PopupControl;

namespace FenvoBex.TruNav.CommonUi
{
    public class CustomToolStripSeparator : ToolStripSeparator
    {
        /// <summary>
        /// Starts false, so Visible reports false until it is set, whatever the display control
        /// shows.
        /// </summary>
        private bool _visible;
        private bool _enabled;
        private IContainer components;
        private NavToolStripSeparator navToolStripSeparator;

		public bool Visible
		{
			get => _visible;
			set { navToolStripSeparator.Visible = value; _visible = value; FireVisibleChanged?.Invoke(this, new EventArgs()); }
		}

		public int NavWidth
		{
			get => navToolStripSeparator.Width;
			set => navToolStripSeparator.Width = value;
		}
		public bool Enabled { get => _enabled; set => _enabled = value; }

		public CustomToolStripSeparator()
        {
            InitializeComponent();
        }

        public NavToolStripSeparator GetDisplay()
        {
            return navToolStripSeparator;
        }

		#region Custom Menu Item Events 

		public event EventHandler FireVisibleChanged;
		#endregion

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
            this.navToolStripSeparator = new NavToolStripSeparator();
            this.components = new Container();
            base.Visible = false;
        }
	}
}
