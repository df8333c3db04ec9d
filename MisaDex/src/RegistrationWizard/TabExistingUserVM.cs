/*
 * View model for the wizard step for an existing user. It prefills the registration number from
 * the application service. Next verifies the entered account number and navigates the wizard
 * region to the success or fail step. Previous returns to the welcome step, and Quit ends the
 * process.
 */
using System;
using System.Windows.Input;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Services;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;
using Unity;

namespace MisaDex.RegistrationWizard
{
    class TabExistingUserVM : NotificationObject
    {
        private readonly ICommand _moveNextCommand;
        private readonly ICommand _movePreviousCommand;
        private readonly ICommand _quitCommand;
        private string _registrationNumber;
        private string _accountNumber;

        public TabExistingUserVM()
        {
            _moveNextCommand = new DelegateCommand(MoveNextExecuted);
            _movePreviousCommand = new DelegateCommand(MovePreviousExecuted);
            _quitCommand = new DelegateCommand(QuitExecuted);

            // Read once at construction; the value is not refreshed later.
            RegistrationNumber = ServiceLocator.Current.GetInstance<IApplicationService>().GetUserRegistrationNumber();
        }

        /// <summary>
        /// Only LicenceValidationResult.Valid leads to the success step; any other result goes to
        /// the fail step.
        /// </summary>
        private void MoveNextExecuted()
        {
            var validationResult = ServiceLocator.Current.GetInstance<IApplicationService>().VerifyLicense(AccountNumber);
            var q = new UriQuery();
            // The PreviousView parameter is appended only to the fail route, giving
            // "FailView?PreviousView=ExistingUserView".
            q.Add("PreviousView", RegistrationWizardViewNames.ExistingUserView);
            if (validationResult == LicenceValidationResult.Valid)
                ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.SuccessView, UriKind.Relative));
            else
                ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.FailView + q.ToString(), UriKind.Relative));
            
        }

        private void MovePreviousExecuted()
        {
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(
                RegistrationWizardDialog.WizardRegion, new Uri(RegistrationWizardViewNames.WelcomeView, UriKind.Relative));
        }

        /// <summary>
        /// Environment.Exit ends the whole application with code 0, not only the wizard dialog.
        /// </summary>
        private void QuitExecuted()
        {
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

        /// <summary>
        /// The value passed to VerifyLicense when Next runs.
        /// </summary>
        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                _accountNumber = value;
                RaisePropertyChanged(() => AccountNumber);
            }
        }
    }
}
