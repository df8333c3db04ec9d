/*
 * A WPF user control that holds one contract in a dependency property, so the hosting view can set
 * it through data binding.
 */
using Melririx.Utils;
using MisaDex.Vault;
using System.Windows;
using System.Windows.Controls;

namespace MisaDex.Modules.NegotiatedContracts.Controls
{
	/// <summary>
	/// Interaction logic for SelectedContractControl.xaml
	/// </summary>
	internal partial class SelectedContractControl : UserControl
	{
		#region Properties
		/// <summary>
		/// The property name comes from the Contract accessor by lambda, not a string literal; no
		/// default is registered, so the value starts as null.
		/// </summary>
		public static readonly DependencyProperty ContractProperty = DependencyProperty.Register(utReflection.MemberPropertyName<SelectedContractControl>(x => x.Contract)
			, typeof(Vault.Contract)
			, typeof(SelectedContractControl));
		public Vault.Contract Contract { get => GetValue(ContractProperty) as Vault.Contract; set => SetValue(ContractProperty, value); }
		#endregion
		#region Constructors
		public SelectedContractControl()
		{
			InitializeComponent();
		}
		#endregion
	}
}
