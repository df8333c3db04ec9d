/*
 * View model for the contract screen. Construction registers a new event aggregator in the Unity
 * container under the ContractViewEventAggregator name. A background task then wraps the contract
 * prerequisites in a change-notifying proxy, registers it and four product-state objects in the
 * container, fills the lookup lists from tariff data and enum descriptions, and picks the first
 * entry of most lists as the default. After that task finishes, property changes on the
 * prerequisites drive the rest of the class. A PostCode, Street, HouseNumber or Flooding change
 * starts a flood zone lookup through a web service, and any other change publishes
 * ContractPrerequisitesChangedEvent on the scoped aggregator. Navigation parameters can reload the
 * prerequisites, building, home and liability state from a stored vault contract. The shared
 * _bSuppressContractPrerequisitesUpdate flag makes the change handler ignore writes the class
 * makes itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Melririx.Utils;
using Melririx.Utils.Aop;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using CommonServiceLocator;
using Unity;
using MisaDex.Infrastructure;
using MisaDex.Vault;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Building;
using MisaDex.Infrastructure.Constants.Home;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.WebServices;
using MisaDex.LocalData;
using MisaDex.Formulas;

namespace MisaDex.Modules.Contract
{
    /// <summary>
    /// Implements Prism's IRegionMemberLifetime and INavigationAware, so the region manager asks it
    /// whether to stay alive and tells it when navigation enters or leaves the view.
    /// </summary>
    internal class ContractVM : NotificationObject, IRegionMemberLifetime, INavigationAware
    {
        /// <summary>
        /// Set to true only around bulk writes in UpdateFloodZones and InitializeFromContract, and
        /// cleared right after them. While it is true, ContractPrerequisitesChangedHandler returns
        /// at once, so those writes neither start a lookup nor publish events.
        /// </summary>
        private bool _bSuppressContractPrerequisitesUpdate   = false;

        private bool                                                            _bIsBusy;
        /// <summary>
        /// Holds the proxy built in RegisterContractPrerequisites. InitializeFromContract resolves
        /// IContractPrerequisites through the service locator instead of reading this field.
        /// </summary>
        private IContractPrerequisites                                          _contractPrerequisites;
        /// <summary>
        /// Key is the numeric post code, and the value is the display text "postcode city", ordered
        /// by city name.
        /// </summary>
        private IList<KeyValuePair<int, string>>                                _cityPostCodes;
        private IList<KeyValuePair<Inhabitancy, string>>                        _inhabitancies;
        /// <summary>
        /// Key is the tariff deductible amount converted to Currency, and the value is the tariff
        /// tag shown to the user.
        /// </summary>
        private IList<KeyValuePair<Currency, string>>                           _deductibles;
        private IList<KeyValuePair<Maturity, string>>                           _maturities;
        private IList<KeyValuePair<Flooding, string>>                           _flooding;
        private IList<KeyValuePair<ObjectType, string>>                         _objectTypes;
        private IList<KeyValuePair<Bonus, string>>                              _bonuses;
        private IList<KeyValuePair<MisaDex.Infrastructure.Constants.Location, string>>                       _locationValues;

        /// <summary>
        /// Choices for the two flood zone selectors. UpdateFloodZones overwrites the selected value
        /// with what the service returns.
        /// </summary>
        private IList<KeyValuePair<ElmeliaFloodZone, string>>                   _elmeliaFloodZones;
        private IList<KeyValuePair<CPPFloodZone, string>>                       _cppFloodZones;
        
        /// <summary>
        /// Only UpdateFloodZones sets these two flags, so both stay false until the first lookup
        /// finishes.
        /// </summary>
        private bool                                                            _isEnabledElmeliaFloodZoneSelect;
        private bool                                                            _isEnabledCPPFloodZoneSelect;

        /// <summary>
        /// Returning false lets Prism remove the view from its region when the view is deactivated,
        /// instead of keeping it alive.
        /// </summary>
        public bool                                                             KeepAlive { get { return false; }  }

        /// <summary>
        /// Starts initialization without waiting for it. IsBusy stays true until
        /// InitializationCompletedHandler or InitializationFaultedHandler clears it.
        /// </summary>
        public ContractVM(IUnityContainer container)
        {
            try
            {
                IsBusy   = true;
                
                // Times only the synchronous part of the constructor, because the initialization
                // task is started here but not awaited.
                var measure = new MeasureCode(LoggingTag.Contract, "ctor ContractVM()");

                // Must run before the initialization task starts, because the completion handlers
                // and later events resolve the aggregator by this name.
                container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator, new EventAggregator());
                // The wrapper is given the task plus a completed callback and a faulted callback,
                // and the wrapper itself is not kept.
                var init = new NotifyTaskCompletition(InitializeContractAsync(container), InitializationCompletedHandler, InitializationFaultedHandler);

                measure.EndMeasure();
            }
            catch (Exception ex)
            {
                // InitializeContractAsync is async, so its exceptions land in the returned task
                // and go to the faulted callback. This catch only sees failures in the steps that
                // run directly in the constructor.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Initialization of the 'New contract' failed.");
            }
        }

        /// <summary>
        /// Order matters here. The proxy must be registered before Initialize writes defaults into
        /// it, and City can only be derived once the PostCode default exists. The change handler is
        /// attached only after all of this, so none of these default writes start a flood zone
        /// lookup.
        /// </summary>
        private async Task InitializeContractAsync(IUnityContainer container)
        {
            // ConfigureAwait(false) lets the code after the await, which attaches the change
            // handler, continue on a thread pool thread instead of the caller's context.
            await Task.Factory.StartNew(new Action(() =>
            {   
                RegisterContractPrerequisites(container);
                RegisterProductStates(container);

                var measure = new MeasureCode(LoggingTag.Contract, "ContractVM.Initialize()");
                // Fills every lookup list and writes the default prerequisites, all on the
                // background thread.
                Initialize();
                measure.EndMeasure();

                TariffModel tariffVaultData = new TariffModel();                
                // Single throws if no tariff row, or more than one, matches the default post code.
                // The task then faults, the event handler after the await is never attached, and
                // InitializationFaultedHandler reports the error.
                ContractPrerequisites.City = tariffVaultData.CityPostCodes.Single(x => x.PostCode == ContractPrerequisites.PostCode).City;
            })).ConfigureAwait(false);
            
            (ContractPrerequisites as INotifyPropertyChanged).PropertyChanged += ContractPrerequisitesChangedHandler;
        }

        /// <summary>
        /// Builds a proxy around a default-resolved ContractPrerequisites prototype, with a
        /// utNotifyPropertyChangedFactoryLink attached. The class later casts this proxy to
        /// INotifyPropertyChanged to subscribe, so it relies on the proxy raising those events.
        /// </summary>
        private void RegisterContractPrerequisites(IUnityContainer container)
        {
            var proto = utReflection.ResolveDefaultAttribute<ContractPrerequisites>(new ContractPrerequisites());
            var prxF  = new utProxyFactory(proto);
            prxF.AttachLink(new utNotifyPropertyChangedFactoryLink());
            ContractPrerequisites = prxF.GetProxy() as IContractPrerequisites;

            // Anyone who resolves IContractPrerequisites from this container gets this same proxy
            // instance.
            container.RegisterInstance<IContractPrerequisites>(ContractPrerequisites);
        }

        /// <summary>
        /// Registers one instance each of the building, home, liability and summary sheet states.
        /// InitializeFromContract later resolves three of them through the service locator to fill
        /// them from a vault contract.
        /// </summary>
        private void RegisterProductStates(IUnityContainer container)
        {
            container.RegisterInstance<IBuildingState>(ProductStateFactory.Create<Building.BuildingState>() as IBuildingState);
            container.RegisterInstance<IHomeState>(ProductStateFactory.Create<Home.HomeState>() as IHomeState);
            container.RegisterInstance<ILiabilityState>(ProductStateFactory.Create<Liability.LiabilityState>() as ILiabilityState);
            container.RegisterInstance<ISummarySheetState>(ProductStateFactory.Create<SummarySheet.SummarySheetState>() as ISummarySheetState);
        }

        /// <summary>
        /// Runs on the background thread before the change handler exists. It fills each lookup
        /// list, and then each default comes from the first list entry, but only when that list is
        /// not empty.
        /// </summary>
        private void Initialize()
        {
            TariffModel                 tariffVaultData         = new TariffModel();
            
            // Capacity comes from the tariff row count, which keeps the list from growing as rows
            // are added.
            IList<KeyValuePair<int, string>>    cityPostCodes           = new List<KeyValuePair<int, string>>(tariffVaultData.CityPostCodes.Count());
            foreach(var cpc in tariffVaultData.CityPostCodes.OrderBy(x => x.City))
            {
                // For example, PostCode 60200 with City "Brno" gives the pair (60200, "60200
                // Brno"). The list is sorted by city, so the default post code below belongs to
                // the alphabetically first city.
                cityPostCodes.Add(new KeyValuePair<int, string>(cpc.PostCode, string.Format("{0} {1}", cpc.PostCode, cpc.City)));
            }
            CityPostCodes           = cityPostCodes;

            IList<KeyValuePair<Currency, string>> deductibles = new List<KeyValuePair<Currency, string>>();
            foreach (var d in tariffVaultData.Deductibles)
            {
                // Each tariff deductible keeps its order from the tariff data, and that order
                // decides which one becomes the default.
                deductibles.Add(new KeyValuePair<Currency, string>((Currency)d.Amount, d.Tag));
            }
            Deductibles             = deductibles;

            Inhabitancies           = utReflection.EnumDescriptionToKeyValuePairs<Inhabitancy>() as IList<KeyValuePair<Inhabitancy, string>>;
            Maturities              = utReflection.EnumDescriptionToKeyValuePairs<Maturity>().ToList();
            Flooding                = utReflection.EnumDescriptionToKeyValuePairs<Flooding>().ToList();
            ObjectTypes             = utReflection.EnumDescriptionToKeyValuePairs<ObjectType>(ObjectType.Other).ToList();
            Bonuses                 = utReflection.EnumDescriptionToKeyValuePairs<Bonus>().ToList();

            LocationValues          = utReflection.EnumDescriptionToKeyValuePairs<MisaDex.Infrastructure.Constants.Location>(default(MisaDex.Infrastructure.Constants.Location)).ToList();

            ElmeliaFloodZones       = utReflection.EnumDescriptionToKeyValuePairs<ElmeliaFloodZone>().ToList();
            CPPFloodZones           = utReflection.EnumDescriptionToKeyValuePairs<CPPFloodZone>().ToList();

            // The local cityPostCodes is the same list just assigned to CityPostCodes. Location is
            // the only list that gets no default here.
            if (CityPostCodes.Count > 0)        ContractPrerequisites.PostCode      = cityPostCodes.First().Key;
            if (Inhabitancies.Count > 0)        ContractPrerequisites.Inhabitancy   = Inhabitancies.First().Key;
            if (Deductibles.Count > 0)          ContractPrerequisites.Deductible    = Deductibles.First().Key;
            if (Maturities.Count > 0)           ContractPrerequisites.Maturity      = Maturities.First().Key;
            if (Flooding.Count > 0)             ContractPrerequisites.Flooding      = Flooding.First().Key;
            if (ObjectTypes.Count > 0)          ContractPrerequisites.ObjectType    = ObjectTypes.First().Key;
            if (Bonuses.Count > 0)              ContractPrerequisites.Bonus         = Bonuses.First().Key;

            // These zone defaults hold only until UpdateFloodZones stores the zones the service
            // returns.
            if (ElmeliaFloodZones.Count > 0)      ContractPrerequisites.ElmeliaFloodZone = ElmeliaFloodZones.First().Key;
            if (CPPFloodZones.Count > 0)          ContractPrerequisites.CPPFloodZone     = CPPFloodZones.First().Key;
        }

        #region helpers

        /// <summary>
        /// Shows the shell-wide busy indicator through the default, unnamed aggregator before the
        /// work starts. UpdateFloodZonesCompletedHandler or UpdateFloodZonesFaultedHandler hides it
        /// again.
        /// </summary>
        private async Task UpdateFloodZonesAsync()
        {
            // change the state
            var message = "Ověřuji povodňové zóny...";
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<ChangeShellContentBusyEvent>().Publish(new BusyContentState() { IsBusy = true, Message = message });

            // UpdateCity must run before UpdateFloodZones, because the web service call sends the
            // City value. Both run on a thread pool thread.
            await Task.Factory.StartNew(() =>
            {
                UpdateCity();
                UpdateFloodZones();
            }).ConfigureAwait(false); 
        }
                
        /// <summary>
        /// Detaches the change handler while City is written. City is not one of the lookup
        /// properties, so without this the write would reach the handler's else branch and publish
        /// an extra ContractPrerequisitesChangedEvent.
        /// </summary>
        private void UpdateCity()
        {
            (ContractPrerequisites as INotifyPropertyChanged).PropertyChanged -= ContractPrerequisitesChangedHandler;

            // If the lookup fails, City keeps its previous value, the error goes to the error
            // service, and UpdateFloodZones still runs with that old City.
            try
            {
                TariffModel tariffVaultData = new TariffModel();
                ContractPrerequisites.City = tariffVaultData.CityPostCodes.Single(x => x.PostCode == ContractPrerequisites.PostCode).City;
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Update 'City' in 'Contract prerequisites' failed!");
            }

            (ContractPrerequisites as INotifyPropertyChanged).PropertyChanged += ContractPrerequisitesChangedHandler;
        }

        /// <summary>
        /// The service returns zones through out parameters that start at 0, and 0 means no zone
        /// was assigned. Storing the zones under suppression avoids re-entering the lookup.
        /// Listeners then get a single ContractPrerequisitesChangedEvent.
        /// </summary>
        private void UpdateFloodZones()
        {
            // Runs on the thread pool thread started by UpdateFloodZonesAsync.
            LoggingBase.Log(LoggingTag.WebService, "Updating flood zones...", ConsoleColor.Gray);

            int elmeliaFloodZone = 0;
            int cppFloodZone     = 0;
            int dalnevioFloodZone = 0;
            // A blocking web service call. The post code is sent as its decimal string, along with
            // the current Flooding choice. If it throws, the task faults and
            // UpdateFloodZonesFaultedHandler reports the error.
            ServiceLocator.Current.GetInstance<IWSFloodZone>().GetFloodZone(ContractPrerequisites.HouseNumber, ContractPrerequisites.Street, ContractPrerequisites.City, ContractPrerequisites.PostCode.ToString(), ContractPrerequisites.Flooding,
                                                                            out elmeliaFloodZone, out cppFloodZone, out dalnevioFloodZone);

            // Casting an int to an enum keeps the numeric value even when no named member matches
            // it.
            _bSuppressContractPrerequisitesUpdate = true;
            ContractPrerequisites.ElmeliaFloodZone  = (ElmeliaFloodZone)elmeliaFloodZone;
            ContractPrerequisites.CPPFloodZone      = (CPPFloodZone)cppFloodZone;
            _bSuppressContractPrerequisitesUpdate = false;

            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator);
            eventAggregator.GetEvent<ContractPrerequisitesChangedEvent>().Publish(null);

            // A zone selector is enabled only when the service assigned no zone and Flooding is
            // not Zone1. For example, elmelia 0, cpp 3 and Flooding Zone2 give an enabled Elmelia
            // selector and a disabled CPP selector.
            bool bElmeliaZoneAssigned = elmeliaFloodZone != 0;
            bool bCPPZoneAssigned     = cppFloodZone != 0;
            IsEnabledElmeliaFloodZoneSelect = !bElmeliaZoneAssigned && ContractPrerequisites.Flooding != MisaDex.Infrastructure.Constants.Flooding.Zone1;
            IsEnabledCPPFloodZoneSelect     = !bCPPZoneAssigned      && ContractPrerequisites.Flooding != MisaDex.Infrastructure.Constants.Flooding.Zone1;
        }

        #endregion

        /// <summary>
        /// Loads the vault contract whose ContractFileName matches the navigation parameter. Single
        /// throws when there is no match or more than one, and the catch sends that error to the
        /// error service, leaving the prerequisites as Initialize set them.
        /// </summary>
        private void InitializeFromArchivedContract(string contractFileName)
        {
            LoggingBase.Log(LoggingTag.Contract, "Initialize from archived contract", ConsoleColor.Gray);

            try
            {
                // A new VaultModel is opened for each load, using the application's vault
                // connection string.
                VaultModel      vaultModel      = new VaultModel(ApplicationConstants.VaultConnectionString);
                MisaDex.Vault.Contract contract = vaultModel.Contracts.Single(x => x.ContractFileName == contractFileName);

                if(contract != null)                    
                    InitializeFromContract(contract);
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
            }
        }

        /// <summary>
        /// Loads the vault contract with this Id. CalculationInitializedEvent is published only
        /// when the contract was found and InitializeFromContract did not throw, because both steps
        /// are inside the try.
        /// </summary>
        private void InitializeFromContractCalculation(int recordId)
        {
            LoggingBase.Log(LoggingTag.Contract, "Initialize from contract calculation", ConsoleColor.Gray);

            try
            {
                VaultModel      vaultModel      = new VaultModel(ApplicationConstants.VaultConnectionString);
                MisaDex.Vault.Contract contract = vaultModel.Contracts.Single(x => x.Id == recordId);

                if (contract != null)
                {
                    InitializeFromContract(contract);

                    // inform other viewmodels about the fact that calculation finished
                    var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator);
                    eventAggregator.GetEvent<CalculationInitializedEvent>().Publish(recordId);
                }
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
            }
        }

        /// <summary>
        /// Copies a vault contract into the shared prerequisites and the building, home and
        /// liability states. If a prerequisite conversion throws, the method stops before any
        /// product state is written, and the exception reaches the caller's catch.
        /// </summary>
        private void InitializeFromContract(MisaDex.Vault.Contract contract)
        {
            // Keeps the handler from starting a lookup or publishing an event for each of the
            // field writes below.
            _bSuppressContractPrerequisitesUpdate = true;

            // Resolved through the service locator, not taken from the ContractPrerequisites
            // field.
            IContractPrerequisites      contractPrerequisites   = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
            try
            {
                // Whitespace is removed before parsing, so "602 00" becomes 60200. A null value
                // throws from Regex.Replace, and non-numeric text throws from int.Parse.
                contractPrerequisites.PostCode                      = int.Parse(Regex.Replace(contract.P_PostCode, @"\s+", ""));
                contractPrerequisites.City                          = contract.P_City;
                contractPrerequisites.Street                        = contract.P_Street;
                contractPrerequisites.HouseNumber                   = contract.P_HouseNumber;
                // These fields read .Value with no fallback, so a null value throws
                // InvalidOperationException. Deductible and SurfaceInMeters are the two
                // prerequisite fields that have a fallback.
                contractPrerequisites.Inhabitancy                   = (Inhabitancy)contract.Internal_P_Inhabitancy.Value;
                // A missing deductible falls back to the first entry in Deductibles, which is the
                // same default Initialize picks.
                contractPrerequisites.Deductible                    = (Currency)(contract.P_Deductible.HasValue ? contract.P_Deductible.GetValueOrDefault() : (decimal)Deductibles.First().Key);
                contractPrerequisites.Maturity                      = (Maturity)contract.Internal_P_Maturity.Value;
                contractPrerequisites.Flooding                      = (Flooding)contract.Internal_P_Flooding.Value;
                contractPrerequisites.ObjectType                    = (ObjectType)contract.Internal_P_ObjectType.Value;
                contractPrerequisites.Bonus                         = (Bonus)contract.Internal_P_Bonus.Value;
                contractPrerequisites.Location                      = (MisaDex.Infrastructure.Constants.Location)contract.Internal_P_Location.Value;
                // A missing surface becomes 0.
                contractPrerequisites.SurfaceInMeters               = (uint)(contract.P_SurfaceInMeters.HasValue ? contract.P_SurfaceInMeters.GetValueOrDefault() : 0);
            }
            finally
            {
                // The finally block clears the flag even when one of the conversions above throws.
                _bSuppressContractPrerequisitesUpdate           = false;
            }

            // The suppressed writes above could not start a lookup, so one is started here, but
            // only when both Street and HouseNumber are filled. It is not awaited, so it runs
            // alongside the product state writes that follow.
            if(!string.IsNullOrEmpty(contractPrerequisites.Street) && !string.IsNullOrEmpty(contractPrerequisites.HouseNumber))                
                new NotifyTaskCompletition(UpdateFloodZonesAsync(), UpdateFloodZonesCompletedHandler, UpdateFloodZonesFaultedHandler);

            // buildings
            var buildingState = ServiceLocator.Current.GetInstance<IBuildingState>();
            // Each missing amount becomes Currency.Zero. A missing BuildingDate becomes the
            // current local time instead.
            buildingState.MainStructure          = contract.B_MainStructure.HasValue             ? (Currency)contract.B_MainStructure.GetValueOrDefault()             : Currency.Zero;
            buildingState.BuildingDate           = contract.B_BuildingDate.HasValue              ? contract.B_BuildingDate.GetValueOrDefault()                        : DateTime.Now;

            buildingState.Garage                 = contract.B_Garage.HasValue                    ? (Currency)contract.B_Garage.GetValueOrDefault()                    : Currency.Zero;
            buildingState.Workshop               = contract.B_Workshop.HasValue                  ? (Currency)contract.B_Workshop.GetValueOrDefault()                  : Currency.Zero;
            buildingState.Outbuilding            = contract.B_Outbuilding.HasValue               ? (Currency)contract.B_Outbuilding.GetValueOrDefault()               : Currency.Zero;
            buildingState.WasteWaterTreatmentPlant = contract.B_WasteWaterTreatmentPlant.HasValue ? (Currency)contract.B_WasteWaterTreatmentPlant.GetValueOrDefault() : Currency.Zero;
            buildingState.Pool                   = contract.B_Pool.HasValue                      ? (Currency)contract.B_Pool.GetValueOrDefault()                      : Currency.Zero;
            buildingState.GasStorage             = contract.B_GasStorage.HasValue                ? (Currency)contract.B_GasStorage.GetValueOrDefault()                : Currency.Zero;
            buildingState.Fencing                = contract.B_Fencing.HasValue                   ? (Currency)contract.B_Fencing.GetValueOrDefault()                   : Currency.Zero;
            buildingState.Road                   = contract.B_Road.HasValue                      ? (Currency)contract.B_Road.GetValueOrDefault()                      : Currency.Zero;
            buildingState.OtherName1             = contract.B_OtherName1;
            buildingState.Other1                 = contract.B_Other1.HasValue                    ? (Currency)contract.B_Other1.GetValueOrDefault()                    : Currency.Zero;
            buildingState.OtherName2             = contract.B_OtherName2;
            buildingState.Other2                 = contract.B_Other2.HasValue                    ? (Currency)contract.B_Other2.GetValueOrDefault()                    : Currency.Zero;


            // home
            var homeState = ServiceLocator.Current.GetInstance<IHomeState>();
            // Home amounts follow the same pattern, where a null value becomes Currency.Zero.
            homeState.BaseSumInsured             = contract.H_BaseSumInsured.HasValue            ? (Currency)contract.H_BaseSumInsured.GetValueOrDefault()            : Currency.Zero;
            // A missing security level becomes SecurityLevel.None.
            homeState.SecurityLevel              = (SecurityLevel)(contract.Internal_H_SecurityLevel ?? (int)SecurityLevel.None); 
            homeState.Overvoltage                = contract.H_Overvoltage.HasValue               ? (Currency)contract.H_Overvoltage.GetValueOrDefault()               : Currency.Zero;
            homeState.BuildingComponents         = contract.H_BuildingComponents.HasValue        ? (Currency)contract.H_BuildingComponents.GetValueOrDefault()        : Currency.Zero;
            homeState.Electonics                 = contract.H_Electonics.HasValue                ? (Currency)contract.H_Electonics.GetValueOrDefault()                : Currency.Zero;
            homeState.Bikes                      = contract.H_Bikes.HasValue                     ? (Currency)contract.H_Bikes.GetValueOrDefault()                     : Currency.Zero;
            homeState.Money                      = contract.H_Money.HasValue                     ? (Currency)contract.H_Money.GetValueOrDefault()                     : Currency.Zero;
            homeState.Valuables                  = contract.H_Valuables.HasValue                 ? (Currency)contract.H_Valuables.GetValueOrDefault()                 : Currency.Zero;
            homeState.Cameras                    = contract.H_Cameras.HasValue                   ? (Currency)contract.H_Cameras.GetValueOrDefault()                   : Currency.Zero;
            homeState.HistoricalArtifacts        = contract.H_HistoricalArtifacts.HasValue       ? (Currency)contract.H_HistoricalArtifacts.GetValueOrDefault()       : Currency.Zero;
            homeState.Leathers                   = contract.H_Leathers.HasValue                  ? (Currency)contract.H_Leathers.GetValueOrDefault()                  : Currency.Zero;
            homeState.Pets                       = contract.H_Pets.HasValue                      ? (Currency)contract.H_Pets.GetValueOrDefault()                      : Currency.Zero;
            homeState.Personal                   = contract.H_Personal.HasValue                  ? (Currency)contract.H_Personal.GetValueOrDefault()                  : Currency.Zero;
            homeState.Commercial                 = contract.H_Commercial.HasValue                ? (Currency)contract.H_Commercial.GetValueOrDefault()                : Currency.Zero;
            homeState.GainfulActivity            = contract.H_GainfulActivity.HasValue           ? (Currency)contract.H_GainfulActivity.GetValueOrDefault()           : Currency.Zero;
            homeState.Prams                      = contract.H_Prams.HasValue                     ? (Currency)contract.H_Prams.GetValueOrDefault()                     : Currency.Zero;

            // liability
            var liabilityState = ServiceLocator.Current.GetInstance<ILiabilityState>();
            // A missing liability level becomes LiabilityLevel.Level1.
            liabilityState.LiabilityLevel        = (LiabilityLevel)(contract.Internal_L_LiabilityLevel.HasValue ? contract.Internal_L_LiabilityLevel.Value : (int)LiabilityLevel.Level1);
        }

        #region INavigationAware

        /// <summary>
        /// Always returning true tells Prism this instance can handle any navigation request to the
        /// view.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;            
        }

        /// <summary>
        /// Removes the toolbar that OnNavigatedTo displayed, using the same view name.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            try
            {
                ServiceLocator.Current.GetInstance<IToolBarService>().Remove("ContractToolBarView");
            }
            catch (Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Navigate from Contract");
            }
        }

        /// <summary>
        /// The two parameters are checked separately. When both are present, the archived contract
        /// loads first and the calculation record then overwrites it.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            try
            {
                ServiceLocator.Current.GetInstance<IToolBarService>().Display("ContractToolBarView");

                if (navigationContext.Parameters.Count() > 0)
                {
                    // A missing key is treated as null and skips the archived load.
                    var contractFileName = navigationContext.Parameters["ContractFileName"];
                    if (contractFileName != null)
                    {
                        InitializeFromArchivedContract(contractFileName);
                    }

                    var recordIdString = navigationContext.Parameters["CalculationRecordId"];
                    int recordId;
                    // A non-numeric value, such as "abc", fails TryParse and is ignored without
                    // any error.
                    if (recordIdString != null && int.TryParse(recordIdString, out recordId))
                    {
                        InitializeFromContractCalculation(recordId);
                    }
                }
            }
            catch(Exception ex)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Navigate to Contract");
            }
        }

        #endregion

        #region completed & faulted handlers
        
        /// <summary>
        /// Clears the busy flag and announces the initialized prerequisites proxy on the scoped
        /// aggregator.
        /// </summary>
        private void InitializationCompletedHandler(Task task)
        {            
            IsBusy = false;

            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator);
            eventAggregator.GetEvent<ContractInitializedEvent>().Publish(ContractPrerequisites);
        }

        /// <summary>
        /// task.Exception is an AggregateException, so its first inner exception is reported when
        /// there is one, and the wrapper otherwise.
        /// </summary>
        private void InitializationFaultedHandler(Task task)
        {
            IsBusy = false;
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(task.Exception.InnerException ?? task.Exception, null, "Initialization of the 'New contract' failed."); 

        }

        /// <summary>
        /// Dispatches prerequisite changes. The four address and flooding properties start an
        /// asynchronous flood zone lookup, and that lookup publishes the change event itself once
        /// it finishes. Every other property, including a zone the user picks in a selector,
        /// publishes ContractPrerequisitesChangedEvent at once.
        /// </summary>
        private void ContractPrerequisitesChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // we dont want to update everything in here if we want to set some default values
            if(_bSuppressContractPrerequisitesUpdate) return;

            // Property names come from expressions through utReflection.MemberPropertyName and are
            // compared with the raised PropertyName string.
            if (e.PropertyName == utReflection.MemberPropertyName<IContractPrerequisites>(x => x.PostCode) || e.PropertyName == utReflection.MemberPropertyName<IContractPrerequisites>(x => x.Street) || e.PropertyName == utReflection.MemberPropertyName<IContractPrerequisites>(x => x.HouseNumber) || e.PropertyName == utReflection.MemberPropertyName<IContractPrerequisites>(x => x.Flooding))
                new NotifyTaskCompletition(UpdateFloodZonesAsync(), UpdateFloodZonesCompletedHandler, UpdateFloodZonesFaultedHandler);
            else
            {
                var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator);
                eventAggregator.GetEvent<ContractPrerequisitesChangedEvent>().Publish(null);
            }
        }

        /// <summary>
        /// Hides the shell busy indicator and publishes ContractPrerequisitesChangedEvent on the
        /// scoped aggregator after a successful lookup.
        /// </summary>
        private void UpdateFloodZonesCompletedHandler(Task task)
        {
            // change the state
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<ChangeShellContentBusyEvent>().Publish(new BusyContentState() { IsBusy = false });

            var eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator);
            eventAggregator.GetEvent<ContractPrerequisitesChangedEvent>().Publish(null);
        }

        /// <summary>
        /// Hides the busy indicator first, then reports the inner exception with a message for the
        /// user and a separate log message.
        /// </summary>
        private void UpdateFloodZonesFaultedHandler(Task task)
        {
            // change the state
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<ChangeShellContentBusyEvent>().Publish(new BusyContentState() { IsBusy = false });   
            
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(task.Exception.InnerException ?? task.Exception, "Během ověřování povodňových zón došlo k chybě.", "Update of the flood zones failed.");
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Each setter here stores the value and raises PropertyChanged every time, even when the
        /// value has not changed.
        /// </summary>
        public bool                                                                         IsBusy
        {
            get { return _bIsBusy; }
            set
            {
                _bIsBusy = value;
                RaisePropertyChanged(() => IsBusy);
            }
        }        

        /// <summary>
        /// Set only in RegisterContractPrerequisites. Subscribers to the proxy's own
        /// PropertyChanged are not moved if this is replaced.
        /// </summary>
        public IContractPrerequisites                                                       ContractPrerequisites
        {
            get { return _contractPrerequisites; }
            set
            {
                _contractPrerequisites = value;
                RaisePropertyChanged(() => ContractPrerequisites);
            }
        }

        /// <summary>
        /// Set once by Initialize, which also reads it to pick the default post code.
        /// </summary>
        public IList<KeyValuePair<int, string>>                                             CityPostCodes
        {
            get { return _cityPostCodes; }
            set
            {
                _cityPostCodes = value;
                RaisePropertyChanged(() => CityPostCodes);
            }
        }

        public IList<KeyValuePair<Inhabitancy, string>>                                     Inhabitancies
        {
            get { return _inhabitancies; }
            set
            {
                _inhabitancies = value;
                RaisePropertyChanged(() => Inhabitancies);
            }
        }

        /// <summary>
        /// InitializeFromContract reads the first entry as the fallback deductible, so it expects
        /// Initialize to have filled this list.
        /// </summary>
        public IList<KeyValuePair<Currency, string>>                                        Deductibles
        {
            get { return _deductibles; }
            set
            {
                _deductibles = value;
                RaisePropertyChanged(() => Deductibles);
            }
        }

        public IList<KeyValuePair<Maturity, string>>                                        Maturities
        {
            get { return _maturities; }
            set
            {
                _maturities = value;
                RaisePropertyChanged(() => Maturities);
            }
        }

        /// <summary>
        /// This list of choices shares its name with the Flooding enum type. Inside this class, the
        /// enum values are written with full qualification.
        /// </summary>
        public IList<KeyValuePair<Flooding, string>>                                        Flooding
        {
            get { return _flooding; }
            set
            {
                _flooding = value;
                RaisePropertyChanged(() => Flooding);
            }
        }

        public IList<KeyValuePair<ObjectType, string>>                                      ObjectTypes
        {
            get { return _objectTypes; }
            set
            {
                _objectTypes = value;
                RaisePropertyChanged(() => ObjectTypes);
            }
        }

        public IList<KeyValuePair<Bonus, string>>                                           Bonuses
        {
            get { return _bonuses; }
            set
            {
                _bonuses = value;
                RaisePropertyChanged(() => Bonuses);
            }
        }

        public IList<KeyValuePair<MisaDex.Infrastructure.Constants.Location, string>>    LocationValues
        {
            get { return _locationValues; }
            set
            {
                _locationValues = value;
                RaisePropertyChanged(() => LocationValues);
            }
        }

        public IList<KeyValuePair<ElmeliaFloodZone, string>>                                ElmeliaFloodZones
        {
            get { return _elmeliaFloodZones; }
            set
            {
                _elmeliaFloodZones = value;
                RaisePropertyChanged(() => ElmeliaFloodZones);
            }
        }

        public IList<KeyValuePair<CPPFloodZone, string>>                                    CPPFloodZones
        {
            get { return _cppFloodZones; }
            set
            {
                _cppFloodZones = value;
                RaisePropertyChanged(() => CPPFloodZones);
            }
        }
        
        /// <summary>
        /// Computed in UpdateFloodZones from the returned zone and the Flooding choice, and it is
        /// set on the background thread.
        /// </summary>
        public bool                                                                         IsEnabledElmeliaFloodZoneSelect
        {
            get { return _isEnabledElmeliaFloodZoneSelect; }
            set
            {
                _isEnabledElmeliaFloodZoneSelect = value;
                RaisePropertyChanged(() => IsEnabledElmeliaFloodZoneSelect);
            }
        }

        public bool                                                                         IsEnabledCPPFloodZoneSelect
        {
            get { return _isEnabledCPPFloodZoneSelect; }
            set
            {
                _isEnabledCPPFloodZoneSelect = value;
                RaisePropertyChanged(() => IsEnabledCPPFloodZoneSelect);
            }
        }

        #endregion
    }
}
