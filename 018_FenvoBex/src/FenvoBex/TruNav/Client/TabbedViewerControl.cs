/*
 * Keeps a list of viewer pages, each paired with a TabButton in a strip above a panel that shows
 * one attached viewer at a time, and the viewer's Tag holds its button so every removal path can
 * find it. AddTabPage wires the button's click, delete and detach events back into this class, and
 * the first page added becomes active. A delete asks the TabDelete subscriber first and, once
 * agreed, RemoveViewer drops the page and activates the first attached page left, or raises
 * TabAddNew when there is none. A detached viewer moves into its own Form, stays in the list with
 * its button hidden, and closing that window goes through the same TabDelete check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EvsaNia;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The main window's viewer area: a row of tab buttons (one per Viewer page, plus "+" for a
    /// new page) above the active viewer. A tab can be detached into its own window; it stays in
    /// Viewers. Adding, deleting, activating and deactivating tabs is raised to CoordinatorViewer,
    /// which may refuse a delete (TabDelete returns false). timerVideoTime drives the players'
    /// time display.
    /// </summary>
    public class TabbedViewerControl : UserControl
    {
        public delegate void UniversalHandler();
        public delegate void ViewerHandler(Viewer viewer);
        /// <summary>
        /// Returning false from the subscriber keeps the tab; with no subscriber a delete always
        /// goes ahead.
        /// </summary>
        public delegate bool TabDeleteHandler(Viewer viewer, bool isCustomLayout, bool isDewarp);

        public event UniversalHandler TabAddNew;
        public event TabDeleteHandler TabDelete;
        public event ViewerHandler TabActivated;
        public event ViewerHandler TabDeactivated;

        /// <summary>
        /// The timer is enabled in the constructor with a one-second interval, but this class
        /// attaches no Tick handler, so anything shown on each tick comes from outside subscribers.
        /// </summary>
        public Timer timerVideoTime;

        /// <summary>
        /// The list order is the tab order, and ActivateFirstAttached picks the replacement page
        /// from it.
        /// </summary>
        private readonly List<Viewer> _viewers = new List<Viewer>();
        /// <summary>
        /// This is null before the first page is added, after ClearTabs, and for a moment while an
        /// active page is detached or removed, until another page is activated.
        /// </summary>
        private Viewer _activeViewer;
        private bool _isMaximized;

        private FlowLayoutPanel panelTabs;
        private Button buttonAddTab;
        private Panel panelViewer;

        public TabbedViewerControl()
        {
            Audit = new List<DashboardControlAudit>();
            DashBoardDevice = new List<DashboardControlDevice>();
            DashBoardNotification = new List<DashboardControlNotification>();
            DashBoardParkingManagement = new List<DashboardControlParkingManagement>();

            timerVideoTime = new Timer();
            timerVideoTime.Interval = 1000;
            timerVideoTime.Enabled = true;

            panelTabs = new FlowLayoutPanel();
            buttonAddTab = new Button();
            panelViewer = new Panel();
            SuspendLayout();

            buttonAddTab.Text = "+";
            buttonAddTab.Size = new Size(24, 24);
            buttonAddTab.FlatStyle = FlatStyle.Flat;
            buttonAddTab.ForeColor = NavColors.GullGray;
            buttonAddTab.Margin = new Padding(0);
            // With no TabAddNew subscriber, clicking "+" does nothing.
            buttonAddTab.Click += (s, e) => { if (TabAddNew != null) TabAddNew(); };

            panelTabs.Dock = DockStyle.Top;
            panelTabs.Height = 26;
            panelTabs.WrapContents = false;
            panelTabs.BackColor = NavColors.Bunker;
            panelTabs.Controls.Add(buttonAddTab);

            panelViewer.Dock = DockStyle.Fill;
            panelViewer.BackColor = Color.Black;

            // WinForms docks the last-added control first, so panelTabs takes the top 26 pixels
            // and panelViewer fills what is left.
            Controls.Add(panelViewer);
            Controls.Add(panelTabs);
            ResumeLayout(false);
        }

        /// <summary>Every viewer page, the detached ones included (a new list on each call).</summary>
        public List<Viewer> Viewers
        {
            // A copy is returned, so callers can remove tabs while they loop over the result
            // without changing the loop's source.
            get { return new List<Viewer>(_viewers); }
        }

        public Viewer ActiveViewer
        {
            get { return _activeViewer; }
        }

        /// <summary>The video players of all viewer pages.</summary>
        public List<VideoPlayer> VideoPlayers
        {
            get
            {
                // The list is rebuilt on every call in tab order, and it includes the players of
                // detached viewers.
                List<VideoPlayer> players = new List<VideoPlayer>();
                foreach (Viewer viewer in _viewers)
                {
                    players.AddRange(viewer.VideoPlayers);
                }
                return players;
            }
        }

        /// <summary>The maps of all viewer pages.</summary>
        public List<MapControl> Maps
        {
            get
            {
                List<MapControl> maps = new List<MapControl>();
                foreach (Viewer viewer in _viewers)
                {
                    maps.AddRange(viewer.Maps);
                }
                return maps;
            }
        }

        /// <summary>The websites of all viewer pages.</summary>
        public List<WebsiteControl> Websites
        {
            get
            {
                List<WebsiteControl> websites = new List<WebsiteControl>();
                foreach (Viewer viewer in _viewers)
                {
                    websites.AddRange(viewer.Websites);
                }
                return websites;
            }
        }

        /// <summary>The people counting views of all viewer pages.</summary>
        public List<PeopleCountViewControl> PeopleCounting
        {
            get
            {
                List<PeopleCountViewControl> peopleCounting = new List<PeopleCountViewControl>();
                foreach (Viewer viewer in _viewers)
                {
                    peopleCounting.AddRange(viewer.PeopleCounting);
                }
                return peopleCounting;
            }
        }

        /// <summary>
        /// All four lists are created empty in the constructor; the private setter lets callers
        /// change their contents but not replace them.
        /// </summary>
        public List<DashboardControlAudit> Audit { get; private set; }

        public List<DashboardControlDevice> DashBoardDevice { get; private set; }

        public List<DashboardControlNotification> DashBoardNotification { get; private set; }

        public List<DashboardControlParkingManagement> DashBoardParkingManagement { get; private set; }

        /// <summary>Kept by CoordinatorMain when it hides the side panels around the viewer.</summary>
        public bool IsMaximized
        {
            get { return _isMaximized; }
            set { _isMaximized = value; }
        }

        public void HideViewerTabsPanel(bool hide)
        {
            // panelViewer is docked Fill, so it grows into the space the hidden strip leaves.
            panelTabs.Visible = !hide;
        }

        /// <summary>Adds a page for the viewer; its tab button is kept in viewer.Tag.</summary>
        public void AddTabPage(Viewer viewer)
        {
            TabButton tabButton = new TabButton(viewer);
            tabButton.TabClicked += ActivateTab;
            tabButton.TabDelete += TabButton_TabDelete;
            tabButton.TabDetatched += TabButton_TabDetatched;
            // The Tag link is how ActivateTab, RemoveViewer, RemoveDetachedViewer and ClearTabs
            // find the page's button.
            viewer.Tag = tabButton;
            viewer.Dock = DockStyle.Fill;
            // A new page stays hidden until it is activated, so only the active viewer is visible
            // in panelViewer.
            viewer.Visible = false;

            _viewers.Add(viewer);
            panelViewer.Controls.Add(viewer);
            panelTabs.Controls.Add(tabButton);
            // This moves "+" to the end so it stays to the right of every tab; after the first
            // AddTabPage the strip holds [+, tab1], Count - 1 is 1, and the order becomes [tab1,
            // +].
            panelTabs.Controls.SetChildIndex(buttonAddTab, panelTabs.Controls.Count - 1);

            // Only the first page added, or the first after a ClearTabs, is activated
            // automatically; later pages wait for a click.
            if (_activeViewer == null)
            {
                ActivateTab(tabButton);
            }
        }

        /// <summary>Shows the tab's viewer; a detached viewer's window is brought to the front instead.</summary>
        public void ActivateTab(TabButton tabButton)
        {
            // A null button can arrive from ActivateFirstAttached when a viewer's Tag is not a
            // TabButton.
            if (tabButton == null)
            {
                return;
            }

            Viewer viewer = tabButton.Viewer;
            // A detached viewer lives in its own window, so the call only focuses that window and
            // leaves _activeViewer and the events untouched.
            if (viewer.IsDetached)
            {
                Form form = viewer.FindForm();
                if (form != null)
                {
                    form.Activate();
                }
                return;
            }

            // Activating the page that is already active skips the deactivation step but still
            // raises TabActivated again.
            if (_activeViewer != null && _activeViewer != viewer)
            {
                Viewer previous = _activeViewer;
                TabButton previousButton = previous.Tag as TabButton;
                if (previousButton != null)
                {
                    previousButton.IsActive = false;
                }
                if (!previous.IsDetached)
                {
                    previous.Visible = false;
                }
                if (TabDeactivated != null)
                {
                    TabDeactivated(previous);
                }
            }

            _activeViewer = viewer;
            tabButton.IsActive = true;
            viewer.Visible = true;
            // BringToFront puts the viewer at the top of panelViewer's z-order, above the hidden
            // pages.
            viewer.BringToFront();
            if (TabActivated != null)
            {
                TabActivated(viewer);
            }
        }

        /// <summary>
        /// Deletes the tab when CoordinatorViewer agrees (it closes the tiles first and may ask the
        /// user); the next tab is activated, and a new one added when none is left.
        /// </summary>
        public bool DoTabDelete(TabButton tabButton, bool isCustomLayout, bool isDewarp)
        {
            if (tabButton == null)
            {
                return false;
            }

            Viewer viewer = tabButton.Viewer;
            // The subscriber may close the page's tiles and ask the user before it answers.
            if (TabDelete != null && !TabDelete(viewer, isCustomLayout, isDewarp))
            {
                return false;
            }

            RemoveViewer(viewer);
            return true;
        }

        /// <summary>Deletes the tab of a custom layout that is being deleted.</summary>
        public void CustomLayout_TabDelete(TabButton tabButton, bool isCustomLayout)
        {
            // A dewarp delete never comes through this path.
            DoTabDelete(tabButton, isCustomLayout, false);
        }

        /// <summary>Forgets a detached viewer whose window is closing.</summary>
        public void RemoveDetachedViewer(Viewer viewer)
        {
            // The active page is not changed here, because a detached viewer is never the active
            // one.
            _viewers.Remove(viewer);
            TabButton tabButton = viewer.Tag as TabButton;
            if (tabButton != null)
            {
                panelTabs.Controls.Remove(tabButton);
                tabButton.Dispose();
            }
        }

        /// <summary>Removes every tab and viewer (the default viewer is added afterwards).</summary>
        public void ClearTabs()
        {
            foreach (Viewer viewer in _viewers.ToArray())
            {
                TabButton tabButton = viewer.Tag as TabButton;
                if (tabButton != null)
                {
                    panelTabs.Controls.Remove(tabButton);
                    tabButton.Dispose();
                }
                // A detached viewer's parent is its own Form, so only viewers still inside
                // panelViewer are removed from it.
                if (viewer.Parent == panelViewer)
                {
                    panelViewer.Controls.Remove(viewer);
                }
            }
            // No TabDeactivated is raised here, so the page added next through AddTabPage becomes
            // active with no deactivation event.
            _viewers.Clear();
            _activeViewer = null;
        }

        private void TabButton_TabDelete(TabButton tabButton)
        {
            // A delete from the tab's own button is never treated as a custom layout or dewarp
            // delete.
            DoTabDelete(tabButton, false, false);
        }

        /// <summary>Moves the tab's viewer into a window of its own; closing the window deletes the viewer.</summary>
        private void TabButton_TabDetatched(TabButton tabButton)
        {
            Viewer viewer = tabButton.Viewer;
            // A second detach request for a viewer that is already detached is ignored.
            if (viewer.IsDetached)
            {
                return;
            }

            Form form = new Form();
            form.Text = tabButton.Text;
            // The window takes the viewer area's current size; before the control has been laid
            // out the width is 0, and the window falls back to 800 by 600.
            form.Size = panelViewer.Size.Width > 0 ? panelViewer.Size : new Size(800, 600);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.BackColor = Color.Black;

            panelViewer.Controls.Remove(viewer);
            // The button is hidden, not removed, so the page still counts in Viewers and can still
            // be found through its Tag.
            tabButton.Visible = false;
            viewer.IsDetached = true;
            viewer.Dock = DockStyle.Fill;
            viewer.Visible = true;
            form.Controls.Add(viewer);
            // Closing the window asks the same TabDelete check; a refusal cancels the close and
            // the window stays open.
            form.FormClosing += (s, e) =>
            {
                if (TabDelete != null && !TabDelete(viewer, false, false))
                {
                    e.Cancel = true;
                    return;
                }
                form.Controls.Remove(viewer);
                RemoveDetachedViewer(viewer);
            };

            // If the detached page was the active one, activation moves to the first attached
            // page, or TabAddNew is raised when none is left.
            if (_activeViewer == viewer)
            {
                _activeViewer = null;
                if (TabDeactivated != null)
                {
                    TabDeactivated(viewer);
                }
                ActivateFirstAttached();
            }
            // The main form is made the owner, so the detached window stays in front of it.
            form.Show(FindForm());
        }

        private void RemoveViewer(Viewer viewer)
        {
            // This is captured before the page leaves the list, because activation must change
            // only when the deleted page was the active one.
            bool wasActive = _activeViewer == viewer;
            _viewers.Remove(viewer);
            TabButton tabButton = viewer.Tag as TabButton;
            if (tabButton != null)
            {
                panelTabs.Controls.Remove(tabButton);
                tabButton.Dispose();
            }
            // A page removed while detached has a Form as its parent and is not inside
            // panelViewer.
            if (viewer.Parent == panelViewer)
            {
                panelViewer.Controls.Remove(viewer);
            }

            if (wasActive)
            {
                _activeViewer = null;
                ActivateFirstAttached();
            }
        }

        private void ActivateFirstAttached()
        {
            // Detached viewers are skipped, because ActivateTab only focuses their windows and
            // would leave no page active.
            foreach (Viewer viewer in _viewers)
            {
                if (!viewer.IsDetached)
                {
                    ActivateTab(viewer.Tag as TabButton);
                    return;
                }
            }

            // _activeViewer is null at this point, so a page added by the subscriber through
            // AddTabPage becomes active at once.
            if (TabAddNew != null)
            {
                TabAddNew();
            }
        }
    }
}
