// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls.RadPdfViewer): a WPF DocumentViewer holding the PDF source.
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Documents.Fixed;

namespace Telerik.Windows.Controls
{
    public class RadPdfViewer : DocumentViewer
    {
        public static readonly DependencyProperty DocumentSourceProperty = DependencyProperty.Register("DocumentSource", typeof(FixedDocumentStreamSource), typeof(RadPdfViewer));

        public FixedDocumentStreamSource DocumentSource
        {
            get { return (FixedDocumentStreamSource)GetValue(DocumentSourceProperty); }
            set { SetValue(DocumentSourceProperty, value); }
        }
    }
}
