/*
 * Creates the page's view model from the Unity container before InitializeComponent, so the XAML
 * bindings find their DataContext when they are built.
 */
using System.Windows.Controls;
using CommonServiceLocator;
using Unity;

namespace MisaDex.Modules.Contract.Home {
	/// <summary>
	///   Additional insurance page.
	/// </summary>
	partial class AdditionalInsuranceV : UserControl {
		public AdditionalInsuranceV() {
			DataContext = new AdditionalInsuranceVM(ServiceLocator.Current.GetInstance<IUnityContainer>());
			InitializeComponent();
		}
	}
}
