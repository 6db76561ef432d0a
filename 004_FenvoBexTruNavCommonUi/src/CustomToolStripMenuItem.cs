/*
 * Menu item whose visible form is a NavToolStripItem rather than the native item. Text, checked
 * state, image, visibility and enabled state are mirrored onto that control, and the native item
 * stays hidden. Sub-items added to DropDownItems go into this item's own NavContextMenuStrip
 * inside a Popup, with an ItemSize list kept parallel to that panel for sizing, just as the
 * context strip does for its top level. Clicking or hovering over the display opens the submenu
 * beside it. Clicking a leaf raises FireClosePopups, which each parent item forwards upward until
 * the context strip closes its popup, and then raises this item's Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi.PopupControl;

namespace FenvoBex.TruNav.CommonUi
{
    public class CustomToolStripMenuItem : ToolStripMenuItem
    {
        #region Private Data Members
        /// <summary>
        /// The parent item's dropDownItemAdded sets _parent, and the context strip's ItemAdded sets
        /// _parentStrip; IsMouseInside walks upward through these.
        /// </summary>
        private CustomToolStripMenuItem _parent;
        private CustomContextMenuStrip _parentStrip;
        private IContainer components;
        public PopupControl.Popup popup;
        private NavContextMenuStrip navContextMenuStrip;
        public NavToolStripItem navToolStripItem;
        /// <summary>
        /// Parallel to navContextMenuStrip.flowLayoutPanel1.Controls. dropDownItemAdded appends an
        /// entry before adding the control, and Clear empties both, so IndexOf on the panel gives
        /// the tracker slot.
        /// </summary>
        private List<ItemSize> ItemSizeTracker = new List<ItemSize>();
        /// <summary>
        /// Starts true; the Visible property declared below reports this field rather than the
        /// native item's state.
        /// </summary>
        private bool _visible = true;
        private bool _enabled = true;
        private ToolStripItemDisplayStyle _displayStyle = ToolStripItemDisplayStyle.Text;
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
		#endregion

		public CustomToolStripMenuItem()
        {
            InitializeComponent(a.c.cc(), a.c.cc());


        }

        /// <summary>
        /// A call with one string argument binds here rather than to the two-parameter constructor,
        /// because C# prefers the overload that needs no default values.
        /// </summary>
        public CustomToolStripMenuItem(String name)
        {
            InitializeComponent(name, a.c.cc());
            this.navToolStripItem.Name = name;
            this.navToolStripItem.Text = a.c.cc();
        }

        public CustomToolStripMenuItem(String name, String text = "")
        {
            InitializeComponent(name, text);
            this.navToolStripItem.Name = name;
            this.navToolStripItem.Text = text;
        }

        /// <summary>
        /// Width reported to the parent for sizing; the parent stretches every row to the largest
        /// of these values.
        /// </summary>
        public int NavWidth
        {
            get => navToolStripItem.MinimumWidth;
        }
		public CustomToolStripMenuItem ParentMenu { set { _parent = value; } get { return _parent; } }
		public CustomContextMenuStrip ParentMenuStrip { set { _parentStrip = value; } get { return _parentStrip; } }
		/// <summary>
		/// Declared here, this hides the inherited Visible, so only references typed as
		/// CustomToolStripMenuItem reach this setter. It shows or hides the display control and
		/// raises FireVisibleChanged, so the parent marks the tracker slot hidden and resizes.
		/// </summary>
		public bool Visible
		{
			get => _visible;
			set { navToolStripItem.Visible = value; _visible = value; FireVisibleChanged?.Invoke(this, new EventArgs()); }
		}
		public bool Enabled { get => _enabled; set { _enabled = value; navToolStripItem.Enabled = value; } }
		public ToolStripItemDisplayStyle DisplayStyle { get => _displayStyle; set { navToolStripItem.DisplayStyle = value; _displayStyle = value; } }
		public Image Image { get => navToolStripItem.Image; set => navToolStripItem.Image = value; }
		public Image ToggleImage { get => navToolStripItem.ToggleImage; set => navToolStripItem.ToggleImage = value; }

		/// <summary>
		/// OnClick is protected, so this wrapper lets navToolStripItem_Click and other code raise
		/// Click for leaf items.
		/// </summary>
		public void NavClick(EventArgs e)
        {
            OnClick(e);
        }

        private void visibleChanged(object sender, EventArgs e)
		{
        }


        private void dropDownItemRemoved(object sender, ToolStripItemEventArgs e)
        {

        }
        /// <summary>
        /// Empties the tracker and the panel together so their indices stay aligned; DropDownItems
        /// is left untouched.
        /// </summary>
        public void Clear()
        {
           ItemSizeTracker.Clear();
            this.navContextMenuStrip.flowLayoutPanel1.Controls.Clear();
        }
        /// <summary>
        /// Hooks a new sub-item: its popup's Opening and Closing, its close, visibility and resize
        /// events, this item's expand indicator, and its ParentMenu. The tracker entry is appended
        /// before AddControl, so the new control's panel index equals its tracker index. The final
        /// resize gets the drop-down as sender, so it only recomputes the popup size.
        /// </summary>
        private void dropDownItemAdded(object sender, ToolStripItemEventArgs e)
        {
            if (e.Item is CustomToolStripMenuItem)
            {
                ((CustomToolStripMenuItem)e.Item).popup.Opening += new CancelEventHandler(subPopup_Opening);
                ((CustomToolStripMenuItem)e.Item).popup.Closing += new ToolStripDropDownClosingEventHandler(subPopup_Closing);
                ((CustomToolStripMenuItem)e.Item).FireClosePopups += new EventHandler(item_FireClosePopups);
                ((CustomToolStripMenuItem)e.Item).FireVisibleChanged += new EventHandler(item_FireVisibleChanged);
                ((CustomToolStripMenuItem)e.Item).FireResize += new EventHandler(NavToolStripItem_Resize);
                this.navToolStripItem.ExpandVisible();
                ((CustomToolStripMenuItem)e.Item).ParentMenu = this;

                ItemSize size = new ItemSize(((CustomToolStripMenuItem)e.Item).GetDisplay().Width, ((CustomToolStripMenuItem)e.Item).GetDisplay().Height, false);
                ItemSizeTracker.Add(size);

                this.navContextMenuStrip.AddControl(((CustomToolStripMenuItem)e.Item).GetDisplay());
            }
			else if (e.Item is CustomToolStripSeparator)
			{
                NavToolStripSeparator item = ((CustomToolStripSeparator)e.Item).GetDisplay();

                ((CustomToolStripSeparator)e.Item).FireVisibleChanged += new EventHandler(item_FireVisibleChanged);


                ItemSize size = new ItemSize(item.Width, item.Height, false);
                ItemSizeTracker.Add(size);
                this.navContextMenuStrip.AddControl(item);
                this.navContextMenuStrip.Visible = true;
            }

            NavToolStripItem_Resize(sender, new EventArgs());
        }

		/// <summary>
		/// Returns true when the mouse is over this item's submenu panel or over any ancestor's
		/// panel. It checks its own panel, recurses through ParentMenu, and at the top item asks
		/// the context strip. For an item two levels deep, the checks run on its own panel, its
		/// parent's, its grandparent's and finally the strip's. It returns false when no level
		/// contains the mouse.
		/// </summary>
		public bool IsMouseInside()
		{
            if(this.navContextMenuStrip.ClientRectangle.Contains(this.navContextMenuStrip.PointToClient(System.Windows.Forms.Control.MousePosition)))
			{
                return true;
			}
            if(this.ParentMenu != null)
			{
                 return this.ParentMenu.IsMouseInside();
			}
            else if(this.ParentMenu == null && this.ParentMenuStrip != null)
			{
                return this.ParentMenuStrip.IsMouseInside();
            }

            return false;
        }

		#region Custom Menu Item Events

		/// <summary>
		/// Closes this item's submenu and forwards the event upward with the original sender, so a
		/// close that starts deep in the tree closes every popup up to the context strip.
		/// </summary>
		private void item_FireClosePopups(object sender, EventArgs e)
        {
            this.popup.Close();
            FireClosePopups?.Invoke(sender, e);
        }
        /// <summary>
        /// Same bookkeeping as in the context strip: the sender's slot is marked hidden according
        /// to its Visible, then the popup is resized.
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
        /// Updates the sender's tracked width, then sizes this submenu popup to the widest visible
        /// row and the total visible height, as the context strip does for its top level.
        /// </summary>
        private void NavToolStripItem_Resize(object sender, EventArgs e)
        {
            if(sender is CustomToolStripMenuItem)
			{
                CustomToolStripMenuItem item = (CustomToolStripMenuItem)sender;
                int index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(item.GetDisplay());
                ItemSizeTracker[index].ItemWidth = item.NavWidth;
            }
			else if (sender is CustomToolStripSeparator)
			{
                CustomToolStripSeparator item = (CustomToolStripSeparator)sender;
                int index = navContextMenuStrip.flowLayoutPanel1.Controls.IndexOf(item.GetDisplay());
                ItemSizeTracker[index].ItemWidth = item.NavWidth;
            }

            int[] Size = MaximumVisibleSize();

            this.popup.Height = Size[1];

            foreach (Control control in this.navContextMenuStrip.flowLayoutPanel1.Controls)
            {
                control.Width = Size[0];
            }
            this.popup.Width = Size[0];
        }
        /// <summary>
        /// Same rule as in the context strip: the widest non-hidden width and the sum of non-hidden
        /// heights, giving {0, 0} for an empty list.
        /// </summary>
        private int[] MaximumVisibleSize()
		{
            int ItemWidth = 0;
            int ItemHeight = 0;

            foreach(ItemSize item in ItemSizeTracker)
			{
                if(item.ItemWidth > ItemWidth && !item.Hidden)
				{
                    ItemWidth = item.ItemWidth;
                }

				if (!item.Hidden)
				{
                    ItemHeight += item.ItemHeight;
                }

            }

            return new [] { ItemWidth, ItemHeight };
        }
		public NavToolStripItem GetDisplay()
		{
            return navToolStripItem;
		}
        /// <summary>
        /// Handles three cases. An explicit Close always proceeds. Any other reason with the mouse
        /// outside every level raises FireClosePopups, so the whole chain closes. Any other reason
        /// with the mouse inside some level is cancelled, so a click in a parent menu leaves this
        /// submenu open.
        /// </summary>
        private void popup_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            bool mouseInside = IsMouseInside();
            if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled && !mouseInside)
            {
                FireClosePopups(sender, e);
            }
            else if (e.CloseReason == ToolStripDropDownCloseReason.CloseCalled)
            {
                e.Cancel = false;
            }
            else
            {
                if (mouseInside)
                {
                    e.Cancel = true;
                }
            }

        }
        /// <summary>
        /// When a child's submenu opens, AutoClose is turned off on this item's popup so it stays
        /// open beneath the child.
        /// </summary>
        private void subPopup_Opening(object sender, CancelEventArgs e)
        {
            popup.AutoClose = false;
        }
        /// <summary>
        /// Runs when a child submenu is closing and follows the same three cases as popup_Closing;
        /// on an explicit Close it also turns this item's AutoClose back on.
        /// </summary>
        private void subPopup_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            bool mouseInside = IsMouseInside();
            if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled && !mouseInside)
            {
                FireClosePopups(sender, e);
            }
            else if (e.CloseReason == ToolStripDropDownCloseReason.CloseCalled)
            {
                popup.AutoClose = true;
                e.Cancel = false;
            }

            else
            {
                if(mouseInside)
				{
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// A leaf item first closes the whole popup chain and then raises Click, so the menu is
        /// gone before click handlers run. An item with sub-items instead opens its submenu at the
        /// display's right edge (x = Width, y = 0).
        /// </summary>
        private void navToolStripItem_Click(object sender, EventArgs e)
        {
            if (this.DropDownItems.Count == 0)
            {              
                FireClosePopups(sender, e);
                NavClick(e);
            }
            else
            {
                this.popup.Show(navToolStripItem, navToolStripItem.Width, 0);
            }
            
        }
        /// <summary>
        /// Closes the popup that hosts this item's panel; the cast assumes that parent is a Popup.
        /// </summary>
        private void navToolStripItem_CloseDropDown(object sender, EventArgs e)
        {
            if (navContextMenuStrip.Parent != null)
            {
                ((PopupControl.Popup)navContextMenuStrip.Parent).Close();
            }
        }

        /// <summary>
        /// Hovering over an item with sub-items opens its submenu at the same position a click
        /// would.
        /// </summary>
        private void navToolStripItem_MouseEnter(object sender, EventArgs e)
        {
            if (this.DropDownItems.Count > 0)
            {
                this.popup.Show(navToolStripItem, navToolStripItem.Width, 0);
            }
        }

        /// <summary>
        /// Re-raised with this item as the sender so the parent can find its display control
        /// through GetDisplay.
        /// </summary>
        private void navToolStripItem_FireResize(object sender, EventArgs e)
        {
            FireResize?.Invoke(this, e);
        }

        /// <summary>
        /// Copies the native Text onto the display control, since only the display control is
        /// drawn.
        /// </summary>
        private void textChanged(object sender, EventArgs e)
        {
            this.navToolStripItem.Text = this.Text;
        }

        private void checkedChanged(object sender, EventArgs e)
        {
            this.navToolStripItem.CheckedChanged(Checked);
        }

		#endregion

		#region Custom Menu Item Events 
		public event EventHandler FireClosePopups;
        public event EventHandler FireVisibleChanged;
        public event EventHandler FireResize;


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
        /// Hides the native item and routes every user-facing interaction through navToolStripItem;
        /// dropDownItemAdded redirects items added to DropDown into navContextMenuStrip.
        /// </summary>
        private void InitializeComponent(String name, String text)
        {
            this.navContextMenuStrip = new NavContextMenuStrip();
            this.navToolStripItem = new NavToolStripItem(name, text);
            this.popup = new PopupControl.Popup(this.navContextMenuStrip);
            this.components = new Container();
            this.popup.Closing += new ToolStripDropDownClosingEventHandler(this.popup_Closing);
            this.navToolStripItem.Click += new EventHandler(this.navToolStripItem_Click);
            this.navToolStripItem.MouseEnter += new EventHandler(this.navToolStripItem_MouseEnter);
            this.navToolStripItem.FireCloseSubPopup += new EventHandler(this.navToolStripItem_CloseDropDown);
            this.navToolStripItem.Resize += new EventHandler(this.navToolStripItem_FireResize);
            base.Visible = false;
            this.VisibleChanged += new EventHandler(this.visibleChanged);
            this.DropDown.ItemAdded += new ToolStripItemEventHandler(this.dropDownItemAdded);
            this.DropDown.ItemRemoved += new ToolStripItemEventHandler(this.dropDownItemRemoved);
            this.TextChanged += new EventHandler(this.textChanged);
            this.CheckedChanged += new EventHandler(this.checkedChanged);
        }
    }
}
