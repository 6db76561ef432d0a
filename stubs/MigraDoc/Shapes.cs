// Stand-in for MigraDoc.DocumentObjectModel.Shapes.Image (pictures in report table cells), handing
// on to MigraDocCore's Image; the picture comes from PdfSharpCore's ImageSharp image source.
using System;
using Core = MigraDocCore.DocumentObjectModel.Shapes;
using CoreSource = MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes.ImageSource;

namespace MigraDoc.DocumentObjectModel.Shapes
{
    public class Image
    {
        private const string Base64Prefix = "base64:";
        internal readonly Core.Image C;
        /// <summary>
        /// The only constructor here is internal and wraps a MigraDocCore image, unlike MigraDoc's
        /// Image, which has public constructors, one taking a file name.
        /// </summary>
        internal Image(Core.Image c) { C = c; }

        public bool LockAspectRatio { get { return C.LockAspectRatio; } set { C.LockAspectRatio = value; } }
        public Unit Width { get { return C.Width; } set { C.Width = value; } }
        public Unit Height { get { return C.Height; } set { C.Height = value; } }

        internal static CoreSource.IImageSource Source(string fileName)
        {
            if (CoreSource.ImageSourceImpl == null)
            {
                CoreSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
            }
            if (fileName.StartsWith(Base64Prefix, StringComparison.Ordinal))
            {
                byte[] bytes = Convert.FromBase64String(fileName.Substring(Base64Prefix.Length));
                return CoreSource.FromBinary("image" + bytes.Length, () => bytes);
            }
            return CoreSource.FromFile(fileName);
        }
    }
}
