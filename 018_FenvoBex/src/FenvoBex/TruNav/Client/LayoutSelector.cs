using System;
using System.Drawing;
using System.Windows.Forms;

using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The viewer page's layout button: shows the title of the layout or custom view in use and
    /// opens the layout drop-down (DropDownClicked). imageListSmall holds the small layout icons
    /// the drop-down's lists use.
    /// </summary>
    public class LayoutSelector : UserControl
    {
        public event EventHandler DropDownClicked;

        public ImageList imageListSmall;

        private Label labelTitle;
        private Label labelArrow;

        public LayoutSelector()
        {
            imageListSmall = new ImageList();
            imageListSmall.ImageSize = new Size(16, 16);
            imageListSmall.Images.Add(Properties.Resources.Viewer_UpCustom);

            labelTitle = new Label();
            labelArrow = new Label();
            SuspendLayout();

            labelArrow.Dock = DockStyle.Right;
            labelArrow.Width = 16;
            labelArrow.Text = "v";
            labelArrow.TextAlign = ContentAlignment.MiddleCenter;

            labelTitle.Dock = DockStyle.Fill;
            labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            labelTitle.AutoEllipsis = true;

            labelTitle.Click += (s, e) => FireDropDownClicked();
            labelArrow.Click += (s, e) => FireDropDownClicked();
            Controls.Add(labelTitle);
            Controls.Add(labelArrow);
            Cursor = Cursors.Hand;
            ForeColor = NavColors.GullGray;
            Size = new Size(180, 24);
            ResumeLayout(false);
        }

        public void ShowLayoutTitle(string title)
        {
            labelTitle.Text = title;
        }

        private void FireDropDownClicked()
        {
            if (DropDownClicked != null)
            {
                DropDownClicked(this, EventArgs.Empty);
            }
        }
    }
}
