/*
 * Keeps the home contract's insurance riders and their premium summaries in step with a shared
 * IHomeState. When ContractInitializedEvent arrives, InitializeAsync runs in a separate task. It
 * resolves the state, builds one rider per tariff row plus an overvoltage rider, seeds their
 * limits from the state's current sums, computes them and writes the results back, then starts the
 * summary recalculation. Later events from the scoped contract aggregator rerun the rider updates
 * and either the full three-summary recalculation or a synchronous CPP-only one. Every handler
 * except the initializer returns early until _bIsInitialized is set. Rider updates that write to
 * the state run under _lockThis.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;

using Melririx.Utils;
using Melririx.Utils.Async;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Collections;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.LocalData;
using MisaDex.Modules.Contract.Abstract;

using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Events;
using CommonServiceLocator;
using Unity;

namespace MisaDex.Modules.Contract.Home
{
    /// <summary>
    /// View model for the home insurance riders. It builds one rider per tariff row plus a separate
    /// overvoltage rider, writes their sums and premiums into the shared IHomeState, and
    /// recalculates the Elmelia, CPP and DALNEVIO summaries when a sum insured or the contract data
    /// changes.
    /// </summary>
    class AdditionalInsuranceVM : ProductViewModel
    {
        #region Enumerations & Constants

        public static readonly decimal WithoutLimitToSI = -1;

        #endregion


        #region Construction & Destruction

        /// <summary>
        /// Only subscribes here; riders, state and summaries are all built later, when
        /// ContractInitializedEvent delivers the prerequisites. The MeasureCode started first and
        /// ended last times just the subscription work.
        /// </summary>
        public AdditionalInsuranceVM(IUnityContainer container)
            : base()
        {
            var code = new MeasureCode(LoggingTag.MANAGED, "ctor AdditionalInsuranceVM()");

            // The aggregator is resolved by the ContractViewEventAggregator name.
            // UpdateSummaryFinallize later publishes on the same named aggregator, so these
            // handlers and that publish share one contract view scope.
            var eventAggregator = container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator);
            eventAggregator.GetEvent<ContractInitializedEvent>().Subscribe(ContractInitializedHandler);
            eventAggregator.GetEvent<ContractPrerequisitesChangedEvent>().Subscribe(ContractPrerequisitesChangedHandler);
            eventAggregator.GetEvent<HomeBasicInsuranceStateChangedEvent>().Subscribe(HomeBasicInsuranceStateChangedHandler);
            eventAggregator.GetEvent<HomeBasicInsuranceStateChangedCPPEvent>().Subscribe(HomeBasicInsuranceStateChangedCPPHandler);
            eventAggregator.GetEvent<MinimalHomePremiumCPPEvent>().Subscribe(MinimalHomePremiumCPPHandler);
            eventAggregator.GetEvent<UpdateDiscountsHomeAdditionalInsuranceCPPEvent>().Subscribe(UpdateDiscountsHomeAdditionalInsuranceCPPHandler);

            code.EndMeasure();
        }

        #endregion


        #region Member Data

        /// <summary>
        /// Set at the end of InitializeAsync, after UpdateSummary has only started its asynchronous
        /// summary updates. Handlers check it so they never touch Data, DataOvervoltage or the
        /// summaries before these exist.
        /// </summary>
        private bool _bIsInitialized;
        /// <summary>
        /// Taken by UpdateData, UpdateDataOvervoltage and the two single-rider update methods. A
        /// full refresh and a SumInsured-triggered recalculation therefore cannot interleave their
        /// writes to riders and ProductState. The summary methods do not take it.
        /// </summary>
        private object _lockThis = new object();

        #endregion


        #region Properties

        /// <summary>
        /// Assigned in Initialize from the service locator. The rider update methods write their
        /// results into it, and the summaries read it.
        /// </summary>
        public IHomeState ProductState
        {
            get { return _productState; }
            set
            {
                _productState = value;
                RaisePropertyChanged(() => ProductState);
            }
        }
        private IHomeState _productState;

        /// <summary>
        /// Filled once by InitializeData, with one rider per AdditionalInsurances tariff row. It is
        /// assigned only after every rider's PropertyChanged handler is attached.
        /// </summary>
        public IEnumerable<IAdditionalInsurance> Data
        {
            get { return _data; }
            set
            {
                _data = value;
                RaisePropertyChanged(() => Data);
            }
        }
        private IEnumerable<IAdditionalInsurance> _data;

        /// <summary>
        /// Created by InitializeDataOvervoltage. It is kept apart from Data, so the totals in
        /// SumAdditionalInsurances exclude it and the summaries receive its premium as a separate
        /// argument.
        /// </summary>
        public IAdditionalInsurance DataOvervoltage
        {
            get { return _dataOvervoltage; }
            set
            {
                _dataOvervoltage = value;
                RaisePropertyChanged(() => DataOvervoltage);
            }
        }
        private IAdditionalInsurance _dataOvervoltage;

        /// <summary>
        /// Built in Initialize from the Premium column of AdditionalInsurance_El_Indices. The
        /// Select is deferred, so the projection runs again each time the sequence is enumerated,
        /// for example by Contains and First in InitializeDataOvervoltage.
        /// </summary>
        public IEnumerable<Currency> SumInsuredOvervoltageValues
        {
            get { return _sumInsuredOvervoltageValues; }
            set
            {
                _sumInsuredOvervoltageValues = value;
                RaisePropertyChanged(() => SumInsuredOvervoltageValues);
            }
        }
        private IEnumerable<Currency> _sumInsuredOvervoltageValues;

        public SummaryHome CPPSummary
        {
            get { return _CPPSummary; }
            set
            {
                _CPPSummary = value;
                RaisePropertyChanged(() => CPPSummary);
            }
        }
        private SummaryHome _CPPSummary;

        public SummaryHome DALNEVIOSummary
        {
            get { return _DALNEVIOSummary; }
            set
            {
                _DALNEVIOSummary = value;
                RaisePropertyChanged(() => DALNEVIOSummary);
            }
        }
        private SummaryHome _DALNEVIOSummary;

        public SummaryHome ElmeliaSummary
        {
            get { return _ElmeliaSummary; }
            set
            {
                _ElmeliaSummary = value;
                RaisePropertyChanged(() => ElmeliaSummary);
            }
        }
        private SummaryHome _ElmeliaSummary;
        #endregion


        #region Methods

        /// <summary>
        /// The await uses ConfigureAwait(false). UpdateSummary and the flag assignment may
        /// therefore continue off the caller's context, which is why UpdateSummaryFinallize
        /// marshals its own work to the dispatcher.
        /// </summary>
        private async System.Threading.Tasks.Task InitializeAsync(IContractPrerequisites prerequisites)
        {
            LoggingBase.LogBeginMethod(LoggingTag.MANAGED, "AdditionalInsuranceVM.InitializeAsync()");

            // Perform initializations in the separate task
            await System.Threading.Tasks.Task.Factory
                .StartNew(() =>
                        {
                            var codeInit = new MeasureCode(LoggingTag.MANAGED, "AdditionalInsuranceVM-Initialize");
                            // The order is required: InitializeData reads ProductState, and
                            // InitializeDataOvervoltage reads SumInsuredOvervoltageValues, so
                            // Initialize must run first. UpdateData and UpdateDataOvervoltage then
                            // need Data and DataOvervoltage to exist.
                            Initialize(prerequisites);
                            InitializeData(prerequisites);
                            InitializeDataOvervoltage(prerequisites);
                            codeInit.EndMeasure();

                            UpdateData(prerequisites);
                            UpdateDataOvervoltage(prerequisites);
                        })
                .ConfigureAwait(false);

            // Complete the async
            UpdateSummary();

            // The three summary updates started by UpdateSummary may still be running when
            // handlers begin to act on later events.
            _bIsInitialized = true;

            LoggingBase.LogEndMethod(LoggingTag.MANAGED, "AdditionalInsuranceVM.InitializeAsync()");
        }

        /// <summary>
        /// Replaces both premium dictionaries with empty ones, so any CPP or DALNEVIO entries the
        /// state held before initialization are dropped. Riders refill them in UpdateData.
        /// </summary>
        private void Initialize(IContractPrerequisites prerequisites)
        {
            ProductState = ServiceLocator.Current.GetInstance<IHomeState>();

            ProductState.AdditionalInsurancesCPP = new Dictionary<string, Currency>();
            ProductState.AdditionalInsurancesDALNEVIO = new Dictionary<string, Currency>();

            // Define possible sums
            try
            {
                var db = new TariffModel();
                SumInsuredOvervoltageValues = db.AdditionalInsurance_El_Indices
                                            .Select(x => new Currency(x.Premium))
                                            .AsEnumerable();
            }
            catch (Exception)
            {
                // The exception is rethrown after logging. It faults InitializeAsync and ends up
                // in InitializationFaultedHandler.
                LoggingBase.LogError(LoggingTag.MANAGED, string.Format("Failed to select data from '{0}'.", utReflection.MemberPropertyName<TariffModel>(x => x.AdditionalInsurance_El_Indices)), ConsoleColor.Red);
                throw;
            }

            // Summary classes
            ElmeliaSummary = SummaryFactory.Create<SummaryHome, SummaryElmelia>();
            // The concrete types matter: UpdateDiscountsHomeAdditionalInsuranceCPPHandler casts
            // CPPSummary to SummaryCPP.
            CPPSummary = SummaryFactory.Create<SummaryHome, SummaryCPP>();
            DALNEVIOSummary = SummaryFactory.Create<SummaryHome, SummaryDALNEVIO>();
        }

        /// <summary>
        /// For each tariff row, the row Id picks the state property whose current value becomes the
        /// rider's restriction sum. A null property yields zero. Example: for the row with Id 3 and
        /// ProductState.Bikes null, restrictionSI is Currency.Zero.
        /// </summary>
        private void InitializeData(IContractPrerequisites prerequisites)
        {
            var data = new List<IAdditionalInsurance>();

            var db = new TariffModel();

            // Create data for each Additional Insurance
            foreach (var item in db.AdditionalInsurances)
            {
                // A row whose Id falls outside 1 to 13 matches no case and keeps this zero
                // restriction.
                Currency restrictionSI = 0;
                switch (item.Id)
                {
                    // Building components
                    case 1:
                        restrictionSI = ProductState.BuildingComponents ?? Currency.Zero;
                        break;

                    // Electonics
                    case 2:
                        restrictionSI = ProductState.Electonics ?? Currency.Zero;
                        break;

                    // Bikes
                    case 3:
                        restrictionSI = ProductState.Bikes ?? Currency.Zero;
                        break;

                    // Money
                    case 4:
                        restrictionSI = ProductState.Money ?? Currency.Zero;
                        break;

                    // Valuables
                    case 5:
                        restrictionSI = ProductState.Valuables ?? Currency.Zero;
                        break;

                    // Cameras
                    case 6:
                        restrictionSI = ProductState.Cameras ?? Currency.Zero;
                        break;

                    // Historical artifacts
                    case 7:
                        restrictionSI = ProductState.HistoricalArtifacts ?? Currency.Zero;
                        break;

                    // Leathers
                    case 8:
                        restrictionSI = ProductState.Leathers ?? Currency.Zero;
                        break;

                    // Pets
                    case 9:
                        restrictionSI = ProductState.Pets ?? Currency.Zero;
                        break;

                    // Personal
                    case 10:
                        restrictionSI = ProductState.Personal ?? Currency.Zero;
                        break;

                    // Commercial
                    case 11:
                        restrictionSI = ProductState.Commercial ?? Currency.Zero;
                        break;

                    // Gainful Activity
                    case 12:
                        restrictionSI = ProductState.GainfulActivity ?? Currency.Zero;
                        break;

                    // Prams
                    case 13:
                        restrictionSI = ProductState.Prams ?? Currency.Zero;
                        break;
                }

                // AdditionalInsurance.Create receives the tariff row, the prerequisites and the
                // restriction sum chosen above.
                data.Add(AdditionalInsurance.Create(item, prerequisites, restrictionSI));

                // Update the result on change
                (data.Last() as INotifyPropertyChanged).PropertyChanged += (sender, e) =>
                {
                    // data.Last() is evaluated when the event fires, but it serves only to produce
                    // the SumInsured property name; the rider that changed is the sender. Any
                    // other property change is ignored.
                    if (e.PropertyName == utReflection.MemberPropertyName<Currency>(() => data.Last().SumInsured))
                    {
                        // First the rider's own values and its state entries are recalculated
                        // under the lock. Then all summaries are restarted with the new totals.
                        UpdateAdditionalInsurance(sender as IAdditionalInsurance);
                        UpdateSummary();
                    }
                };
            }

            // The list is published only after all riders and their handlers exist, so bindings
            // never see a partial list.
            Data = data;
        }

        /// <summary>
        /// Keeps the state's stored overvoltage sum if it is one of the allowed values, and
        /// otherwise falls back to the first allowed value. Example: with allowed values a, b and c
        /// and a stored value not among them, the restriction is a. If the index table yields no
        /// rows, First throws and initialization faults.
        /// </summary>
        private void InitializeDataOvervoltage(IContractPrerequisites prerequisites)
        {
            // Create data for Overvoltage additional insurance with default values
            var overvoltageRestrictionSI = SumInsuredOvervoltageValues.Contains(ProductState.Overvoltage) ? ProductState.Overvoltage : SumInsuredOvervoltageValues.First();
            DataOvervoltage = AdditionalInsuranceOvervoltage.Create(prerequisites, overvoltageRestrictionSI);

            // Update the result on change
            (DataOvervoltage as INotifyPropertyChanged).PropertyChanged += (sender, e) =>
            {
                // The prerequisites captured here at initialization are reused for every later
                // overvoltage edit. UpdateAdditionalInsurance instead resolves the prerequisites
                // from the service locator on each call.
                if (e.PropertyName == utReflection.MemberPropertyName<Currency>(() => DataOvervoltage.SumInsured))
                {
                    UpdateAdditionalInsuranceOvervoltage(sender as IAdditionalInsurance, prerequisites);
                    UpdateSummary();
                }
            };
        }

        /// <summary>
        /// For every rider it pushes in the state's base sum insured and security level, recomputes
        /// the rider with the given prerequisites, and copies the results into ProductState. The
        /// summaries are not touched; callers follow up with UpdateSummary or UpdateSummaryCPP.
        /// </summary>
        private void UpdateData(IContractPrerequisites prerequisites)
        {
            lock (_lockThis)
            {
                LoggingBase.Log(LoggingTag.MANAGED, "HomeAdditionalInsurance.UpdateData()", ConsoleColor.Yellow);

                // Update all Additional Insurances
                foreach (var item in Data)
                {
                    item.UpdateBasicInsuranceData(ProductState.BaseSumInsured, ProductState.SecurityLevel);
                    item.UpdateData(prerequisites, ProductState.SecurityLevel);
                    UpdateAdditionalInsuranceInProductState(item);
                }
            }
        }

        /// <summary>
        /// Does the same refresh for the single overvoltage rider. Its results go to the dedicated
        /// overvoltage properties rather than the dictionaries.
        /// </summary>
        private void UpdateDataOvervoltage(IContractPrerequisites prerequisites)
        {
            lock (_lockThis)
            {
                LoggingBase.Log(LoggingTag.MANAGED, "HomeAdditionalInsurance.UpdateDataOvervoltage()", ConsoleColor.Yellow);

                DataOvervoltage.UpdateBasicInsuranceData(ProductState.BaseSumInsured, ProductState.SecurityLevel);
                DataOvervoltage.UpdateData(prerequisites, ProductState.SecurityLevel);
                UpdateOvervoltageAdditionalInsuranceInProductState();
            }
        }

        /// <summary>
        /// Copies a rider's sum insured into its own state property, and its CPP and DALNEVIO premiums
        /// into the dictionaries. The dictionaries are recreated if another module cleared them.
        /// </summary>
        private void UpdateAdditionalInsuranceInProductState(IAdditionalInsurance data)
        {
            if (ProductState.AdditionalInsurancesDALNEVIO == null)
                ProductState.AdditionalInsurancesDALNEVIO = new Dictionary<string, Currency>();
            if (ProductState.AdditionalInsurancesCPP == null)
                ProductState.AdditionalInsurancesCPP = new Dictionary<string, Currency>();

            // Save the result to product state
            switch (data.Id)
            {
                // Stavebni součást
                case 1:
                    ProductState.BuildingComponents = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.BuildingComponents), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.BuildingComponents), data.DALNEVIOAdditionalInsurance);
                    break;

                // Elektronika
                case 2:
                    ProductState.Electonics = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Electonics), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Electonics), data.DALNEVIOAdditionalInsurance);
                    break;

                // Kola
                case 3:
                    ProductState.Bikes = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Bikes), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Bikes), data.DALNEVIOAdditionalInsurance);
                    break;

                // Hotovost
                case 4:
                    ProductState.Money = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Money), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Money), data.DALNEVIOAdditionalInsurance);
                    break;

                // Cennosti
                case 5:
                    ProductState.Valuables = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Valuables), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Valuables), data.DALNEVIOAdditionalInsurance);
                    break;

                // Fotoaparáty, kamery
                case 6:
                    ProductState.Cameras = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Cameras), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Cameras), data.DALNEVIOAdditionalInsurance);
                    break;

                // Historické artefakty
                case 7:
                    ProductState.HistoricalArtifacts = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.HistoricalArtifacts), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.HistoricalArtifacts), data.DALNEVIOAdditionalInsurance);
                    break;

                // Kožešiny a kožešinové výrobky
                case 8:
                    ProductState.Leathers = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Leathers), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Leathers), data.DALNEVIOAdditionalInsurance);
                    break;

                // Zvířata
                case 9:
                    ProductState.Pets = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Pets), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Pets), data.DALNEVIOAdditionalInsurance);
                    break;

                // Osobní
                case 10:
                    ProductState.Personal = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Personal), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Personal), data.DALNEVIOAdditionalInsurance);
                    break;

                // Podnikatelské
                case 11:
                    ProductState.Commercial = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Commercial), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Commercial), data.DALNEVIOAdditionalInsurance);
                    break;

                // Gainful activity
                case 12:
                    ProductState.GainfulActivity = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.GainfulActivity), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.GainfulActivity), data.DALNEVIOAdditionalInsurance);
                    break;

                // Kočárky
                case 13:
                    ProductState.Prams = data.SumInsured;
                    ProductState.AdditionalInsurancesCPP.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Prams), data.CPPAdditionalInsurance);
                    ProductState.AdditionalInsurancesDALNEVIO.AddOrUpdate(utReflection.MemberPropertyName<Currency>(() => ProductState.Prams), data.DALNEVIOAdditionalInsurance);
                    break;
            }
        }

        /// <summary>
        /// Overvoltage is stored in dedicated properties, not in the dictionaries. Elmelia gets
        /// only a limit, no premium.
        /// </summary>
        private void UpdateOvervoltageAdditionalInsuranceInProductState()
        {
            ProductState.Overvoltage = DataOvervoltage.SumInsured;
            ProductState.OvervoltageLimitElmelia = DataOvervoltage.ElmeliaLimit;
            ProductState.OvervoltageLimitCPP = DataOvervoltage.CPPLimit;
            ProductState.OvervoltageLimitDALNEVIO = DataOvervoltage.DALNEVIOLimit;
            ProductState.OvervoltageAdditionalInsuranceCPP = DataOvervoltage.CPPAdditionalInsurance;
            ProductState.OvervoltageAdditionalInsuranceDALNEVIO = DataOvervoltage.DALNEVIOAdditionalInsurance;
        }

        /// <summary>
        /// Used when a rider's SumInsured changes. It calls the rider's UpdateAdditionalInsurance
        /// rather than UpdateData and resolves the prerequisites from the service locator at call
        /// time.
        /// </summary>
        private void UpdateAdditionalInsurance(IAdditionalInsurance data)
        {
            lock (_lockThis)
            {
                LoggingBase.Log(LoggingTag.MANAGED, "HomeAdditionalInsurance.UpdateAdditionalInsurance()", ConsoleColor.Yellow);
                data.UpdateBasicInsuranceData(ProductState.BaseSumInsured, ProductState.SecurityLevel);
                data.UpdateAdditionalInsurance(ServiceLocator.Current.GetInstance<IContractPrerequisites>(), ProductState.SecurityLevel);
                UpdateAdditionalInsuranceInProductState(data);
            }
        }

        /// <summary>
        /// Used when the overvoltage SumInsured changes. It works on DataOvervoltage with the
        /// prerequisites passed in from the initialization closure.
        /// </summary>
        private void UpdateAdditionalInsuranceOvervoltage(IAdditionalInsurance data, IContractPrerequisites prerequisites)
        {
            lock (_lockThis)
            {
                LoggingBase.Log(LoggingTag.MANAGED, "HomeAdditionalInsurance.UpdateAdditionalInsuranceOvervoltage()", ConsoleColor.Yellow);
                DataOvervoltage.UpdateBasicInsuranceData(ProductState.BaseSumInsured, ProductState.SecurityLevel);
                DataOvervoltage.UpdateAdditionalInsurance(prerequisites, ProductState.SecurityLevel);
                UpdateOvervoltageAdditionalInsuranceInProductState();
            }
        }

        /// <summary>
        /// Totals only the riders in Data, so overvoltage is excluded, and a null premium counts as
        /// zero. Example: CPP premiums of 100, null and 50 give AdditionalInsuranceSumCPP = 150.
        /// SumInsured values are added as they are.
        /// </summary>
        private void SumAdditionalInsurances()
        {
            // Sum the SI and Additional Insurances
            // CPP
            Currency resultCPP = new Currency(0);
            // DALNEVIO
            Currency resultDALNEVIO = new Currency(0);
            // Basic
            Currency resultSI = new Currency(0);

            foreach (var item in Data)
            {
                resultCPP += item.CPPAdditionalInsurance ?? Currency.Zero;
                resultDALNEVIO += item.DALNEVIOAdditionalInsurance ?? Currency.Zero;
                resultSI += item.SumInsured;
            }
            ProductState.AdditionalInsuranceSumCPP = resultCPP;
            ProductState.AdditionalInsuranceSumDALNEVIO = resultDALNEVIO;
            ProductState.AdditionalSumInsured = resultSI;
        }

        /// <summary>
        /// Starts the Elmelia, CPP and DALNEVIO summary updates, which all share one countdown.
        /// UpdateSummaryFinallize is hooked to its Fire event. The count of 3 matches the three
        /// UpdateAsync calls below, so adding or removing a summary means changing it.
        /// </summary>
        private void UpdateSummary()
        {
            // Create and set count down
            var countDown = new utCountdown(3, System.Threading.Tasks.TaskScheduler.Default);
            countDown.Fire += UpdateSummaryFinallize;

            IsSummaryBusy = true;
            LoggingBase.Log(LoggingTag.MANAGED, "HomeAdditionalInsurance.UpdateSummary()", ConsoleColor.Yellow);

            // The totals are written to ProductState before the summaries start, because the
            // summaries receive ProductState.
            SumAdditionalInsurances();

            var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();

            // Elmelia --- Summary must go before CPPSummary because of Elmelia Event
            ElmeliaSummary.UpdateAsync(ProductState, prerequisites, new Currency(0), new Currency(0), countDown);
            // CPP
            Currency sumCPP = (Currency)Data.Sum(x => (decimal)x.CPPAdditionalInsurance);
            // The rider premium total is recomputed from Data here instead of being read from
            // AdditionalInsuranceSumCPP. The overvoltage premium is passed as its own argument.
            CPPSummary.UpdateAsync(ProductState, prerequisites, sumCPP, DataOvervoltage.CPPAdditionalInsurance, countDown);
            // DALNEVIO
            Currency sumDALNEVIO = (Currency)Data.Sum(x => (decimal)x.DALNEVIOAdditionalInsurance);
            DALNEVIOSummary.UpdateAsync(ProductState, prerequisites, sumDALNEVIO, DataOvervoltage.DALNEVIOAdditionalInsurance, countDown);
        }

        /// <summary>
        /// Uses Dispatcher.Invoke, which runs the work on the UI thread and blocks the caller until
        /// it finishes. It copies the CPP and DALNEVIO yearly premium and payback from the
        /// summaries into the state, then publishes RequestUpdateLiabilityEvent with a null
        /// payload.
        /// </summary>
        private void UpdateSummaryFinallize()
        {
            // Invoked on the main thread
            ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new Action(() =>
            {
                IsSummaryBusy = false;
                ProductState.YearPremiumCPP = CPPSummary.YearPremium;
                ProductState.PayBackCPP = CPPSummary.PayBack;
                ProductState.YearPremiumDALNEVIO = DALNEVIOSummary.YearPremium;
                ProductState.PayBackDALNEVIO = DALNEVIOSummary.PayBack;

                // Send update liability event
                ServiceLocator.Current
                    .GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                    .GetEvent<RequestUpdateLiabilityEvent>()
                    .Publish(null);
            }));
        }

        /// <summary>
        /// CPP-only, synchronous variant with no countdown. IsSummaryBusy is not set here, but
        /// UpdateSummaryFinallize clears it. The DALNEVIO premium and payback are copied again from the
        /// unchanged DALNEVIOSummary.
        /// </summary>
        private void UpdateSummaryCPP()
        {
            SumAdditionalInsurances();

            var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();

            // CPP
            Currency sumCPP = (Currency)Data.Sum(x => (decimal)x.CPPAdditionalInsurance);
            // This is a synchronous Update, so the finalization below reads a CPP result that is
            // already computed. Elmelia and DALNEVIO are not recalculated.
            CPPSummary.Update(ProductState, prerequisites, sumCPP, DataOvervoltage.CPPAdditionalInsurance);

            // Called directly from whatever thread runs this method; the method marshals its own
            // work to the dispatcher.
            UpdateSummaryFinallize();
        }

        #endregion


        #region Abstract Member Implementations (ProductViewModel)

        /// <summary>
        /// Left empty; this view model writes ProductState directly from its update methods.
        /// </summary>
        public override void UpdateProductState()
        {
        }

        #endregion


        #region Event Handling

        private void ContractInitializedHandler(IContractPrerequisites prerequisites)
        {
            // NotifyTaskCompletition receives the running initialization and routes its outcome to
            // the two handlers below.
            new NotifyTaskCompletition(InitializeAsync(prerequisites), InitializationCompletedHandler, InitializationFaultedHandler);
        }

        private void InitializationCompletedHandler(System.Threading.Tasks.Task task)
        {
            IsBusy = false;
        }

        private void InitializationFaultedHandler(System.Threading.Tasks.Task task)
        {
            IsBusy = false;
            // Reports the first inner exception of the task's AggregateException when there is
            // one, and otherwise the aggregate itself. IsBusy is cleared beforehand in both
            // outcomes.
            ServiceLocator.Current.GetInstance<Infrastructure.Services.IErrorHandlingService>().Handle(task.Exception.InnerException ?? task.Exception, null, @"Initialization of the 'Building additional insurance' failed.", true, false);
        }

        /// <summary>
        /// A change of contract prerequisites triggers a full refresh: every rider, the overvoltage
        /// rider and all three summaries.
        /// </summary>
        private void ContractPrerequisitesChangedHandler(object args)
        {
            if (!_bIsInitialized) return;

            LoggingBase.Log(LoggingTag.MANAGED, "Home-AdditionalInsurance-ContractPrerequisitesChanged", ConsoleColor.Yellow);

            // Update property
            UpdateData(ServiceLocator.Current.GetInstance<IContractPrerequisites>());
            UpdateDataOvervoltage(ServiceLocator.Current.GetInstance<IContractPrerequisites>());
            UpdateSummary();
        }

        private void HomeBasicInsuranceStateChangedHandler(IHomeState state)
        {
            // The log entry is written before the initialization check, so it also appears for
            // events that are then ignored.
            LoggingBase.Log(LoggingTag.MANAGED, "Home-AdditionalInsurance-HomeBasicInsuranceStateChangedHandler", ConsoleColor.Yellow);

            if (!_bIsInitialized) return;

            var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();

            // Update SumInsured valeus
            UpdateData(prerequisites);
            UpdateDataOvervoltage(prerequisites);
            UpdateSummary();
        }

        /// <summary>
        /// Refreshes the riders exactly as the handler above does, but recalculates only the CPP
        /// summary, synchronously, through UpdateSummaryCPP.
        /// </summary>
        private void HomeBasicInsuranceStateChangedCPPHandler(IHomeState state)
        {
            if (!_bIsInitialized) return;

            var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();

            // Update SumInsured valeus
            UpdateData(prerequisites);
            UpdateDataOvervoltage(prerequisites);
            UpdateSummaryCPP();
        }

        /// <summary>
        /// Overrides the CPP yearly premium with the minimum for the contract maturity, and sets
        /// payback to that premium times the maturity's payback coefficient. Example: a minimum of
        /// 1,000 with a coefficient of 10 gives a payback of 10,000.
        /// </summary>
        private void MinimalHomePremiumCPPHandler(object args)
        {
            if (!_bIsInitialized) return;

            LoggingBase.Log(LoggingTag.MANAGED, "Setting home (additional insurance) to minimal premium (CPP)", ConsoleColor.Gray);

            var maturity = ServiceLocator.Current.GetInstance<IContractPrerequisites>().Maturity;

            ProductState.YearPremiumCPP = SummaryUtils.GetMinimumHomePremiumCPP(maturity);
            ProductState.PayBackCPP = ProductState.YearPremiumCPP * (Currency)SummaryUtils.PayBackCountCoefficient(maturity);
            // The same values are written into CPPSummary, so a later UpdateSummaryFinallize
            // copies the minimum back into the state until a CPP recalculation replaces it. This
            // handler publishes no liability event.
            CPPSummary.YearPremium = ProductState.YearPremiumCPP;
            CPPSummary.PayBack = ProductState.PayBackCPP;
        }

        /// <summary>
        /// Recomputes only the discounts on the CPP summary, using the current rider premium total
        /// and the overvoltage premium. It then copies the CPP premium and payback into the state.
        /// IsSummaryBusy is left unchanged and no liability event is published.
        /// </summary>
        private void UpdateDiscountsHomeAdditionalInsuranceCPPHandler(object args)
        {
            if (!_bIsInitialized) return;

            // Sum the SI and Additional Insurances
            Currency sumCPP = (Currency)Data.Sum(x => (decimal)x.CPPAdditionalInsurance);
            (CPPSummary as SummaryCPP).UpdateDiscounts(ProductState, ServiceLocator.Current.GetInstance<IContractPrerequisites>(), sumCPP, DataOvervoltage.CPPAdditionalInsurance);
            ProductState.YearPremiumCPP = CPPSummary.YearPremium;
            ProductState.PayBackCPP = CPPSummary.PayBack;
        }

        #endregion
    }
}
