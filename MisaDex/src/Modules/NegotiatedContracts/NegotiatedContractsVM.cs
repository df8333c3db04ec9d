/*
 * View model for the list of negotiated contracts. It loads the contracts that are neither
 * archived nor calculations, newest first, and preselects the first one. It can open or print a
 * contract's PDF through the shell. Deleting a contract archives it through the contract service
 * and reloads the list. When the user asks for it, the view then navigates to a fresh contract
 * view seeded with the old contract's file name. Navigation into and out of this view shows and
 * removes its toolbar.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Services;
using MisaDex.Vault;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;
using Telerik.Windows.Controls;

namespace MisaDex.Modules.NegotiatedContracts
{
    class NegotiatedContractsVM : NotificationObject, INavigationAware
    {
        private IList<Vault.Contract> _contracts;
        private Vault.Contract _selectedContract;

        /// <summary>
        /// Commands are created before loading, so they exist even if loading fails. Load errors
        /// are reported without aborting, and the list stays null or empty.
        /// </summary>
        public NegotiatedContractsVM()
        {
            OpenDocumentCommand = new DelegateCommand<MouseButtonEventArgs>(OpenDocumentExecuted);
            DeleteContractCommand = new DelegateCommand(DeleteContractExecuted);
            PrintContractCommand = new DelegateCommand(PrintContractExecuted);

            try
            {
                Initialize();

            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, abort: false);
            }
        }

        private void Initialize()
        {
            UpdateContracts();
        }

        /// <summary>
        /// Every call reads the contracts again from a new VaultModel, so a reload after archiving
        /// reflects the change.
        /// </summary>
        private void UpdateContracts()
        {
            // Contracts is cleared first, which raises a change notification before the new list
            // arrives.
            Contracts = null;
            var vaultModel = new VaultModel(ApplicationConstants.VaultConnectionString);

            Contracts = vaultModel.Contracts
                .Where(x => x.IsArchived != true && x.IsCalculation != true)
                .OrderByDescending(x => x.CO_ContractDate)
                .ToList();

            if (Contracts.Count > 0)
            {
                // The list is already sorted by CO_ContractDate descending, so the first match is
                // the most recent contract.
                SelectedContract = Contracts.Where(x => x.IsArchived == false && x.IsCalculation == false).First();
            }
            else
            {
                SelectedContract = null;
            }
        }

        #region INavigationAware Members

        /// <summary>
        /// Always true, so Prism reuses this instance for every navigation request to this view.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            ServiceLocator.Current.GetInstance<IToolBarService>().Remove("NegotiatedContractsToolBarView");
        }

        /// <summary>
        /// Shows the toolbar on entry and removes it on leaving. Both calls use the same view name,
        /// so they stay paired.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            ServiceLocator.Current.GetInstance<IToolBarService>().Display("NegotiatedContractsToolBarView");
        }

        #endregion

        /// <summary>
        /// Runs for a mouse event and acts only when its source is a RadGridView whose selected
        /// item is a Contract. Any other source or selection is ignored.
        /// </summary>
        private void OpenDocumentExecuted(MouseButtonEventArgs args)
        {
            if (args.Source is RadGridView && (args.Source as RadGridView).SelectedItem is Vault.Contract)
            {
                var contract = (args.Source as RadGridView).SelectedItem as Vault.Contract;

                try
                {
                    // The path is built by plain concatenation, so a file name "C1" opens
                    // ContractRepositoryDir + "C1.pdf". No separator is added between the two.
                    Process.Start(new ProcessStartInfo(ApplicationConstants.ContractRepositoryDir + contract.ContractFileName + ".pdf") { UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, abort: false);
                }
            }
        }

        /// <summary>
        /// Only Yes in the first dialog proceeds; No and Cancel both do nothing.
        /// </summary>
        private void DeleteContractExecuted()
        {
            if (SelectedContract != null)
            {
                if (ServiceLocator.Current.GetInstance<IDialogService>().Show(
                    "Přejete si smazat vybranou smlouvu?",
                    "Smazání smlouvy",
                    DialogButton.YesNoCancel,
                    DialogImage.Question) == DialogResult.Yes)
                {
                    bool showNewContractView = false;
                    string backupOldContractFileName = null;
                    if (ServiceLocator.Current.GetInstance<IDialogService>().Show(
                        "Přejete si použít údaje z této smlouvy pro vytvoření nové smlouvy?",
                        "Nová smlouva",
                        DialogButton.YesNo,
                        DialogImage.Question) == DialogResult.Yes)
                    {
                        showNewContractView = true;
                        // The file name is kept now because UpdateContracts below replaces
                        // SelectedContract.
                        backupOldContractFileName = SelectedContract.ContractFileName;
                    }

                    try
                    {
                        // Errors from archiving or reloading go to the error service with its
                        // default arguments.
                        ServiceLocator.Current.GetInstance<IContractService>().ArchiveContract(SelectedContract.ContractFileName);
                        UpdateContracts();
                    }
                    catch (Exception ex)
                    {
                        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
                    }

                    // Runs whenever the user answered Yes to the second question, whatever the
                    // outcome of the archive step above.
                    if (showNewContractView)
                    {
                        var uriQuery = new UriQuery();
                        uriQuery.Add("ContractFileName", backupOldContractFileName);

                        // Both views are asked to recreate their instances before navigation, so
                        // the navigation below reaches new instances.
                        ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Publish("ContractView");
                        ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Publish("ContractualDataView");

                        // The query adds ContractFileName with the old file name, giving a
                        // relative URI such as "ContractView?ContractFileName=C1".
                        ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate("MainContentRegion", new Uri("ContractView" + uriQuery.ToString(), UriKind.Relative));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected contract's PDF through the shell in the same way as the grid
        /// double-click. Nothing happens when no contract is selected.
        /// </summary>
        private void PrintContractExecuted()
        {
            if (SelectedContract != null)
            {
                try
                {
                    Process.Start(new ProcessStartInfo(ApplicationConstants.ContractRepositoryDir + SelectedContract.ContractFileName + ".pdf") { UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, abort: false);
                }
            }
        }

        public ICommand OpenDocumentCommand { get; private set; }

        public ICommand DeleteContractCommand { get; private set; }

        public ICommand PrintContractCommand { get; private set; }

        public IList<Vault.Contract> Contracts
        {
            get { return _contracts; }
            set
            {
                _contracts = value;
                RaisePropertyChanged(() => Contracts);
            }
        }

        public Vault.Contract SelectedContract
        {
            get { return _selectedContract; }
            set
            {
                _selectedContract = value;
                RaisePropertyChanged(() => SelectedContract);
            }
        }
    }
}
