// Stand-in for MigraDoc.Rendering.PdfDocumentRenderer: renders the stand-in Document through
// MigraDocCore.Rendering into a PdfSharpCore PDF document.
using MigraDoc.DocumentObjectModel;

namespace MigraDoc.Rendering
{
    public class PdfDocumentRenderer
    {
        private MigraDocCore.Rendering.PdfDocumentRenderer _renderer = new MigraDocCore.Rendering.PdfDocumentRenderer(true);

        public Document Document { get; set; }

        public PdfSharpCore.Pdf.PdfDocument PdfDocument { get { return _renderer.PdfDocument; } }

        public void RenderDocument()
        {
            _renderer.Document = Document.C;
            _renderer.RenderDocument();
        }
    }
}
