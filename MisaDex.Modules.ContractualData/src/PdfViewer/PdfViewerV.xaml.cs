/*
 * WPF user control whose layout is built from its paired XAML markup when constructed.
 */
using System.Windows.Controls;

namespace MisaDex.Modules.ContractualData.PdfViewer
{
    internal partial class PdfViewerV : UserControl
    {
        public PdfViewerV()
        {
            InitializeComponent();
        }
    }
}
