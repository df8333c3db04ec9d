using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.ServiceLocation;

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
		}
	}
}
