using System;
using System.ComponentModel;
using System.Windows;

using CommonServiceLocator;

using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.ContractualData.Controls
{
    /// <summary>
    /// Interaction logic for PolicyHolderControl.xaml.
    /// </summary>
    internal partial class PolicyHolderControl : TabItemBaseControl
    {
        //----------------------------------------------------------------------
        /// <summary>Initializes a new instance of the <see cref="PolicyHolderControl"/> class.</summary>
        public PolicyHolderControl()
        {
            try
            {
                // The view model is only created outside the designer.
                if (!DesignerProperties.GetIsInDesignMode(this))
                {
                    // Manually resolve view model
                    DataContext = new ControlsVM.PolicyHolderControlVM();
                }
                // Runs after the DataContext is set so bindings resolve against the view model on
                // creation.
                InitializeComponent();
// ReSharper disable RedundantCatchClause
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the tab is still constructed after the error is
                // reported.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true);
            }
// ReSharper restore RedundantCatchClause
        }

        // A value the user changed in the view is passed on to the product state.
        private void ProductStateUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            ((ControlsVM.PolicyHolderControlVM)DataContext).UpdateProductState();
        }
    }
}
