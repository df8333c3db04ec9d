/*
 * Drives the basic home-insurance section of a contract view. It waits for a contract-initialized
 * event, then builds the product state, the list of selectable sums insured and three premium
 * summaries on a background task. Later update events, sum-insured changes and product-state
 * changes restart all three summaries together. A countdown collects their completion before the
 * liability flag and Elmelia premium are written into the state and a state-changed event is
 * published. CPP-only events recalculate the CPP summary, set its minimum premium or reapply its
 * discounts. Every handler that touches the summaries does nothing until initialization has
 * finished.
 */
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using CommonServiceLocator;
using Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Controls;
using System.Threading.Tasks;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Async;
using Microsoft.Practices.Prism.Commands;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Formulas;
using MisaDex.Modules.Contract.Formulas.Home;
using Microsoft.Practices.Prism.Events;

namespace MisaDex.Modules.Contract.Home
{
    internal class BasicInsuranceVM : ProductViewModel
    {
        #region Fields
        private bool _bIsInitialized;
        private readonly InteractionRequest<SICalculatorContext> _calculatorInteractionRequest;
        private readonly ICommand _showCalculatorCommand;
        private readonly ICommand _changeSICommand;
        private IHomeState _productState;
        private IEnumerable<Currency> _sumInsuredGeneratedValues;
        private SummaryHome _CPPSummary;
        private SummaryHome _DALNEVIOSummary;
        private SummaryHome _ElmeliaSummary;
        #endregion

        #region Constructor
        public BasicInsuranceVM(IUnityContainer container)
        {
            // Stays true until the initialization task ends, in either the completed or the
            // faulted handler.
            IsBusy = true;

            var measure = new MeasureCode(LoggingTag.ContractView, "ctor BasicInsuranceVM()");
            // All subscriptions go to the scoped contract-view aggregator. The
            // contract-initialized event is the only trigger for initialization, and two different
            // events share UpdateHomeHandler for a full recalculation.
            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<ContractInitializedEvent>().Subscribe(ContractInitializedHandler);
            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<ContractPrerequisitesChangedEvent>().Subscribe(UpdateHomeHandler);
            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<RequestUpdateHomeEvent>().Subscribe(UpdateHomeHandler);
            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<RequestUpdateHomeCPPEvent>().Subscribe(UpdateHomeCPPHandler);
            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<MinimalHomePremiumCPPEvent>().Subscribe(MinimalHomePremiumCPPHandler);
            container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<UpdateDiscountsHomeCPPEvent>().Subscribe(UpdateDiscountsHomeCPPHandler);

            _calculatorInteractionRequest = new InteractionRequest<SICalculatorContext>();
            _showCalculatorCommand = new DelegateCommand(ShowCalculatorExecuted);
            _changeSICommand = new DelegateCommand<SelectionChangedEventArgs>(ChangeSIExecuted);
            measure.EndMeasure();
        }
        #endregion

        #region Initizalization
        private async Task InitializeAsync()
        {
            LoggingBase.LogBeginMethod(LoggingTag.ContractView, "BasicInsuranceVM.InitializeAsync()");

            #region Initialization thread
            // Initialize runs on a thread-pool task. Because of ConfigureAwait(false),
            // UpdateSummary and the flag assignment after it also continue off the UI thread.
            await Task.Factory.StartNew(Initialize).ConfigureAwait(false);
            #endregion

            UpdateSummary();

            // The flag is set only after UpdateSummary has started, not after it has finished, so
            // update events arriving before this point are dropped rather than queued.
            _bIsInitialized = true;
            LoggingBase.LogEndMethod(LoggingTag.ContractView, "BasicInsuranceVM.InitializeAsync()");
        }
        private void Initialize()
        {
            var measure = new MeasureCode(LoggingTag.ContractView, "BasicInsuranceVM.Initialize()");
            // Range(10, 141) yields 10 through 150, so the list holds 141 values from 100,000 to
            // 1,500,000 in steps of 10,000.
            SumInsuredGeneratedValues = Enumerable.Range(10, 141).Select(i => (Currency)i * 10000);
            ProductState = ServiceLocator.Current.GetInstance<IHomeState>();

            //Initialize summaries
            CPPSummary = SummaryFactory.Create<SummaryHome, SummaryCPP>();
            DALNEVIOSummary = SummaryFactory.Create<SummaryHome, SummaryDALNEVIO>();
            ElmeliaSummary = SummaryFactory.Create<SummaryHome, SummaryElmelia>();
            measure.EndMeasure();
        }
        #endregion

        #region Updaters
        private void UpdateSummary()
        {
            // The countdown is passed to each UpdateAsync call below, so UpdateSummaryCount must
            // stay equal to the number of summaries started here.
            var countdown = new Melririx.Utils.Async.utCountdown(UpdateSummaryCount, System.Threading.Tasks.TaskScheduler.Default);
            // The handler is attached before any summary update starts, so it is in place whatever
            // order the summaries finish in.
            countdown.Fire += UpdateSummaryFinallize;

            IsSummaryBusy = true;
            LoggingBase.Log(LoggingTag.ContractView, "Home-BasicInsuranceVM.UpdateSummary()", ConsoleColor.Yellow);
            var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
            CPPSummary.UpdateAsync(ProductState, prerequisites, 0, 0, countdown);
            DALNEVIOSummary.UpdateAsync(ProductState, prerequisites, 0, 0, countdown);
            ElmeliaSummary.UpdateAsync(ProductState, prerequisites, 0, 0, countdown);
        }
        private void UpdateSummaryFinallize()
        {
            // The countdown runs on the default task scheduler. Invoke moves the state writes and
            // the event publish onto the UI dispatcher and blocks until they are done.
            ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new Action(() =>
            {
                IsSummaryBusy = false;
                // UpdateLiability reads the CPP and DALNEVIO premiums, so it runs only once all three
                // summaries are done.
                UpdateLiability();
                // Only the Elmelia premium and payback are copied into the state here.
                ProductState.YearPremiumElmelia = ElmeliaSummary.YearPremium;
                ProductState.PayBackElmelia = ElmeliaSummary.PayBack;
                ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<HomeBasicInsuranceStateChangedEvent>().Publish(ProductState);
            }));
        }
        private const int UpdateSummaryCount = 3;
        private void UpdateSummaryCPP()
        {
            // This is a CPP-only, synchronous recalculation. The Elmelia values in ProductState
            // stay as they were, and only the CPP-specific event is published.
            CPPSummary.Update(ProductState, ServiceLocator.Current.GetInstance<IContractPrerequisites>(), 0, 0);
            // The liability flag is recomputed with the new CPP premium and the DALNEVIO premium
            // from the last full update.
            UpdateLiability();
            ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<HomeBasicInsuranceStateChangedCPPEvent>().Publish(ProductState);
        }
        /// <summary>
        /// Liability is insurable only when IsInsurable is exactly true and at least one of the CPP
        /// and DALNEVIO summaries has a yearly premium. The Elmelia summary is not considered.
        /// </summary>
        private void UpdateLiability()
        {
            // Both branches assign the flag, so a stale true never survives a recalculation.
            if (ProductState.IsInsurable == true)
            {
                if (CPPSummary.YearPremium != null || DALNEVIOSummary.YearPremium != null)
                {
                    ProductState.IsLiabilityInsurable = true;
                    return;
                }
            }
            ProductState.IsLiabilityInsurable = false;
        }
        #endregion

        #region Event handlers
        public override void UpdateProductState()
        {
            // Changes made before initialization completes are ignored, not replayed later.
            if (_bIsInitialized == true)
            {
                LoggingBase.Log(LoggingTag.ContractView, "Home-BasicInsuranceVM.UpdateProductState()", ConsoleColor.Yellow);
                UpdateSummary();
            }
        }
        private void ContractInitializedHandler(IContractPrerequisites prerequisites)
        {
            // The wrapper observes the initialization task and routes it to the completed or the
            // faulted handler below. The returned object itself is not kept.
            var notifyTaskCompletition = new NotifyTaskCompletition(InitializeAsync(), InitializationCompletedHandler, InitializationFaultedHandler);
        }
        private void InitializationCompletedHandler(Task task)
        {
            IsBusy = false;
        }
        private void InitializationFaultedHandler(Task task)
        {
            IsBusy = false;
            // A faulted task carries an AggregateException, so the first inner exception is
            // reported when there is one, and the aggregate itself otherwise.
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(task.Exception.InnerException ?? task.Exception, null, "Initialization of the 'Home insurance' failed.", true);
        }
        private void UpdateHomeHandler(object args)
        {
            if (_bIsInitialized == true)
            {
                LoggingBase.Log(LoggingTag.ContractView, "Home-BasicInsurance-Update", ConsoleColor.Yellow);
                UpdateSummary();
            }
        }
        private void UpdateHomeCPPHandler(object args)
        {
            if (_bIsInitialized == true)
            {
                LoggingBase.Log(LoggingTag.ContractView, "Home-BasicInsurance-Update-CPP", ConsoleColor.Yellow);
                UpdateSummaryCPP();
            }
        }
        private void MinimalHomePremiumCPPHandler(object args)
        {
            // Before initialization the state and summaries are still null, so the handler returns
            // early.
            if (_bIsInitialized == false) return;

            LoggingBase.Log(LoggingTag.ContractView, "Setting home to minimal premium (CPP)", ConsoleColor.Gray);
            var maturity = ServiceLocator.Current.GetInstance<IContractPrerequisites>().Maturity;
            ProductState.YearPremiumCPP = SummaryUtils.GetMinimumHomePremiumCPP(maturity);
            // The payback is derived from the minimum premium, for example a minimum of 1,000 with
            // a coefficient of 3 gives 3,000. No recalculation or event follows, and the summary
            // is only overwritten to match.
            ProductState.PayBackCPP = ProductState.YearPremiumCPP * SummaryUtils.PayBackCountCoefficient(maturity);
            CPPSummary.YearPremium = ProductState.YearPremiumCPP;
            CPPSummary.PayBack = ProductState.PayBackCPP;
        }
        private void UpdateDiscountsHomeCPPHandler(object args)
        {
            if (_bIsInitialized == false) return;
            (CPPSummary as SummaryCPP).UpdateDiscounts(ProductState, ServiceLocator.Current.GetInstance<IContractPrerequisites>());
            // The discount update works on the summary, so its premium and payback are copied back
            // into the state afterwards.
            ProductState.YearPremiumCPP = CPPSummary.YearPremium;
            ProductState.PayBackCPP = CPPSummary.PayBack;
            // This resolves the aggregator through a container obtained from the service locator
            // rather than the constructor's container. It publishes with a null payload, so
            // subscribers must not rely on the argument.
            ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<UpdateDiscountsHomeAdditionalInsuranceCPPEvent>().Publish(null);
        }
        private void ShowCalculatorExecuted()
        {
            _calculatorInteractionRequest.Raise(new SICalculatorContext { Title = "Kalkulace pojistné částky" },
                context =>
                {
                    if (context.IsDialogAccepted)
                    {
                        // Snaps the calculator result to the nearest generated value. For example,
                        // 123,456 is 3,456 from 120,000 and 6,544 from 130,000, so it becomes
                        // 120,000. On a tie such as 125,000, OrderBy keeps list order and the
                        // lower value wins. Results outside the range clamp to 100,000 or
                        // 1,500,000.
                        ProductState.BaseSumInsured = SumInsuredGeneratedValues.OrderBy(x => Math.Abs(context.Result - x)).First();
                    }
                });
        }
        private void ChangeSIExecuted(SelectionChangedEventArgs arg)
        {
            if (!_bIsInitialized)
                return;
            // An empty RemovedItems means nothing was selected before, as when the list first gets
            // a value, so no recalculation is started.
            if (arg.RemovedItems.Count == 0)
                return;
            UpdateSummary();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Exposed as IInteractionRequest so the view can only subscribe to Raised, while raising
        /// stays inside this class.
        /// </summary>
        public IInteractionRequest CalculatorInteractionRequest
        {
            get { return _calculatorInteractionRequest; }
        }
        public ICommand ShowCalculatorCommand
        {
            get { return _showCalculatorCommand; }
        }
        public ICommand ChangeSICommand
        {
            get { return _changeSICommand; }
        }
        /// <summary>
        /// The state object is replaced only during initialization. Its individual properties are
        /// changed in place elsewhere, which does not raise this notification.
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
        public IEnumerable<Currency> SumInsuredGeneratedValues
        {
            get { return _sumInsuredGeneratedValues; }
            set
            {
                _sumInsuredGeneratedValues = value;
                RaisePropertyChanged(() => SumInsuredGeneratedValues);
            }
        }
        public SummaryHome CPPSummary
        {
            get { return _CPPSummary; }
            set
            {
                _CPPSummary = value;
                RaisePropertyChanged(() => CPPSummary);
            }
        }
        public SummaryHome DALNEVIOSummary
        {
            get { return _DALNEVIOSummary; }
            set
            {
                _DALNEVIOSummary = value;
                RaisePropertyChanged(() => DALNEVIOSummary);
            }
        }
        public SummaryHome ElmeliaSummary
        {
            get { return _ElmeliaSummary; }
            set
            {
                _ElmeliaSummary = value;
                RaisePropertyChanged(() => ElmeliaSummary);
            }
        }
        #endregion
    }
}
