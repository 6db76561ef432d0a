/*
 * A WinForms Splitter that holds a clickable arrow image which toggles the neighbouring panel
 * between collapsed and expanded. Setting IsCollapsed saves the current SplitPosition, drops
 * MinSize to 0 and moves the splitter to 0; clearing it restores MinSize 210 and the saved
 * position. The arrow follows Dock and the collapsed state, and the button is re-centred
 * vertically on every resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Client.Properties;

namespace FenvoBex.TruNav.Client
{
    public class CustomSplitterVertical : Splitter
    {
        #region Variables
        private PictureBox _collapseButton;
        /// <summary>
        /// Written when collapsing and read back when expanding.
        /// </summary>
        private int _positionBeforeCollapsing;
        private bool _isCollapsed;
        private IContainer components;
        #endregion
        
        #region Properties

        public int PositionBeforeCollapsing
        {
            get { return _positionBeforeCollapsing; }
            set { _positionBeforeCollapsing = value; }
        }

        public bool IsCollapsed
        {
            get { return _isCollapsed; }
            set
            {
                // The field is set first so that GetImage at the end sees the new state.
                _isCollapsed = value;
                if (IsCollapsed)
                {
                    PositionBeforeCollapsing = SplitPosition;
                    // MinSize is lowered before SplitPosition is set, so that 0 is not below the
                    // 210 minimum.
                    MinSize = 0;
                    SplitPosition = 0;
                }
                else
                {
                    MinSize = 210;
                    SplitPosition = PositionBeforeCollapsing;
                }
                _collapseButton.Image = GetImage();
            }
        }
        #endregion
        public CustomSplitterVertical()
        {
            InitializeComponent();
            _collapseButton = new PictureBox();
            _collapseButton.Click += CollapseButton_Click;
            _collapseButton.Image = GetImage();
            _collapseButton.SizeMode = PictureBoxSizeMode.AutoSize;
            _collapseButton.Cursor = Cursors.Hand;
            Controls.Add(_collapseButton);
            // The splitter is as wide as the auto-sized arrow image.
            Width = _collapseButton.Width;
        }

        private Image GetImage()
        {
            // Docked Left, the arrow points left when expanded and right when collapsed; any other
            // dock reverses this.
            if (Dock == DockStyle.Left)
            {
                if (!IsCollapsed)
                {
                    return Resources.arrowLeft_Splitter;
                }
                return Resources.arrowRight_Splitter;
            }
            if (!IsCollapsed)
            {
                return Resources.arrowRight_Splitter;
            }
            return Resources.arrowLeft_Splitter;
        }

        private void CollapseButton_Click(object sender, EventArgs e)
        {
            IsCollapsed = !IsCollapsed;
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            // Skips calls made before the constructor has created the button.
            if (_collapseButton == null)
            {
                return;
            }
            if (Dock == DockStyle.Left)
            {
                _collapseButton.Image = Properties.Resources.arrowLeft_Splitter;
            }
            else
            {
                _collapseButton.Image = Properties.Resources.arrowRight_Splitter;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_collapseButton == null)
            {
                return;
            }
            // Centres the button, e.g. Height 300 and button 20 give Top 140.
            _collapseButton.Top = (Height - _collapseButton.Height) / 2;
        }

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
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
