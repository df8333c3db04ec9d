/*
 * Receives its view model through the constructor and binds it as DataContext before the XAML
 * loads.
 */
using System.Windows.Controls;

namespace MisaDex.Modules.Calculations
{
    partial class CalculationsV : UserControl
    {
        public CalculationsV(CalculationsVM vm)
        {
            this.DataContext = vm;
            this.InitializeComponent();
        }
    }
}
