/*
 * Sets up the registration wizard. Each step view is registered in the Unity container under its
 * name from RegistrationWizardViewNames, so navigation by name can resolve it. The welcome step is
 * then placed into the wizard region as the first page.
 */
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using Unity;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Events;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using System.Windows;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Services;

namespace MisaDex.RegistrationWizard
{
    class RegistrationWizardVM : NotificationObject
    {
        public RegistrationWizardVM()
        {
            var container = ServiceLocator.Current.GetInstance<IUnityContainer>();

            container.RegisterType<object, TabWelcomeV>(RegistrationWizardViewNames.WelcomeView);

            container.RegisterType<object, TabExistingUserV>(RegistrationWizardViewNames.ExistingUserView);

            container.RegisterType<object, TabNewUserV>(RegistrationWizardViewNames.NewUserView);

            container.RegisterType<object, TabSuccessV>(RegistrationWizardViewNames.SuccessView);

            container.RegisterType<object, TabFailV>(RegistrationWizardViewNames.FailView);

            // The region must already exist, so the dialog attaches the region manager before it
            // creates this view model.
            ServiceLocator.Current.GetInstance<IRegionManager>().AddToRegion(
                RegistrationWizardDialog.WizardRegion,
                container.Resolve<TabWelcomeV>(RegistrationWizardViewNames.WelcomeView));
        }
    }
}
