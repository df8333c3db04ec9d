/*
 * Hosts the new-user wizard page and binds the given view model as DataContext before loading the
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace MisaDex.RegistrationWizard
{
    /// <summary>
    /// Interaction logic for TabNewUserV.xaml
    /// </summary>
    internal partial class TabNewUserV : UserControl
    {
        public TabNewUserV(TabNewUserVM vm)
        {
            this.DataContext = vm;
            this.InitializeComponent();
        }
    }
}
