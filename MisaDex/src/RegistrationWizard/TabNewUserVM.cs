using System;
using System.Windows.Input;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Services;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;

namespace MisaDex.RegistrationWizard
{
    /// <summary>
    /// Wizard step for a new user: shows the registration number and verifies the new registration
    /// with the entered account number and authentication key.
    /// </summary>
    class TabNewUserVM : NotificationObject
    {
        private readonly ICommand _moveNextCommand;
        private readonly ICommand _movePreviousCommand;
        private readonly ICommand _quitCommand;
        private string _registrationNumber;
        private string _accountNumber;
        private string _authenticationKey;

        /// <summary>
        /// None of the commands has a CanExecute delegate, so Next stays enabled even with empty
        /// fields.
        /// </summary>
        public TabNewUserVM()
        {
            _moveNextCommand = new DelegateCommand(MoveNextExecuted);
            _movePreviousCommand = new DelegateCommand(MovePreviousExecuted);
            _quitCommand = new DelegateCommand(QuitExecuted);

            // Read once when the step is created and not refreshed later.
            RegistrationNumber = ServiceLocator.Current.GetInstance<IApplicationService>().GetUserRegistrationNumber();
        }

        /// <summary>
        /// Account number and key are passed exactly as entered, and are null if nothing was typed.
        /// The check runs synchronously, so navigation waits for its result.
        /// </summary>
        private void MoveNextExecuted()
        {
            var validationResult = ServiceLocator.Current.GetInstance<IApplicationService>().VerifyRegistration(AccountNumber, AuthenticationKey);
            // Only the fail tab gets this query, for example "FailView?PreviousView=NewUserView",
            // so its Back command returns here.
            var q = new UriQuery();
            q.Add("PreviousView", RegistrationWizardViewNames.NewUserView);
            // Any result other than Valid leads to the fail tab.
            if (validationResult == LicenceValidationResult.Valid)
                ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.SuccessView, UriKind.Relative));
            else
                ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.FailView + q.ToString(), UriKind.Relative));
        }

        private void MovePreviousExecuted()
        {
            // Back always returns to the welcome tab.
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(
                RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.WelcomeView, UriKind.Relative));
        }

        private void QuitExecuted()
        {
            // Ends the whole process with exit code 0, not only the wizard.
            System.Environment.Exit(0);
        }

        public ICommand MoveNextCommand
        {
            get { return _moveNextCommand; }
        }

        public ICommand MovePreviousCommand
        {
            get { return _movePreviousCommand; }
        }

        public ICommand QuitCommand
        {
            get { return _quitCommand; }
        }

        public string RegistrationNumber
        {
            get { return _registrationNumber; }
            set
            {
                _registrationNumber = value;
                RaisePropertyChanged(() => RegistrationNumber);
            }
        }

        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                _accountNumber = value;
                RaisePropertyChanged(() => AccountNumber);
            }
        }

        public string AuthenticationKey
        {
            get { return _authenticationKey; }
            set
            {
                _authenticationKey = value;
                RaisePropertyChanged(() => AuthenticationKey);
            }
        }
    }
}
