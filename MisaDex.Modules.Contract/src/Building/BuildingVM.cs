/*
 * Drives the building insurance tab for the three insurers Elmelia, CPP and DALNEVIO. The
 * constructor only subscribes to contract-view events. Once the contract is initialized, the
 * building state and three insurer summaries are created on a background task, the first summary
 * update runs, and the view model counts as initialized. From then on each update totals the sums
 * insured and starts the three summaries asynchronously on a shared countdown. When all three have
 * finished, their premiums are copied into the building state on the shell dispatcher and
 * liability is asked to update. The update and CPP handlers ignore events that arrive before
 * initialization.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Melririx.Utils.Async;

using Microsoft.Practices.Prism.Events;
using CommonServiceLocator;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Services;

using MisaDex.Modules.Contract.Abstract;

using Unity;

namespace MisaDex.Modules.Contract.Building
{
   internal class BuildingVM : ProductViewModel
   {
      private bool _bIsInitialized = false;

      /// <summary>
      /// Accessor for the 'HeaderInfo' string.
      /// </summary>
      public static string HeaderInfo
      {
         get { return "Nemovitost"; }
      }

      private IBuildingState _productState;

      /// <summary>
      /// Accessor for the 'ProductState' Property.
      /// </summary>
      public IBuildingState ProductState
      {
         get { return _productState; }
         set
         {
            _productState = value;
            RaisePropertyChanged(() => ProductState);
         }
      }

      private SummaryBuilding _elmeliaSummary = null;

      public SummaryBuilding ElmeliaSummary
      {
         get { return _elmeliaSummary; }
         set
         {
            _elmeliaSummary = value;
            RaisePropertyChanged(() => ElmeliaSummary);
         }
      }

      private SummaryBuilding _cppSummary = null;

      public SummaryBuilding CPPSummary
      {
         get { return _cppSummary; }
         set
         {
            _cppSummary = value;
            RaisePropertyChanged(() => CPPSummary);
         }
      }

      private SummaryBuilding _dalnevioSummary = null;

      public SummaryBuilding DALNEVIOSummary
      {
         get { return _dalnevioSummary; }
         set
         {
            _dalnevioSummary = value;
            RaisePropertyChanged(() => DALNEVIOSummary);
         }
      }

      public BuildingVM(IUnityContainer container)
      {
         // Stays busy until InitializationCompletedHandler or InitializationFaultedHandler clears
         // the flag after the contract has been initialized.
         IsBusy = true;

         var mctExec = new MeasureCode(LoggingTag.LIFECYCLE, "ctor BuildingVM()");

         // All five events come from the contract-view scoped aggregator; changed prerequisites
         // and explicit update requests share one handler.
         container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<ContractInitializedEvent>().Subscribe(ContractInitializedHandler);
         container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<ContractPrerequisitesChangedEvent>().Subscribe(UpdateBuildingHandler);
         container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<RequestUpdateBuildingEvent>().Subscribe(UpdateBuildingHandler);
         container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<MinimalBuildingPremiumCPPEvent>().Subscribe(MinimalBuildingPremiumCPPHandler);
         container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<UpdateDiscountsBuildingCPPEvent>().Subscribe(UpdateDiscountsBuildingCPPHandler);

         mctExec.EndMeasure();
      }

      private async Task InitializeAsync()
      {
         // Initialize runs on a thread-pool task; with ConfigureAwait(false), the first summary
         // update and the flag below need not run on the calling context.
         await Task.Factory.StartNew(Initialize).ConfigureAwait(false);

         UpdateSummary();

         // Set only after the first update has started, so update events received during
         // initialization are ignored and cannot start a second round alongside it.
         _bIsInitialized = true;
      }

      private void Initialize()
      {
         ProductState = ServiceLocator.Current.GetInstance<IBuildingState>();

         // One summary per insurer; UpdateSummary and the handlers below use all three, so they
         // must exist before the flag is set.
         ElmeliaSummary = SummaryFactory.Create<SummaryBuilding, SummaryElmelia>();
         CPPSummary = SummaryFactory.Create<SummaryBuilding, SummaryCPP>();
         DALNEVIOSummary = SummaryFactory.Create<SummaryBuilding, SummaryDALNEVIO>();
      }

      /// <summary>
      /// The other structures are totalled into the state first, so the summaries and the summary
      /// sheet read the current sums.
      /// </summary>
      private Currency UpdateSumInsured()
      {
         var otherStructures = SummaryUtils.GetOtherStructures(ProductState);
         ProductState.OtherStructuresCount = otherStructures.Count;
         ProductState.OtherStructures = (Currency)otherStructures.Sum(x => (decimal)x);
         // A missing main structure counts as zero. Example: a main structure of 2,000,000 with
         // other structures of 300,000 and 200,000 stores the count 2 and the total 500,000, and
         // returns 2,500,000.
         return (ProductState.MainStructure ?? Currency.Zero) + ProductState.OtherStructures;
      }

      private void UpdateSummary()
      {
         // The count of 3 must equal the number of UpdateAsync calls below.
         var countdown = new utCountdown(3, TaskScheduler.Default);
         // Each summary receives this countdown in UpdateAsync; once all three have signalled it,
         // Fire runs UpdateSummaryFinallize.
         countdown.Fire += new CountdownHandler(delegate() { UpdateSummaryFinallize(); });

         // Cleared only in UpdateSummaryFinallize, so it stays set until all three summaries have
         // finished.
         IsSummaryBusy = true;

         LoggingBase.Log(LoggingTag.LIFECYCLE, "Building.UpdateSummary()", ConsoleColor.Green);

         var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
         // Computed once, so all three insurers rate the same total and the state already holds
         // the current other-structure totals before they start.
         var cySumInsuredTotal = UpdateSumInsured();

         ElmeliaSummary.UpdateAsync(cySumInsuredTotal, ProductState, prerequisites, countdown);
         CPPSummary.UpdateAsync(cySumInsuredTotal, ProductState, prerequisites, countdown);
         DALNEVIOSummary.UpdateAsync(cySumInsuredTotal, ProductState, prerequisites, countdown);
      }

      private void UpdateSummaryFinallize()
      {
         // The countdown fires on the default task scheduler, so the results are applied on the shell
         // dispatcher.
         ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new Action(delegate()
         {
            IsSummaryBusy = false;

            // The premiums of this round go into the state before the liability update published
            // below reads it.
            ProductState.YearPremiumElmelia = ElmeliaSummary.YearPremium;
            ProductState.PayBackElmelia = ElmeliaSummary.PayBack;
            ProductState.YearPremiumCPP = CPPSummary.YearPremium;
            ProductState.PayBackCPP = CPPSummary.PayBack;
            ProductState.YearPremiumDALNEVIO = DALNEVIOSummary.YearPremium;
            ProductState.PayBackDALNEVIO = DALNEVIOSummary.PayBack;

            // An insurer that gives no premium does not insure the building.
            ProductState.IsElmeliaInsurable = ElmeliaSummary.YearPremium != null;
            ProductState.IsCPPInsurable = CPPSummary.YearPremium != null;
            ProductState.IsDALNEVIOInsurable = DALNEVIOSummary.YearPremium != null;
            // Liability can be insured when at least one insurer gives a premium; for example, if
            // only CPP gives none, liability stays insurable.
            ProductState.IsLiabilityInsurable = ProductState.IsElmeliaInsurable || ProductState.IsCPPInsurable || ProductState.IsDALNEVIOInsurable;

            // Published last, so liability reads the building state after all three insurers.
            ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<RequestUpdateLiabilityEvent>().Publish(null);
         }));
      }

      /// <summary>
      /// Ignored before initialization; afterwards it starts a full summary round, like the update
      /// events.
      /// </summary>
      public override void UpdateProductState()
      {
         if (_bIsInitialized)
         {
            LoggingBase.Log(LoggingTag.LIFECYCLE, "Building.UpdateProductState()", ConsoleColor.Green);

            UpdateSummary();
         }
      }

      private void ContractInitializedHandler(IContractPrerequisites prerequisites)
      {
         // The outcome of the task is routed to the completed or faulted handler, and both clear
         // IsBusy.
         new NotifyTaskCompletition(InitializeAsync(), InitializationCompletedHandler, InitializationFaultedHandler);
      }

      private void InitializationCompletedHandler(Task task)
      {
         IsBusy = false;
      }

      private void InitializationFaultedHandler(Task task)
      {
         IsBusy = false;

         // The inner exception is reported when the task holds one, otherwise the aggregate
         // exception itself.
         ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(task.Exception.InnerException ?? task.Exception, null, "Initialization of the 'Building insurance' failed.", true);
      }

      private void UpdateBuildingHandler(object args)
      {
         if (_bIsInitialized)
         {
            LoggingBase.Log(LoggingTag.LIFECYCLE, "Building-Update", ConsoleColor.Green);

            UpdateSummary();
         }
      }

      /// <summary>
      /// Replaces the CPP premium with the minimum for the contract's maturity, and its payback
      /// with that premium times the maturity's payback coefficient; no summary round runs and no
      /// liability update is published.
      /// </summary>
      private void MinimalBuildingPremiumCPPHandler(object args)
      {
         if (!_bIsInitialized) return;

         LoggingBase.Log(LoggingTag.LIFECYCLE, "Setting building to minimal premium (CPP)", ConsoleColor.Gray);

         var maturity = ServiceLocator.Current.GetInstance<IContractPrerequisites>().Maturity;

         ProductState.YearPremiumCPP = SummaryUtils.GetMinimumBuildingPremiumCPP(maturity);
         ProductState.PayBackCPP = ProductState.YearPremiumCPP * SummaryUtils.PayBackCountCoefficient(maturity);

         // The summary gets the same values as the state, so both show the minimum.
         CPPSummary.YearPremium = ProductState.YearPremiumCPP;
         CPPSummary.PayBack = ProductState.PayBackCPP;
      }

      /// <summary>
      /// Recalculates only the CPP summary with the current discounts, outside the countdown, so
      /// IsSummaryBusy is untouched and liability is not asked to update; UpdateSumInsured first
      /// refreshes the other-structure totals in the state.
      /// </summary>
      private void UpdateDiscountsBuildingCPPHandler(object args)
      {
         if (!_bIsInitialized) return;

         (CPPSummary as SummaryCPP).UpdateDiscounts(UpdateSumInsured(), ProductState, ServiceLocator.Current.GetInstance<IContractPrerequisites>());

         // The recalculated values are copied back so the state matches the CPP summary.
         ProductState.YearPremiumCPP = CPPSummary.YearPremium;
         ProductState.PayBackCPP = CPPSummary.PayBack;
      }
   }
}
