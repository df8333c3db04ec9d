using System;
using System.Windows.Controls;

using CommonServiceLocator;

using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.ContractualData
{
	/// <summary>
	/// Interaction logic for DataFormV.
	/// </summary>
	internal partial class DataFormV : UserControl
	{
	    //----------------------------------------------------------------------
	    /// <summary>
	    /// Initializes a new instance of the <see cref="DataFormV"/> class.
	    /// </summary>
	    /// <param name="vm">The pre-resolved view model.</param>
        public DataFormV(DataFormVM vm)
        {
            try
            {
                // The view model comes from the caller, so nothing is resolved here and no
                // design-mode check is made. A null vm leaves the form without a data source.
                DataContext = vm;
                InitializeComponent();
// ReSharper disable RedundantCatchClause
            } 
            catch(Exception ex) 
            { 
                // Reported and not rethrown, so the form is still constructed.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true); 
            }
// ReSharper restore RedundantCatchClause
        }
	}
}
