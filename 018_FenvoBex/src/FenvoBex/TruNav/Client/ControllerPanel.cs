/*
 * Hosts a single TimelineControls docked to fill this control, built in InitializeComponent, and
 * forwards theme application to it only when a coordinator theme with content exists.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    public class ControllerPanel : UserControl
    {
        private IContainer components = null;

        public TimelineControls timeLineControls;

        public ControllerPanel()
        {
            InitializeComponent();
            Height = 110;
        }

        /// <summary>
        /// Does nothing when the coordinator theme is null or reports no theme, so the timeline
        /// keeps its designer colours.
        /// </summary>
        public void ApplyTheme()
        {
            if (Builder.CoordinatorTheme == null)
            {
                return;
            }
            if (!Builder.CoordinatorTheme.HasTheme)
            {
                return;
            }
            timeLineControls.ApplyTheme();
        }

        /// <summary>
        /// The components container is released only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControllerPanel));
            timeLineControls = new TimelineControls();
            SuspendLayout();
            timeLineControls.AutoSize = false;
            timeLineControls.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            timeLineControls.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            timeLineControls.Dock = System.Windows.Forms.DockStyle.Fill;
            timeLineControls.Location = new Point(0, 0);
            timeLineControls.Margin = new Padding(0);
            timeLineControls.MinimumSize = new Size(100, 120);
            timeLineControls.Name = h.gw.kgi();
            timeLineControls.Size = new Size(10, 120);
            timeLineControls.TabIndex = 1;
            BackColor = System.Drawing.Color.Black;
            Controls.Add(timeLineControls);
            MinimumSize = new Size(100, 118);
            Name = h.gw.kgj();
            Size = new Size(790, 118);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
