using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using CommonServiceLocator;

using MisaDex.Infrastructure.Services;
using MisaDex.Modules.ContractualData.ControlsVM;

namespace MisaDex.Modules.ContractualData.Controls
{
	/// <summary>
	/// Interaction logic for SummaryControl.
	/// </summary>
	internal partial class SummaryControl : UserControl
	{
	    //----------------------------------------------------------------------
	    /// <summary>Initializes a new instance of the <see cref="SummaryControl"/> class.</summary>
        public SummaryControl()
		{
            try
            {
                // Skipped at design time, where the view model cannot be built.
                if (!DesignerProperties.GetIsInDesignMode(this)) 
                {

                    // Manually resolve view model
                    DataContext = new SummaryControlVM();
                }
                // Order matters: the view model is in place before the XAML elements and their
                // bindings are created.
                InitializeComponent();
// ReSharper disable RedundantCatchClause
            } 
            catch(Exception ex) 
            {
                // Reported instead of rethrown, so a failing summary does not abort building the
                // form.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true); 
            }
// ReSharper restore RedundantCatchClause
		}

// ReSharper restore EmptyConstructor
	}
}
