/*
 * A user control for one row of an additional-insurance grid, exposing the insurance data, the sum
 * insured and the editor template as dependency properties so XAML can bind them.
 */
using System.Windows;
using System.Windows.Controls;
using Melririx.Utils;
using MisaDex.Infrastructure;
using Telerik.Windows.Controls;

namespace MisaDex.Modules.Contract.Home
{
	/// <summary>
	///   Grid row.
	/// </summary>
	public partial class AdditionalInsuranceDataRow : UserControl
	{
		/// <summary>
		/// Registered without metadata, so there are no defaults other than the type's and no
		/// change callbacks; the name comes from the wrapper property through
		/// utReflection.MemberPropertyName.
		/// </summary>
		public static readonly DependencyProperty DataProperty = DependencyProperty.Register(utReflection.MemberPropertyName<AdditionalInsuranceDataRow>(x => x.Data), typeof(IAdditionalInsurance), typeof(AdditionalInsuranceDataRow));
		public static readonly DependencyProperty SumInsuredProperty = DependencyProperty.Register(utReflection.MemberPropertyName<AdditionalInsuranceDataRow>(x => x.SumInsured), typeof(Currency), typeof(AdditionalInsuranceDataRow));
		public static readonly DependencyProperty EditorTemplateProperty = DependencyProperty.Register(utReflection.MemberPropertyName<AdditionalInsuranceDataRow>(x => x.EditorTemplate), typeof(DataTemplate), typeof(AdditionalInsuranceDataRow));

		public AdditionalInsuranceDataRow() {
			InitializeComponent();
		}

		/// <summary>
		/// WPF bindings call GetValue and SetValue directly, so logic added to these wrappers would
		/// be skipped.
		/// </summary>
		public IAdditionalInsurance Data {
			get { return (IAdditionalInsurance)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}

		public Currency SumInsured {
			get { return (Currency)GetValue(SumInsuredProperty); }
			set { SetValue(SumInsuredProperty, value); }
		}

		public DataTemplate EditorTemplate {
			get { return (DataTemplate)GetValue(EditorTemplateProperty); }
			set { SetValue(EditorTemplateProperty, value); }
		}
	}
}
