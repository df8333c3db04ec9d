/*
 * Backs a settings window: it shows the stored registration number, checks a new account number
 * and authentication key, and sends the application log or the user database in the background.
 * Each send command sets IsBusy and a busy message, then starts its async method and hands the
 * task to NotifyTaskCompletition. Both callbacks passed to NotifyTaskCompletition clear IsBusy.
 * The sending runs on a worker thread, and any success dialog is marshalled back through the
 * shell's dispatcher. Services are fetched from the service locator on each call, not held in
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;
using Telerik.Windows.Controls;
using System.Threading.Tasks;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.Application.Settings
{
    class SettingsVM : NotificationObject
    {
        /// <summary>
        /// The commands are built once in the constructor and exposed through read-only properties,
        /// so the bound view always sees the same instances.
        /// </summary>
        private ICommand _changeAccountNumberCommand;
        private ICommand _sendApplicationLogCommand;
        private ICommand _sendVaultCommand;
        private ICommand _closeCommand;

        private string _busyMessage;
        private string _accountNumber;
        private string _authenticationKey;
        private bool _bIsBusy;

        public SettingsVM()
        {
            _changeAccountNumberCommand = new DelegateCommand(ChangeAccountNumberExecuted);
            _sendApplicationLogCommand = new DelegateCommand(SendApplicationLogExecuted);
            _sendVaultCommand = new DelegateCommand(SendVaultExecuted);
            // The close command is generic over RadWindow, so the view must pass its own window as
            // the command parameter.
            _closeCommand = new DelegateCommand<RadWindow>(CloseExecuted);

            // The registration number is read once at construction, and the property raises no
            // change notification.
            this.RegistrationNumber = ServiceLocator.Current.GetInstance<IApplicationService>().GetUserRegistrationNumber();
        }

        /// <summary>
        /// The service call runs inside Task.Factory.StartNew, which keeps the blocking send off
        /// the UI thread.
        /// </summary>
        private async Task SendApplicationLogAsync()
        {
            await Task.Factory.StartNew(() =>
            {
                var bSuccess = ServiceLocator.Current.GetInstance<IApplicationService>().SendApplicationLog();
                // A false result shows nothing, so only success produces a message; an exception
                // thrown by the service ends up in the awaited task.
                if (bSuccess)
                {
                    // The dialog is a UI element, so it is shown through the shell dispatcher's
                    // synchronous Invoke rather than from the worker thread.
                    ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new Action(() =>
                    {
                        ServiceLocator.Current.GetInstance<IDialogService>().Show("Log aplikace byl úspěšně odeslán.", "Odeslání logu aplikace", DialogButton.OK, DialogImage.Information);
                    }));
                }
            });
        }

        /// <summary>
        /// Follows the same steps as SendApplicationLogAsync, but sends the user database instead
        /// of the log.
        /// </summary>
        private async Task SendVaultAsync()
        {
            await Task.Factory.StartNew(() =>
            {
                var bSuccess = ServiceLocator.Current.GetInstance<IApplicationService>().SendVault();
                if (bSuccess)
                {
                    ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new Action(() => ServiceLocator.Current.GetInstance<IDialogService>().Show("Uživatelská databáze aplikace byla úspěšně odeslána.", "Odeslání uživatelské databáze", DialogButton.OK, DialogImage.Information)));
                }
            });
        }

        private void ChangeAccountNumberExecuted()
        {
            var result = ServiceLocator.Current.GetInstance<IApplicationService>().VerifyRegistration(this.AccountNumber, this.AuthenticationKey);
            // Any result other than Valid shows a warning and returns early; this method itself
            // assigns no property in either case.
            if (result != LicenceValidationResult.Valid)
            {
                ServiceLocator.Current.GetInstance<IDialogService>().Show("Změnu evidenčního čísla se nepodařilo ověřit. Současné evidenční číslo Vám nadále zůstává.", "Změna evidenčního čísla", DialogButton.OK, DialogImage.Exclamation);
                return;
            }

            ServiceLocator.Current.GetInstance<IDialogService>().Show("Evidenční číslo bylo úspěšně změněno.", "Změna evidenčního čísla", DialogButton.OK, DialogImage.Information);
        }

        private void SendApplicationLogExecuted()
        {
            this.IsBusy = true;
            this.BusyMessage = "Odesílám log aplikace...";
            // The returned task is passed straight into NotifyTaskCompletition instead of being
            // awaited, so this handler returns at once while IsBusy stays true.
            new NotifyTaskCompletition(SendApplicationLogAsync(), x => this.IsBusy = false, x => this.IsBusy = false);
        }

        private void SendVaultExecuted()
        {
            this.IsBusy = true;
            this.BusyMessage = "Odesílám uživatelskou databázi...";
            new NotifyTaskCompletition(SendVaultAsync(), x => this.IsBusy = false, x => this.IsBusy = false);
        }

        private void CloseExecuted(RadWindow window)
        {
            window.Close();
        }

        #region public properties
        public ICommand ChangeAccountNumberCommand
        {
            get { return _changeAccountNumberCommand; }
        }

        public ICommand SendApplicationLogCommand
        {
            get { return _sendApplicationLogCommand; }
        }

        public ICommand SendVaultCommand
        {
            get { return _sendVaultCommand; }
        }

        public ICommand CloseCommand
        {
            get { return _closeCommand; }
        }

        public String RegistrationNumber { get; set; }

        /// <summary>
        /// Setting IsBusy raises change notification so a bound busy indicator updates; the send
        /// handlers set it to true before starting work.
        /// </summary>
        public bool IsBusy
        {
            get { return _bIsBusy; }
            set
            {
                _bIsBusy = value;
                RaisePropertyChanged(() => this.IsBusy);
            }
        }

        public string BusyMessage
        {
            get { return _busyMessage; }
            set
            {
                _busyMessage = value;
                RaisePropertyChanged(() => this.BusyMessage);
            }
        }

        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                _accountNumber = value;
                RaisePropertyChanged(() => this.AccountNumber);
            }
        }

        public string AuthenticationKey
        {
            get { return _authenticationKey; }
            set
            {
                _authenticationKey = value;
                RaisePropertyChanged(() => this.AuthenticationKey);
            }
        }
        #endregion
    }
}
