using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The main window. It only hosts the panels (navigator on the left, viewer in the middle with
    /// the controller under it, collector on the right, status bar at the bottom); the coordinators
    /// drive them. CoordinatorMain handles Load and FormClosing (hooked by Binder).
    /// </summary>
    public class FormMain : Form
    {
        private const int DefaultLeftPaneWidth = 300;
        private const int DefaultRightPaneWidth = 260;

        public Panel panelNavigator;
        public CustomSplitterVertical splitterLeft;
        public Panel panelViewer;
        public CustomSplitterVertical splitterRight;
        public Panel panelRight;
        public Panel panelController;
        public Panel panelStatusBar;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the panels into the window and restores the pane layout the user left. Runs once
        /// after login, when Builder has created the panels.
        /// </summary>
        public void Initialize()
        {
            Text = CoordinatorText.GetText(TextId.ApplicationName);

            Builder.NavigatorPanel.Dock = DockStyle.Fill;
            panelNavigator.Controls.Add(Builder.NavigatorPanel);
            Builder.Navigator.Dock = DockStyle.Fill;
            Builder.NavigatorPanel.panelTreeView.Controls.Add(Builder.Navigator);

            Builder.CoordinatorViewer.TabbedViewer.Dock = DockStyle.Fill;
            panelViewer.Controls.Add(Builder.CoordinatorViewer.TabbedViewer);

            Builder.ControllerPanel.Dock = DockStyle.Fill;
            panelController.Height = Builder.ControllerPanel.Height;
            panelController.Controls.Add(Builder.ControllerPanel);
            Builder.ControllerPanel.ApplyTheme();

            Builder.CollectorPanel.Dock = DockStyle.Fill;
            panelRight.Controls.Add(Builder.CollectorPanel);

            Builder.StatusBar.Dock = DockStyle.Fill;
            panelStatusBar.Height = Builder.StatusBar.Height;
            panelStatusBar.Controls.Add(Builder.StatusBar);

            var userSettings = Builder.CoordinatorSettings.User;
            // Collapsing keeps the width just set, so expanding later restores it.
            splitterLeft.SplitPosition = userSettings.LeftPaneWidth > 0 ? userSettings.LeftPaneWidth : DefaultLeftPaneWidth;
            if (userSettings.LeftPaneIsCollapsed)
            {
                splitterLeft.IsCollapsed = true;
            }
            splitterRight.SplitPosition = userSettings.RightPaneWidth > 0 ? userSettings.RightPaneWidth : DefaultRightPaneWidth;
            if (userSettings.RightPaneIsCollapsed)
            {
                splitterRight.IsCollapsed = true;
            }

            if (Builder.CoordinatorDataStore.CurrentUser != null)
            {
                Builder.StatusBar.UserName = Builder.CoordinatorDataStore.CurrentUser.Name;
            }

            // Fill the device tree (on the UI thread); the viewer applies the user's settings when it loads.
            Builder.CoordinatorNavigator.Initialize();
        }

        /// <summary>
        /// Shows a message in the status bar; an empty text clears it.
        /// </summary>
        public void ShowStatusMessage(string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ShowStatusMessage), message);
                return;
            }
            Builder.StatusBar.Message = message;
        }

        /// <summary>
        /// Shows an error message in the status bar.
        /// </summary>
        public void ShowStatusMessageError(string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ShowStatusMessageError), message);
                return;
            }
            Builder.StatusBar.ErrorMessage = message;
        }

        /// <summary>
        /// Opens or closes the collector pane on the right.
        /// </summary>
        public void FormMain_ToggleCollectorPanel()
        {
            splitterRight.IsCollapsed = !splitterRight.IsCollapsed;
        }

        private void InitializeComponent()
        {
            panelNavigator = new Panel();
            splitterLeft = new CustomSplitterVertical();
            panelViewer = new Panel();
            splitterRight = new CustomSplitterVertical();
            panelRight = new Panel();
            panelController = new Panel();
            panelStatusBar = new Panel();
            SuspendLayout();

            panelStatusBar.Dock = DockStyle.Bottom;
            panelStatusBar.Height = 24;
            panelStatusBar.Name = "panelStatusBar";

            panelNavigator.Dock = DockStyle.Left;
            panelNavigator.Width = DefaultLeftPaneWidth;
            panelNavigator.Name = "panelNavigator";

            splitterLeft.Dock = DockStyle.Left;
            splitterLeft.MinSize = 210;
            splitterLeft.Name = "splitterLeft";

            panelRight.Dock = DockStyle.Right;
            panelRight.Width = DefaultRightPaneWidth;
            panelRight.Name = "panelRight";

            splitterRight.Dock = DockStyle.Right;
            splitterRight.MinSize = 210;
            splitterRight.Name = "splitterRight";

            panelController.Dock = DockStyle.Bottom;
            panelController.Height = 118;
            panelController.Name = "panelController";

            panelViewer.Dock = DockStyle.Fill;
            panelViewer.BackColor = Color.Black;
            panelViewer.Name = "panelViewer";

            // Docking runs from the last control added to the first: the status bar spans the
            // whole width, the side panes its full height, the controller sits under the viewer.
            Controls.Add(panelViewer);
            Controls.Add(panelController);
            Controls.Add(splitterRight);
            Controls.Add(panelRight);
            Controls.Add(splitterLeft);
            Controls.Add(panelNavigator);
            Controls.Add(panelStatusBar);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(1280, 800);
            MinimumSize = new Size(800, 600);
            Name = "FormMain";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }
    }
}
