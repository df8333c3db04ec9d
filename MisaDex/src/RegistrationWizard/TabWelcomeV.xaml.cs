using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;

namespace MisaDex.RegistrationWizard
{
    /// <summary>
    /// Interaction logic for TabWelcomeV.xaml: the first tab chooses between an existing account and a new registration.
    /// </summary>
    internal partial class TabWelcomeV : UserControl
    {
        public TabWelcomeV()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The view names must match those registered in RegistrationWizardVM, or region navigation
        /// cannot create the requested tab.
        /// </summary>
        private void OnExistingUserClick(object sender, RoutedEventArgs e)
        {
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.ExistingUserView, UriKind.Relative));
        }

        private void OnNewUserClick(object sender, RoutedEventArgs e)
        {
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.NewUserView, UriKind.Relative));
        }
    }
}
