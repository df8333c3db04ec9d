/*
 * View for the existing-user wizard step; its view model comes through the constructor.
 */
using System.Windows.Controls;

namespace MisaDex.RegistrationWizard
{
    /// <summary>
    /// Interaction logic for TabExistingUserV.xaml
    /// </summary>
    partial class TabExistingUserV : UserControl
    {
        public TabExistingUserV(TabExistingUserVM vm)
        {
            DataContext = vm;
            InitializeComponent();
        }
    }
}
