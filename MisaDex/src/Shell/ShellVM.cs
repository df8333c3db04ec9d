/*
 * Drives the main window's busy state around application startup. The constructor fills Version
 * and Title, marks the shell busy, subscribes to content-busy events and registers ten startup
 * tasks in a fixed order. ContentRendered first shows the registration wizard if no account number
 * is stored, then runs those tasks. On success it clears IsBusy and publishes
 * ApplicationStartupFinishedEvent; on a fault the error goes to the error-handling service. The
 * busy properties raise change notifications for binding.
 */
using System;
using System.Threading.Tasks;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Services;
using MisaDex.Startup;
using MisaDex.Startup.Tasks;
using Microsoft.Practices.Prism.Events;
using CommonServiceLocator;
using Microsoft.Practices.Prism.ViewModel;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.RegistrationWizard;

namespace MisaDex.Shell
{
    internal class ShellVM : NotificationObject
    {
        private bool _bIsBusy;
        private bool _bIsContentBusy;
        private string _contentBusyMessage;

        public ShellVM(IEventAggregator eventAggregator)
        {
            this.Version = string.Format("Verze: {0}", ServiceLocator.Current.GetInstance<IApplicationService>().ExecutableVersion.ToString(3));
            this.Title = "ObčanVIP.NET";
            if (ServiceLocator.Current.GetInstance<IDebugConfigurationService>().DebugMode)
            {
                this.Title += " - TESTOVACÍ VERZE";
            }
            // Only StartupCompleted sets this back to false.
            this.IsBusy = true;
            eventAggregator.GetEvent<ChangeShellContentBusyEvent>().Subscribe(new Action<BusyContentState>(this.ChangeShellContentBusyHandler));
            // Registration order is execution order, because StartupManager runs tasks one after
            // another. The local date check therefore runs first, and a failing task stops every
            // task after it.
            this.StartupManager = new StartupManager();
            this.StartupManager.RegisterStartupTask(new CheckLocalDateStartupTask());
            this.StartupManager.RegisterStartupTask(new CheckUserLicenseStartupTask());
            this.StartupManager.RegisterStartupTask(new CheckUpdateStartupTask());
            this.StartupManager.RegisterStartupTask(new UpdateVaultStartupTask());
            this.StartupManager.RegisterStartupTask(new CleanVaultStartupTask());
            this.StartupManager.RegisterStartupTask(new CheckVersionValidityStartupTask());
            this.StartupManager.RegisterStartupTask(new SendContractsToServerStartupTask());
            this.StartupManager.RegisterStartupTask(new DiagInfoStartupTask());
            this.StartupManager.RegisterStartupTask(new DiscoverFormulasStartupTask());
            StartupManager.RegisterStartupTask(new WarmupTariffStartupTask());
        }

        public void ContentRendered()
        {
            // A null or empty account number brings up the wizard. ShowDialog blocks, so the
            // startup tasks start only after the wizard closes.
            if (string.IsNullOrEmpty(ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber))
            {
                var registrationWizardDialog = new RegistrationWizardDialog();
                registrationWizardDialog.ShowDialog();
            }
            // Startup begins here rather than in the constructor, so it follows rendering and the
            // optional wizard. The two callbacks receive the startup task on success or on fault.
            var notifyTaskCompletition = new NotifyTaskCompletition(this.StartupManager.ExecuteStartupAsync(), new Action<Task>(this.StartupCompleted), new Action<Task>(this.StartupFaulted));
        }

        private void StartupCompleted(Task task)
        {
            this.IsBusy = false;
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<ApplicationStartupFinishedEvent>().Publish(null);
        }
        
        private void StartupFaulted(Task task)
        {
            // StartupManager rethrows a task's inner exception, so the aggregate usually wraps a
            // single error. That error is reported, or the aggregate itself if it has none.
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(task.Exception.InnerException ?? task.Exception, "Během inicializace aplikace došlo k chybě.", null, true, false);
        }

        /// <summary>
        /// Any publisher of ChangeShellContentBusyEvent can toggle the content overlay and its
        /// message, separately from the startup IsBusy flag.
        /// </summary>
        private void ChangeShellContentBusyHandler(BusyContentState state)
        {
            this.IsContentBusy = state.IsBusy;
            this.ContentBusyMessage = state.Message;
        }

        public bool IsBusy
        {
            get
            {
                return this._bIsBusy;
            }
            set
            {
                this._bIsBusy = value;
                this.RaisePropertyChanged(() => this.IsBusy);
            }
        }

        public bool IsContentBusy
        {
            get
            {
                return this._bIsContentBusy;
            }
            set
            {
                this._bIsContentBusy = value;
                this.RaisePropertyChanged(() => this.IsContentBusy);
            }
        }

        public string ContentBusyMessage
        {
            get
            {
                return this._contentBusyMessage;
            }
            set
            {
                this._contentBusyMessage = value;
                this.RaisePropertyChanged(() => this.ContentBusyMessage);
            }
        }

        public string Version { get; set; }

        public string Title { get; set; }

        public StartupManager StartupManager { get; set; }
    }
}
