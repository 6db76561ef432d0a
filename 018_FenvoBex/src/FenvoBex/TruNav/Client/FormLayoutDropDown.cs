/*
 * Builds a borderless pop-up with a row of buttons for the fixed layout modes and two lists of
 * saved CustomView entries. Both lists are filled from the same input list, split by whether an
 * entry's layout mode is CustomLayout. Each button, list activation or context-menu entry hides
 * the pop-up first and then raises one of the public events. Handlers read the chosen entry back
 * through CustomLayoutSelected or CustomViewSelected, because the events carry no entry. The title
 * lookups search only what was last populated, and the pop-up also hides itself when it loses
 * activation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The viewer page's layout drop-down: the standard grid layouts, the saved custom layouts
    /// (custom views whose layout mode is CustomLayout; licence feature) and the saved custom
    /// views. Picking or acting on an entry raises an event; the viewer/coordinator read the
    /// entry from CustomLayoutSelected / CustomViewSelected.
    /// </summary>
    public class FormLayoutDropDown : Form
    {
        /// <summary>
        /// Carries the standard layout mode whose button was clicked.
        /// </summary>
        public delegate void LayoutModeHandler(LayoutMode layoutMode);

        /// <summary>
        /// Raised only by the standard-layout buttons, after the pop-up has been hidden.
        /// </summary>
        public event LayoutModeHandler LayoutSelected;
        /// <summary>
        /// These events carry no entry: the sender is this form and the arguments are empty.
        /// </summary>
        public event EventHandler CustomLayoutClicked;
        public event EventHandler CustomLayoutSave;
        public event EventHandler CustomLayoutEdit;
        public event EventHandler CustomLayoutDelete;
        public event EventHandler CustomLayoutMakePublic;
        public event EventHandler CustomViewClicked;
        public event EventHandler CustomViewSave;
        public event EventHandler CustomViewRename;
        public event EventHandler CustomViewDelete;
        public event EventHandler CustomViewMakePublic;

        /// <summary>
        /// The array order is the button order in the flow panel, so these 13 modes appear left to
        /// right and then wrap to the next row.
        /// </summary>
        private static readonly LayoutMode[] StandardLayouts =
        {
            LayoutMode.Grid1, LayoutMode.Grid4, LayoutMode.Grid9, LayoutMode.Grid16, LayoutMode.Grid25, LayoutMode.Grid36,
            LayoutMode.Tiles02_Horizontal, LayoutMode.Tiles02_Vertical, LayoutMode.Tiles03_Horizontal, LayoutMode.Tiles03_Vertical,
            LayoutMode.Tiles06_1, LayoutMode.Tiles08_1, LayoutMode.Tiles13_1
        };

        /// <summary>
        /// Each item's Tag holds its CustomView, which Selected, Find and
        /// GetCustomViewsByCustomLayoutTitle cast back.
        /// </summary>
        public ListView listViewCustomLayouts;
        public ListView listViewCustomViews;

        private FlowLayoutPanel panelLayouts;
        private bool _enableLicenseFeature;

        public FormLayoutDropDown()
        {
            // With StartPosition set to Manual, the form appears at whatever Location the caller
            // assigns before showing it.
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = NavColors.Shark;
            ForeColor = NavColors.GullGray;
            Size = new Size(300, 420);

            panelLayouts = new FlowLayoutPanel();
            panelLayouts.Dock = DockStyle.Top;
            panelLayouts.Height = 92;
            foreach (LayoutMode layoutMode in StandardLayouts)
            {
                // Each click handler captures its own copy of the mode, so every button raises the
                // mode it displays.
                LayoutMode value = layoutMode;
                Button button = new Button();
                // The button caption is the enum name, for example "Grid4".
                button.Text = value.ToString();
                button.Size = new Size(88, 24);
                button.FlatStyle = FlatStyle.Flat;
                button.Click += (s, e) =>
                {
                    // The pop-up is hidden before subscribers run; with no subscriber, a click
                    // only hides it.
                    Hide();
                    if (LayoutSelected != null)
                    {
                        LayoutSelected(value);
                    }
                };
                panelLayouts.Controls.Add(button);
            }

            listViewCustomLayouts = CreateList();
            // Each menu entry gets a function that returns the event rather than the event's
            // current value. The delegate is therefore read at click time, so subscribers added
            // after this constructor are still reached.
            listViewCustomLayouts.ContextMenuStrip = CreateMenu(
                Tuple.Create("Open", (Func<EventHandler>)(() => CustomLayoutClicked)),
                Tuple.Create("Save new layout", (Func<EventHandler>)(() => CustomLayoutSave)),
                Tuple.Create("Edit", (Func<EventHandler>)(() => CustomLayoutEdit)),
                Tuple.Create("Delete", (Func<EventHandler>)(() => CustomLayoutDelete)),
                Tuple.Create("Make public", (Func<EventHandler>)(() => CustomLayoutMakePublic)));
            // Activating an item does the same as the menu's "Open" entry.
            listViewCustomLayouts.ItemActivate += (s, e) => Fire(CustomLayoutClicked);

            listViewCustomViews = CreateList();
            listViewCustomViews.ContextMenuStrip = CreateMenu(
                Tuple.Create("Open", (Func<EventHandler>)(() => CustomViewClicked)),
                Tuple.Create("Save current view", (Func<EventHandler>)(() => CustomViewSave)),
                Tuple.Create("Rename", (Func<EventHandler>)(() => CustomViewRename)),
                Tuple.Create("Delete", (Func<EventHandler>)(() => CustomViewDelete)),
                Tuple.Create("Make public", (Func<EventHandler>)(() => CustomViewMakePublic)));
            listViewCustomViews.ItemActivate += (s, e) => Fire(CustomViewClicked);

            // Four rows: the two labels size to their text, and the two lists share the remaining
            // height 50/50.
            TableLayoutPanel lists = new TableLayoutPanel();
            lists.Dock = DockStyle.Fill;
            lists.RowCount = 4;
            lists.ColumnCount = 1;
            lists.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            lists.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            lists.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            lists.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            lists.Controls.Add(new Label { Text = "Custom layouts", AutoSize = true }, 0, 0);
            lists.Controls.Add(listViewCustomLayouts, 0, 1);
            lists.Controls.Add(new Label { Text = "Custom views", AutoSize = true }, 0, 2);
            lists.Controls.Add(listViewCustomViews, 0, 3);

            // The Fill control is added before the Top-docked panel, so WinForms docks the button
            // panel first and the lists fill only the space below it.
            Controls.Add(lists);
            Controls.Add(panelLayouts);
            // Starts with the custom-layout list disabled until a caller turns the licence feature
            // on.
            EnableLicenseFeature = false;
        }

        /// <summary>Custom layouts are a licensed feature: the list is usable only with the licence.</summary>
        public bool EnableLicenseFeature
        {
            get { return _enableLicenseFeature; }
            set
            {
                _enableLicenseFeature = value;
                // Only the custom-layout list is toggled; the custom-view list stays enabled
                // either way.
                listViewCustomLayouts.Enabled = value;
            }
        }

        /// <summary>
        /// Null when no custom layout is selected.
        /// </summary>
        public CustomView CustomLayoutSelected
        {
            get { return Selected(listViewCustomLayouts); }
        }

        public CustomView CustomViewSelected
        {
            get { return Selected(listViewCustomViews); }
        }

        /// <summary>Lists the custom layouts among the custom views.</summary>
        public void PopulateListCustom(List<CustomView> customViews, bool isEventMonitorOrPlaybackViewer)
        {
            // Passing true keeps only entries whose layout mode is CustomLayout. The list is
            // cleared first, so each call replaces its contents.
            Populate(listViewCustomLayouts, customViews, true);
        }

        /// <summary>Lists the custom views (every saved view that is not a custom layout).</summary>
        public void PopulateCustomeViews(List<CustomView> customViews, bool isEventMonitorOrPlaybackViewer)
        {
            // Passing false keeps every entry whose layout mode is not CustomLayout.
            Populate(listViewCustomViews, customViews, false);
        }

        public CustomView GetCustomLayoutByTitle(string title)
        {
            // Returns the first listed entry whose title matches ignoring case, or null; it looks
            // only at what the last populate call put in the list.
            return Find(listViewCustomLayouts, title);
        }

        public CustomView GetCustomViewByTitle(string title)
        {
            return Find(listViewCustomViews, title);
        }

        /// <summary>The custom views built on the custom layout with that title.</summary>
        public List<CustomView> GetCustomViewsByCustomLayoutTitle(string title)
        {
            List<CustomView> views = new List<CustomView>();
            // Scans the custom-view list. Views whose settings have no CustomLayout are skipped,
            // and titles are compared ignoring case.
            foreach (ListViewItem item in listViewCustomViews.Items)
            {
                CustomView view = (CustomView)item.Tag;
                if (view.Settings.CustomLayout != null && string.Equals(view.Settings.CustomLayout.Title, title, StringComparison.InvariantCultureIgnoreCase))
                {
                    views.Add(view);
                }
            }
            return views;
        }

        public int GetCustomViewsCountByLayoutTitle(string title)
        {
            // Builds the full match list and returns its size.
            return GetCustomViewsByCustomLayoutTitle(title).Count;
        }

        /// <summary>
        /// Clicking anywhere outside the pop-up deactivates it, which hides it.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Hide();
        }

        private static bool IsCustomLayout(CustomView view)
        {
            return view.Settings.LayoutMode == LayoutMode.CustomLayout;
        }

        /// <summary>
        /// Rebuilds one list from scratch. A null input leaves the list empty, and
        /// BeginUpdate/EndUpdate hold off repainting while items are replaced.
        /// </summary>
        private static void Populate(ListView listView, List<CustomView> customViews, bool customLayouts)
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            if (customViews != null)
            {
                foreach (CustomView view in customViews)
                {
                    // Example: a view with LayoutMode.CustomLayout gives true, so it is kept only
                    // when customLayouts is true.
                    if (IsCustomLayout(view) != customLayouts)
                    {
                        continue;
                    }
                    ListViewItem item = new ListViewItem(view.Title, 0);
                    item.Tag = view;
                    listView.Items.Add(item);
                }
            }
            listView.EndUpdate();
        }

        private static CustomView Find(ListView listView, string title)
        {
            foreach (ListViewItem item in listView.Items)
            {
                // The cast relies on Populate having tagged every item with its CustomView.
                CustomView view = (CustomView)item.Tag;
                if (string.Equals(view.Title, title, StringComparison.InvariantCultureIgnoreCase))
                {
                    return view;
                }
            }
            return null;
        }

        private static CustomView Selected(ListView listView)
        {
            // MultiSelect is off, so the first selected item is the only one; the result is null
            // when nothing is selected.
            return listView.SelectedItems.Count == 0 ? null : listView.SelectedItems[0].Tag as CustomView;
        }

        private static ListView CreateList()
        {
            ListView listView = new ListView();
            listView.Dock = DockStyle.Fill;
            listView.View = View.List;
            listView.MultiSelect = false;
            // Keeps the selection visible after focus leaves the list, for example while its
            // context menu is open.
            listView.HideSelection = false;
            listView.BackColor = NavColors.Bunker;
            listView.ForeColor = Color.White;
            return listView;
        }

        /// <summary>
        /// Each entry pairs a menu caption with a getter for the event that the entry raises.
        /// </summary>
        private ContextMenuStrip CreateMenu(params Tuple<string, Func<EventHandler>>[] entries)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (Tuple<string, Func<EventHandler>> entry in entries)
            {
                Func<EventHandler> handler = entry.Item2;
                menu.Items.Add(entry.Item1, null, (s, e) => Fire(handler()));
            }
            return menu;
        }

        /// <summary>
        /// Hides the pop-up, then raises the event, if it has subscribers, with this form as
        /// sender.
        /// </summary>
        private void Fire(EventHandler handler)
        {
            Hide();
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
