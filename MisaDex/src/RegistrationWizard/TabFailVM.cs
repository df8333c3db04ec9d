/*
 * Backs the wizard's failure page. On navigation it keeps the "PreviousView" parameter.
 * MovePreviousCommand later sends the wizard region back to that view as a relative URI, and
 * QuitCommand ends the process. The stored name is the only state, so going back works only after
 * a navigation that carried it.
 */
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;
using System;
using System.Linq;
using System.Windows.Input;

namespace MisaDex.RegistrationWizard
{
    internal class TabFailVM : NotificationObject, INavigationAware
    {
        //导致查询失败的view名称
        private string _sPreviousViewName;

        ICommand _movePreviousCommand;
        ICommand _quitCommand;

        public TabFailVM()
        {
            _movePreviousCommand = new DelegateCommand(MovePreviousExecuted);
            _quitCommand = new DelegateCommand(QuitExecuted);
        }

        /// <summary>
        /// Returning true lets Prism reuse this instance for any navigation to the page.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // A navigation without parameters leaves the name from an earlier visit in place.
            if (navigationContext.Parameters.Count()>0)
            {
                _sPreviousViewName = navigationContext.Parameters["PreviousView"];

            }
        }

        public ICommand MovePreviousCommand
        {
            get { return _movePreviousCommand; }
        }

        private void MovePreviousExecuted()
        {
       
            if (!string.IsNullOrEmpty(_sPreviousViewName))
            {
                ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(RegistrationWizardDialog.WizardRegion, new Uri(_sPreviousViewName, UriKind.Relative));

            }

        }

        public ICommand QuitCommand
        {
            get { return _quitCommand; }
        }

        private void QuitExecuted()
        {
            // Ends the whole application with exit code 0, not only the wizard.
            System.Environment.Exit(0);
        }
    }
}
