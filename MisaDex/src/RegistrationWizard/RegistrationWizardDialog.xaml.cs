/*
 * Window that hosts the registration wizard. At run time it attaches the shared region manager to
 * its content control, sets the wizard view model as DataContext and becomes owned by the shell.
 */
using System.ComponentModel;
using System.Windows;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.RegistrationWizard
{
    /// <summary>
    /// Interaction logic for RegistrationWizardDialog.xaml
    /// </summary>
    partial class RegistrationWizardDialog : RadWindow
    {
        public static readonly string WizardRegion = "WizardRegion";

        public RegistrationWizardDialog()
        {
            InitializeComponent();

            // In the designer the service locator is not available, so all run-time setup is
            // skipped there.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                var regionManagerAgain = ServiceLocator.Current.GetInstance<IRegionManager>();

                // This must happen before the view model is created, because the view model adds
                // the first step to WizardRegion.
                RegionManager.SetRegionManager(WizardContentControl, regionManagerAgain);

                DataContext = new RegistrationWizardVM();

                Owner = ServiceLocator.Current.GetInstance<IShell>() as ContentControl;
            }
        }
    }
}
