// Stand-in for MigraDoc.DocumentObjectModel.Tables (the client's report tables), handing on to
// MigraDocCore.DocumentObjectModel.Tables.
using Core = MigraDocCore.DocumentObjectModel.Tables;

namespace MigraDoc.DocumentObjectModel.Tables
{
    public enum VerticalAlignment { Top = Core.VerticalAlignment.Top, Center = Core.VerticalAlignment.Center, Bottom = Core.VerticalAlignment.Bottom }

    /// <summary>
    /// Unlike MigraDoc's Table, which has a public parameterless constructor, this one can only
    /// wrap an existing MigraDocCore table, and each property here returns a new wrapper around the
    /// same core object, so two reads are not reference-equal as they are in MigraDoc.
    /// </summary>
    public class Table
    {
        internal readonly Core.Table C;
        internal Table(Core.Table c) { C = c; }

        public string Style { get { return C.Style; } set { C.Style = value; } }
        public ParagraphFormat Format { get { return new ParagraphFormat(C.Format); } }
        public Borders Borders { get { return new Borders(C.Borders); } }
        public Rows Rows { get { return new Rows(C.Rows); } }
        public Columns Columns { get { return new Columns(C.Columns); } }

        public Column AddColumn(Unit width) { return new Column(C.AddColumn(width)); }
        public Row AddRow() { return new Row(C.AddRow()); }
    }

    public class Columns
    {
        internal readonly Core.Columns C;
        internal Columns(Core.Columns c) { C = c; }

        public int Count { get { return C.Count; } }
    }

    public class Rows
    {
        internal readonly Core.Rows C;
        internal Rows(Core.Rows c) { C = c; }

        public Unit LeftIndent { get { return C.LeftIndent; } set { C.LeftIndent = value; } }
    }

    public class Column
    {
        internal readonly Core.Column C;
        internal Column(Core.Column c) { C = c; }

        public Unit Width { get { return C.Width; } set { C.Width = value; } }
        public Table Table { get { return new Table(C.Table); } }
        public ParagraphFormat Format { get { return new ParagraphFormat(C.Format); } }
    }

    public class Row
    {
        internal readonly Core.Row C;
        internal Row(Core.Row c) { C = c; }

        public Cells Cells { get { return new Cells(C.Cells); } }
        public bool HeadingFormat { get { return C.HeadingFormat; } set { C.HeadingFormat = value; } }
        public ParagraphFormat Format { get { return new ParagraphFormat(C.Format); } }
        public Shading Shading { get { return new Shading(C.Shading); } }
    }

    public class Cells
    {
        internal readonly Core.Cells C;
        internal Cells(Core.Cells c) { C = c; }

        public Cell this[int index] { get { return new Cell(C[index]); } }
    }

    public class Cell
    {
        internal readonly Core.Cell C;
        internal Cell(Core.Cell c) { C = c; }

        public Column Column { get { return new Column(C.Column); } }
        public Borders Borders { get { return new Borders(C.Borders); } }
        public ParagraphFormat Format { get { return new ParagraphFormat(C.Format); } }
        public VerticalAlignment VerticalAlignment { get { return (VerticalAlignment)C.VerticalAlignment; } set { C.VerticalAlignment = (Core.VerticalAlignment)value; } }

        public Paragraph AddParagraph() { return new Paragraph(C.AddParagraph()); }
        public Paragraph AddParagraph(string text) { return new Paragraph(C.AddParagraph(text)); }
    }
}
