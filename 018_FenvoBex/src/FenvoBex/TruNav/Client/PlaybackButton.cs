/*
 * Implements a playback button as a user control whose only child is a label that fills it and
 * shows one image from an assigned ImageList, picked by index. Mouse handlers on the label switch
 * the index between hover and normal images, and the label's click is passed on as the control's
 * own Click. Assigning ImageList reads its Tag to choose the tooltip text. A timer can make the
 * image blink until StopAnimation is called. The Enabled flag shared by all handlers gates mouse
 * feedback and clicks.
 */
namespace FenvoBex.TruNav.Client
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    #region

    using FenvoBex.TruNav.Common;

    #endregion

    public class PlaybackButton : UserControl
    {
        /// <summary>
        /// Identifies the command a button stands for; the ImageList setter reads it from the
        /// list's Tag to choose the tooltip.
        /// </summary>
        public enum CommandType
        {
            FrameBack,
            Rewind,
            Pause,
            Play,
            FastForward,
            FrameNext,
            Record
        }

        /// <summary>
        /// Each value is used directly as an image index (Disabled 0, Hover 1, Normal 2, Pressed
        /// 3), so an assigned ImageList must hold its images in this order.
        /// </summary>
        public enum ImageType
        {
            Disabled,
            Hover,
            Normal,
            Pressed
        }

        private Timer _animationTimer;

        private CommandType _currentCommandType;

        private bool _isEnabled = true;

        private ImageList _imageList;

        private IContainer components;

        private Label label;

        private ToolTip toolTip;

        public ImageList ImageList
        {
            get
            {
                return _imageList;
            }

            set
            {
                // Keeps the index showing before the swap, so the new list shows the same state; a
                // negative index (none set yet) becomes 0.
                int imageIndex = this.label.ImageIndex;

                if (imageIndex < 0)
                {
                    imageIndex = 0;
                }

                this._imageList = value;

                this.label.ImageList = value;

                this.label.ImageIndex = imageIndex;

                // Without a Tag the tooltip stays as it was; a non-null Tag must be a boxed
                // CommandType or the cast below throws.
                if (this._imageList.Tag == null)
                {
                    return;
                }

                this._currentCommandType = (CommandType)_imageList.Tag;

                switch (_currentCommandType)
                {
                    case CommandType.FrameBack:
                        toolTip.SetToolTip(label, CoordinatorText.GetText(TextId.COORD_NAV_PB_VIDEO_BACK));
                        break;

                    case CommandType.Rewind:
                        toolTip.SetToolTip(label, CoordinatorText.GetText(TextId.COORD_NAV_PB_VIDEO_REWIND));
                        break;

                    case CommandType.Play:
                        toolTip.SetToolTip(label, CoordinatorText.GetText(TextId.COORD_NAV_PB_VIDEO_PLAY));
                        break;

                    case CommandType.Pause:
                        toolTip.SetToolTip(label, CoordinatorText.GetText(TextId.COORD_NAV_PB_VIDEO_PAUSE));
                        break;

                    case CommandType.FastForward:
                        toolTip.SetToolTip(label, CoordinatorText.GetText(TextId.COORD_NAV_PB_VIDEO_FAST_FORWARD));
                        break;

                    case CommandType.FrameNext:
                        toolTip.SetToolTip(label, CoordinatorText.GetText(TextId.COORD_NAV_PB_VIDEO_NEXT));
                        break;

                    case CommandType.Record:
                        toolTip.SetToolTip(label, CoordinatorText.GetText(TextId.COORD_NAV_PB_QUICK_EXPORT));
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the base Enabled instead of overriding it, so the control keeps receiving mouse
        /// events; each handler checks _isEnabled itself.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return _isEnabled;
            }

            set
            {
                _isEnabled = value;

                if (value)
                    label.ImageIndex = (int)ImageType.Normal;
                else
                    label.ImageIndex = (int)ImageType.Disabled;

                // Repaints the label immediately instead of waiting for the next paint message.
                label.Update();
            }
        }

        public PlaybackButton()
        {
            InitializeComponent();

            _animationTimer = new Timer();
            _animationTimer.Tick += new EventHandler(_animationTimer_Tick);
            // Toggles every 750 ms.
            _animationTimer.Interval = 750;
        }

        private void _animationTimer_Tick(object sender, EventArgs e)
        {
            // Alternates between Normal (2) and index 5. After StartAnimation shows Hover (1), the
            // first tick finds 1, not 2, and sets Normal; later ticks swap 2 and 5.
            if (label.ImageIndex == (int)ImageType.Normal)
                label.ImageIndex = 5;
            else
                label.ImageIndex = (int)ImageType.Normal;
        }

        private void PlaybackButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (!_isEnabled)
                return;

            label.ImageIndex = (int)ImageType.Normal;
        }

        private void PlaybackButton_MouseEnter(object sender, EventArgs e)
        {
            if (!_isEnabled)
                return;

            // While blinking, hover changes are skipped so the animation is not overwritten.
            if (_animationTimer.Enabled)
                return;

            label.ImageIndex = (int)ImageType.Hover;
        }

        private void PlaybackButton_MouseLeave(object sender, EventArgs e)
        {
            if (!_isEnabled)
                return;

            if (_animationTimer.Enabled)
                return;

            label.ImageIndex = (int)ImageType.Normal;
        }

        private void PlaybackButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (!_isEnabled)
                return;

            // The label fills the control, so a release inside its bounds means the pointer is
            // still over the button and the hover image returns.
            Point pp = this.PointToClient(Cursor.Position);
            if (label.Bounds.Contains(pp))
            {
                label.ImageIndex = (int)ImageType.Hover;
            }
            else
            {
                label.ImageIndex = (int)ImageType.Normal;
            }
        }

        private void label_Click(object sender, EventArgs e)
        {
            if (!_isEnabled)
                return;

            // Raises the control's own Click, so listeners subscribe to the button rather than the
            // inner label.
            this.OnClick(e);
        }

        public void StopAnimation()
        {
            if (_animationTimer.Enabled)
            {
                _animationTimer.Stop();
            }
            label.ImageIndex = (int)ImageType.Normal;
        }

        public void StartAnimation()
        {
            if (_animationTimer.Enabled)
            {
                return;
            }
            _animationTimer.Start();
            // Shows the hover image at once instead of waiting 750 ms for the first tick.
            label.ImageIndex = (int)ImageType.Hover;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers are wired to the label, not to the control, because the label covers the
        /// whole surface and receives the mouse input.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Margin = new System.Windows.Forms.Padding(0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(61, 51);
            this.label.TabIndex = 0;
            this.label.MouseLeave += new System.EventHandler(this.PlaybackButton_MouseLeave);
            this.label.Click += new System.EventHandler(this.label_Click);
            this.label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlaybackButton_MouseDown);
            this.label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PlaybackButton_MouseUp);
            this.label.MouseEnter += new System.EventHandler(this.PlaybackButton_MouseEnter);
            // 
            // PlaybackButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PlaybackButton";
            this.Size = new System.Drawing.Size(61, 51);
            this.ResumeLayout(false);

        }
    }
}
