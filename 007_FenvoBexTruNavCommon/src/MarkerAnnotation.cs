/*
 * Shows an editable text annotation as a marker. A docked label fills the control, and a context
 * menu edits its text, border, font, background color and alignment. Size and font are also kept
 * in normalized form, meaning the pixel value divided by Magnification, so a zoom can rebuild the
 * font from NormalizedFontSize. ShrinkAroundText refits the control around its text while holding
 * its center, and setting Text or Font always triggers that refit. ToXml writes the state as a
 * fixed sequence of child elements, and FromXml reads them back by position, so both must keep the
 * same order.
 */
using System;
using System.Drawing;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.CommonUi;

#pragma warning disable IDE1006 // Okay to name components using lowerCamelCase

namespace FenvoBex.TruNav.Common
{
    public partial class MarkerAnnotation : Marker
    {
        /// <summary>
        /// Control size divided by Magnification, refreshed by each ShrinkAroundText call.
        /// </summary>
        private SizeF _normalizedAnnotationSize;
        /// <summary>
        /// Font size at magnification 1. A value of 0 means not yet set, which makes the
        /// Magnification setter skip rebuilding the font.
        /// </summary>
        private float _normalizedFontSize;

        /// <summary>
        /// Created on the first Edit Text use and reused for later edits.
        /// </summary>
        private FormEditText _formEditText;

        public override string Text
        {
            get { return label.Text; }
            set 
            {
                // Refresh repaints the label before ShrinkAroundText resizes the control around
                // the new text.
                label.Text = value;
                label.Refresh();
                ShrinkAroundText();
            }
        }

        public override Font Font
        {
            get
            {
                return base.Font;
            }
            // Routed through SetFont so that a font change also refits the control to its text.
            set
            {
                SetFont(value);
            }
        }

        public SizeF NormalizedAnnotationSize
        {
            get
            {
                return _normalizedAnnotationSize;
            }
            set
            {
                _normalizedAnnotationSize = value;
            }
        }

        public float NormalizedFontSize
        {
            get
            {
                return _normalizedFontSize;
            }
            set
            {
                _normalizedFontSize = value;
            }
        }

        public override bool IsReadOnly
        {
            // True hides all seven entries of the context menu and false shows them again; only
            // the setter is overridden here.
            set
            {
                toolStripMenuItemEditText.Visible = !value;
                toolStripMenuItemDelete.Visible = !value;

                toolStripMenuItemSeparator1.Visible = !value;

                toolStripMenuItemBorder.Visible = !value;
                toolStripMenuItemFont.Visible = !value;
                toolStripMenuItemBackgroundColor.Visible = !value;
                toolStripMenuItemTextAlignment.Visible = !value;
            }
        }

        // For serialization/deserialization only
        //
        public MarkerAnnotation() : base(Category.Annotation)
        {
            InitializeComponent();

            // The combo items are boxed ContentAlignment values, which the SelectedIndexChanged
            // handler casts back. Setting SelectedIndex to 1 fires that handler and applies
            // MiddleCenter to the label.
            label.TextAlign = ContentAlignment.MiddleCenter;
            toolStripComboBoxTextAlignment.Items.Add(ContentAlignment.MiddleLeft);
            toolStripComboBoxTextAlignment.Items.Add(ContentAlignment.MiddleCenter);
            toolStripComboBoxTextAlignment.Items.Add(ContentAlignment.MiddleRight);
            toolStripComboBoxTextAlignment.SelectedIndex = 1; // center
        }

        private void SetFont(Font font)
        {
            // The base font is set before refitting so that SizeOfText measures with the new font.
            base.Font = font;
            ShrinkAroundText();
        }

        private void MarkerLabel_Load(object sender, EventArgs e)
        {
            // Fits the control to its text once it loads, then derives the normalized font size;
            // e.g. a 12pt font at magnification 2 stores 6.
            ShrinkAroundText();

            NormalizedFontSize = Font.Size / Magnification;
        }

        public override float Magnification
        {
            get
            {
                return base.Magnification;
            }
            set
            {
                // Stored before SetFont so that ShrinkAroundText converts the center and
                // normalized size with the new magnification.
                base.Magnification = value;

                if (NormalizedFontSize == 0)
                {
                    // The font size hasn't been configured yet -- abandon magnifying the annotation for now.
                    //
                    return;
                }

                // Builds the font from the normalized size so repeated zooms never compound
                // rounding; e.g. normalized 10 at magnification 1.5 gives 15pt. The control keeps
                // the new font for its painting and measuring.
                SetFont(new Font(Font.Name, NormalizedFontSize * Magnification, Font.Style));
            }
        }

        private void MarkerLabel_BackColorChanged(object sender, EventArgs e)
        {
            label.BackColor = BackColor;
            // Keeps the Transparent menu check in step with every BackColor change, including ones
            // made by FromXml or the color dialog.
            toolStripMenuItemBackgroundColorTransparent.Checked = (BackColor == Color.Transparent);
        }

        private void MarkerLabel_ForeColorChanged(object sender, EventArgs e)
        {
            label.ForeColor = ForeColor;
        }

        private void label_MouseDown(object sender, MouseEventArgs e)
        {
             // The label fills the whole control and takes the mouse input itself, so forwarding
             // raises the control's own mouse events. Label coordinates equal control coordinates
             // because the docked label sits at (0,0).
             OnMouseDown(e);
        }

        private void label_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void label_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void editTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_formEditText == null)
            {
                _formEditText = new FormEditText();
            }

            // Pre-fills the dialog with the current text; any result other than OK leaves the
            // annotation unchanged.
            _formEditText.TextToEdit = Text;

            if (_formEditText.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The Text setter on the next line then refreshes the label and refits the control,
            // with padding, around the new text.
            this.Size = SizeOfText(_formEditText.TextToEdit);
            this.Text = _formEditText.TextToEdit;
        }

        private void ShrinkAroundText()
        {
            // Keep center point in place...
            //
            var lastCenteredAt = new PointF(NormalizedCenter.X * Magnification, NormalizedCenter.Y * Magnification);

            // Measures the text, then pads each dimension by 20% with truncation; e.g. text
            // measuring 101 x 20 gives 121 x 24.
            Size = SizeOfText(Text);

            this.Width  = (int)(this.Width  * 1.2);
            this.Height = (int)(this.Height * 1.2);

            // E.g. 121 x 24 at magnification 2 is stored as 60.5 x 12.
            NormalizedAnnotationSize = new SizeF(
                                                Size.Width  / Magnification,
                                                Size.Height / Magnification
                                                );

            // Puts the control back on the pixel center captured before the resize.
            SetCenter(lastCenteredAt, Magnification);
        }

        private Size SizeOfText(string text)
        {
            // Measures on a graphics context for the label's window; reading Handle creates that
            // window if it does not exist yet.
            using (var gdi = Graphics.FromHwnd(label.Handle))
            {
                SizeF size = gdi.MeasureString(text, Font);

                // Fractions are truncated, e.g. a width of 99.7 becomes 99.
                var requiredSize = new Size((int)size.Width, (int)size.Height);

                return requiredSize;
            }
        }

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the normalized size, so the user picks sizes at
            // magnification 1, and the result is magnified again below.
            Font tempFont = fontDialog.Font = new Font(Font.Name, NormalizedFontSize, Font.Style);
            try
            {
                fontDialog.Color = ForeColor;

                try
                {
                    if (fontDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Defend against an unexpected dialog cancel state.
                    //
                    if (ex.Message.Contains("FontDialog"))
                    {
                        // After this message the code falls through and applies whatever font and
                        // color the dialog holds. Exceptions whose message lacks that text
                        // propagate to the caller.
                        MessageBox.Show("The selected font size is too large for this equipment list.\n\nThe font size has been reset to the most recently known good value.", "Font Dialog Error");
                    }
                    else
                    {
                        throw ex;
                    }
                }

                // E.g. a chosen 12pt at magnification 1.5 gives an 18pt font, and the normalized
                // size is then stored as 18 / 1.5 = 12.
                Font = new Font(fontDialog.Font.Name, fontDialog.Font.Size * Magnification, fontDialog.Font.Style);
                ForeColor = fontDialog.Color;

                NormalizedFontSize = Font.Size / Magnification;
            }
            finally
            {
                // Disposes the seed font handed to the dialog, whether the dialog was cancelled,
                // failed or confirmed.
                tempFont?.Dispose();
            }
        }

        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each border handler sets BorderStyle and checks only its own entry, so exactly one
            // border option shows as selected.
            BorderStyle = BorderStyle.None;

            toolStripMenuItemBorderNone.Checked = true;
            toolStripMenuItemBorderSolidLine.Checked = false;
            toolStripMenuItemBorderEmbossed.Checked = false;
        }

        private void solidLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BorderStyle = BorderStyle.FixedSingle;

            toolStripMenuItemBorderNone.Checked = false;
            toolStripMenuItemBorderSolidLine.Checked = true;
            toolStripMenuItemBorderEmbossed.Checked = false;
        }

        private void embossedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BorderStyle = BorderStyle.Fixed3D;

            toolStripMenuItemBorderNone.Checked = false;
            toolStripMenuItemBorderSolidLine.Checked = false;
            toolStripMenuItemBorderEmbossed.Checked = true;
        }

        private void chooseColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens on the current color; a cancelled dialog leaves BackColor unchanged.
            colorDialogBackground.Color = BackColor;

            if (colorDialogBackground.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Assigning BackColor raises BackColorChanged, which copies the color to the label and
            // updates the Transparent check.
            BackColor = colorDialogBackground.Color;
        }

        private void transparentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackColor = System.Drawing.Color.Transparent;
        }

        private void contextMenuStripLabel_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Syncs the menu with the current state just before it opens, so the check and the
            // combo reflect changes made elsewhere, such as by FromXml.
            toolStripMenuItemBackgroundColorTransparent.Checked = (BackColor == Color.Transparent);

            toolStripComboBoxTextAlignment.SelectedItem = label.TextAlign;
        }

        private void toolStripComboBoxTextAlignment_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // SelectedItem is one of the three ContentAlignment values added in the constructor.
            label.TextAlign = (ContentAlignment)toolStripComboBoxTextAlignment.SelectedItem;
        }

        public override string ToXml()
        {
            // Elements are appended in the fixed order that FromXml reads back by position. The
            // same text goes into both Text and TextToShow.
            var xmlMarker = new StringBuilder();

            xmlMarker.Append(@"<MarkerAnnotation>");
            xmlMarker.AppendFormat(@"<Text>{0}</Text>", SecurityElement.Escape(Text));
            xmlMarker.AppendFormat(@"<Center x=""{0}"" y=""{1}"" />", NormalizedCenter.X, NormalizedCenter.Y);
            xmlMarker.AppendFormat(@"<Magnification>{0}</Magnification>", Magnification);
            xmlMarker.AppendFormat(@"<Border style=""{0}"" />", BorderStyle);
            // Colors are written as signed ARGB integers, which FromXml reads back with
            // Int32.Parse.
            xmlMarker.AppendFormat(@"<BackColor>{0}</BackColor>", BackColor.ToArgb());
            xmlMarker.AppendFormat(@"<ForeColor>{0}</ForeColor>", ForeColor.ToArgb());

            // Structure revised from single tag to two-tag for translation support.
            //
            xmlMarker.AppendFormat
            (
                @"<TextToShow>{0}</TextToShow>",
                SecurityElement.Escape(this.Text)
            );

            // The size written is the magnified font size, and FromXml divides it by Magnification
            // to recover the normalized size. The style is written as its enum name, which
            // Enum.Parse reads back.
            xmlMarker.AppendFormat
            (
                @"<Font name=""{0}"" style=""{1}"" size=""{2}"" />",
                this.Font.Name,
                this.Font.Style,
                this.Font.Size
            );

            xmlMarker.Append
            (
                 "</MarkerAnnotation>"
            );

            return xmlMarker.ToString();
        }

        public override void FromXml(XmlNode markerNode)
        {
            // A null node, or one without children, leaves the annotation unchanged.
            if (markerNode == null)
                return;
            
            if (markerNode.FirstChild == null)
                return;

            // Children are read by position only and their names are not checked; a missing
            // sibling or attribute makes the next dereference throw.
            XmlNode annotationNode = markerNode.FirstChild;

#           pragma warning disable IDE0051 // Remove unused private members
            // Sets the text from the first element; the TextToShow element overwrites it later.
            Text =                                               annotationNode.InnerText;
            annotationNode = annotationNode.NextSibling;
#           pragma warning restore IDE0051 // Remove unused private members

            float left = ParseFloatInEnUsFormat(annotationNode.Attributes["x"].Value);
            float top =  ParseFloatInEnUsFormat(annotationNode.Attributes["y"].Value);

            NormalizedCenter = new PointF(left, top);
            annotationNode = annotationNode.NextSibling;

            // Set before the font so the stored font size can be normalized below. If
            // NormalizedFontSize is still 0, the Magnification setter skips rebuilding the font.
            Magnification = ParseFloatInEnUsFormat(annotationNode.InnerText);
            annotationNode = annotationNode.NextSibling;

            BorderStyle = (BorderStyle)Enum.Parse(typeof(BorderStyle), annotationNode.Attributes["style"].Value);
            annotationNode = annotationNode.NextSibling;

            BackColor = Color.FromArgb(Int32.Parse(annotationNode.InnerText));
            annotationNode = annotationNode.NextSibling;

            ForeColor = Color.FromArgb(Int32.Parse(annotationNode.InnerText));
            annotationNode = annotationNode.NextSibling;

            // This second text assignment is the one that remains, and it also refits the control.
            Text =                                               annotationNode.InnerText;
            annotationNode = annotationNode.NextSibling;

            string name = annotationNode.Attributes["name"].Value;
            FontStyle style = (FontStyle)Enum.Parse(
                                                        typeof(FontStyle),
                                                        annotationNode.Attributes["style"].Value
                                                    );
            float size = ParseFloatInEnUsFormat(annotationNode.Attributes["size"].Value);

            // E.g. a stored size of 15 at magnification 1.5 gives a normalized size of 10; the
            // font itself keeps the stored, magnified size.
            NormalizedFontSize = size / Magnification;
            var font = new Font(
                            name,
                            size,
                            style
                            );

            // SetFont refits the control around the text with the new font.
            SetFont(font);
        }
    }
}

#pragma warning restore IDE1006 // Okay to name components using lowerCamelCase
