using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A people counting view in a viewer tile: caption bar (view title, close button) and the
    /// current count against the maximum, with the view's header, note text and logo. The caption
    /// takes the selected/unselected colours like the website and map tiles; clicks, double
    /// clicks and close are raised for CoordinatorViewer.
    /// </summary>
    public class PeopleCountViewControl : UserControl
    {
        public delegate void PeopleCountingHandler(PeopleCountViewControl peopleCounting);

        public event PeopleCountingHandler Closed;
        public event PeopleCountingHandler DoubleClicked;
        public event PeopleCountingHandler Clicked;

        private PeopleCountView _peopleCounting;
        private Color _borderColorSelected = NavColors.Limeade;
        private Color _borderColorUnselected = NavColors.Shark;
        private Color _labelColorSelected = NavColors.Shark;
        private Color _labelColorUnselected = NavColors.GullGray;
        private bool _isSelected;

        private Panel panelCaption;
        private Label labelTitle;
        private Label labelClose;
        private Label labelHeader;
        private Label labelCount;
        private Label labelNote;
        private PictureBox pictureBoxLogo;

        public PeopleCountViewControl()
        {
            InitializeComponent();
            // Runs the setter so the caption gets the unselected colours at once. The false field
            // alone sets no colour.
            IsSelected = false;
        }

        /// <summary>
        /// The view shown; setting it (also with a newer copy of the same view) redraws the count.
        /// </summary>
        public PeopleCountView PeopleCounting
        {
            get { return _peopleCounting; }
            set
            {
                _peopleCounting = value;
                UpdateView();
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                panelCaption.BackColor = value ? BorderColorSelected : BorderColorUnselected;
                panelCaption.ForeColor = value ? LabelColorSelected : LabelColorUnselected;
            }
        }

        public Color BorderColorSelected
        {
            get { return _borderColorSelected; }
            // Assigning IsSelected to itself reapplies the caption colours, so a new colour shows
            // without a change of selection. The other three colour setters do the same.
            set { _borderColorSelected = value; IsSelected = IsSelected; }
        }

        public Color BorderColorUnselected
        {
            get { return _borderColorUnselected; }
            set { _borderColorUnselected = value; IsSelected = IsSelected; }
        }

        public Color LabelColorSelected
        {
            get { return _labelColorSelected; }
            set { _labelColorSelected = value; IsSelected = IsSelected; }
        }

        public Color LabelColorUnselected
        {
            get { return _labelColorUnselected; }
            set { _labelColorUnselected = value; IsSelected = IsSelected; }
        }

        private void UpdateView()
        {
            PeopleCountView view = _peopleCounting;
            if (view == null)
            {
                labelTitle.Text = labelHeader.Text = labelCount.Text = labelNote.Text = string.Empty;
                return;
            }

            labelTitle.Text = view.Title;
            labelHeader.Text = view.ShowGroupNameEnabled ? view.HeaderText : string.Empty;
            // The count shows when either flag is on. With both off the label is empty, but its
            // colour and the note below are still set.
            labelCount.Text = view.ShowCountEnabled || view.TextViewEnabled
                ? string.Format("{0} / {1}", view.CurrentCountWithInitialCount, view.MaxAllowedCount)
                : string.Empty;

            int count = view.CurrentCountWithInitialCount;
            // The threshold is tested before the warning, so it wins when both are reached. A
            // maximum or warning of 0 or less turns that level off. With maximum 50 and warning
            // 40, a count of 39 is green, 40 to 49 is orange and 50 or more is red.
            if (view.MaxAllowedCount > 0 && count >= view.MaxAllowedCount)
            {
                labelCount.ForeColor = Color.Red;
                labelNote.Text = view.NoteThreshold;
            }
            else if (view.WarningCount > 0 && count >= view.WarningCount)
            {
                labelCount.ForeColor = Color.Orange;
                labelNote.Text = view.NoteWarning;
            }
            else
            {
                labelCount.ForeColor = NavColors.Limeade;
                labelNote.Text = view.NoteMessage;
            }

            Image logo = null;
            // A missing or empty logo, or a disabled one, leaves the picture box hidden.
            if (view.ShowLogoEnabled && view.CustomLogo != null && view.CustomLogo.Length > 0)
            {
                try
                {
                    using (var stream = new MemoryStream(view.CustomLogo))
                    {
                        logo = new Bitmap(stream);
                    }
                }
                catch (ArgumentException)
                {
                    // Bytes that are not a readable image end as no logo rather than an exception
                    // out of the PeopleCounting setter.
                    logo = null;
                }
            }
            // The new image is set before the old one is disposed, so the box never holds a
            // disposed image.
            Image oldLogo = pictureBoxLogo.Image;
            pictureBoxLogo.Image = logo;
            pictureBoxLogo.Visible = logo != null;
            if (oldLogo != null)
                oldLogo.Dispose();
        }

        private void FireClosed()
        {
            if (Closed != null)
                Closed(this);
        }

        private void FireClicked()
        {
            if (Clicked != null)
                Clicked(this);
        }

        private void FireDoubleClicked()
        {
            if (DoubleClicked != null)
                DoubleClicked(this);
        }

        private void InitializeComponent()
        {
            panelCaption = new Panel();
            labelTitle = new Label();
            labelClose = new Label();
            labelHeader = new Label();
            labelCount = new Label();
            labelNote = new Label();
            pictureBoxLogo = new PictureBox();
            SuspendLayout();

            labelTitle.Dock = DockStyle.Fill;
            labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            labelClose.Dock = DockStyle.Right;
            labelClose.Width = 18;
            labelClose.Text = "\u00D7";
            labelClose.TextAlign = ContentAlignment.MiddleCenter;
            labelClose.Cursor = Cursors.Hand;
            labelClose.Click += (sender, e) => FireClosed();
            panelCaption.Dock = DockStyle.Top;
            panelCaption.Height = 16;
            panelCaption.Controls.Add(labelTitle);
            panelCaption.Controls.Add(labelClose);

            pictureBoxLogo.Dock = DockStyle.Top;
            pictureBoxLogo.Height = 60;
            pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxLogo.Visible = false;
            labelHeader.Dock = DockStyle.Top;
            labelHeader.Height = 30;
            labelHeader.TextAlign = ContentAlignment.MiddleCenter;
            labelHeader.Font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold);
            labelCount.Dock = DockStyle.Fill;
            labelCount.TextAlign = ContentAlignment.MiddleCenter;
            labelCount.Font = new Font(FontFamily.GenericSansSerif, 36f, FontStyle.Bold);
            labelNote.Dock = DockStyle.Bottom;
            labelNote.Height = 40;
            labelNote.TextAlign = ContentAlignment.MiddleCenter;

            foreach (Control control in new Control[] { this, labelTitle, labelHeader, labelCount, labelNote, pictureBoxLogo })
            {
                control.Click += (sender, e) => FireClicked();
                control.DoubleClick += (sender, e) => FireDoubleClicked();
            }

            Controls.Add(labelCount);
            Controls.Add(labelHeader);
            Controls.Add(pictureBoxLogo);
            Controls.Add(labelNote);
            Controls.Add(panelCaption);
            BackColor = NavColors.Shark;
            ForeColor = NavColors.GullGray;
            Name = "PeopleCountViewControl";
            Size = new Size(320, 240);
            ResumeLayout(false);
        }
    }
}
