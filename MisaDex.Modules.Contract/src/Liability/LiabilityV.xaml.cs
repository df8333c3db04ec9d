using System.Windows.Controls;
using System.Windows.Data;

namespace MisaDex.Modules.Contract.Liability
{
    internal partial class LiabilityV : UserControl
    {
        public LiabilityV(LiabilityVM vm)
        {
            DataContext = vm;
            InitializeComponent();
        }

        // A value the user changed in the view is passed on to the product state.
        private void ProductStateUpdated(object sender, DataTransferEventArgs e)
        {
            ((LiabilityVM)DataContext).UpdateProductState();
        }
    }
}
