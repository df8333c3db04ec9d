/*
 * Hosts the registration wizard's failure page and binds the given view model as DataContext
 * before loading the XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace MisaDex.RegistrationWizard
{
    /// <summary>
    /// Interaction logic for TabFailV.xaml
    /// </summary>
    internal partial class TabFailV : UserControl
    {
        public TabFailV(TabFailVM vm)
        {
            this.DataContext = vm;
            this.InitializeComponent();
        }
    }
}
