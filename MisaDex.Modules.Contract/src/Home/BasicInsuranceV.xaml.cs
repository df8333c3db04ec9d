using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using Unity;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using MisaDex.Modules.Contract.Formulas.Home;

namespace MisaDex.Modules.Contract.Home
{
	internal partial class BasicInsuranceV : System.Windows.Controls.UserControl
	{
		public BasicInsuranceV()
		{
			// The view model is assigned before InitializeComponent so the XAML bindings resolve
			// against it as soon as they load.
			this.DataContext = new BasicInsuranceVM(ServiceLocator.Current.GetInstance<IUnityContainer>());
			InitializeComponent();
			((BasicInsuranceVM)this.DataContext).CalculatorInteractionRequest.Raised += CalculatorRequested;
		}

		// The calculator is shown as a dialog; the request's callback reads its result once it is closed.
		private void CalculatorRequested(object sender, InteractionRequestedEventArgs e)
		{
			new SICalculatorV((SICalculatorContext)e.Context).ShowDialog();
			e.Callback();
		}

		// A value the user changed in the view is passed on to the product state.
		private void ProductStateUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
		{
			((BasicInsuranceVM)this.DataContext).UpdateProductState();
		}

		private void SumInsuredChanged(object sender, SelectionChangedEventArgs e)
		{
			((BasicInsuranceVM)this.DataContext).ChangeSICommand.Execute(e);
		}
	}
}
