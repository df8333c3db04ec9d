/*
 * Lists saved calculations, newest first, and offers commands to delete one, open its PDF for a
 * chosen company, or turn it into a contract. The list is loaded from the vault database at
 * construction and reloaded after each delete. Navigating to the view shows the
 * negotiated-contracts toolbar, and navigating away removes it. Turning a calculation into a
 * contract asks for fresh contract views through an event, then navigates with the calculation id
 * in the query string. Each command ignores a null parameter, which is what arrives when no row is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Services;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;

namespace MisaDex.Modules.Calculations
{
    class CalculationsVM : NotificationObject, INavigationAware
    {
        private IList<Vault.Contract> _calculations;

        #region public properties

        public ICommand DeleteCalculationCommand { get; private set; }

        public ICommand PrintCalculationCommand { get; private set; }

        public ICommand NegotiateContractCommand { get; private set; }

        public IList<Vault.Contract> Calculations
        {
            get { return _calculations; }
            set
            {
                _calculations = value;
                this.RaisePropertyChanged(() => Calculations);
            }
        }

        #endregion 

        public CalculationsVM()
        {
            this.DeleteCalculationCommand = new DelegateCommand<Vault.Contract>(DeleteCalculationExecuted);
            this.PrintCalculationCommand = new DelegateCommand<Vault.Contract>(PrintCalculationExecuted);
            this.NegotiateContractCommand = new DelegateCommand<Vault.Contract>(NegotiateContractCommandExecuted);

            // Load failures are passed to the error-handling service, so the view model is still
            // created, with Calculations left null.
            try
            {
                Initialize();
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true, false);
            }
        }

        private void Initialize()
        {
            UpdateCalculations();
        }

        private void UpdateCalculations()
        {
            // Calculations is cleared before the query, so a failed load leaves the list empty
            // rather than stale.
            this.Calculations = null;
            var contractContext = new Vault.VaultModel(ApplicationConstants.VaultConnectionString);

            // Only records flagged as calculations are kept, ordered by ContractDate descending;
            // ToList runs the query at once, so the bound list does not query the database again.
            this.Calculations = contractContext.Contracts
                                    .Where(x => x.IsCalculation == true)
                                    .OrderByDescending(x => x.ContractDate)
                                    .ToList();
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning true lets Prism reuse an instance already in the region for any navigation
            // request to this view, instead of creating a new one.
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            // This pairs with OnNavigatedTo, so the toolbar is shown only while this view is
            // active.
            ServiceLocator.Current.GetInstance<IToolBarService>().Remove("NegotiatedContractsToolBarView");
        }

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            ServiceLocator.Current.GetInstance<IToolBarService>().Display("NegotiatedContractsToolBarView");
        }

        private void DeleteCalculationExecuted(Vault.Contract contract)
        {
            if (contract == null)
                return;

            var result = ServiceLocator.Current.GetInstance<IDialogService>().Show(String.Format("Přejete si smazat vybranou kalkulaci pro klienta {0} {1}?", contract.IP_FirstName, contract.IP_LastName),
                                                                                   "Smazání kalkulace",
                                                                                   DialogButton.YesNoCancel,
                                                                                   DialogImage.Question);
            // Only Yes deletes; after the delete the whole list is reloaded from the database
            // rather than removing a single item.
            if (result == DialogResult.Yes)
            {
                ServiceLocator.Current.GetInstance<IContractService>().DeleteContractCalculation(contract.Id);

                UpdateCalculations();
            }
        }

        private void PrintCalculationExecuted(Vault.Contract contract)
        {
            if (contract == null)
                return;

            // Each company button is enabled only when the contract has a non-empty file name for
            // that company, and ShowDialog blocks until the user picks one or cancels.
            var dlg = new SelectCompanyDialog(!String.IsNullOrEmpty(contract.ContractFileNameElmelia), !String.IsNullOrEmpty(contract.ContractFileNameCPP), !String.IsNullOrEmpty(contract.ContractFileNameDALNEVIO));
            dlg.ShowDialog();

            // SelectedCompany is None after a cancel, and then no branch matches and nothing
            // opens. For example, a file name of K12 for the chosen company opens the repository
            // directory followed by K12.pdf.
            if (dlg.SelectedCompany == Company.Elmelia)
            {
                OpenDocument(ApplicationConstants.ContractCalculationRepositoryDir + contract.ContractFileNameElmelia + ".pdf");
            }
            else if (dlg.SelectedCompany == Company.CPP)
            {
                OpenDocument(ApplicationConstants.ContractCalculationRepositoryDir + contract.ContractFileNameCPP + ".pdf");
            }
            else if (dlg.SelectedCompany == Company.DALNEVIO)
            {
                OpenDocument(ApplicationConstants.ContractCalculationRepositoryDir + contract.ContractFileNameDALNEVIO + ".pdf");
            }
        }

        private void OpenDocument(string path)
        {
            try
            {
                // UseShellExecute opens the PDF with whatever program the system associates with
                // that file type.
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // A missing file or a failed launch is reported through the error-handling service
                // and does not propagate to the command.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, false, false);
            }
        }
        
        private void NegotiateContractCommandExecuted(Vault.Contract contract)
        {
            if (contract == null)
                return;

            // Expired calculations are ignored without a message; the test is the same one
            // InvalidCalculation uses, so the two agree at the exact expiry instant.
            if (DateTime.Now >= contract.CalculationExpirationDate)
                return;

            // The query string carries the calculation id, so Id 42 gives a navigation target of
            // ContractView?CalculationRecordId=42.
            var parameters = new UriQuery {{"CalculationRecordId", contract.Id.ToString()}};
            
            // Both recreate events are published before RequestNavigate, so their subscribers
            // receive them before the navigation to ContractView is requested.
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Publish("ContractView");
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Publish("ContractualDataView");
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate("MainContentRegion", new Uri("ContractView" + parameters.ToString(), UriKind.Relative));
        }
    }
}
