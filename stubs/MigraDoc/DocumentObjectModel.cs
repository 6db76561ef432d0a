// Stand-in for MigraDoc's document object model (MigraDoc.DocumentObjectModel), for the members the
// client's PdfDocRenderer calls. Each type wraps the same-named type of the MIT package
// MigraDocCore.DocumentObjectModel and hands every call on to it.
using System;
using Core = MigraDocCore.DocumentObjectModel;

namespace MigraDoc.DocumentObjectModel
{
    public struct Unit
    {
        internal readonly Core.Unit C;

        private Unit(Core.Unit c) { C = c; }

        public static Unit FromPoint(double value) { return new Unit(Core.Unit.FromPoint(value)); }

        public double Point { get { return C.Point; } }

        public static implicit operator Unit(double point) { return new Unit(point); }
        public static implicit operator Unit(string value) { return new Unit(value); }
        public static implicit operator double(Unit value) { return value.C.Point; }
        public static implicit operator Unit(Core.Unit c) { return new Unit(c); }
        public static implicit operator Core.Unit(Unit u) { return u.C; }

        public override string ToString() { return C.ToString(); }
    }

    public struct Color
    {
        internal readonly Core.Color C;

        public Color(byte r, byte g, byte b) { C = new Core.Color(r, g, b); }
        private Color(Core.Color c) { C = c; }

        public static implicit operator Color(Core.Color c) { return new Color(c); }
        public static implicit operator Core.Color(Color c) { return c.C; }
    }

    public static class Colors
    {
        /// <summary>
        /// Only SkyBlue is given here; MigraDoc's Colors has a field for each named color.
        /// </summary>
        public static readonly Color SkyBlue = Core.Colors.SkyBlue;
    }

    /// <summary>
    /// Each of these enums holds only the members listed, each with the value of its MigraDocCore
    /// twin so that casts between the two keep the meaning. MigraDoc's own enums have more members,
    /// such as Underline.Single or PageFormat.A5.
    /// </summary>
    public enum Underline { None = Core.Underline.None, Dash = Core.Underline.Dash }
    public enum TabAlignment { Left = Core.TabAlignment.Left, Center = Core.TabAlignment.Center, Right = Core.TabAlignment.Right }
    public enum ParagraphAlignment { Left = Core.ParagraphAlignment.Left, Center = Core.ParagraphAlignment.Center, Right = Core.ParagraphAlignment.Right, Justify = Core.ParagraphAlignment.Justify }
    public enum TextFormat { Bold = Core.TextFormat.Bold, Italic = Core.TextFormat.Italic }
    public enum PageFormat { A4 = Core.PageFormat.A4, Letter = Core.PageFormat.Letter }

    public static class StyleNames
    {
        /// <summary>
        /// Only six names are given here; MigraDoc's StyleNames also has others, such as Heading4
        /// and Footnote.
        /// </summary>
        public const string Normal = Core.StyleNames.Normal;
        public const string Heading1 = Core.StyleNames.Heading1;
        public const string Heading2 = Core.StyleNames.Heading2;
        public const string Heading3 = Core.StyleNames.Heading3;
        public const string Header = Core.StyleNames.Header;
        public const string Footer = Core.StyleNames.Footer;
    }

    public class Font
    {
        internal readonly Core.Font C;

        internal Font(Core.Font c) { C = c; }
        public Font(string name, Unit size) { C = new Core.Font(name, size); }

        public string Name { get { return C.Name; } set { C.Name = value; } }
        public Unit Size { get { return C.Size; } set { C.Size = value; } }
        public bool Bold { get { return C.Bold; } set { C.Bold = value; } }
        public bool Italic { get { return C.Italic; } set { C.Italic = value; } }
        public Underline Underline { get { return (Underline)C.Underline; } set { C.Underline = (Core.Underline)value; } }
    }

    public class Border
    {
        internal readonly Core.Border C;
        internal Border(Core.Border c) { C = c; }

        public Unit Width { get { return C.Width; } set { C.Width = value; } }
        public bool Visible { get { return C.Visible; } set { C.Visible = value; } }
    }

    public class Borders
    {
        internal readonly Core.Borders C;
        internal Borders(Core.Borders c) { C = c; }

        public Unit Width { get { return C.Width; } set { C.Width = value; } }
        /// <summary>
        /// Distance can only be set here; MigraDoc's Borders.Distance can be read as well.
        /// </summary>
        public Unit Distance { set { C.Distance = value; } }
        public Color Color { get { return C.Color; } set { C.Color = value; } }
        public Border Left { get { return new Border(C.Left); } }
        public Border Right { get { return new Border(C.Right); } }
    }

    public class Shading
    {
        internal readonly Core.Shading C;
        internal Shading(Core.Shading c) { C = c; }

        public Color Color { get { return C.Color; } set { C.Color = value; } }
    }

    public class ParagraphFormat
    {
        internal readonly Core.ParagraphFormat C;
        internal ParagraphFormat(Core.ParagraphFormat c) { C = c; }

        public bool PageBreakBefore { get { return C.PageBreakBefore; } set { C.PageBreakBefore = value; } }
        public Unit SpaceBefore { get { return C.SpaceBefore; } set { C.SpaceBefore = value; } }
        public Unit SpaceAfter { get { return C.SpaceAfter; } set { C.SpaceAfter = value; } }
        public Unit LeftIndent { get { return C.LeftIndent; } set { C.LeftIndent = value; } }
        public ParagraphAlignment Alignment { get { return (ParagraphAlignment)C.Alignment; } set { C.Alignment = (Core.ParagraphAlignment)value; } }
        /// <summary>
        /// Each read wraps the core object anew. Changes still reach the same MigraDocCore object,
        /// but two reads give different instances, whereas MigraDoc returns one and the same Font,
        /// Borders or other format object each time.
        /// </summary>
        public Font Font { get { return new Font(C.Font); } }
        public Borders Borders { get { return new Borders(C.Borders); } }
        public Shading Shading { get { return new Shading(C.Shading); } }

        public void AddTabStop(Unit position, TabAlignment alignment)
        {
            C.AddTabStop(position, (Core.TabAlignment)alignment);
        }
    }

    public class Style
    {
        internal readonly Core.Style C;
        internal Style(Core.Style c) { C = c; }

        public Font Font { get { return new Font(C.Font); } }
        public ParagraphFormat ParagraphFormat { get { return new ParagraphFormat(C.ParagraphFormat); } }
    }

    public class Styles
    {
        internal readonly Core.Styles C;
        internal Styles(Core.Styles c) { C = c; }

        /// <summary>
        /// An unknown name gives a Style that wraps null, rather than null as MigraDoc's indexer
        /// gives. A null check on the result therefore finds nothing, and the core's null shows up
        /// only when Font or ParagraphFormat is read.
        /// </summary>
        public Style this[string styleName] { get { return new Style(C[styleName]); } }

        public Style AddStyle(string name, string baseStyleName)
        {
            return new Style(C.AddStyle(name, baseStyleName));
        }
    }

    public class DocumentInfo
    {
        internal readonly Core.DocumentInfo C;
        internal DocumentInfo(Core.DocumentInfo c) { C = c; }

        public string Title { get { return C.Title; } set { C.Title = value; } }
    }

    public class PageSetup
    {
        internal readonly Core.PageSetup C;
        internal PageSetup(Core.PageSetup c) { C = c; }

        public static void GetPageSize(PageFormat pageFormat, out Unit pageWidth, out Unit pageHeight)
        {
            Core.Unit width, height;
            Core.PageSetup.GetPageSize((Core.PageFormat)pageFormat, out width, out height);
            pageWidth = width;
            pageHeight = height;
        }

        public int StartingNumber { get { return C.StartingNumber; } set { C.StartingNumber = value; } }
        public Unit PageWidth { get { return C.PageWidth; } set { C.PageWidth = value; } }
        public Unit PageHeight { get { return C.PageHeight; } set { C.PageHeight = value; } }
        public Unit LeftMargin { get { return C.LeftMargin; } set { C.LeftMargin = value; } }
        public Unit RightMargin { get { return C.RightMargin; } set { C.RightMargin = value; } }
    }

    public class FormattedText
    {
        internal readonly Core.FormattedText C;
        internal FormattedText(Core.FormattedText c) { C = c; }

        public string Style { get { return C.Style; } set { C.Style = value; } }
        public Font Font { get { return new Font(C.Font); } set { C.Font = value.C; } }
    }

    public class Paragraph
    {
        internal readonly Core.Paragraph C;

        public Paragraph() { C = new Core.Paragraph(); }
        internal Paragraph(Core.Paragraph c) { C = c; }

        public ParagraphFormat Format { get { return new ParagraphFormat(C.Format); } }
        public string Style { get { return C.Style; } set { C.Style = value; } }

        public void AddText(string text) { C.AddText(text); }
        public void AddPageField() { C.AddPageField(); }
        public void AddNumPagesField() { C.AddNumPagesField(); }
        public void AddLineBreak() { C.AddLineBreak(); }
        public FormattedText AddFormattedText(string text) { return new FormattedText(C.AddFormattedText(text)); }
        public FormattedText AddFormattedText(string text, TextFormat textFormat) { return new FormattedText(C.AddFormattedText(text, (Core.TextFormat)textFormat)); }

        /// <summary>
        /// Adds an image from "base64:" followed by the image file's bytes in base64, the form
        /// the client passes.
        /// </summary>
        public Shapes.Image AddImage(string fileName)
        {
            return new Shapes.Image(C.AddImage(Shapes.Image.Source(fileName)));
        }
    }

    public class HeaderFooter
    {
        internal readonly Core.HeaderFooter C;
        internal HeaderFooter(Core.HeaderFooter c) { C = c; }

        public Paragraph AddParagraph(string text) { return new Paragraph(C.AddParagraph(text)); }
        public void Add(Paragraph paragraph) { C.Add(paragraph.C); }
    }

    public class HeadersFooters
    {
        internal readonly Core.HeadersFooters C;
        internal HeadersFooters(Core.HeadersFooters c) { C = c; }

        public HeaderFooter Primary { get { return new HeaderFooter(C.Primary); } }
    }

    public class Section
    {
        internal readonly Core.Section C;
        internal Section(Core.Section c) { C = c; }

        public PageSetup PageSetup { get { return new PageSetup(C.PageSetup); } }
        public HeadersFooters Headers { get { return new HeadersFooters(C.Headers); } }
        public HeadersFooters Footers { get { return new HeadersFooters(C.Footers); } }

        public Paragraph AddParagraph() { return new Paragraph(C.AddParagraph()); }
        public Tables.Table AddTable() { return new Tables.Table(C.AddTable()); }
    }

    public class Document
    {
        internal readonly Core.Document C = new Core.Document();

        public DocumentInfo Info { get { return new DocumentInfo(C.Info); } }
        public Styles Styles { get { return new Styles(C.Styles); } }
        public Section LastSection { get { return C.LastSection == null ? null : new Section(C.LastSection); } }

        public Section AddSection() { return new Section(C.AddSection()); }
    }
}
