/*
 * Turns a Windows Forms report screen into a Letter-size PDF. CreateDocument walks the controls
 * whose Tag reads Element_1, Element_2 and so on, in number order. It maps labels, text boxes,
 * label and rounded text box pairs, and data grids onto MigraDoc paragraphs and tables in one
 * shared section. Every layout helper reads the page size, margins, document and text measurer
 * fields, which CreateDocument sets first. ExportPdfFile then asks for a file name and renders the
 * PDF on a worker thread while the caller waits.
 */
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Shapes;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Holds one report at a time. Each CreateDocument call replaces the document and the page
    /// fields, so an instance can be reused but not shared between reports that are being built at
    /// once.
    /// </summary>
    internal class PdfDocRenderer
    {
        /// <summary>
        /// Page size and side margins in MigraDoc units, filled by CreateDocument and read by every
        /// width calculation below.
        /// </summary>
        private Unit pgwidth;
        private Unit pgheight;
        private Unit pgLeftMargin;
        private Unit pgRightMargin;
        /// <summary>
        /// The report being built; every section, table and paragraph helper writes into this
        /// instance.
        /// </summary>
        private Document document;

        // Column spacing heights
        private readonly static double colSpacing1 = 2.0;

        // Color definitions
        private readonly MigraDoc.DocumentObjectModel.Color TableBorder = new MigraDoc.DocumentObjectModel.Color(81, 125, 192);
        /// <summary>
        /// Shading for the data table heading row; table borders use TableBorder above.
        /// </summary>
        private readonly MigraDoc.DocumentObjectModel.Color TableBlue = new MigraDoc.DocumentObjectModel.Color(235, 240, 249);
        // Using zebra color.
        private readonly MigraDoc.DocumentObjectModel.Color TableGray = new MigraDoc.DocumentObjectModel.Color(242, 242, 242);

        /// <summary>
        /// Nothing is set up here; all state comes from CreateDocument.
        /// </summary>
        public PdfDocRenderer()
        {
        }

        /// <summary>
        /// Searches only the panel's direct children and returns the first one whose Tag string
        /// equals controlTag, or null.
        /// </summary>
        private Control FindControlInPanel(string controlTag, Panel panelctrl)
        {
            foreach (Control control in panelctrl.Controls)
            {
                if (control.Tag != null && (string)control.Tag == controlTag)
                {
                    return control;
                }
            }
            return null;
        }

        /// <summary>
        /// Same direct-children search as the panel version, applied to a group box.
        /// </summary>
        private Control FindControlInGroupBox(string controlTag, GroupBox groupbox)
        {
            foreach (Control control in groupbox.Controls)
            {
                if (control.Tag != null && (string)control.Tag == controlTag)
                {
                    return control;
                }
            }
            return null;
        }

        /// <summary>
        /// Looks one level deep: a control is searched inside only when it is a Panel or GroupBox
        /// with a null Tag. A tagged container is matched by its own Tag and its children are not
        /// visited. Tags are expected to be strings or null, since the casts convert Tag to string.
        /// </summary>
        private Control FindControlTagOrder(String controlTag, Form reportUI)
        {
            foreach (Control control in reportUI.Controls)
            {
                if (control.Tag == null)
                {
                    if (control is Panel)
                    {
                        Control result = FindControlInPanel(controlTag, (Panel)control);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    else if (control is GroupBox)
                    {
                        Control result = FindControlInGroupBox(controlTag, (GroupBox)control);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                }
                else if ((string)control.Tag == controlTag)
                {
                    return control;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the whole report and then exports it. Styles and the header and footer must come
        /// before any content, because later helpers reuse the section HeaderFooterSection adds and
        /// read the Normal font that DefineStyles sets.
        /// </summary>
        public void CreateDocument(string title, Form reportUI)
        {
            document = new Document();
            document.Info.Title = title;

            // Letter is 612 x 792 points, so with the 20 pt margins below the usable width is 572
            // pt.
            PageSetup.GetPageSize(PageFormat.Letter, out pgwidth, out pgheight);
            pgLeftMargin = Unit.FromPoint(20); // A small margin so that table column can fit into the page.
            pgRightMargin = Unit.FromPoint(20);

            // Converts form pixels to page points for horizontal positions. For example, a form
            // 800 wide gives 572 / 800 = 0.715. Math.Max keeps a zero-width form from dividing by
            // zero.
            double ratioX = (pgwidth.Point - pgLeftMargin.Point - pgRightMargin.Point)/(double)Math.Max(1, reportUI.Width);

            DefineStyles();
            HeaderFooterSection();

            // Create the text measurer with the default font
            String defaultFont = document.Styles[StyleNames.Normal].Font.Name;
            // The 6 pt measurer matches the data table's body font size, and FillRowDataTable and
            // FitLongStrToCell use it to decide where text wraps.
            textMeasurer = new TextMeasurer(defaultFont, 6.0f);

            // Upper bound for tag numbers: top-level controls plus the children of every top-level
            // panel or group box. A form with 3 controls, one of them a panel holding 5, yields 8.
            // Any tag numbered above this count is never visited.
            int controlcnt = reportUI.Controls.Count;
            foreach (Control c in reportUI.Controls)
            {
                if (c is Panel)
                {
                    controlcnt += ((Panel)c).Controls.Count;
                }
                else if (c is GroupBox)
                {
                    controlcnt += ((GroupBox)c).Controls.Count;
                }
            }
            // Tags are looked up by number, so output order follows the tag numbers, not the
            // position of the controls on screen. Missing numbers are skipped.
            for (int i = 1; i <= controlcnt; i++)
            {
                String ele = string.Format(CultureInfo.CurrentCulture, "Element_{0}", i);
                Control uiElement = FindControlTagOrder(ele, reportUI);
                if (uiElement == null)
                {
                    continue;
                }
                if (uiElement is Label)
                {
                    Label lable = (Label)uiElement;
                    // A label is rendered only after a peek at the element numbered one higher,
                    // which decides whether the two share a row.
                    ele = string.Format(CultureInfo.CurrentCulture, "Element_{0}", i+1);
                    Control nextElement = FindControlTagOrder(ele, reportUI);
                    if (nextElement != null)
                    {
                        if (nextElement.GetType() == typeof(RoundedTextBox))
                        {
                            // Check lable and texbox, if they on same line, then create a table
                            if (lable.Location.Y == nextElement.Location.Y)
                            {
                                // The pair is drawn as one row, so i is advanced past the text box
                                // to keep it from being rendered a second time.
                                LayoutLabelandTexbox(lable, (RoundedTextBox)nextElement, ratioX);
                                i++;
                                // create a table
                                continue;
                            }
                            else
                            {
                                // Label and texbox are not on the same line; handle them individually
                                LabelSection(lable);
                            }
                        }
                        else
                        {
                            LabelSection(lable);
                        }
                    }
                }
                else if (uiElement is TextBox)
                {
                    TextBox textBox = (TextBox)uiElement;
                    // Any other TextBox, and a rounded text box that did not follow a label on the
                    // same line, is placed by its X offset.
                    TextBoxSection(textBox, ratioX);
                }
                else
                {
                    if (uiElement is DataGridView)
                    {
                        DataGridView dgv = (DataGridView)uiElement;
                        CreateDataTableSection(dgv, ratioX);
                    }
                }
            }
            // Export is part of building, so every call ends with the save dialog.
            ExportPdfFile();
        }

        /// <summary>
        /// Returns the requested name, in the caller's spelling, when an installed family matches
        /// it case-insensitively. A null or empty name, a name that isn't installed, or any
        /// exception while listing the fonts all give "Segoe UI".
        /// </summary>
        private static string ResolveFontFamily(string requested)
        {
            try
            {
                using (var fonts = new System.Drawing.Text.InstalledFontCollection())
                {
                    var families = fonts.Families;
                    if (!string.IsNullOrEmpty(requested) && families.Any(f =>
                        string.Equals(f.Name, requested, StringComparison.OrdinalIgnoreCase)))
                    {
                        return requested;
                    }
                }
            }
            catch
            {
                // fall through to fallback
            }
            return "Segoe UI";
        }

        private void DefineStyles()
        {
            string bodyFont = ResolveFontFamily("Segoe UI");
            document.Styles[StyleNames.Normal].Font.Name = bodyFont;

            // Heading1 starts a new page, so any label mapped to it by FormatLabelText is meant to
            // begin a fresh page.
            Style styleStandard = document.Styles[StyleNames.Heading1];
            styleStandard.Font.Size = 18;
            styleStandard.Font.Bold = true;
            styleStandard.ParagraphFormat.PageBreakBefore = true;
            styleStandard.ParagraphFormat.SpaceAfter = 6;

            Style styleSubStandard = document.Styles[StyleNames.Heading2];
            styleSubStandard.Font.Size = 16;
            styleSubStandard.Font.Bold = true;
            styleSubStandard.ParagraphFormat.PageBreakBefore = false;
            styleSubStandard.ParagraphFormat.SpaceBefore = 6;
            styleSubStandard.ParagraphFormat.SpaceAfter = 6;

            Style style = document.Styles[StyleNames.Heading3];
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 3;

            // Header and footer paragraphs get a tab stop at 16 cm, right-aligned in the footer
            // and centered in the header.
            document.Styles[StyleNames.Footer].ParagraphFormat.AddTabStop("16cm", MigraDoc.DocumentObjectModel.TabAlignment.Right);
            document.Styles[StyleNames.Header].ParagraphFormat.AddTabStop("16cm", MigraDoc.DocumentObjectModel.TabAlignment.Center);

            // Create a new style called Table based on style Normal
            Style styleTabled = document.Styles.AddStyle("Table", StyleNames.Normal);
            // The "Table" style is applied to data tables and to text box values: justified text,
            // a 0.5 pt border kept colSpacing1 points from the text, and sky-blue shading.
            styleTabled.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
            styleTabled.ParagraphFormat.Borders.Width = 0.5;
            styleTabled.ParagraphFormat.Borders.Distance = colSpacing1;
            styleTabled.ParagraphFormat.Shading.Color = Colors.SkyBlue;
        }

        private void HeaderFooterSection()
        {
            // Creates the document's first section, which CreateStandardSection later returns as
            // LastSection, so all content shares this header and footer.
            Section section = document.AddSection();
            section.PageSetup.StartingNumber = 1;

            // Create header
            HeaderFooter hfHeader = section.Headers.Primary;
            // The timestamp is taken once while the document is built, so every page shows the
            // same build time.
            String dt = GetCurrentDateTimeString();
            hfHeader.AddParagraph(string.Format(CultureInfo.CurrentCulture, "{0} | {1}", dt, document.Info.Title));

            // Create footer
            Paragraph paragraph = new Paragraph();
            paragraph.Format.Alignment = ParagraphAlignment.Center;
            paragraph.AddText("Page ");
            paragraph.AddPageField();
            paragraph.AddText(" of ");
            paragraph.AddNumPagesField();
            section.Footers.Primary.Add(paragraph);
        }

        private string GetCurrentDateTimeString()
        {
            // Joins the culture's short date and long time patterns with two spaces. Under en-US
            // this gives "M/d/yyyy  h:mm:ss tt", which is then applied to the current time.
            String formatstr = string.Format(CultureInfo.CurrentCulture, "{0}  {1}",
                DateTimeFormatInfo.CurrentInfo.ShortDatePattern,
                DateTimeFormatInfo.CurrentInfo.LongTimePattern);
            DateTime dt = DateTime.Now;
            return dt.ToString(formatstr);
        }

        private Section CreateStandardSection()
        {
            // Reuses the last section instead of adding one, and reapplies the Letter size and
            // margins on every call.
            Section section = document.LastSection;
            if (section == null)
            {
                section = document.AddSection();
            }

            // Configure the page setup
            section.PageSetup.PageHeight = pgheight;
            section.PageSetup.PageWidth = pgwidth;
            section.PageSetup.LeftMargin = pgLeftMargin;
            section.PageSetup.RightMargin = pgRightMargin;
            return section;
        }

        private void FormatLabelText(Paragraph paragraph, Label label)
        {
            FormattedText ft = paragraph.AddFormattedText(label.Text);
            // Maps the label's font size to a style by strict thresholds. For example, 24 pt gives
            // Heading1, 18 gives Heading2 and 14 gives Heading3. A label of 12 pt or smaller keeps
            // its own family (resolved as installed or fallback), size, bold and italic, and any
            // underline becomes a dashed one.
            if (label.Font.Size > 20)
            {
                ft.Style = StyleNames.Heading1;
            }
            else
            {
                if (label.Font.Size > 16)
                {
                    ft.Style = StyleNames.Heading2;
                }
                else
                {
                    if (label.Font.Size > 12)
                    {
                        ft.Style = StyleNames.Heading3;
                    }
                    else
                    {
                        // Create the item text font format
                        MigraDoc.DocumentObjectModel.Font font = new MigraDoc.DocumentObjectModel.Font(ResolveFontFamily(label.Font.Name), label.Font.Size);
                        // Update the bold option
                        font.Bold = label.Font.Bold;
                        // Update the italic option
                        font.Italic = label.Font.Italic;
                        // Update the underline option
                        font.Underline = label.Font.Underline ? Underline.Dash : Underline.None;
                        // Assign the formatting to the text
                        ft.Font = font;
                    }
                }
            }
        }

        /// <summary>
        /// Ignores ratioXPt and scales the label and text box widths so that together they fill the
        /// usable width. For example, 100 + 300 pixels gives 572 / 400 = 1.43, so the columns are
        /// 143 pt and 429 pt wide.
        /// </summary>
        private void LayoutLabelandTexbox(Label label, RoundedTextBox textbox, double ratioXPt)
        {
            Unit totalPgWidth = Unit.FromPoint(pgwidth.Point - pgLeftMargin.Point - pgRightMargin.Point);
            double sumOfWidth = Math.Max(1, label.Width + textbox.Width);
            double ratioX = totalPgWidth.Point / sumOfWidth;

            Table table = CreateStandardSection().AddTable();
            Column column = table.AddColumn(Unit.FromPoint(label.Width * ratioX));
            column = table.AddColumn(Unit.FromPoint(textbox.Width * ratioX));

            Row row = table.AddRow();

            Paragraph paragraph = row.Cells[0].AddParagraph();
            FormatLabelText(paragraph, label);

            paragraph = row.Cells[1].AddParagraph();
            paragraph.AddFormattedText(textbox.Text, TextFormat.Bold);
            paragraph.Style = "Table";

            // format the lay out table
            row.Cells[1].Borders.Left.Visible = false;
            row.Cells[1].VerticalAlignment = VerticalAlignment.Center;
            // Zero border width on the table, plus the hidden left border on the value cell, makes
            // the pair look like plain text laid out on one line.
            table.Borders.Width = 0;
        }

        private void LabelSection(Label label)
        {
            Section section = CreateStandardSection();
            Paragraph pgLable = section.AddParagraph();
            FormatLabelText(pgLable, label);
        }

        /// <summary>
        /// Indents the value by the left margin plus the box's scaled X. With X = 100 and a ratio
        /// of 0.715, that is 20 + 71.5 = 91.5 pt. A negative or zero X leaves only the margin.
        /// Nothing is written when the document has no section.
        /// </summary>
        private void TextBoxSection(TextBox textbox, double ratioXPt)
        {
            double leftX = pgLeftMargin.Point; ;
            if (document.LastSection != null)
            {
                Paragraph paragraph = document.LastSection.AddParagraph();
                if (textbox.Location.X > 0)
                {
                    leftX += textbox.Location.X * ratioXPt;
                }
                paragraph.Format.LeftIndent = Unit.FromPoint(leftX);
                paragraph.AddFormattedText(textbox.Text, TextFormat.Bold);
                paragraph.Style = "Table";
            }
        }

        /// <summary>
        /// Measures strings with GDI+ so that wrap decisions can be made before MigraDoc lays out
        /// the page. A new bitmap, graphics object and font are created and released on every call.
        /// </summary>
        private class TextMeasurer
        {
            private readonly string familyName;
            private readonly float sizePt;
            private readonly FontStyle style;

            public TextMeasurer(string familyName, float sizePt, FontStyle style = FontStyle.Regular)
            {
                this.familyName = familyName;
                this.sizePt = sizePt;
                this.style = style;
            }

            public float MeasureWidthPt(string text)
            {
                if (string.IsNullOrEmpty(text)) return 0f;

                using (var bmp = new System.Drawing.Bitmap(1, 1))
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                using (var font = new System.Drawing.Font(familyName, sizePt, style, GraphicsUnit.Point))
                {
                    SizeF sz = g.MeasureString(text, font);
                    float dpiX = g.DpiX;
                    // MeasureString returns device pixels, so the result is divided by the DPI and
                    // multiplied by 72 to get points. For example, 48 px at 96 DPI is 36 pt.
                    return sz.Width * 72f / dpiX;
                }
            }
        }
        /// <summary>
        /// Set only by CreateDocument, so CreateDataTableSection needs CreateDocument to have
        /// started first, or the text cells will find this field null.
        /// </summary>
        private TextMeasurer textMeasurer;

        /// <summary>
        /// Renders a grid as a bordered table, with a spacer line before it and three line breaks
        /// after it. Columns are scaled by the grid's overall width, not by the sum of column
        /// widths, so the table spans the usable width only when those two match.
        /// </summary>
        public void CreateDataTableSection(DataGridView dgv, double ratioXPt)
        {
            Section section = CreateStandardSection();
            section.AddParagraph().AddLineBreak();

            Table table = section.AddTable();
            table.Style = "Table";
            table.Format.Font.Size = 6;

            // Configure the borders
            table.Borders.Color = TableBorder;
            table.Borders.Width = 0.25;
            table.Borders.Left.Width = 0.5;
            table.Borders.Right.Width = 0.5;
            table.Rows.LeftIndent = 0;

            Unit totalPgWidth = Unit.FromPoint(pgwidth.Point - pgLeftMargin.Point - pgRightMargin.Point);
            double totalDgvWidth = Math.Max(1, dgv.Width);
            // For example, a grid 1000 wide gives 572 / 1000 = 0.572 points per pixel, which is
            // also passed on to size images in the body rows.
            double ratioX = totalPgWidth.Point / totalDgvWidth;

            foreach (DataGridViewColumn dgvCol in dgv.Columns)
            {
                // Each column is given at least one pixel before scaling, so a zero-width column
                // still becomes a column about half a point wide instead of zero.
                double w = Math.Max(1.0, dgvCol.Width) * ratioX;
                Column column = table.AddColumn(Unit.FromPoint(w));
                column.Format.Alignment = ParagraphAlignment.Center;
            }

            Row row = table.AddRow();
            // A heading-format row is repeated by MigraDoc at the top of each page the table
            // spans.
            row.HeadingFormat = true;
            row.Format.Alignment = ParagraphAlignment.Center;
            row.Shading.Color = TableBlue;

            int j = 0;
            foreach (DataGridViewColumn dgvCol in dgv.Columns)
            {
                Unit unit = row.Cells[j].Column.Width - row.Cells[j].Column.Table.Borders.Width - row.Cells[j].Borders.Width;
				// Header text uses 8 pt bold, so long words are broken before being added; body
				// rows use the 6 pt table font.
				string text = FitTitleToCell(row.Cells[j], dgvCol.HeaderText);
                row.Cells[j].AddParagraph(text);
                row.Cells[j].Format.Font.Bold = true;
                row.Cells[j].Format.Font.Size = 8;
                row.Cells[j].Format.Alignment = ParagraphAlignment.Center;
                row.Cells[j].VerticalAlignment = VerticalAlignment.Top;
                j++;
            }

            FillRowDataTable(table, dgv, ratioX);
            Paragraph paragraph = section.AddParagraph();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
            paragraph.AddLineBreak();
        }

        /// <summary>
        /// Wraps only the tokens that don't fit. The header is split on each character of the
        /// padLocationStatus setting, and each distinct token that is too wide is replaced
        /// everywhere in the text with a copy broken by carriage returns.
        /// </summary>
        private string FitTitleToCell(Cell cell, string text)
        {
            // if column title is too long, need to insert line break in the report
            Column column = cell.Column;
            // Only 75% of the inner cell width is allowed for header text, which leaves room for
            // the bold 8 pt rendering. A 100 pt column with thin borders allows about 74.6 pt.
            Unit widListing = (column.Width - column.Table.Borders.Width - cell.Borders.Width) * 0.75;
            IEnumerable<string> longStr = text.Split(Properties.Settings.Default.padLocationStatus.ToCharArray()).Distinct().Where(str => this.IsTitleLengthTooLong(str, widListing));
            StringBuilder stringBuilder = new StringBuilder(text);
            foreach (string longToken in longStr)
            {
                string fittedToken = this.MakeTitleFit(longToken, widListing);
                stringBuilder.Replace(longToken, fittedToken);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Measures at 8 pt regular in the Heading2 font family, and builds a new measurer on every
        /// call.
        /// </summary>
        private bool IsTitleLengthTooLong(string text, Unit width)
        {
            var m = new TextMeasurer(document.Styles[StyleNames.Heading2].Font.Name, 8, FontStyle.Regular);
            return m.MeasureWidthPt(text) > width.Point;
        }

        /// <summary>
        /// Greedy character wrap: characters are added to the current line until the next one would
        /// make it too wide, then the line and a carriage return are emitted. If three characters
        /// fit, "ABCDEFG" becomes "ABC\rDEF\rG". Splitting inside words is allowed.
        /// </summary>
        private string MakeTitleFit(string unadjustedString, Unit width)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string str = string.Empty;
            foreach (char ch in unadjustedString)
            {
                if (IsTitleLengthTooLong(str + ch, width))
                {
                    stringBuilder.Append(str);
                    stringBuilder.Append('\r');
                    str = ch.ToString();
                }
                else
                    str += ch.ToString();
            }
            stringBuilder.Append(str);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Adds one 6 pt table row per grid row, reading grid cells by the table's column index, so
        /// both must have the same column count. A table with no columns gets no rows at all.
        /// </summary>
        private void FillRowDataTable(Table table, DataGridView dgv, double ratioXPt)
        {
            if (table.Columns.Count == 0)
            {
                return;
            }

            foreach (DataGridViewRow dgvRow in dgv.Rows)
            {
                Row row = table.AddRow();
                row.Format.Font.Size = 6;

                for (int j = 0; j < table.Columns.Count; j++)
                {
                    // A null value leaves the cell empty instead of printing text.
                    if (dgvRow.Cells[j].Value == null) continue;

                    // DateTime.MinValue is treated as "no date" and also leaves the cell empty.
                    if (dgvRow.Cells[j].Value.GetType() == typeof(DateTime) && (DateTime)dgvRow.Cells[j].Value == DateTime.MinValue)
                    {
                        // Don't fill cell with the default value which is a minimum value for date and time
                        continue;
                    }

                    Paragraph paragraph = row.Cells[j].AddParagraph();
                    if (dgvRow.Cells[j].Value.GetType() == typeof(Bitmap))
                    {
                        paragraph.Format.Alignment = ParagraphAlignment.Center;
                        Bitmap attachmentImg = (Bitmap)dgvRow.Cells[j].Value;
                        using (MemoryStream ms = new MemoryStream())
                        {
                            attachmentImg.Save(ms, ImageFormat.Png);
                            // The image is handed to MigraDoc as an inline PNG with the "base64:"
                            // prefix, so no temporary file is written.
                            string TMPImgBase64 = "base64:" + Convert.ToBase64String(ms.ToArray());
                            MigraDoc.DocumentObjectModel.Shapes.Image image = paragraph.AddImage(TMPImgBase64);
                            double colW = Math.Max(1.0, dgv.Columns[j].Width);
                            double rowH = Math.Max(1.0, dgvRow.Height);
                            // Aspect ratio is unlocked so the image takes the cell's scaled column
                            // width and row height. A 120 x 40 pixel cell at a ratio of 0.572
                            // becomes about 68.6 x 22.9 pt. The vertical size uses the horizontal
                            // ratio too.
                            image.LockAspectRatio = false;
                            image.Width = Unit.FromPoint(colW * ratioXPt); // Take ratio point into PDF page size consideration.
                            image.Height = Unit.FromPoint(rowH * ratioXPt); // Take ratio point into PDF page size consideration.
                        }
                    }
                    else
                    {
                        Cell cell = row.Cells[j];
                        string str = dgvRow.Cells[j].Value.ToString();
                        // Inner width is the column width minus the table and cell border widths.
                        Unit maxW = cell.Column.Width - cell.Column.Table.Borders.Width - cell.Borders.Width;
                        // Text that measures strictly narrower than the inner width is added as
                        // one line; anything else is broken by FitLongStrToCell.
                        if (textMeasurer.MeasureWidthPt(str) < maxW.Point)
                        {
                            cell.AddParagraph(str);
                        }
                        else
                        {
                            cell.AddParagraph(FitLongStrToCell(maxW, str));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same greedy character wrap as MakeTitleFit, but measured with the 6 pt body measurer and
        /// using a strict less-than. A character is kept on the current line only while the line
        /// stays narrower than the cell.
        /// </summary>
        private string FitLongStrToCell(Unit cellWidth, string instring)
        {
            StringBuilder sb = new StringBuilder();
            String buf = String.Empty;
            foreach (char c in instring)
            {
                if (textMeasurer.MeasureWidthPt(buf + c) < cellWidth.Point)
                {
                    buf = buf + c;
                }
                else
                {
                    sb.Append(buf);
                    sb.Append('\r');
                    buf = c.ToString();
                }
            }
            sb.Append(buf);
            return sb.ToString();
        }

        /// <summary>
        /// Asks for a target file, then renders and saves on a worker thread while the calling
        /// thread waits. Dialog errors, render errors and timeouts are each reported in a message
        /// box.
        /// </summary>
        private void ExportPdfFile()
        {
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            try
            {
                using (SaveFileDialog saveFile = new SaveFileDialog())
                {
                    saveFile.Title = "Save PDF file";
                    saveFile.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
                    saveFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    saveFile.RestoreDirectory = true;

                    // Cancelling returns without rendering; the finally block still restores the
                    // culture.
                    if (saveFile.ShowDialog(Builder.FormMain) != DialogResult.OK) return;

                    string filename = saveFile.FileName;

                    using (var done = new ManualResetEvent(false))
                    {
                        Exception error = null;
                        // Exceptions thrown while rendering are caught on the worker and passed
                        // back through error, because an exception on a plain thread would not
                        // reach this method's catch.
                        var th = new Thread(() =>
                        {
                            try
                            {
                                var render = new PdfDocumentRenderer { Document = document };
                                render.RenderDocument();
                                render.PdfDocument.Save(filename);
                            }
                            catch (Exception workerEx)
                            {
                                error = workerEx;
                            }
                            finally
                            {
                                try
                                {
                                    // After a timeout the using block disposes the event while the
                                    // worker may still be running, so a late Set is allowed to
                                    // fail quietly.
                                    done.Set();
                                }
                                catch (ObjectDisposedException)
                                {
                                }
                            }
                        });
                        // Rendering runs under the en-US culture whatever the UI culture is.
                        th.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
                        th.Start();
                        // The caller is blocked for up to five minutes. A timeout is reported, but
                        // the worker thread is left running.
                        if (!done.WaitOne(TimeSpan.FromMinutes(5)))
                        {
                            MessageBox.Show("Saving the PDF file did not finish in time.");
                        }
                        else if (error != null)
                        {
                            MessageBox.Show("Save file failed.\nDetails: " + error.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save file failed.\nDetails: " + ex.Message);
            }
            finally
            {
                // Puts back the culture captured at entry on every path, including the early
                // return after a cancel.
                Thread.CurrentThread.CurrentCulture = ci;
            }
        }
    }
}
