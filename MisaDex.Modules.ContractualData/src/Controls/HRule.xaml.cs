/*
 * A user control that adds one string dependency property, Header, registered once in the static
 * constructor so markup can set or bind it per instance.
 */
using System.Windows;
using System.Windows.Controls;

using Melririx.Utils;

namespace MisaDex.Modules.ContractualData.Controls
{
    /// <summary>
    /// Interaction logic for HRule.
    /// </summary>
    internal partial class HRule : UserControl
    {
        //----------------------------------------------------------------------
        public static readonly DependencyProperty HeaderProperty;

        //----------------------------------------------------------------------
        static HRule()
        {
            // No metadata is given, so an unset Header reads as null and no change callback runs.
            HeaderProperty = DependencyProperty.Register(
                utReflection.MemberPropertyName<HRule>(x => x.Header),
                typeof (string), typeof (HRule));
        }

        //----------------------------------------------------------------------
        /// <summary> Initializes a new instance of the <see cref="HRule"/> class. </summary>
        public HRule()
        {
            InitializeComponent();

        } // HRule()

        //-------------------------------------------------------
        public string Header
        {
            get { return GetValue(HeaderProperty) as string; }
            // Bindings and XAML setters call SetValue directly, so extra logic placed here would
            // be skipped.
            set { SetValue(HeaderProperty, value); }
        }

    } // HRule

} // MisaDex.Modules.ContractualData.Controls
