/*
 * Drives the liability product screen: it keeps three premium summaries, one per product line, and
 * mirrors their results into a shared liability state. Nothing happens until a
 * contract-initialized event arrives. That event starts a background setup and a first summary
 * recalculation, and only then sets the initialized flag that every other handler checks before
 * acting. A recalculation starts all three summary updates with one shared countdown. When the
 * countdown fires, the finalizer clears premiums that neither the home nor the building state
 * carries, refreshes maturity coefficients in the cache, copies the results into the product state
 * and asks the summary sheet to refresh.
 */
using System;
using System.Linq;

using System.Threading.Tasks;

using System.Windows;
using System.Windows.Controls;


using Melririx.Utils.Async;

using Microsoft.Practices.Prism.Events;
using CommonServiceLocator;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Events.Contract;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Services;

using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Liability;

using MisaDex.LocalData;

using Unity;



namespace MisaDex.Modules.Contract.Liability
{
  internal class LiabilityVM : ProductViewModel
  {
    /// <summary>
    /// Gate for every event handler and for UpdateProductState. It is set only at the end of
    /// InitializeAsync, so events that arrive earlier are dropped, not queued.
    /// </summary>
    private bool _bIsInitialized = false;


    /// <summary>
    /// Accessor for the 'HeaderInfo' string.
    /// </summary>
    public static string HeaderInfo
    {
      get { return "Odpovědnost"; }
    }


    private ILiabilityState _productState;

    /// <summary>
    /// Accessor for the 'ProductState' Property.
    /// 
    /// </summary>
    public ILiabilityState ProductState
    {
      get { return _productState; }
      set
      {
        _productState = value;
        RaisePropertyChanged(() => ProductState);
      }
    }



    private SummaryLiability _elmeliaSummary = null;

    /// <summary>
    /// Accessor for the 'ElmeliaSummary' Property.
    /// 
    /// </summary>
    public SummaryLiability ElmeliaSummary
    {
      get { return _elmeliaSummary; }
      set
      {
        _elmeliaSummary = value;
        RaisePropertyChanged(() => ElmeliaSummary);
      }
    }


    private SummaryLiability _cppSummary = null;

    /// <summary>
    /// Accessor for the 'CPPSummary' Property.
    /// 
    /// </summary>
    public SummaryLiability CPPSummary
    {
      get { return _cppSummary; }
      set
      {
        _cppSummary = value;
        RaisePropertyChanged(() => CPPSummary);
      }
    }


    private SummaryLiability _dalnevioSummary = null;

    /// <summary>
    /// Accessor for the 'DALNEVIOSummary' Property.
    /// 
    /// </summary>
    public SummaryLiability DALNEVIOSummary
    {
      get { return _dalnevioSummary; }
      set
      {
        _dalnevioSummary = value;
        RaisePropertyChanged(() => DALNEVIOSummary);
      }
    }




    /// <summary>
    /// Copied from the home state by UpdateLiabilityHandler. Together with the building flag it
    /// decides whether premiums are copied into product state or set to null.
    /// </summary>
    private bool _isHomeLiabilityInsurable;

    /// <summary>
    /// Accessor for the 'IsHomeLiabilityInsurable' Property.
    /// 
    /// </summary>
    public bool IsHomeLiabilityInsurable
    {
      get { return _isHomeLiabilityInsurable; }
      set
      {
        _isHomeLiabilityInsurable = value;
        RaisePropertyChanged(() => IsHomeLiabilityInsurable);
      }
    }

    /// <summary>
    /// Copied from the building state by UpdateLiabilityHandler and used in the same either-flag
    /// checks as the home flag.
    /// </summary>
    private bool _isBuildingLiabilityInsurable;

    /// <summary>
    /// Accessor for the 'IsBuildingLiabilityInsurable' Property.
    /// 
    /// </summary>
    public bool IsBuildingLiabilityInsurable
    {
      get { return _isBuildingLiabilityInsurable; }
      set
      {
        _isBuildingLiabilityInsurable = value;
        RaisePropertyChanged(() => IsBuildingLiabilityInsurable);
      }
    }





    /// <summary>
    /// The constructor only subscribes. State and summaries stay null until
    /// ContractInitializedEvent arrives, which is why the other three handlers check the
    /// initialized flag first.
    /// </summary>
    public LiabilityVM(IUnityContainer container)
    {
      var mctExec = new MeasureCode(LoggingTag.LIFECYCLE, "ctor LiabilityVM()");

      container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<ContractInitializedEvent>().Subscribe(ContractInitializedHandler);
      container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<RequestUpdateLiabilityEvent>().Subscribe(UpdateLiabilityHandler);
      container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<MinimalLiabilityPremiumCPPEvent>().Subscribe(MinimalLiabilityPremiumCPPHandler);
      container.Resolve<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<UpdateDiscountsLiabilityCPPEvent>().Subscribe(UpdateDiscountsLiabilityCPPHandler);

      mctExec.EndMeasure();
    }




    private async Task InitializeAsync()
    {
      // Initialize runs on a pool thread. ConfigureAwait(false) also keeps the following
      // UpdateSummary off the caller's context.
      await Task.Factory.StartNew(() =>
      {
        var mctExec = new MeasureCode(LoggingTag.LIFECYCLE, "LiabilityVM.Initialize()");

        Initialize();

        mctExec.EndMeasure();
      }).ConfigureAwait(false);

      // UpdateSummary only starts the work and returns, so the flag below is set before the
      // summaries finish.
      UpdateSummary();


      _bIsInitialized = true;
    }


    /// <summary>
    /// Each summary is a proxy built by SummaryFactory with property-change notification attached,
    /// so setting its values updates bindings directly.
    /// </summary>
    private void Initialize()
    {
      ProductState = ServiceLocator.Current.GetInstance<ILiabilityState>();

      ElmeliaSummary = SummaryFactory.Create<SummaryLiability, SummaryElmelia>();
      CPPSummary = SummaryFactory.Create<SummaryLiability, SummaryCPP>();
      DALNEVIOSummary = SummaryFactory.Create<SummaryLiability, SummaryDALNEVIO>();
    }


    private void UpdateSummary()
    {
      // Created with a count of 3, matching the three UpdateAsync calls below that each receive
      // it. Its Fire handler runs the finalizer.
      var countdown = new utCountdown(3, TaskScheduler.Default);
      countdown.Fire += new CountdownHandler(delegate() { UpdateSummaryFinallize(); });

      // Cleared again only inside UpdateSummaryFinallize.
      IsSummaryBusy = true;

      LoggingBase.Log(LoggingTag.LIFECYCLE, "Liability.UpdateSummary()", ConsoleColor.Green);

      var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();

      // The calls are not awaited; their completion is tracked only through the shared countdown.
      // All three read the insurable flags as they stand at this moment.
      ElmeliaSummary.UpdateAsync(ProductState.LiabilityLevel, prerequisites, IsBuildingLiabilityInsurable, IsHomeLiabilityInsurable, countdown);
      CPPSummary.UpdateAsync(ProductState.LiabilityLevel, prerequisites, IsBuildingLiabilityInsurable, IsHomeLiabilityInsurable, countdown);
      DALNEVIOSummary.UpdateAsync(ProductState.LiabilityLevel, prerequisites, IsBuildingLiabilityInsurable, IsHomeLiabilityInsurable, countdown);
    }


    private void UpdateSummaryFinallize()
    {
      // Runs through the shell's dispatcher, so the bound summary and state properties change on
      // that dispatcher's thread rather than on the thread that fired the countdown.
      ServiceLocator.Current.GetInstance<IShell>().GetDispatcher().Invoke(new Action(delegate()
      {
        IsSummaryBusy = false;


        // A summary premium survives only if the home or the building state has a premium for that
        // product. For example, a null home YearPremiumElmelia with a building value of 1200 keeps
        // the summary value, while both null clears premium and payback.
        if (ServiceLocator.Current.GetInstance<IHomeState>().YearPremiumElmelia == null && ServiceLocator.Current.GetInstance<IBuildingState>().YearPremiumElmelia == null)
        {
          ElmeliaSummary.YearPremium = null;
          ElmeliaSummary.PayBack = null;
        }


        if (ServiceLocator.Current.GetInstance<IHomeState>().YearPremiumCPP == null && ServiceLocator.Current.GetInstance<IBuildingState>().YearPremiumCPP == null)
        {
          CPPSummary.YearPremium = null;
          CPPSummary.PayBack = null;
        }


        if (ServiceLocator.Current.GetInstance<IHomeState>().YearPremiumDALNEVIO == null && ServiceLocator.Current.GetInstance<IBuildingState>().YearPremiumDALNEVIO == null)
        {
          DALNEVIOSummary.YearPremium = null;
          DALNEVIOSummary.PayBack = null;
        }


        // The cache is refreshed before state is copied, and the sheet event is published last, so
        // its listeners see the updated coefficients and premiums.
        UpdateCache();

        UpdateProductStateElmelia();
        UpdateProductStateCPP();
        UpdateProductStateDALNEVIO();


        ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractViewEventAggregator).GetEvent<RequestUpdateSummarySheetEvent>().Publish(null);
      }));
    }


    /// <summary>
    /// Writes each product line's maturity coefficient into the coefficient cache under the key
    /// pair shown. Single throws if the tariff table has no row, or more than one, for
    /// prerequisites.Maturity, and that exception leaves the rest of the finalizer unrun.
    /// </summary>
    private void UpdateCache()
    {
      var model = new TariffModel();

      var cacheService = ServiceLocator.Current.GetInstance<ICoefficientCacheService>();

      var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();

      // and maturity coefficients for 'Liability'
      cacheService["LI-AL", "maturity"] = model.RENDATRA_Cf_Maturities.Single(x => x.Id == prerequisites.Maturity).Coefficient;
      cacheService["LI-CP", "maturity"] = model.CPP_Cf_Maturities.Single(x => x.Id == prerequisites.Maturity).Coefficient;
      cacheService["LI-CS", "maturity"] = model.DALNEVIO_Cf_Maturities.Single(x => x.Id == prerequisites.Maturity).Coefficient;
    }

    /// <summary>
    /// IsElmeliaInsurable follows the summary premium, not the value just copied. It can therefore
    /// be true while YearPremiumElmelia is null when neither insurable flag is set. Exceptions are
    /// handled here, so the CPP and DALNEVIO updates still run.
    /// </summary>
    private void UpdateProductStateElmelia()
    {
      try
      {      
        if (IsBuildingLiabilityInsurable || IsHomeLiabilityInsurable)
        {
          ProductState.YearPremiumElmelia = ElmeliaSummary.YearPremium;
          ProductState.PayBackElmelia = ElmeliaSummary.PayBack;
        }
        else
        {
          ProductState.YearPremiumElmelia = null;
          ProductState.PayBackElmelia = null;
        }


        // This product must be completed BEFORE 
        // calculation can continue
        ProductState.IsElmeliaInsurable = ElmeliaSummary.YearPremium != null;
      }
      // external services, critical
      catch (Exception ex)
      {
        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Update of the Liability (Elmelia) overall summary failed.", true);
      }
    }


    /// <summary>
    /// Same pattern as the Elmelia update, for the CPP line. It copies or nulls premium and payback
    /// by the two insurable flags, derives IsCPPInsurable from the summary premium, and handles any
    /// exception so the DALNEVIO update still runs.
    /// </summary>
    private void UpdateProductStateCPP()
    {
      try
      {
        if (IsBuildingLiabilityInsurable || IsHomeLiabilityInsurable)
        {
          ProductState.YearPremiumCPP = CPPSummary.YearPremium;
          ProductState.PayBackCPP = CPPSummary.PayBack;
        }
        else
        {
          ProductState.YearPremiumCPP = null;
          ProductState.PayBackCPP = null;
        }


        // This product must be completed BEFORE 
        // calculation can continue
        ProductState.IsCPPInsurable = CPPSummary.YearPremium != null;
      }
      // external services, critical
      catch (Exception ex)
      {
        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Update of the Liability (CPP) overall summary failed.", true);
      }
    }


    /// <summary>
    /// Same pattern for the DALNEVIO line. Being last, a handled failure here only skips its own
    /// state.
    /// </summary>
    private void UpdateProductStateDALNEVIO()
    {
      try
      {
        if (IsBuildingLiabilityInsurable || IsHomeLiabilityInsurable)
        {
          ProductState.YearPremiumDALNEVIO = DALNEVIOSummary.YearPremium;
          ProductState.PayBackDALNEVIO = DALNEVIOSummary.PayBack;
        }
        else
        {
          ProductState.YearPremiumDALNEVIO = null;
          ProductState.PayBackDALNEVIO = null;
        }


        // This product must be completed BEFORE 
        // calculation can continue
        ProductState.IsDALNEVIOInsurable = DALNEVIOSummary.YearPremium != null;
      }
      // external services, critical
      catch (Exception ex)
      {
        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Update of the Liability (DALNEVIO) overall summary failed.", true);
      }
    }



    /// <summary>
    /// Public entry to a full recalculation. It is ignored before initialization; otherwise it only
    /// starts UpdateSummary and returns without waiting.
    /// </summary>
    public override void UpdateProductState()
    {
      if (_bIsInitialized)
      {
        LoggingBase.Log(LoggingTag.LIFECYCLE, "Liability.UpdateProductState()", ConsoleColor.Green);

        UpdateSummary();
      }
    }



    private void ContractInitializedHandler(IContractPrerequisites prerequisites)
    {
      // The wrapper calls the completion or the fault handler once InitializeAsync ends; both
      // clear IsBusy.
      new NotifyTaskCompletition(InitializeAsync(), InitializationCompletedHandler, InitializationFaultedHandler);
    }


    private void InitializationCompletedHandler(Task task)
    {
      IsBusy = false;
    }


    private void InitializationFaultedHandler(Task task)
    {
      IsBusy = false;

      // Task exceptions arrive wrapped in an AggregateException. Its inner exception is reported
      // when present, otherwise the aggregate itself.
      ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(task.Exception.InnerException ?? task.Exception, null, "Initialization of the 'Liability insurance' failed.", true);
    }




    private void UpdateLiabilityHandler(object args)
    {
      if (_bIsInitialized)
      {
        LoggingBase.Log(LoggingTag.LIFECYCLE, "Liability-Update", ConsoleColor.Green);


        // The flags are refreshed before UpdateSummary because it passes them to each summary, and
        // the finalizer's state updates branch on them.
        IsBuildingLiabilityInsurable = ServiceLocator.Current.GetInstance<IBuildingState>().IsLiabilityInsurable;
        IsHomeLiabilityInsurable = ServiceLocator.Current.GetInstance<IHomeState>().IsLiabilityInsurable;

        UpdateSummary();
      }
    }


    private void MinimalLiabilityPremiumCPPHandler(object args)
    {
      if (!_bIsInitialized) return;


      LoggingBase.Log(LoggingTag.LIFECYCLE, "Setting liability to minimal premium (CPP)", ConsoleColor.Gray);


      var maturity = ServiceLocator.Current.GetInstance<IContractPrerequisites>().Maturity;

      // With either flag set, the CPP premium becomes the maturity's minimum and payback becomes
      // that premium times the maturity's payback coefficient; for example, a minimum of 500 and a
      // coefficient of 3 give 1500. Summary and state get the same values. Unlike the finalizer,
      // this leaves IsCPPInsurable untouched and publishes no summary sheet event.
      if (IsBuildingLiabilityInsurable || IsHomeLiabilityInsurable)
      {
        ProductState.YearPremiumCPP = SummaryUtils.GetMinimumLiabilityPremiumCPP(maturity);
        ProductState.PayBackCPP = ProductState.YearPremiumCPP * SummaryUtils.PayBackCountCoefficient(maturity);

        CPPSummary.YearPremium = ProductState.YearPremiumCPP;
        CPPSummary.PayBack = ProductState.PayBackCPP;
      }
      else
      {
        ProductState.YearPremiumCPP = null;
        ProductState.PayBackCPP = null;

        CPPSummary.YearPremium = null;
        CPPSummary.PayBack = null;
      }
    }


    /// <summary>
    /// Recomputes only the CPP discounts for the current liability level, then copies the resulting
    /// premium and payback into product state without checking the insurable flags. IsCPPInsurable
    /// is left as it was.
    /// </summary>
    private void UpdateDiscountsLiabilityCPPHandler(object args)
    {
      if (!_bIsInitialized)
        return;


      (CPPSummary as SummaryCPP).UpdateDiscounts(ProductState.LiabilityLevel, ServiceLocator.Current.GetInstance<IContractPrerequisites>());


      // update summary
      ProductState.YearPremiumCPP = CPPSummary.YearPremium;
      ProductState.PayBackCPP = CPPSummary.PayBack;
    }
  }
}
