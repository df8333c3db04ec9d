/*
 * Drives the contract data-entry form. On navigation it registers fresh change-notifying state
 * objects in the Unity container, then seeds them from the chosen company, the summary sheet and,
 * optionally, a stored calculation record. On save it validates them and produces documents. The
 * states are registered in the container passed to the constructor and later read back through
 * ServiceLocator, so those lookups depend on the locator resolving from that same container.
 * Saving either renders, stores, shows and sends one contract PDF for CurrentCompany, or renders a
 * calculation PDF for each insurable company on a worker task and stores them together.
 * InitializeCompany must run before InitializeFromContractCalculation, whose stored values then
 * overwrite the seeded ones.
 */
using System;
using System.Linq;
using Melririx.Utils;
using Melririx.Utils.Aop;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Data;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Events.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.Validation;
using MisaDex.LocalData;
using MisaDex.Modules.ContractualData.Model;
using MisaDex.Modules.ContractualData.PdfViewer;
using MisaDex.Modules.ContractualData.Preprocessors;
using MisaDex.Modules.ContractualData.Processing;
using MisaDex.Vault;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;
using Unity;
using System.Windows.Input;
using MisaDex.Modules.ContractualData.State;
using System.IO;
using System.Text;
using MisaDex.Modules.ContractualData.Utils;
using System.Threading.Tasks;

namespace MisaDex.Modules.ContractualData
{
    /// <summary>
    /// Implements INavigationAware, so Prism calls OnNavigatedTo with the company and an optional
    /// record id. It also implements IRegionMemberLifetime, which controls whether the view stays
    /// in its region after navigation away.
    /// </summary>
    internal class DataFormVM : NotificationObject, INavigationAware, IRegionMemberLifetime
    {
        /// <summary>
        /// Raised once a contract PDF has been saved, so the view can show the file for printing.
        /// The callback passed to Raise does nothing.
        /// </summary>
        private readonly InteractionRequest<PdfViewerVM> _pdfViewerInteractionRequest;
        private ICommand _saveContractCommand;
        private ICommand _returnBackCommand;
        private int _selectedIndexTab;
        private bool _bIsCalculation;
        /// <summary>
        /// The calculation save writes its Title, Message and Progress, and the background task
        /// writes them from a worker thread rather than the calling thread.
        /// </summary>
        private ModalBusyIndicator _modalBusyIndicator = new ModalBusyIndicator();

        /// <summary>
        /// Wires the two commands and the interaction request, then registers the state objects.
        /// Any exception goes to the error handling service instead of propagating, so the view
        /// model still exists even if registration stopped partway.
        /// </summary>
        public DataFormVM(IUnityContainer container)
        {
            try
            {
                LoggingBase.LogBeginMethod(LoggingTag.DataForm, "DataFormVM ctor.");

                _saveContractCommand = new DelegateCommand(SaveContractExecuted);
                _returnBackCommand = new DelegateCommand(ReturnBackExecuted);
                _pdfViewerInteractionRequest = new InteractionRequest<PdfViewerVM>();

                // Registrace tříd odpovídající stavu.
                RegisterState(container);
                LoggingBase.Log(LoggingTag.DataForm, "State instances registered.", ConsoleColor.Gray);

                LoggingBase.LogEndMethod(LoggingTag.DataForm, "DataFormVM ctor.");
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
            }
        }

        /// <summary>
        /// False tells Prism to remove the view from its region when navigating away. Each visit
        /// therefore builds a new view model, which reruns RegisterState and registers new state
        /// instances for the same interfaces.
        /// </summary>
        public bool KeepAlive
        {
            get { return false; }
        }

        /// <summary>
        /// Each state is registered as a proxy built by utProxyFactory with a
        /// utNotifyPropertyChangedFactoryLink attached, so property sets on the shared state raise
        /// change notifications. Each RegisterInstance must come before the Resolve that follows
        /// it, because the validator is attached to the instance just registered.
        /// </summary>
        private void RegisterState(IUnityContainer container)
        {
            // Instance je proxi. Úpravami se oživují závislé vlastnosti.
            utIProxyFactoryLink link = new utNotifyPropertyChangedFactoryLink();
            // The summary is wrapped directly rather than through CreateState, so no default
            // attributes are resolved on it first.
            utProxyFactory factory = new utProxyFactory(new ContractualDataSummary());
            factory.AttachLink(link);
            container.RegisterInstance(factory.GetProxy() as IContractualDataSummary);
            container.RegisterInstance(CreateState<ContractState>() as IContractState);
            (container.Resolve<IContractState>() as utValidationAware).ObjectValidator = new ContractStateValidator();
            container.RegisterInstance(CreateState<PolicyHolderState>() as IPolicyHolderState);
            (container.Resolve<IPolicyHolderState>() as utValidationAware).ObjectValidator = new PolicyHolderStateValidator();
            container.RegisterInstance(CreateState<InsuredPersonState>() as IInsuredPersonState);
            (container.Resolve<IInsuredPersonState>() as utValidationAware).ObjectValidator = new InsuredPersonStateValidator();
            container.RegisterInstance(CreateState<BeneficiaryState>() as IBeneficiaryState);
            (container.Resolve<IBeneficiaryState>() as utValidationAware).ObjectValidator = new BeneficiaryStateValidator();
            container.RegisterInstance(CreateState<OtherDataElmeliaState>() as IOtherDataElmeliaState);
            (container.Resolve<IOtherDataElmeliaState>() as utValidationAware).ObjectValidator = new OtherDataElmeliaStateValidator();
            container.RegisterInstance(CreateState<OtherDataCPPState>() as IOtherDataCPPState);
            (container.Resolve<IOtherDataCPPState>() as utValidationAware).ObjectValidator = new OtherDataCPPStateValidator();
            // This last state is registered without an ObjectValidator, and ValidateForm does not
            // check it.
            container.RegisterInstance(CreateState<OtherDataDALNEVIOState>() as IOtherDataDALNEVIOState);
        }

        /// <summary>
        /// Seeds the shared states for CurrentCompany: a new contract id, the policy holder address
        /// from the prerequisites, the attachment and immobilisation flags from the summary sheet,
        /// and the calculation flag. The contract id and the address each have their own try block,
        /// so a failure in one is reported and the rest still runs. Ends by publishing
        /// UpdateContractualDataEvent with the company on the scoped contractual-data aggregator.
        /// </summary>
        private void InitializeCompany()
        {
            LoggingBase.LogBeginMethod(LoggingTag.DataForm, "DataFormVM.InitializeCompany");

            try
            {
                // vytvoření nového ID smlouvy
                ServiceLocator.Current.GetInstance<IContractState>().ContractId = ServiceLocator.Current.GetInstance<IContractService>().GetContractID(CurrentCompany);
            }
            catch (Exception e)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(e, "Nepodařilo se získat nové ID smlouvy.");
            }

            ISummarySheetState summarySheetState = ServiceLocator.Current.GetInstance<ISummarySheetState>();
            IContractPrerequisites contractPrerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
            IContractState contractState = ServiceLocator.Current.GetInstance<IContractState>();

            try
            {
                // TariffModel supplies the post code to city table used below.
                TariffModel model = new TariffModel();

                // Inicializace hodnot pojistníka
                IPolicyHolderState policyHolderState = ServiceLocator.Current.GetInstance<IPolicyHolderState>();

                // Street and house number are copied only when present, leaving the state's
                // defaults otherwise.
                if (!string.IsNullOrEmpty(contractPrerequisites.Street))
                {
                    policyHolderState.Street = contractPrerequisites.Street;
                }
                if (!string.IsNullOrEmpty(contractPrerequisites.HouseNumber))
                {
                    policyHolderState.HouseNumber = contractPrerequisites.HouseNumber;
                }
                // Single throws when the prerequisites' post code matches no entry or more than
                // one. The catch then reports it, PostCode is left unset, and the street and house
                // number set above stay.
                policyHolderState.City = model.CityPostCodes.Single(x => x.PostCode == contractPrerequisites.PostCode).City;
                policyHolderState.PostCode = (uint)contractPrerequisites.PostCode;
            }
            catch (Exception e)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(e);
            }

            // Předání hodnot z kalkykulace
            switch (CurrentCompany)
            {
                case Company.Elmelia: contractState.BuildingAttachment = summarySheetState.IsBuildingInsuredElmelia;
                    contractState.HomeAttachment = summarySheetState.IsHomeInsuredElmelia;
                    contractState.IsImmobilisationEnabled = summarySheetState.IsBuildingInsuredElmelia;
                    if (!contractState.IsImmobilisationEnabled) contractState.Immobilisation = false;
                    break;
                case Company.CPP: contractState.BuildingAttachment = summarySheetState.IsBuildingInsuredCPP;
                    contractState.HomeAttachment = summarySheetState.IsHomeInsuredCPP;
                    contractState.IsImmobilisationEnabled = summarySheetState.IsBuildingInsuredCPP;
                    if (!contractState.IsImmobilisationEnabled) contractState.Immobilisation = false;
                    break;
                case Company.DALNEVIO: contractState.BuildingAttachment = summarySheetState.IsBuildingInsuredDALNEVIO;
                    contractState.HomeAttachment = summarySheetState.IsHomeInsuredDALNEVIO;
                    contractState.IsImmobilisationEnabled = summarySheetState.IsBuildingInsuredDALNEVIO;
                    if (!contractState.IsImmobilisationEnabled) contractState.Immobilisation = false;
                    break;
            }

            // Overrides the switch for this company: immobilisation is disabled even when the
            // building is insured, while Immobilisation itself keeps whatever the switch left.
            if (CurrentCompany == Company.Elmelia)
            {
                contractState.IsImmobilisationEnabled = false;
            }

            // Převzetí příznaku kalkulace ze souhrnného listu
            IsCalculation = ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCalculation;
            // In calculation mode immobilisation is disabled for every company, after the
            // company-specific flags above were set; the Immobilisation value is not cleared here.
            if (IsCalculation)
            {
                contractState.IsImmobilisationEnabled = false;
            }

            // Informuje zákaznické smlouvy o inicializaci společnosti.
            ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractualDataEventAggregator).GetEvent<UpdateContractualDataEvent>().Publish(CurrentCompany);

            LoggingBase.LogEndMethod(LoggingTag.DataForm, "DataFormVM.InitializeCompany");
        }

        /// <summary>
        /// Overwrites the shared states with a stored contract from the vault, looked up by record
        /// id; insured person and beneficiary are marked DataState.Changed before any field is
        /// copied. Single throws when no contract or more than one has that id. Any exception is
        /// reported once with the calculation message, and fields assigned before it stay in place.
        /// </summary>
        private void InitializeFromContractCalculation(int recordId)
        {
            IContractState contractState = ServiceLocator.Current.GetInstance<IContractState>();
            IPolicyHolderState policyHolderState = ServiceLocator.Current.GetInstance<IPolicyHolderState>();
            IInsuredPersonState insuredPersonState = ServiceLocator.Current.GetInstance<IInsuredPersonState>();
            IBeneficiaryState beneficiaryState = ServiceLocator.Current.GetInstance<IBeneficiaryState>();

            try
            {
                VaultModel model = new VaultModel(ApplicationConstants.VaultConnectionString);
                Contract contract = model.Contracts.Single(x => x.Id == recordId);
                if (contract == null) return;

                // Nastavuje nejdříve stav zadávání dat.
                insuredPersonState.DataState = DataState.Changed;
                beneficiaryState.DataState = DataState.Changed;

                // Smlouva.
                contractState.ContractPlace = contract.CO_ContractPlace;
                // Nullable flags map to true only for a stored true, e.g. null or false both give
                // false; the attachment flags below follow the same rule.
                contractState.Indexation = contract.CO_Indexation.HasValue && contract.CO_Indexation.Value;
                contractState.Immobilisation = contract.CO_Immobilisation.HasValue && contract.CO_Immobilisation.Value;
                // A null or empty bank maps to ImmobilisationBank.None. Any other value must be
                // the description of an enum member, as the vault stores it.
                contractState.ImmobilisationBank = string.IsNullOrEmpty(contract.CO_ImmobilisationBank) ? ImmobilisationBank.None : utReflection.EnumDescriptionToKeyValuePairs<ImmobilisationBank>().Single(x => x.Value == contract.CO_ImmobilisationBank).Key;
                contractState.ImmobilisationClientNumber = contract.CO_ImmobilisationClientNumber;
                // A missing benefit becomes a Currency of 0.
                contractState.ImmobilisationBenefit = new Currency(contract.CO_ImmobilisationBenefit ?? 0);
                contractState.BuildingAttachment = contract.CO_BuildingAttachment.HasValue && contract.CO_BuildingAttachment.Value;
                contractState.HomeAttachment = contract.CO_HomeAttachment.HasValue && contract.CO_HomeAttachment.Value;
                contractState.ExpertiseAttachment = contract.CO_ExpertiseAttachment.HasValue && contract.CO_ExpertiseAttachment.Value;
                contractState.PhotoAttachment = contract.CO_PhotoAttachment.HasValue && contract.CO_PhotoAttachment.Value;
                contractState.ClientRequirementsSpecification = contract.CO_CliRequirementsSpec;

                // Pojistník.
                policyHolderState.Degree = contract.PH_Degree;
                policyHolderState.FirstName = contract.PH_FirstName;
                policyHolderState.LastName = contract.PH_LastName;
                // A stored personal id marks a Czech national. Otherwise the person is treated as
                // foreign and DateOfBirth.Value is read, which throws when the birth date is also
                // null and ends hydration through the catch.
                if (contract.PH_PersonalID != null)
                {
                    policyHolderState.NationalityType = NationalityType.CzechRepublic;
                    policyHolderState.PersonalId = contract.PH_PersonalID;
                }
                else
                {
                    policyHolderState.NationalityType = NationalityType.Foreigner;
                    policyHolderState.DateOfBirth = contract.PH_DateOfBirth.Value;
                }
                policyHolderState.Nationality = contract.PH_Nationality;
                policyHolderState.Street = contract.PH_Street;
                policyHolderState.HouseNumber = contract.PH_HouseNumber;
                policyHolderState.City = contract.PH_City;
                // Post codes and phone numbers are stored as strings and converted back through
                // the Conversion helpers.
                policyHolderState.PostCode = Conversion.StringToPostCode(contract.PH_PostCode);
                policyHolderState.Email = contract.PH_Email;
                policyHolderState.PhoneNumber = Conversion.StringToPhoneNumber(contract.PH_PhoneNumber);

                // The flag is true only when all four postal parts equal the residential ones;
                // string equality means two nulls also count as equal. The postal fields are
                // copied afterwards either way.
                if (contract.PH_Street == contract.PH_PostalStreet && contract.PH_HouseNumber == contract.PH_PostalHouseNumber &&
                    contract.PH_City == contract.PH_PostalCity && contract.PH_PostCode == contract.PH_PostalPostalCode)
                {
                    policyHolderState.IsSameAsPolicyHolder = true;
                }
                else
                {
                    policyHolderState.IsSameAsPolicyHolder = false;
                }

                policyHolderState.PostalStreet = contract.PH_PostalStreet;
                policyHolderState.PostalHouseNumber = contract.PH_PostalHouseNumber;
                policyHolderState.PostalCity = contract.PH_PostalCity;
                policyHolderState.PostalPostCode = Conversion.StringToPostCode(contract.PH_PostalPostalCode);

                // Pojištěný.
                insuredPersonState.Degree = contract.IP_Degree;
                insuredPersonState.FirstName = contract.IP_FirstName;
                insuredPersonState.LastName = contract.IP_LastName;
                // Same nationality rule as the policy holder: without a personal id the person is
                // foreign, and a null birth date throws into the catch.
                if (contract.IP_PersonalID != null)
                {
                    insuredPersonState.NationalityType = NationalityType.CzechRepublic;
                    insuredPersonState.PersonalId = contract.IP_PersonalID;
                }
                else
                {
                    insuredPersonState.NationalityType = NationalityType.Foreigner;
                    insuredPersonState.DateOfBirth = contract.IP_DateOfBirth.Value;
                }
                insuredPersonState.Nationality = contract.IP_Nationality;
                insuredPersonState.Street = contract.IP_Street;
                insuredPersonState.HouseNumber = contract.IP_HouseNumber;
                insuredPersonState.City = contract.IP_City;
                insuredPersonState.PostCode = Conversion.StringToPostCode(contract.IP_PostCode);
                insuredPersonState.Email = contract.IP_Email;
                insuredPersonState.PhoneNumber = Conversion.StringToPhoneNumber(contract.IP_PhoneNumber);

                // Oprávněná osoba.
                beneficiaryState.Degree = contract.BE_Degree;
                beneficiaryState.FirstName = contract.BE_FirstName;
                beneficiaryState.LastName = contract.BE_LastName;
                // Same nationality rule again for the beneficiary.
                if (contract.BE_PersonalID != null)
                {
                    beneficiaryState.NationalityType = NationalityType.CzechRepublic;
                    beneficiaryState.PersonalId = contract.BE_PersonalID;
                }
                else
                {
                    beneficiaryState.NationalityType = NationalityType.Foreigner;
                    beneficiaryState.DateOfBirth = contract.BE_DateOfBirth.Value;
                }
                beneficiaryState.Nationality = contract.BE_Nationality;
                beneficiaryState.Street = contract.BE_Street;
                beneficiaryState.HouseNumber = contract.BE_HouseNumber;
                beneficiaryState.City = contract.BE_City;
                beneficiaryState.PostCode = Conversion.StringToPostCode(contract.BE_PostCode);
                beneficiaryState.Email = contract.BE_Email;
                beneficiaryState.PhoneNumber = Conversion.StringToPhoneNumber(contract.BE_PhoneNumber);
            }
            catch (Exception e)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(e, "Během inicializace kalkulace došlo k chybě.");
            }
        }

        /// <summary>
        /// Creates a TTarget with its parameterless constructor and passes it through
        /// utReflection.ResolveDefaultAttribute. The returned object is wrapped in a proxy with the
        /// same property-changed link the summary uses. Callers cast the result to the specific
        /// state interface before registering it.
        /// </summary>
        private IContractualData CreateState<TTarget>() where TTarget : IContractualData
        {
            object factoryTarget = utReflection.ResolveDefaultAttribute<TTarget>(Activator.CreateInstance<TTarget>());
            utProxyFactory proxyFactory = new utProxyFactory(factoryTarget);

            utIProxyFactoryLink factoryLink = new utNotifyPropertyChangedFactoryLink();
            proxyFactory.AttachLink(factoryLink);

            return proxyFactory.GetProxy() as IContractualData;
        }

        /// <summary>
        /// Returns true when every checked state validates, or at once when debug mode is on with
        /// form validation switched off. Every Validate call runs even after a failure, so the
        /// message lists each failing form. The tab moves only to the first failure in the order
        /// contract, policy holder, insured person, beneficiary, other data. Example: if policy
        /// holder and beneficiary both fail, two lines are built and SelectedIndexTab becomes 1.
        /// </summary>
        private bool ValidateForm()
        {
            LoggingBase.Log(LoggingTag.DataForm, "Validate form...", ConsoleColor.Gray);

            IContractState contractState = ServiceLocator.Current.GetInstance<IContractState>();
            IPolicyHolderState policyHolderState = ServiceLocator.Current.GetInstance<IPolicyHolderState>();
            IInsuredPersonState insuredPersonState = ServiceLocator.Current.GetInstance<IInsuredPersonState>();
            IBeneficiaryState beneficiaryState = ServiceLocator.Current.GetInstance<IBeneficiaryState>();
            utValidationAware otherDataElmeliaValidationAware = ServiceLocator.Current.GetInstance<IOtherDataElmeliaState>() as utValidationAware;
            utValidationAware otherDataCPPValidationAware = ServiceLocator.Current.GetInstance<IOtherDataCPPState>() as utValidationAware;

            // Ladicí režim - formulář je vždy validní
            if (ServiceLocator.Current.GetInstance<IDebugConfigurationService>().DebugMode && !ServiceLocator.Current.GetInstance<IDebugConfigurationService>().ValidateForm)
            {
                return true;
            }
            // Sestaví zprávu, která podá přehled o chybně vyplněném formuláři.
            StringBuilder sb = new StringBuilder();
            // None (-1) means no form has failed yet; each check below sets the tab only while it
            // is still None, so the first failure wins.
            TabIndices tabIndex = TabIndices.None;
            if (!(contractState as utValidationAware).Validate())
            {
                sb.AppendLine("Formulář 'Smlouva' obsahuje chyby.");
                if (tabIndex == TabIndices.None) tabIndex = TabIndices.Contract;
            }
            if (!(policyHolderState as utValidationAware).Validate())
            {
                sb.AppendLine("Formulář 'Pojistník' obsahuje chyby.");
                if (tabIndex == TabIndices.None) tabIndex = TabIndices.PolicyHolder;
            }
            if (!(insuredPersonState as utValidationAware).Validate())
            {
                sb.AppendLine("Formulář 'Pojištěný' obsahuje chyby.");
                if (tabIndex == TabIndices.None) tabIndex = TabIndices.InsuredPerson;
            }
            if (!(beneficiaryState as utValidationAware).Validate())
            {
                sb.AppendLine("Formulář 'Oprávněná osoba' obsahuje chyby.");
                if (tabIndex == TabIndices.None) tabIndex = TabIndices.Beneficiary;
            }
            // Other-data state is checked only for the company being edited, and a state that is
            // not utValidationAware is skipped rather than counted as invalid.
            if (CurrentCompany == Company.Elmelia && otherDataElmeliaValidationAware != null && !otherDataElmeliaValidationAware.Validate())
            {
                sb.AppendLine("Formulář 'Ostatní údaje' obsahuje chyby.");
                if (tabIndex == TabIndices.None) tabIndex = TabIndices.OtherData;
            }
            if (CurrentCompany == Company.CPP && otherDataCPPValidationAware != null && !otherDataCPPValidationAware.Validate())
            {
                sb.AppendLine("Formulář 'Ostatní údaje' obsahuje chyby.");
                if (tabIndex == TabIndices.None) tabIndex = TabIndices.OtherData;
            }

            // Setting the property raises PropertyChanged, so the view switches to the first
            // failing form.
            if (tabIndex != TabIndices.None)
            {
                SelectedIndexTab = (int)tabIndex;
            }

            // A non-empty message means at least one form failed. The dialog text and title depend
            // on whether the summary sheet is in calculation mode.
            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                ServiceLocator.Current.GetInstance<IDialogService>().Show(String.Format(ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCalculation ? "Kalkulaci se nepodařilo uložit.\n\n{0}" : "Smlouvu se nepodařilo uložit.\n\n{0}", sb.ToString()),
                    ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCalculation ? "Uložení kalkulace" : "Uložení smlouvy",
                    DialogButton.OK,
                    DialogImage.Exclamation);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Always true, so Prism reuses this instance for any navigation request to the view while
        /// it is still in the region.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        /// <summary>
        /// Removes the toolbar that OnNavigatedTo displayed; errors are reported, not rethrown, so
        /// navigation away continues.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            try
            {
                ServiceLocator.Current.GetInstance<IToolBarService>().Remove("ContractToolBarView");
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Navigate from Contractual data");
            }
        }

        /// <summary>
        /// With parameters present, CompanyId must name a Company member: the company is
        /// initialised first, and a numeric CalculationRecordId then overwrites the seeded values
        /// from the stored record. Without parameters only the toolbar is shown. An exception is
        /// reported with a navigation tag, and if it occurs before the toolbar line the toolbar is
        /// not displayed.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            try
            {
                if (navigationContext.Parameters.Count() > 0)
                {
                    // CurrentCompany must be set before InitializeCompany, which reads it
                    // throughout.
                    CurrentCompany = utReflection.EnumMemberFromString<Company>(navigationContext.Parameters["CompanyId"]);
                    InitializeCompany();

                    // Hydrace hodnot do formulářů
                    string calculationRecordId = navigationContext.Parameters["CalculationRecordId"];
                    int recordId;
                    // A missing or non-numeric id skips hydration, leaving the values from
                    // InitializeCompany.
                    if (calculationRecordId != null && Int32.TryParse(calculationRecordId, out recordId))
                    {
                        // Hydrace hodnot do formulářů
                        InitializeFromContractCalculation(recordId);
                    }
                }

                ServiceLocator.Current.GetInstance<IToolBarService>().Display("ContractToolBarView");
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Navigate to Contractual data");
            }
        }

        /// <summary>
        /// Runs a fixed sequence of gates and stops at the first that fails: form validation, a
        /// contract date not before today, the application's local-date check, then a yes/no
        /// confirmation. Calculation mode then starts the background calculation save and navigates
        /// to the calculations view. Otherwise one contract PDF is rendered for CurrentCompany,
        /// saved, shown and sent, and the app navigates to the negotiated contracts view. Failures
        /// in rendering or saving return without navigating; a failure in sending is only reported.
        /// </summary>
        private void SaveContractExecuted()
        {
            if (!ValidateForm()) return;

            // Datum podpisu smlouvy nesmí být v minulosti
            DateTime contractDate = ServiceLocator.Current.GetInstance<IContractState>().ContractDate;
            // Only the date parts are compared, so a contract dated today at any hour passes, any
            // earlier day is rejected, and later days pass.
            if (contractDate.Date < DateTime.Now.Date)
            {
                ServiceLocator.Current.GetInstance<IDialogService>().Show("Datum sjednání smlouvy není shodné s aktuálním datem.",
                    "Datum sjednání", DialogButton.OK, DialogImage.Information);
                return;
            }

            LoggingBase.Log(LoggingTag.DataForm, "Checking local date...", ConsoleColor.Gray);

            string error = null;
            // GetLocalDateValidity returns the reason through error, which becomes the dialog
            // text.
            if (!ServiceLocator.Current.GetInstance<IApplicationService>().GetLocalDateValidity(out error))
            {
                ServiceLocator.Current.GetInstance<IDialogService>().Show(error, "Ověření data", DialogButton.OK, DialogImage.Information);
                return;
            }

            if (ServiceLocator.Current.GetInstance<IDialogService>().Show(ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCalculation ? "Přejete si uložit kalkulaci smlouvy?" : "Přejete si uložit smlouvu?",
                ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCalculation ? "Uložení kalkulace" : "Uložení smlouvy",
                DialogButton.YesNo,
                DialogImage.Question) == DialogResult.No)
            {
                return;
            }

            if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCalculation)
            {
                LoggingBase.Log(LoggingTag.DataForm, "Contract calculation...", ConsoleColor.Gray);

                // Generování smlouvy - kalkulace
                _modalBusyIndicator.Title = "Vytváření kalkulace";
                // Calling SaveContractCalculationAsync starts the work on a worker task, and the
                // busy indicator receives the returned task.
                _modalBusyIndicator.RunTask(SaveContractCalculationAsync());

                ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate("MainContentRegion", new Uri("CalculationsView", UriKind.Relative));
            }
            else
            {
                // Generování smlouvy
                byte[] generatedServiceContract = null;
                try
                {
                    // The calculation path constructs the renderer with true for the second
                    // argument; this path passes false.
                    ContractRenderer renderer = new ContractRenderer(CurrentCompany, false);
                    IPreprocessor preprocessor = null;
                    // Each company gets its own preprocessor configured on the renderer's
                    // ReportDocument. A company not listed leaves preprocessor null, and the
                    // report is rendered without preprocessing.
                    switch (CurrentCompany)
                    {
                        case Company.Elmelia:
                            preprocessor = APreprocessor.ConfigurePreprocessor(new ElmeliaPreprocessor(), renderer.ReportDocument);
                            break;
                        case Company.CPP:
                            preprocessor = APreprocessor.ConfigurePreprocessor(new CPPPreprocessor(), renderer.ReportDocument);
                            break;
                        case Company.DALNEVIO:
                            preprocessor = APreprocessor.ConfigurePreprocessor(new DALNEVIOPreprocessor(), renderer.ReportDocument);
                            break;
                    }
                    if (preprocessor != null)
                    {
                        LoggingBase.Log(LoggingTag.DataForm, "Preprocessing report...", ConsoleColor.Gray);
                        preprocessor.Preprocess();
                    }
                    LoggingBase.Log(LoggingTag.DataForm, "Rendering PDF...", ConsoleColor.Gray);
                    generatedServiceContract = renderer.RenderPDF();
                }
                catch (Exception ex)
                {
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Během generování smlouvy došlo k chybě!", null, false);
                    return;
                }

                // A null render result skips saving, display and sending, but the navigation at
                // the end still runs.
                if (generatedServiceContract != null)
                {
                    // Uložení smlouvy
                    string contractPdfFileName;
                    try
                    {
                        // SaveContract returns the saved file's path, which both the PDF viewer
                        // and the server upload below use.
                        contractPdfFileName = ServiceLocator.Current.GetInstance<IContractService>().SaveContract(generatedServiceContract, ServiceLocator.Current.GetInstance<IContractState>().ContractId, ServiceLocator.Current.GetInstance<IContractState>().ContractDate, CurrentCompany);
                    }
                    catch (Exception ex)
                    {
                        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Smlouvu se nepodařilo správně uložit.", null, false);
                        return;
                    }

                    // Zobrazení smlouvy k tisku
                    _pdfViewerInteractionRequest.Raise(new PdfViewerVM(contractPdfFileName) { Title = "Tisk smlouvy" }, ctx => { });

                    // Odeslání do PIMu
                    try
                    {
                        // Only the file name without directory or extension is sent. A failure
                        // here is reported and does not stop the navigation below.
                        ServiceLocator.Current.GetInstance<IApplicationService>().SendContractToServer(Path.GetFileNameWithoutExtension(contractPdfFileName));
                    }
                    catch (Exception e)
                    {
                        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(e, null, null, false);
                    }
                }

                ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate("MainContentRegion", new Uri("NegotiatedContractsView", UriKind.Relative));
            }
        }

        /// <summary>
        /// Runs the whole calculation on a Task.Factory.StartNew worker, so the busy indicator and
        /// shared states are touched off the calling thread. Progress is split into one part per
        /// insurable company plus one for saving, each adding (int)(100f / parts). With three
        /// insurable companies there are four parts of 25, reaching 100; with two there are three
        /// parts of 33, reaching 99. A render failure is reported and skips the remaining
        /// companies, but saving still runs with null for every calculation not produced.
        /// </summary>
        private async Task SaveContractCalculationAsync()
        {
            await Task.Factory.StartNew(() =>
                {
                    _modalBusyIndicator.Message = "Příprava vytváření kalkulace...";

                    // Skutečný počet dílků ProgressBaru - uložení kalkulace proběhne vždy
                    int calculationPartsCount = 1;
                    if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsElmeliaInsurable)
                    {
                        calculationPartsCount++;
                    }
                    if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCPPInsurable)
                    {
                        calculationPartsCount++;
                    }
                    if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsDALNEVIOInsurable)
                    {
                        calculationPartsCount++;
                    }

                    // Generování smlouvy - kalkulace
                    byte[] generatedGrupamaCalculation = null;
                    byte[] generatedCPPCalculation = null;
                    byte[] generatedDALNEVIOCalculation = null;
                    try
                    {
                        // All three renderers and preprocessors are built up front, even for
                        // companies that are not insurable; only the insurable ones are
                        // preprocessed and rendered.
                        ContractRenderer grupamaCalculationRenderer = new ContractRenderer(Company.Elmelia, true);
                        ContractRenderer cppCalculationRenderer = new ContractRenderer(Company.CPP, true);
                        ContractRenderer colonnadeCalculationRenderer = new ContractRenderer(Company.DALNEVIO, true);
                        IPreprocessor grupamaPreprocessor = APreprocessor.ConfigurePreprocessor(new ElmeliaPreprocessor(), grupamaCalculationRenderer.ReportDocument);
                        IPreprocessor cppPreprocessor = APreprocessor.ConfigurePreprocessor(new CPPPreprocessor(), cppCalculationRenderer.ReportDocument);
                        IPreprocessor colonnadePreprocessor = APreprocessor.ConfigurePreprocessor(new DALNEVIOPreprocessor(), colonnadeCalculationRenderer.ReportDocument);

                        if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsElmeliaInsurable)
                        {
                            _modalBusyIndicator.Message = "Vytváření kalkulace pro Elmelia...";

                            // The shared summary's Company is set to the company being rendered
                            // before its preprocessor runs. After the last block it holds the last
                            // insurable company.
                            ServiceLocator.Current.GetInstance<IContractualDataSummary>().Company = Company.Elmelia;
                            if (grupamaPreprocessor != null)
                            {
                                LoggingBase.Log(LoggingTag.DataForm, "Preprocessing Elmelia calculation report...", ConsoleColor.Gray);
                                grupamaPreprocessor.Preprocess();
                            }
                            LoggingBase.Log(LoggingTag.DataForm, "Rendering Elmelia calculation PDF...", ConsoleColor.Gray);
                            generatedGrupamaCalculation = grupamaCalculationRenderer.RenderPDF();

                            _modalBusyIndicator.Progress += (int)(100f / calculationPartsCount);
                        }
                        if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCPPInsurable)
                        {
                            _modalBusyIndicator.Message = "Vytváření kalkulace pro ČPP...";

                            ServiceLocator.Current.GetInstance<IContractualDataSummary>().Company = Company.CPP;
                            if (cppPreprocessor != null)
                            {
                                LoggingBase.Log(LoggingTag.DataForm, "Preprocessing CPP calculation report...", ConsoleColor.Gray);
                                cppPreprocessor.Preprocess();
                            }
                            LoggingBase.Log(LoggingTag.DataForm, "Rendering CPP calculation PDF...", ConsoleColor.Gray);
                            generatedCPPCalculation = cppCalculationRenderer.RenderPDF();

                            _modalBusyIndicator.Progress += (int)(100f / calculationPartsCount);
                        }
                        if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsDALNEVIOInsurable)
                        {
                            _modalBusyIndicator.Message = "Vytváření kalkulace pro ČSOB...";

                            ServiceLocator.Current.GetInstance<IContractualDataSummary>().Company = Company.DALNEVIO;
                            if (colonnadePreprocessor != null)
                            {
                                LoggingBase.Log(LoggingTag.DataForm, "Preprocessing DALNEVIO calculation report...", ConsoleColor.Gray);
                                colonnadePreprocessor.Preprocess();
                            }
                            LoggingBase.Log(LoggingTag.DataForm, "Rendering DALNEVIO calculation PDF...", ConsoleColor.Gray);
                            generatedDALNEVIOCalculation = colonnadeCalculationRenderer.RenderPDF();

                            _modalBusyIndicator.Progress += (int)(100f / calculationPartsCount);
                        }
                    }
                    catch (Exception ex)
                    {
                        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Během generování smlouvy došlo k chybě!", null, false);
                    }

                    // Uložení kalkulace smlouvy
                    try
                    {
                        _modalBusyIndicator.Message = "Ukládání kalkulace...";

                        // The three arrays are passed in a fixed order, with null for any company
                        // not rendered, together with the contract date.
                        ServiceLocator.Current.GetInstance<IContractService>().SaveContractCalculation(generatedGrupamaCalculation,
                            generatedCPPCalculation,
                            generatedDALNEVIOCalculation,
                            ServiceLocator.Current.GetInstance<IContractState>().ContractDate);

                        _modalBusyIndicator.Progress += (int)(100f / calculationPartsCount);
                    }
                    catch (Exception ex)
                    {
                        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Kalkulaci smlouvy se nepodařilo správně uložit.", null, false);
                    }
                });
        }

        /// <summary>
        /// Navigates the main region back to ContractView without saving; because KeepAlive is
        /// false, this view is then removed from its region.
        /// </summary>
        private void ReturnBackExecuted()
        {
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate("MainContentRegion", new Uri("ContractView", UriKind.Relative));
        }

        /// <summary>
        /// Values are the positions of the form's tabs and are assigned to SelectedIndexTab; None
        /// (-1) marks that no tab needs selecting.
        /// </summary>
        private enum TabIndices
        {
            None = -1,
            Contract = 0,
            PolicyHolder = 1,
            InsuredPerson = 2,
            Beneficiary = 3,
            OtherData = 4
        }

        #region Properties

        /// <summary>
        /// Exposed as IInteractionRequest for the view to bind to, so it can react when the PDF
        /// viewer request is raised.
        /// </summary>
        public IInteractionRequest PdfViewerInteractionRequest
        {
            get { return _pdfViewerInteractionRequest; }
        }

        public ICommand SaveContractCommand
        {
            get { return _saveContractCommand; }
        }

        public ICommand ReturnBackCommand
        {
            get { return _returnBackCommand; }
        }

        /// <summary>
        /// Plain auto-property without change notification. It is set from the CompanyId navigation
        /// parameter and read by initialisation, validation and saving.
        /// </summary>
        public Company CurrentCompany { get; set; }

        /// <summary>
        /// Bound to the form's tab selection; ValidateForm sets it to the first failing tab.
        /// </summary>
        public int SelectedIndexTab
        {
            get { return _selectedIndexTab; }

            set
            {
                _selectedIndexTab = value;
                RaisePropertyChanged(() => SelectedIndexTab);
            }
        }

        /// <summary>
        /// Copied from the summary sheet in InitializeCompany and raises PropertyChanged for the
        /// view. The validate and save paths read the summary sheet flag directly instead of this
        /// property.
        /// </summary>
        public bool IsCalculation
        {
            get { return _bIsCalculation; }

            set
            {
                _bIsCalculation = value;
                RaisePropertyChanged(() => IsCalculation);
            }
        }

        #endregion
    }
}
