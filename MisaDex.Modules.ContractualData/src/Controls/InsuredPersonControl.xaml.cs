using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using CommonServiceLocator;

using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.ContractualData.Controls
{
	/// <summary>
	/// Interaction logic for InsuredPersonControl.xaml.
	/// </summary>
	internal partial class InsuredPersonControl : UserControl
	{
	    //----------------------------------------------------------------------
	    /// <summary>Initializes a new instance of the <see cref="InsuredPersonControl"/> class.</summary>
	    public InsuredPersonControl()
		{
            try
            {
                // The designer has no service locator set up, so the view model is only created at
                // run time.
                if (!DesignerProperties.GetIsInDesignMode(this)) 
                {

                    // Manually resolve view model
                    DataContext = new ControlsVM.InsuredPersonControlVM();

                }
                // The view model is assigned before this call so the XAML bindings find their
                // source as the elements are built.
                InitializeComponent();
// ReSharper disable RedundantCatchClause
            } 
            catch(Exception ex) 
            {
                // Errors are reported, not rethrown, so a failed control is still constructed,
                // possibly with no content.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true); 
            }
// ReSharper restore RedundantCatchClause
		}

		// A value the user changed in the view is passed on to the product state.
		private void ProductStateUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
		{
			((ControlsVM.InsuredPersonControlVM)DataContext).UpdateProductState();
		}

// ReSharper restore EmptyConstructor
	}
}
