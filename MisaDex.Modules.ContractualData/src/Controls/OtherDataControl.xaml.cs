using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using CommonServiceLocator;

using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.ContractualData.Controls
{
	/// <summary>
	/// Interaction logic for OtherDataControl.
	/// </summary>
	internal partial class OtherDataControl : UserControl
	{
	    //----------------------------------------------------------------------
	    /// <summary>Initializes a new instance of the <see cref="OtherDataControl"/> class.</summary>
	    public OtherDataControl()
		{
            try
            {
                // Skipped in the designer, where the view model cannot be built.
                if (!DesignerProperties.GetIsInDesignMode(this)) 
                {

                    // Manually resolve view model
                    DataContext = new ControlsVM.OtherDataControlVM();
                }
                // The view model is set first so bindings attach to it as the XAML is loaded; a
                // DataContext set in the XAML would replace it.
                InitializeComponent();
// ReSharper disable RedundantCatchClause
            } 
            catch(Exception ex) 
            {
                // Reporting instead of rethrowing keeps the form building even when this panel
                // fails.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true); 
            }
// ReSharper restore RedundantCatchClause
		}

// ReSharper restore EmptyConstructor
    }
}
