using System.Windows.Controls;
using System.Windows.Data;

namespace MisaDex.Modules.Contract.SummarySheet
{
    /// <summary>
    /// Interaction logic for SummarySheetV.xaml
    /// </summary>
    internal partial class SummarySheetV : UserControl
    {
        #region Constructors

        public SummarySheetV(SummarySheetVM vm)
        {
            // The DataContext is set before InitializeComponent so bindings resolve against the
            // view model as the XAML loads.
            DataContext = vm;
            InitializeComponent();
        }

        #endregion

        // A value the user changed in the view is passed on to the product state.
        private void ProductStateUpdated(object sender, DataTransferEventArgs e)
        {
            ((SummarySheetVM)DataContext).UpdateProductState();
        }
    }
}
