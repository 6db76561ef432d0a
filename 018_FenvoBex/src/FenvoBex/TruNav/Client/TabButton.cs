/*
 * Represents one Viewer as a clickable tab header made of three labels, and turns clicks on them
 * into TabClicked, TabDetatched and TabDelete, each carrying this header. IsActive and ShowAlarm
 * both feed UpdateColors, where an alarm outranks the active state. Activating the tab clears the
 * alarm, while deactivating leaves the alarm as it was. The Fire methods are public, so the owner
 * can raise the same events without a click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The header of one viewer tab in TabbedViewerControl: the tab title, a detach button and
    /// a close button. An alarm on a camera in an inactive tab colours the header red
    /// (ShowAlarm) until the tab is looked at.
    /// </summary>
    public class TabButton : UserControl
    {
        public delegate void TabButtonHandler(TabButton tabButton);

        public event TabButtonHandler TabClicked;
        public event TabButtonHandler TabDelete;
        public event TabButtonHandler TabDetatched;

        private Label labelTitle;
        private Label labelDetach;
        private Label labelClose;
        private bool _isActive;
        private bool _showAlarm;

        /// <summary>
        /// The viewer is stored as given; the constructor does not check it for null.
        /// </summary>
        public TabButton(Viewer viewer)
        {
            Viewer = viewer;

            labelTitle = new Label();
            labelDetach = new Label();
            labelClose = new Label();
            SuspendLayout();

            labelClose.Dock = DockStyle.Right;
            labelClose.Width = 18;
            labelClose.Text = "X";
            labelClose.TextAlign = ContentAlignment.MiddleCenter;
            labelClose.Cursor = Cursors.Hand;
            labelClose.Click += (s, e) => FireTabDelete();

            labelDetach.Dock = DockStyle.Right;
            labelDetach.Width = 18;
            labelDetach.Text = "^";
            labelDetach.TextAlign = ContentAlignment.MiddleCenter;
            labelDetach.Cursor = Cursors.Hand;
            labelDetach.Click += (s, e) => FireTabDetatched();

            labelTitle.Dock = DockStyle.Fill;
            labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            labelTitle.AutoEllipsis = true;
            labelTitle.Click += (s, e) => FireTabClicked();

            // Docking runs in reverse order of Controls.Add. labelClose takes the far right and
            // labelDetach sits to its left. The Fill title gets the rest of the 160-pixel width,
            // which is 160 - 18 - 18 = 124 pixels.
            Controls.Add(labelTitle);
            Controls.Add(labelDetach);
            Controls.Add(labelClose);
            Size = new Size(160, 24);
            Margin = new Padding(0, 0, 2, 0);
            ResumeLayout(false);
            // Applies the inactive colours before the header is first shown.
            UpdateColors();
        }

        /// <summary>The viewer page the tab stands for.</summary>
        public Viewer Viewer { get; private set; }

        public override string Text
        {
            // Text reads and writes the title label rather than the UserControl's own text.
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                if (value)
                {
                    // Showing the tab clears the alarm; the alarm is not restored when the tab
                    // becomes inactive again.
                    _showAlarm = false;
                }
                UpdateColors();
            }
        }

        public bool ShowAlarm
        {
            get { return _showAlarm; }
            set
            {
                // The setter does not check IsActive, so setting it on the active tab also turns
                // that tab red, until IsActive is set to true again.
                _showAlarm = value;
                UpdateColors();
            }
        }

        public void FireTabClicked()
        {
            if (TabClicked != null)
            {
                TabClicked(this);
            }
        }

        public void FireTabDelete()
        {
            if (TabDelete != null)
            {
                TabDelete(this);
            }
        }

        public void FireTabDetatched()
        {
            if (TabDetatched != null)
            {
                TabDetatched(this);
            }
        }

        private void UpdateColors()
        {
            // An alarm wins over the active state, so a tab that is both active and alarmed is red
            // with white text.
            if (_showAlarm)
            {
                BackColor = Color.Red;
                ForeColor = Color.White;
            }
            else if (_isActive)
            {
                BackColor = NavColors.Limeade;
                ForeColor = NavColors.Shark;
            }
            else
            {
                BackColor = NavColors.Shark;
                ForeColor = NavColors.GullGray;
            }
        }
    }
}
