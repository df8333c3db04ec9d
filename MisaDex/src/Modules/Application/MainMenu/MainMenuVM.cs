using System;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using MisaDex.Infrastructure.Events;
using MisaDex.Modules.Application.Settings;

namespace MisaDex.Modules.Application.MainMenu
{
    /// <summary>
    /// The main menu: a new quote, the issued contracts, the saved calculations and the settings.
    /// </summary>
    class MainMenuVM
    {
        /// <summary>
        /// The commands are built once and are given no can-execute check, so every menu item is
        /// always enabled.
        /// </summary>
        public MainMenuVM()
        {
            this.NewContractCommand = new DelegateCommand(this.NewContractExecuted);
            this.NegotiatedContractsCommand = new DelegateCommand(() => this.Navigate("NegotiatedContractsView"));
            this.CalculationsCommand = new DelegateCommand(() => this.Navigate("CalculationsView"));
            // Each call creates a new window and settings view model, so the registration number
            // is read again every time. ShowDialog blocks until the window closes.
            this.SettingsCommand = new DelegateCommand(() => new SettingsV().ShowDialog());
        }

        private void NewContractExecuted()
        {
            // A new quote starts from new contract and contractual data views.
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Publish("ContractView");
            // Both recreate requests are published before Navigate, so the navigation request
            // always follows them.
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Publish("ContractualDataView");
            this.Navigate("ContractView");
        }

        private void Navigate(string viewName)
        {
            // The view name becomes a relative URI and is resolved against the views registered
            // for the MainContentRegion region.
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate("MainContentRegion", new Uri(viewName, UriKind.Relative));
        }

        public ICommand NewContractCommand { get; private set; }

        public ICommand NegotiatedContractsCommand { get; private set; }

        public ICommand CalculationsCommand { get; private set; }

        public ICommand SettingsCommand { get; private set; }
    }
}
