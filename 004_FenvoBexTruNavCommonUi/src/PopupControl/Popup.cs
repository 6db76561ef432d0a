using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.CommonUi.PopupControl
{
    /// <summary>
    /// Drop-down window that hosts one control as its whole content; its size is the content's
    /// size, and setting Width/Height resizes the content with it.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly Control _content;
        private readonly ToolStripControlHost _host;

        public Popup(Control content)
        {
            if (content == null)
            {
                throw new ArgumentNullException(nameof(content));
            }

            _content = content;
            AutoSize = false;
            ResizeRedraw = true;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            _host = new ToolStripControlHost(content);
            _host.AutoSize = false;
            _host.Padding = Padding.Empty;
            _host.Margin = Padding.Empty;
            Size = content.Size;
            Items.Add(_host);
        }

        /// <summary>
        /// The hosted control.
        /// </summary>
        public Control Content => _content;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (_host != null)
            {
                _host.Size = Size;
                _content.Size = Size;
            }
        }

        /// <summary>
        /// The content always fills the popup from its top left corner, whatever alignment the
        /// host applied while it was smaller.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_host != null)
            {
                _content.Bounds = new Rectangle(Point.Empty, Size);
            }
        }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            _content.Bounds = new Rectangle(Point.Empty, Size);
            _content.Focus();
        }
    }
}
