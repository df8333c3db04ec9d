using System;
using System.Windows.Controls;

using CommonServiceLocator;

using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Telerik.Windows.Controls;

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
                vm.PdfViewerInteractionRequest.Raised += PdfViewerRequested;
// ReSharper disable RedundantCatchClause
            } 
            catch(Exception ex) 
            { 
                // Reported and not rethrown, so the form is still constructed.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true); 
            }
// ReSharper restore RedundantCatchClause
        }

        // The contract preview is shown in a window of its own; the request's callback runs once it is closed.
        private void PdfViewerRequested(object sender, InteractionRequestedEventArgs e)
        {
            var window = new RadWindow { Header = e.Context.Title, Content = new PdfViewer.PdfViewerV { DataContext = e.Context } };
            window.Owner = ServiceLocator.Current.GetInstance<IShell>() as ContentControl;
            window.ShowDialog();
            e.Callback();
        }
	}
}
