/*
 * Drives the contract summary tab. It combines the home, building and liability state objects with
 * three per-company summaries (Elmelia, CPP, DALNEVIO) into insured flags, display flags, insured
 * product counts and premiums. The constructor only creates the commands and subscribes to events.
 * When ContractInitializedEvent arrives, the state objects and summaries are resolved on a
 * background task and a first summary update runs; only then is the flag set that lets
 * UpdateProductState act. A summary update recomputes flags and counts. If any company's count
 * changed, it publishes building and home update requests; otherwise it starts the three summary
 * updates, and a shared countdown leads to the finalize step, which writes premiums onto
 * ProductState on the shell dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;
using MisaDex.Infrastructure.Interfaces;
using CommonServiceLocator;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure;
using System.Threading.Tasks;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.Async;
using Microsoft.Practices.Prism;
using Melririx.Utils.Async;
using MisaDex.Modules.Contract.Abstract;

namespace MisaDex.Modules.Contract.SummarySheet
{
    /// <summary>
    /// Control viewmodel
    /// </summary>
    class SummarySheetVM : ProductViewModel
    {
        /// <summary>
        /// Set at the end of InitializeAsync, after the first summary update. Until then
        /// UpdateProductState does nothing, because the state objects may still be unassigned.
        /// </summary>
        private bool _bIsInitialized = false;
        /// <summary>
        /// Calculation record id from the last CalculationInitializedEvent, kept as text. The next
        /// navigation adds it to the query and clears it.
        /// </summary>
        private string _sContractCalculationRecordId;
        #region Public properties

        #region Commands

        /// <summary>
        /// 'Kalkulace' command
        /// </summary>
        public ICommand CalculationCommand { get; private set; }
        /// <summary>
        /// 'Elmelia' command
        /// </summary>
        public ICommand ElmeliaCommand { get; private set; }
        /// <summary>
        /// 'CPP' command
        /// </summary>
        public ICommand CPPCommand { get; private set; }
        /// <summary>
        /// 'DALNEVIO' command
        /// </summary>
        public ICommand DALNEVIOCommand { get; private set; }
        #endregion

        #region HeaderInfo

        /// <summary>
        /// Tab header value
        /// </summary>
        public static string HeaderInfo
        {
            // Static and fixed, so the header can be read without an initialized instance.
            get { return "Sumář"; }
        }
        #endregion
        #region HomeProductState

        private IHomeState _homeProductState;

        /// <summary>
        /// Home product state
        /// </summary>
        public IHomeState HomeProductState
        {
            get { return _homeProductState; }
            set
            {
                // The setter raises PropertyChanged on every assignment, even when the value does
                // not change. Every property setter below follows the same pattern.
                _homeProductState = value;
                RaisePropertyChanged(() => this.HomeProductState);
            }
        }
        #endregion
        #region BuildingProductState

        private IBuildingState _buildingProductState;

        /// <summary>
        /// Building product state
        /// </summary>
        public IBuildingState BuildingProductState
        {
            get { return _buildingProductState; }
            set
            {
                _buildingProductState = value;
                RaisePropertyChanged(() => this.BuildingProductState);
            }
        }
        #endregion
        #region LiabilityProductState

        private ILiabilityState _liabilityProductState;

        /// <summary>
        /// Liability product state
        /// </summary>
        public ILiabilityState LiabilityProductState
        {
            get { return _liabilityProductState; }
            set
            {
                _liabilityProductState = value;
                RaisePropertyChanged(() => this.LiabilityProductState);
            }
        }
        #endregion
        #region ProductState

        /// <summary>
        /// Resolved only in Initialize. The commands and update methods read and write its
        /// selection, insured, count and premium members without checking for null, so they expect
        /// Initialize to have run first.
        /// </summary>
        private ISummarySheetState _productState;

        /// <summary>
        /// Summary sheet product state
        /// </summary>
        public ISummarySheetState ProductState
        {
            get { return _productState; }
            set
            {
                _productState = value;
                RaisePropertyChanged(() => this.ProductState);
            }
        }
        #endregion

        #region CPPSummary

        /// <summary>
        /// Created by Initialize through SummaryFactory. UpdateSummary starts its UpdateAsync, and
        /// UpdateSummaryFinallize reads its YearPremium and PayBack. The DALNEVIO and Elmelia
        /// summaries below are used the same way.
        /// </summary>
        private Abstract.SummarySheet _CPPSummary;

        /// <summary>
        /// CPP Summary
        /// </summary>
        public Abstract.SummarySheet CPPSummary
        {
            get { return _CPPSummary; }
            set
            {
                _CPPSummary = value;
                RaisePropertyChanged(() => this.CPPSummary);
            }
        }
        #endregion

        #region DALNEVIOSummary

        private Abstract.SummarySheet _DALNEVIOSummary;

        /// <summary>
        /// DALNEVIO Summary
        /// </summary>
        public Abstract.SummarySheet DALNEVIOSummary
        {
            get { return _DALNEVIOSummary; }
            set
            {
                _DALNEVIOSummary = value;
                RaisePropertyChanged(() => this.DALNEVIOSummary);
            }
        }
        #endregion

        #region ElmeliaSummary

        private Abstract.SummarySheet _ElmeliaSummary;

        /// <summary>
        /// Elmelia Summary
        /// </summary>
        public Abstract.SummarySheet ElmeliaSummary
        {
            get { return _ElmeliaSummary; }
            set
            {
                _ElmeliaSummary = value;
                RaisePropertyChanged(() => this.ElmeliaSummary);
            }
        }
        #endregion

        #region BuildingDisplayInsurabilityElmelia

        /// <summary>
        /// UpdateInsurability sets each display flag to the same conjunction as the matching
        /// insured flag on ProductState. UpdateSummaryFinallize clears all three flags of a company
        /// once that company is found not insurable.
        /// </summary>
        private bool _buildingDisplayInsurabilityElmelia;

        /// <summary>
        /// Building display insurability elmelia
        /// </summary>
        public bool BuildingDisplayInsurabilityElmelia
        {
            get { return _buildingDisplayInsurabilityElmelia; }
            set 
            { 
                _buildingDisplayInsurabilityElmelia = value;
                RaisePropertyChanged(() => this.BuildingDisplayInsurabilityElmelia);
            }
        }
        #endregion
        #region HomeDisplayInsurabilityElmelia

        private bool _homeDisplayInsurabilityElmelia;

        /// <summary>
        /// Home display insurability elmelia
        /// </summary>
        public bool HomeDisplayInsurabilityElmelia
        {
            get { return _homeDisplayInsurabilityElmelia; }
            set 
            { 
                _homeDisplayInsurabilityElmelia = value;
                RaisePropertyChanged(() => this.HomeDisplayInsurabilityElmelia);
            }
        }
        #endregion
        #region LiabilityDisplayInsurabilityElmelia

        private bool _liabilityDisplayInsurabilityElmelia;

        /// <summary>
        /// Liability display insurability elmelia
        /// </summary>
        public bool LiabilityDisplayInsurabilityElmelia
        {
            get { return _liabilityDisplayInsurabilityElmelia; }
            set 
            { 
                _liabilityDisplayInsurabilityElmelia = value;
                RaisePropertyChanged(() => this.LiabilityDisplayInsurabilityElmelia);
            }
        }
        #endregion

        #region BuildingDisplayInsurabilityCPP

        private bool _buildingDisplayInsurabilityCPP;

        /// <summary>
        /// Building display insurability CPP
        /// </summary>
        public bool BuildingDisplayInsurabilityCPP
        {
            get { return _buildingDisplayInsurabilityCPP; }
            set 
            { 
                _buildingDisplayInsurabilityCPP = value;
                RaisePropertyChanged(() => this.BuildingDisplayInsurabilityCPP);
            }
        }
        #endregion
        #region HomeDisplayInsurabilityCPP

        private bool _homeDisplayInsurabilityCPP;

        /// <summary>
        /// Home display insurability CPP
        /// </summary>
        public bool HomeDisplayInsurabilityCPP
        {
            get { return _homeDisplayInsurabilityCPP; }
            set 
            { 
                _homeDisplayInsurabilityCPP = value;
                RaisePropertyChanged(() => this.HomeDisplayInsurabilityCPP);
            }
        }
        #endregion
        #region LiabilityDisplayInsurabilityCPP

        private bool _liabilityDisplayInsurabilityCPP;

        /// <summary>
        /// Liability display insurability CPP
        /// </summary>
        public bool LiabilityDisplayInsurabilityCPP
        {
            get { return _liabilityDisplayInsurabilityCPP; }
            set 
            { 
                _liabilityDisplayInsurabilityCPP = value;
                RaisePropertyChanged(() => this.LiabilityDisplayInsurabilityCPP);
            }
        }
        #endregion

        #region BuildingDisplayInsurabilityDALNEVIO

        private bool _buildingDisplayInsurabilityDALNEVIO;

        /// <summary>
        /// Building display insurability DALNEVIO
        /// </summary>
        public bool BuildingDisplayInsurabilityDALNEVIO
        {
            get { return _buildingDisplayInsurabilityDALNEVIO; }
            set 
            { 
                _buildingDisplayInsurabilityDALNEVIO = value;
                RaisePropertyChanged(() => this.BuildingDisplayInsurabilityDALNEVIO);
            }
        }
        #endregion
        #region HomeDisplayInsurabilityDALNEVIO

        private bool _homeDisplayInsurabilityDALNEVIO;

        /// <summary>
        /// Home display insurability DALNEVIO
        /// </summary>
        public bool HomeDisplayInsurabilityDALNEVIO
        {
            get { return _homeDisplayInsurabilityDALNEVIO; }
            set 
            { 
                _homeDisplayInsurabilityDALNEVIO = value;
                RaisePropertyChanged(() => this.HomeDisplayInsurabilityDALNEVIO);
            }
        }
        #endregion
        #region LiabilityDisplayInsurabilityDALNEVIO

        private bool _liabilityDisplayInsurabilityDALNEVIO;

        /// <summary>
        /// Liability display insurability DALNEVIO
        /// </summary>
        public bool LiabilityDisplayInsurabilityDALNEVIO
        {
            get { return _liabilityDisplayInsurabilityDALNEVIO; }
            set 
            { 
                _liabilityDisplayInsurabilityDALNEVIO = value;
                RaisePropertyChanged(() => this.LiabilityDisplayInsurabilityDALNEVIO);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SummarySheetVM(IUnityContainer container)
        {
            // Brackets the constructor's work between creating this measure and calling
            // EndMeasure.
            MeasureCode measure = new MeasureCode(LoggingTag.ModulesContract, "ctor SummarySheetVM()");

            CalculationCommand = new DelegateCommand(
                () =>
                {
                    // Writes ProductState before navigating, so ProductState must already have
                    // been resolved by Initialize when the command runs.
                    ProductState.IsCalculation = true;
                    RequestNavigateToContractualData(Company.None);
                }
            );

            // The three company commands clear the calculation flag and navigate with their own
            // company; they differ only in the company passed.
            ElmeliaCommand = new DelegateCommand(
                () =>
                {
                    ProductState.IsCalculation = false;
                    RequestNavigateToContractualData(Company.Elmelia);
                }
            );

            CPPCommand = new DelegateCommand(
                () =>
                {
                    ProductState.IsCalculation = false;
                    RequestNavigateToContractualData(Company.CPP);
                }
            );

            DALNEVIOCommand = new DelegateCommand(
                () =>
                {
                    ProductState.IsCalculation = false;
                    RequestNavigateToContractualData(Company.DALNEVIO);
                }
            );

            // All three subscriptions use the same scoped contract-view aggregator, so only events
            // published on that scope reach this viewmodel. ContractInitializedEvent starts
            // initialization, RequestUpdateSummarySheetEvent reruns UpdateSummary, and
            // CalculationInitializedEvent stores the record id.
            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                .GetEvent<ContractInitializedEvent>().Subscribe(ContractInitializedHandler);

            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                .GetEvent<RequestUpdateSummarySheetEvent>().Subscribe(UpdateSummarySheetHandler);

            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                .GetEvent<CalculationInitializedEvent>().Subscribe(CalculationInitializedHandler);

            measure.EndMeasure();
        }

        private async Task InitializeAsync(IUnityContainer container)
        {
            // Container resolution and summary creation run in a task from Task.Factory.StartNew,
            // so the property setters in Initialize raise PropertyChanged from that task's thread.
            await Task.Factory.StartNew(() => 
            { 
                MeasureCode measure = new MeasureCode(LoggingTag.ModulesContract, "SummarySheetVM.Initialize()");
                Initialize(container);
                measure.EndMeasure();
            }).ConfigureAwait(false);
            // Because of ConfigureAwait(false), this continuation is not marshalled back to the
            // captured context, so UpdateSummary may run on a pool thread. UpdateSummaryFinallize
            // is the step that moves results onto the dispatcher.
            UpdateSummary();
            // Set only after the first update, so UpdateProductState cannot run against partly
            // assigned state. If Initialize or UpdateSummary throws, the flag stays false and the
            // fault handler reports the exception.
            _bIsInitialized = true;
        }

        private void Initialize(IUnityContainer container)
        {
            // The three product states are only read by this class, while the summary state
            // resolved below is also written by it.
            HomeProductState = container.Resolve<IHomeState>();
            BuildingProductState = container.Resolve<IBuildingState>();
            LiabilityProductState = container.Resolve<ILiabilityState>();
            ProductState = container.Resolve<ISummarySheetState>();

            // One summary per company, each created by SummaryFactory and typed as
            // Abstract.SummarySheet.
            ElmeliaSummary = SummaryFactory.Create<Abstract.SummarySheet, SummaryElmelia>();
            CPPSummary = SummaryFactory.Create<Abstract.SummarySheet, SummaryCPP>();
            DALNEVIOSummary = SummaryFactory.Create<Abstract.SummarySheet, SummaryDALNEVIO>();
        }

        /// <summary>
        /// Update insurability
        /// </summary>
        private void UpdateInsurability()
        {
            // The company-level insurable flags are reset here and are set again only by
            // UpdateSummaryFinallize from the new premiums. Between the two calls, no company
            // reads as insurable.
            ProductState.IsElmeliaInsurable = false;
            ProductState.IsCPPInsurable = false;
            ProductState.IsDALNEVIOInsurable = false;

            // A product counts as insured with a company when it is selected, insurable and has a
            // non-null yearly premium for that company. Home uses its single IsInsurable flag for
            // all three companies, while building and liability use company-specific flags.
            // Example: home selected and insurable but YearPremiumElmelia null gives false.
            ProductState.IsHomeInsuredElmelia = ProductState.IsHomeSelected && HomeProductState.IsInsurable && HomeProductState.YearPremiumElmelia != null;
            ProductState.IsBuildingInsuredElmelia = ProductState.IsBuildingSelected && BuildingProductState.IsElmeliaInsurable && BuildingProductState.YearPremiumElmelia != null;
            ProductState.IsLiabilityInsuredElmelia = ProductState.IsLiabilitySelected && LiabilityProductState.IsElmeliaInsurable && LiabilityProductState.YearPremiumElmelia != null;

            ProductState.IsHomeInsuredCPP = ProductState.IsHomeSelected && HomeProductState.IsInsurable && HomeProductState.YearPremiumCPP != null;
            ProductState.IsBuildingInsuredCPP = ProductState.IsBuildingSelected && BuildingProductState.IsCPPInsurable && BuildingProductState.YearPremiumCPP != null;
            ProductState.IsLiabilityInsuredCPP = ProductState.IsLiabilitySelected && LiabilityProductState.IsCPPInsurable && LiabilityProductState.YearPremiumCPP != null;
            
            ProductState.IsHomeInsuredDALNEVIO = ProductState.IsHomeSelected && HomeProductState.IsInsurable && HomeProductState.YearPremiumDALNEVIO != null;
            ProductState.IsBuildingInsuredDALNEVIO = ProductState.IsBuildingSelected && BuildingProductState.IsDALNEVIOInsurable && BuildingProductState.YearPremiumDALNEVIO != null;
            ProductState.IsLiabilityInsuredDALNEVIO = ProductState.IsLiabilitySelected && LiabilityProductState.IsDALNEVIOInsurable && LiabilityProductState.YearPremiumDALNEVIO != null;

            // The display flags repeat the insured conditions, so right after this method each one
            // equals its insured counterpart. Only UpdateSummaryFinallize may clear them later.
            BuildingDisplayInsurabilityElmelia = BuildingProductState.IsElmeliaInsurable && BuildingProductState.YearPremiumElmelia != null && ProductState.IsBuildingSelected;
            HomeDisplayInsurabilityElmelia = HomeProductState.IsInsurable && HomeProductState.YearPremiumElmelia != null && ProductState.IsHomeSelected;
            LiabilityDisplayInsurabilityElmelia = LiabilityProductState.IsElmeliaInsurable && LiabilityProductState.YearPremiumElmelia != null && ProductState.IsLiabilitySelected;

            BuildingDisplayInsurabilityCPP = BuildingProductState.IsCPPInsurable && BuildingProductState.YearPremiumCPP != null && ProductState.IsBuildingSelected;
            HomeDisplayInsurabilityCPP = HomeProductState.IsInsurable && HomeProductState.YearPremiumCPP != null && ProductState.IsHomeSelected;
            LiabilityDisplayInsurabilityCPP = LiabilityProductState.IsCPPInsurable && LiabilityProductState.YearPremiumCPP != null && ProductState.IsLiabilitySelected;

            BuildingDisplayInsurabilityDALNEVIO = BuildingProductState.IsDALNEVIOInsurable && BuildingProductState.YearPremiumDALNEVIO != null && ProductState.IsBuildingSelected;
            HomeDisplayInsurabilityDALNEVIO = HomeProductState.IsInsurable && HomeProductState.YearPremiumDALNEVIO != null && ProductState.IsHomeSelected;
            LiabilityDisplayInsurabilityDALNEVIO = LiabilityProductState.IsDALNEVIOInsurable && LiabilityProductState.YearPremiumDALNEVIO != null && ProductState.IsLiabilitySelected;
        }

        /// <summary>
        /// Update insured product count elmelia
        /// </summary>
        /// <returns>change flag</returns>
        private bool UpdateInsuredProductCountElmelia()
        {
            // Counts the insured Elmelia products (0 to 3) and stores the count, returning true
            // only when it differs from the stored value. Example: stored 1, home and building now
            // insured, count 2, so it returns true. The CPP version below works the same way.
            int iCount = 0;
            if(ProductState.IsHomeInsuredElmelia)
                iCount++;
            if (ProductState.IsBuildingInsuredElmelia)
                iCount++;
            if (ProductState.IsLiabilityInsuredElmelia)
                iCount++;

            if (ProductState.InsuredProductCountElmelia != iCount)
            {
                ProductState.InsuredProductCountElmelia = iCount;
                return true;
            }
            else
            {
                ProductState.InsuredProductCountElmelia = iCount;
                return false;
            }
        }

        /// <summary>
        /// Update insured product count CPP
        /// </summary>
        /// <returns>change flag</returns>
        private bool UpdateInsuredProductCountCPP()
        {
            int iCount = 0;
            if (ProductState.IsHomeInsuredCPP)
                iCount++;
            if (ProductState.IsBuildingInsuredCPP)
                iCount++;
            if (ProductState.IsLiabilityInsuredCPP)
                iCount++;

            if (ProductState.InsuredProductCountCPP != iCount)
            {
                ProductState.InsuredProductCountCPP = iCount;
                return true;
            }
            else
            {
                ProductState.InsuredProductCountCPP = iCount;
                return false;
            }
        }

        /// <summary>
        /// Update insured product count DALNEVIO
        /// </summary>
        /// <returns>change flag</returns>
        private bool UpdateInsuredProductCountDALNEVIO()
        {
            // Counts the DALNEVIO home and building flags, stores the count and reports whether
            // the stored value changed.
            int iCount = 0;
            if (ProductState.IsHomeInsuredDALNEVIO)
                iCount++;
            if (ProductState.IsBuildingInsuredDALNEVIO)
                iCount++;

            if (ProductState.InsuredProductCountDALNEVIO != iCount)
            {
                ProductState.InsuredProductCountDALNEVIO = iCount;
                return true;
            }
            else
            {
                ProductState.InsuredProductCountDALNEVIO = iCount;
                return false;
            }
        }

        private void UpdateSummary()
        {
            // The countdown is created with 3, one per company summary that receives it below,
            // together with TaskScheduler.Default. Its Fire event is wired to
            // UpdateSummaryFinallize.
            var cd = new utCountdown(3, System.Threading.Tasks.TaskScheduler.Default);
            cd.Fire += new CountdownHandler(UpdateSummaryFinallize);
            LoggingBase.Log(LoggingTag.ModulesContract, "SummarySheet.UpdateSummary()", ConsoleColor.Cyan);
            UpdateInsurability();
            // Each count update is its own statement, so all three counts are stored even when an
            // earlier one already reported a change.
            bool bElmelia = UpdateInsuredProductCountElmelia();
            bool bCPP = UpdateInsuredProductCountCPP();
            bool bDALNEVIO = UpdateInsuredProductCountDALNEVIO();
            // When any count changed, building and home update requests are published and no
            // summary update is started on this pass, so the countdown is not passed to any
            // summary.
            if (bElmelia || bCPP || bDALNEVIO) 
            {
                ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                    .GetEvent<RequestUpdateBuildingEvent>().Publish(null);
                ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                    .GetEvent<RequestUpdateHomeEvent>().Publish(null);
            }
            else
            {
                // Each summary receives the same prerequisites and the shared countdown. Nothing
                // here waits for the calls, so UpdateSummary returns before they finish.
                IContractPrerequisites contractPrerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
                ElmeliaSummary.UpdateAsync(contractPrerequisites, cd);
                CPPSummary.UpdateAsync(contractPrerequisites, cd);
                DALNEVIOSummary.UpdateAsync(contractPrerequisites, cd);
            }
        }

        private void UpdateSummaryFinallize()
        {
            // The body runs through the shell dispatcher's Invoke, so ProductState and the display
            // flags are written there, whichever thread fired the countdown.
            ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke((Action)(() =>
            {
                // Premiums and paybacks are copied from the summaries first, because the
                // after-discount values and insurable flags below are computed from these
                // ProductState copies.
                ProductState.YearPremiumElmelia = ElmeliaSummary.YearPremium;
                ProductState.PayBackElmelia = ElmeliaSummary.PayBack;
                ProductState.YearPremiumCPP = CPPSummary.YearPremium;
                ProductState.PayBackCPP = CPPSummary.PayBack;
                ProductState.YearPremiumDALNEVIO = DALNEVIOSummary.YearPremium;
                ProductState.PayBackDALNEVIO = DALNEVIOSummary.PayBack;
                // Yearly payment gives 1, half-yearly 2, quarterly 4. Any other maturity
                // keeps the default of 1.
                int i = 1;
                if (ServiceLocator.Current.GetInstance<IContractPrerequisites>().Maturity == Maturity.OneYear) i = 1;
                else if (ServiceLocator.Current.GetInstance<IContractPrerequisites>().Maturity == Maturity.SixMonths) i = 2;
                else if (ServiceLocator.Current.GetInstance<IContractPrerequisites>().Maturity == Maturity.ThreeMonths) i = 4;

                // A null PayBack stays null. Otherwise it is multiplied by the factor, so a
                // PayBack of 1000 with quarterly payment gives 4000.
                ProductState.YearPremiumAfterDiscountElmelia = ProductState.PayBackElmelia == null ? null : ProductState.PayBackElmelia * (Currency)i;
                ProductState.YearPremiumAfterDiscountCPP = ProductState.PayBackCPP == null ? null : ProductState.PayBackCPP * (Currency)i;
                ProductState.YearPremiumAfterDiscountDALNEVIO = ProductState.PayBackDALNEVIO == null ? null : ProductState.PayBackDALNEVIO * (Currency)i;

                // A company is insurable only with a premium above zero; a null or zero premium
                // leaves it false. Example: YearPremiumElmelia of 0 gives false.
                ProductState.IsElmeliaInsurable = ProductState.YearPremiumElmelia != null && ProductState.YearPremiumElmelia > 0;
                // CPP also needs fewer than four other structures on the building: a count of 3
                // allows CPP, while 4 does not.
                ProductState.IsCPPInsurable = ProductState.YearPremiumCPP != null && ProductState.YearPremiumCPP > 0 && BuildingProductState.OtherStructuresCount < 4;
                ProductState.IsDALNEVIOInsurable = ProductState.YearPremiumDALNEVIO != null && ProductState.YearPremiumDALNEVIO > 0;

                // Clearing the display flags of a non-insurable company overrides what
                // UpdateInsurability set. Flags of insurable companies are left unchanged.
                if (!ProductState.IsElmeliaInsurable)
                {
                    BuildingDisplayInsurabilityElmelia = false;
                    HomeDisplayInsurabilityElmelia = false;
                    LiabilityDisplayInsurabilityElmelia = false;
                }
                if (!ProductState.IsCPPInsurable)
                {
                    BuildingDisplayInsurabilityCPP = false;
                    HomeDisplayInsurabilityCPP = false;
                    LiabilityDisplayInsurabilityCPP = false;
                }
                if (!ProductState.IsDALNEVIOInsurable)
                {
                    BuildingDisplayInsurabilityDALNEVIO = false;
                    HomeDisplayInsurabilityDALNEVIO = false;
                    LiabilityDisplayInsurabilityDALNEVIO = false;
                }
            }));
        }

        /// <summary>
        /// Request update product state
        /// </summary>
        public override void UpdateProductState()
        {
            // Calls made before initialization are dropped, not queued or retried.
            if (_bIsInitialized) // disable update before completted initialization
            {
                LoggingBase.Log(LoggingTag.ModulesContract, "SummarySheet.UpdateProductState()", ConsoleColor.Cyan);
                // Liability cannot stay selected without home or building: when both are cleared,
                // liability is deselected before the flags are recomputed.
                if (!ProductState.IsHomeSelected && !ProductState.IsBuildingSelected)
                    ProductState.IsLiabilitySelected = false;

                // Only the insured and display flags are recomputed here. Counts and premiums are
                // left unchanged, and the two published events request building and home updates.
                UpdateInsurability();
                ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                    .GetEvent<RequestUpdateBuildingEvent>().Publish(null);
                ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator)
                    .GetEvent<RequestUpdateHomeEvent>().Publish(null);
            }
        }

        private void ContractInitializedHandler(IContractPrerequisites prerequisites)
        {
            // The prerequisites argument is not used; initialization resolves everything it needs
            // from the container taken from the service locator.
            IUnityContainer container = ServiceLocator.Current.GetInstance<IUnityContainer>();
            
            // NotifyTaskCompletition receives the running initialization task with a completion
            // handler and a fault handler. Each ContractInitializedEvent starts a new
            // initialization.
            new NotifyTaskCompletition(InitializeAsync(container), 
                InitializationCompletedHandler, 
                InitializationFaultedHandler);
        }

        private void InitializationCompletedHandler(Task task)
        {
            // Clears IsBusy once InitializeAsync, including its first UpdateSummary call, has
            // completed.
            IsBusy = false;
        }

        private void InitializationFaultedHandler(Task task)
        {
            IsBusy = false;

            // task.Exception is an AggregateException. Its inner exception is reported when
            // present, otherwise the aggregate itself, together with a fixed message.
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
                task.Exception.InnerException ?? task.Exception,
                null,
                "Initialization of the 'Summary sheet' failed.",
                true,
                false);
        }

        private void UpdateSummarySheetHandler(object args)
        {
            LoggingBase.Log(LoggingTag.ModulesContract, "SummarySheet-Update", ConsoleColor.Cyan);
            // Reruns the whole summary update; the event argument is not used.
            UpdateSummary();
        }

        private void CalculationInitializedHandler(int recordId)
        {
            // A later event before navigation replaces the stored id, so only the most recent one
            // is sent.
            _sContractCalculationRecordId = recordId.ToString();
        }

        private void RequestNavigateToContractualData(MisaDex.Infrastructure.Constants.Company company)
        {
            UriQuery query = new UriQuery();
            // The company name goes into the query string. For example, an Elmelia request with a
            // pending calculation record 42 navigates to
            // "ContractualDataView?CompanyId=Elmelia&CalculationRecordId=42".
            query.Add("CompanyId", company.ToString());

            // A null or empty id means no record is pending, and the parameter is left out.
            if (!string.IsNullOrEmpty(_sContractCalculationRecordId))
            {
                query.Add("CalculationRecordId", _sContractCalculationRecordId);
                // Cleared after use, so a second navigation does not resend the same record id.
                _sContractCalculationRecordId = null;
            }

            // Navigation targets MainContentRegion with a relative URI made of the view name
            // followed by the query string.
            ServiceLocator.Current.GetInstance<IRegionManager>().RequestNavigate(
                "MainContentRegion",
                new Uri("ContractualDataView" + query.ToString(),
                    UriKind.Relative));
        }
    }
}
