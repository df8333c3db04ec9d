// Stand-in for Telerik UI for WPF (Telerik.Windows.Documents.Fixed): a PDF document source over a stream, which the
// stand-in viewer does not render.
using System.IO;

namespace Telerik.Windows.Documents.Fixed
{
    public abstract class FixedDocumentStreamSource
    {
    }

    public class PdfDocumentSource : FixedDocumentStreamSource
    {
        public PdfDocumentSource(Stream stream)
        {
        }
    }
}
