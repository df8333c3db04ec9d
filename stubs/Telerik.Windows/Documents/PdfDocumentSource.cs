// Stand-in for Telerik UI for WPF (Telerik.Windows.Documents.Fixed): a PDF document source over a stream.
using System.IO;

namespace Telerik.Windows.Documents.Fixed
{
    public abstract class FixedDocumentStreamSource
    {
        protected FixedDocumentStreamSource(Stream stream)
        {
            this.Stream = stream;
        }

        public Stream Stream { get; private set; }
    }

    public class PdfDocumentSource : FixedDocumentStreamSource
    {
        public PdfDocumentSource(Stream stream) : base(stream)
        {
        }
    }
}
