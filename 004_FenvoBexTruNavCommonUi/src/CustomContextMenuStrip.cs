/*
 * Shows a custom popup in place of the standard context menu. The strip itself stays hidden and
 * cancels its own Opening, then shows a Popup that hosts a NavContextMenuStrip at the mouse. Each
 * CustomToolStripMenuItem or CustomToolStripSeparator added to Items has its display control
 * placed in the nav strip's flow panel and gets a size entry in ItemSizeTracker. Visibility and
 * resize events from those items recompute the popup size. Submenus toggle the popup's AutoClose
 * so it stays open while a child popup shows, and the Closing handler cancels closing while the
 * mouse is still over the panel.
 */
using FenvoBex.TruNav.CommonUi.PopupControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace FenvoBex.TruNav.CommonUi
{
    public class CustomContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// While true, the Opening handler skips showing the popup.
        /// </summary>
        private bool _keepClosed = false;
        private IContainer components;
        /// <summary>
        /// Hosts navContextMenuStrip; the sizing and item handlers set its Width, Height and
        /// AutoClose and close it.
        /// </summary>
        public PopupControl.Popup popup;
        private NavContextMenuStrip navContextMenuStrip;
        /// <summary>
        /// Holds one entry per display control in navContextMenuStrip.flowLayoutPanel1, in the same
        /// order, so a control's panel index from IndexOf is also its tracker index. Entries are
        /// only appended, so the two stay aligned as long as the panel order matches insertion
        /// order.
        /// </summary>
        private List<ItemSize> ItemSizeTracker = new List<ItemSize>();

        /// <summary>
        /// Size record for one display control; MaximumVisibleSize skips entries marked Hidden.
        /// </summary>
        private class ItemSize
        {
            private int _itemWidth = 0;
            private int _itemHeight = 0;
            private bool _hidden = false;

            public ItemSize(int width, int height, bool hidden)
            {
                ItemWidth = width;
                ItemHeight = height;
                Hidden = hidden;
            }

			public int ItemWidth { get => _itemWidth; set => _itemWidth = value; }
			public int ItemHeight { get => _itemHeight; set => _itemHeight = value; }
			public bool Hidden { get => _hidden; set => _hidden = value; }
		}
		public CustomContextMenuStrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnClick is protected, so this public wrapper lets other code raise the strip's Click
        /// event.
        /// </summary>
        public void NavClick(EventArgs e)
        {   
            
            OnClick(e);
        }

        /// <summary>
        /// Setting true also closes the popup at once; setting false only lets the next Opening
        /// show it again.
        /// </summary>
        public bool KeepClosed
        {
            get => _keepClosed;
			set 
            { 
                _keepClosed = value;
                if (value == true)
				{
                    popup.Close();
				}
            }
		}

		/// <summary>
		/// Converts the current screen mouse position to the nav strip's client coordinates and
		/// tests it against its client rectangle. Submenu items call this as the last step when
		/// they walk up their parent chain.
		/// </summary>
		public bool IsMouseInside()
		{
			return navContextMenuStrip.ClientRectangle.Contains(navContextMenuStrip.PointToClient(System.Windows.Forms.Control.MousePosition));
		}

        #region Custom Menu Events
        /// <summary>
        /// Receives the strip's own CancelEventArgs, which already has Cancel set to true; whether
        /// the popup appears afterwards depends only on KeepClosed.
        /// </summary>
        public event CancelEventHandler CustomContextMenuOpening;
        private void FireContextMenuOpening(object sender, CancelEventArgs e)
        {
            if (CustomContextMenuOpening == null)
            { return; }
            else
            {
                CustomContextMenuOpening(sender, e); 
            }
        }


		/// <summary>
		/// Raised on every Closing of the popup, including closings that the handler cancels.
		/// </summary>
		public event EventHandler CustomContextMenuClosing;
		private void FireContextMenuClosing()
		{
			if( CustomContextMenuClosing == null)
            { return; }
            else
            {
                CustomContextMenuClosing(this, new EventArgs());
            }
		}

		private void navContextMenuStrip_CloseSubPopups(object sender, EventArgs e)
		{
		}

		#endregion

		#region Standard Popup Events
		/// <summary>
		/// Keeps the popup open while the mouse is over it and AutoClose is off, which is the state
		/// subPopup_Opening sets while a submenu shows. Focus then returns to the popup, and the
		/// closing event fires in either case.
		/// </summary>
		private void CustomContextMenuStrip_Closing(object sender, CancelEventArgs e)
		{
			if (IsMouseInside() && popup.AutoClose == false)
			{
				e.Cancel = true;
			}

            popup.Focus();
            FireContextMenuClosing();
        }


		private void CustomContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Always cancels the base strip's own display; the hosted popup is shown in its place
            // below.
            e.Cancel = true;
            FireContextMenuOpening(sender, e);
            // Moves each display control back to the panel position stored in its Index when it
            // was added, so the visual order matches the order ItemSizeTracker uses.
            foreach (Control c in navContextMenuStrip.flowLayoutPanel1.Controls)
            {
                if (c is NavToolStripItem)
                {
                    navContextMenuStrip.flowLayoutPanel1.Controls.SetChildIndex((NavToolStripItem)c, ((NavToolStripItem)c).Index);
                }
				else if (c is NavToolStripSeparator)
				{
					navContextMenuStrip.flowLayoutPanel1.Controls.SetChildIndex((NavToolStripSeparator)c, ((NavToolStripSeparator)c).Index);
				}

			}

			if (!KeepClosed)
			{
                // Shown at the screen position of the mouse, as a standard context menu would be.
                popup.Show(System.Windows.Forms.Control.MousePosition);
				popup.Focus();
			}
        }
        /// <summary>
        /// When a submenu opens, AutoClose is turned off so clicks inside the submenu do not close
        /// this popup; the submenu's Closed handler below turns it back on.
        /// </summary>
        private void subPopup_Opening(object sender, CancelEventArgs e)
        {
            popup.AutoClose = false;
        }
        private void subPopup_Closing(object sender, ToolStripDropDownClosedEventArgs e)
        {      
            popup.AutoClose = true;

            popup.Focus();

        }

        #endregion

        #region Custom Menu Item Events

        /// <summary>
        /// Items raise this after a leaf click or a click outside every menu level. This is the top
        /// of the chain, so only this popup needs closing.
        /// </summary>
        private void item_FireClosePopups(object sender, EventArgs e)
        {
            popup.Focus();
            popup.Close();
        }
        /// <summary>
        /// Marks the sender's tracker slot hidden when its Visible is false, then resizes. For
        /// example, hiding a separator removes its height from the popup total.
        /// </summary>
        private void item_FireVisibleChanged(object sender, EventArgs e)
		{

            if (sender is CustomToolStripMenuItem)
			{
                CustomToolStripMenuItem tempSender = (CustomToolStripMenuItem)sender;
                int index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(tempSender.GetDisplay());
                ItemSizeTracker[index].Hidden = !tempSender.Visible;
            }
            else if (sender is CustomToolStripSeparator)
			{
                CustomToolStripSeparator tempSender = (CustomToolStripSeparator)sender;
                int index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(tempSender.GetDisplay());
                ItemSizeTracker[index].Hidden = !tempSender.Visible;
            }
            NavToolStripItem_Resize(sender, e);
        }

        /// <summary>
        /// Refreshes the sender's tracked width from NavWidth. It then sizes the popup to the
        /// widest visible item and the sum of visible heights, and sets every panel control to that
        /// width so all rows line up. Heights are recorded only when an item is added. When the
        /// strip itself is the sender, neither branch runs and only the recompute happens.
        /// </summary>
        private void NavToolStripItem_Resize(object sender, EventArgs e)
        {
            if(sender is CustomToolStripMenuItem)
			{
                CustomToolStripMenuItem item = (CustomToolStripMenuItem)sender;
                int index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(item.GetDisplay());
                ItemSizeTracker[index].ItemWidth = item.NavWidth;
            }
            else if(sender is CustomToolStripSeparator)
			{
                CustomToolStripSeparator item = (CustomToolStripSeparator)sender;
                int index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(item.GetDisplay());
                ItemSizeTracker[index].ItemWidth = item.NavWidth;
            }

            int[] Size = MaximumVisibleSize();

            popup.Height = Size[1];

            foreach (Control control in navContextMenuStrip.flowLayoutPanel1.Controls)
            {
                control.Width = Size[0];
            }
            popup.Width = Size[0];
        }

        /// <summary>
        /// Returns {width, height}: the largest ItemWidth and the sum of ItemHeight over entries
        /// that are not Hidden. For widths 120, 90 and 150 with heights 24, 24 and 8, and the
        /// second entry hidden, the result is {150, 32}. An empty or all-hidden tracker gives {0,
        /// 0}.
        /// </summary>
        private int[] MaximumVisibleSize()
        {
            int ItemWidth = 0;
            int ItemHeight = 0;
            foreach (ItemSize item in ItemSizeTracker)
            {
                if (item.ItemWidth > ItemWidth && !item.Hidden)
                {
                    ItemWidth = item.ItemWidth;
                }

                if (!item.Hidden)
                {
                    ItemHeight += item.ItemHeight;
                }

            }

            return new[] { ItemWidth, ItemHeight };
        }

        /// <summary>
        /// Hooks a new item into the popup. It subscribes to the item's submenu and item events,
        /// records this strip as its parent, and appends its display control to the panel. It then
        /// stores the resulting panel index on the control and appends a matching tracker entry, so
        /// panel and tracker indices agree. Any other item type gets only the final resize.
        /// </summary>
        private void CustomContextMenuStrip_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            if (e.Item is CustomToolStripMenuItem)
            {
                ((CustomToolStripMenuItem)e.Item).popup.Opening += new CancelEventHandler(subPopup_Opening);
                ((CustomToolStripMenuItem)e.Item).popup.Closed += new ToolStripDropDownClosedEventHandler(subPopup_Closing);
                ((CustomToolStripMenuItem)e.Item).FireClosePopups += new EventHandler(item_FireClosePopups);
                ((CustomToolStripMenuItem)e.Item).FireVisibleChanged += new EventHandler(item_FireVisibleChanged);
                ((CustomToolStripMenuItem)e.Item).FireResize += new EventHandler(NavToolStripItem_Resize);
                ((CustomToolStripMenuItem)e.Item).ParentMenuStrip = this;
                // The control must already be in the panel before IndexOf runs, or the stored
                // Index would be -1.
                navContextMenuStrip.AddControl(((CustomToolStripMenuItem)e.Item).GetDisplay());
                ((CustomToolStripMenuItem)e.Item).GetDisplay().Index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(((CustomToolStripMenuItem)e.Item).GetDisplay());

                ItemSize size = new ItemSize(((CustomToolStripMenuItem)e.Item).GetDisplay().Width, ((CustomToolStripMenuItem)e.Item).GetDisplay().Height, false);
                ItemSizeTracker.Add(size);
            }
			else if (e.Item is CustomToolStripSeparator)
			{
                ((CustomToolStripSeparator)e.Item).FireVisibleChanged += new EventHandler(item_FireVisibleChanged);

                navContextMenuStrip.AddControl(((CustomToolStripSeparator)e.Item).GetDisplay());
                ((CustomToolStripSeparator)e.Item).GetDisplay().Index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(((CustomToolStripSeparator)e.Item).GetDisplay());

                ItemSize size = new ItemSize(((CustomToolStripSeparator)e.Item).GetDisplay().Width, ((CustomToolStripSeparator)e.Item).GetDisplay().Height, false);
                ItemSizeTracker.Add(size);
            }
            // The sender here is the strip, so this call only recomputes the popup size.
            NavToolStripItem_Resize(sender, new EventArgs());
        }

		#endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the base strip and wraps navContextMenuStrip in the popup. The Opening and
        /// ItemAdded hooks are what route the standard ContextMenuStrip API to that popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.navContextMenuStrip = new NavContextMenuStrip();
            this.popup = new PopupControl.Popup(this.navContextMenuStrip);
            this.SuspendLayout();
            this.popup.Closing += new ToolStripDropDownClosingEventHandler(this.CustomContextMenuStrip_Closing);
            this.navContextMenuStrip.FireSelectedItemChanged += new EventHandler(this.navContextMenuStrip_CloseSubPopups);
            this.Visible = false;
            this.Opening += new CancelEventHandler(this.CustomContextMenuStrip_Opening);
            this.ItemAdded += new ToolStripItemEventHandler(this.CustomContextMenuStrip_ItemAdded);
            this.ResumeLayout(false);
        }
	}
}
