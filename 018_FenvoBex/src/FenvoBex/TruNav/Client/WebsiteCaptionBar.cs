using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>How a website tile shows its caption bar.</summary>
    public enum CaptionBarMode
    {
        AlwaysOn,
        AlwaysOff,
        AnimatedSlideOutAfterUnselect
    }

    /// <summary>
    /// A tile's caption bar: its title and a close button, which raises Closed. Clicks, double
    /// clicks and mouse moves on the title are the bar's own.
    /// </summary>
    public class MapCaptionBar : UserControl
    {
        public delegate void UniversalHandler();
        public event UniversalHandler Closed;

        private readonly Label _labelTitle = new Label();
        private readonly Button _buttonClose = new Button();

        public MapCaptionBar()
        {
            _buttonClose.Text = "X";
            _buttonClose.Dock = DockStyle.Right;
            _buttonClose.Width = 20;
            _buttonClose.FlatStyle = FlatStyle.Flat;
            _buttonClose.FlatAppearance.BorderSize = 0;
            _buttonClose.Click += (s, e) => { if (Closed != null) Closed(); };

            _labelTitle.Dock = DockStyle.Fill;
            _labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            _labelTitle.AutoEllipsis = true;
            _labelTitle.Click += (s, e) => OnClick(e);
            _labelTitle.DoubleClick += (s, e) => OnDoubleClick(e);
            _labelTitle.MouseMove += (s, e) => OnMouseMove(e);

            Controls.Add(_labelTitle);
            Controls.Add(_buttonClose);
        }

        public string Title
        {
            get { return _labelTitle.Text; }
            set { _labelTitle.Text = value; }
        }

        /// <summary>The close button shows only while the tile is selected.</summary>
        public void ChangeCloseButton(bool selected)
        {
            _buttonClose.Visible = selected;
        }
    }

    /// <summary>The caption bar of a website tile.</summary>
    public class WebsiteCaptionBar : MapCaptionBar
    {
    }
}
