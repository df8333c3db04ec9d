/*
 * Creates the beneficiary view and, outside the designer, gives it a fresh view model as data
 * context; failures while constructing go to the shared error handling service.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.ContractualData.ControlsVM;
using CommonServiceLocator;

namespace MisaDex.Modules.ContractualData.Controls
{
	internal partial class BeneficiaryControl : UserControl
	{
		public BeneficiaryControl()
		{
			try
			{
				if (!DesignerProperties.GetIsInDesignMode(this))
				{
					DataContext = new BeneficiaryControlVM();
				}

				InitializeComponent();
			}
			catch (Exception ex)
			{
				// The exception is reported, not rethrown, so the control is still constructed,
				// possibly without its content.
				ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
			}
		}

		// A value the user changed in the view is passed on to the product state.
		private void ProductStateUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
		{
			((BeneficiaryControlVM)DataContext).UpdateProductState();
		}
	}
}
