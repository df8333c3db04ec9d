/*
 * A WPF view that takes its view model through the constructor and passes grid double-clicks to
 * that model's document-opening command.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace MisaDex.Modules.NegotiatedContracts
{
    /// <summary>
    /// Interaction logic for NegotiatedContractsV.xaml
    /// </summary>
    internal partial class NegotiatedContractsV : UserControl
    {
		#region Constructors
		public NegotiatedContractsV(NegotiatedContractsVM vm)
        {
            // DataContext is set before InitializeComponent, so bindings created while the XAML
            // loads already see the view model.
            this.DataContext = vm;
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// The mouse event args become the command parameter.
		/// </summary>
		private void OnContractsGridMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			((NegotiatedContractsVM)this.DataContext).OpenDocumentCommand.Execute(e);
		}
	}
}
