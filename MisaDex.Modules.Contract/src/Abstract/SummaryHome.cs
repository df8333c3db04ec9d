/*
 * Runs a home summary recalculation through a background worker: UpdateAsync sets IsBusy on Proxy,
 * packs the home state, prerequisites and the two additional insurance amounts into one array, and
 * the worker's Work delegate unpacks them and calls the abstract Update; Finally clears the busy
 * flag. Subclasses supply the calculation, the cache update, premium, payback, busy flag, Proxy
 * and a SecurityLevel sequence of integers. CoefficientGroupKey is set once by the constructor for
 * subclasses.
 */
using System;
using System.Threading.Tasks;
using Melririx.Utils.Async;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.Contract.Interfaces;
using CommonServiceLocator;
using System.Collections.Generic;

namespace MisaDex.Modules.Contract.Abstract
{
   public abstract class SummaryHome : ISummary
   {
      //-----------------------------------------------------------------------
      protected SummaryHome(string coefficientGroupKey)
      {
         CoefficientGroupKey = coefficientGroupKey;
      }

      //-----------------------------------------------------------------------
      public void UpdateAsync(IHomeState state, IContractPrerequisites prerequisites, 
                              Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage, 
                              utCountdown countdown = null)
      {
         try
         {
            // Set on Proxy rather than on this object; Proxy must be non-null, or the throw lands
            // in the catch below and no worker is started.
            Proxy.IsBusy = true;

            // countdown defaults to null, so callers may omit it; it is handed to the worker
            // unchanged.
            var worker = new utAsyncWorker(TaskScheduler.Default)
                        {
                           Countdown = countdown,

                           Work = (args) =>
                           {
                              // Order must match the array passed to Launch: state, prerequisites,
                              // additional sum, overvoltage amount. Each as cast yields null on a
                              // type mismatch rather than throwing.
                              var localData = args as object[];
                              var st = localData[0] as IHomeState;
                              var pre = localData[1] as IContractPrerequisites;
                              var cyAdditionalSum = localData[2] as Currency;
                              var cyOvervoltage = localData[3] as Currency;

                              Update(st, pre, cyAdditionalSum, cyOvervoltage);
                           },
                           Finally = () =>
                           {
                              Proxy.IsBusy = false;
                           }
                        };

            // Four elements, in the same order as Update's parameters, which Work reads back by
            // index.
            worker.Launch(new object[] { state, prerequisites, cyAdditionalInsuranceSum, cyAdditionalInsuranceOvervoltage });
         }
         catch (Exception exc)
         {
            // Exceptions from setting up or launching the worker are reported here and swallowed,
            // so UpdateAsync returns normally either way.
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
               exc,
               null,
               "Launch async update of 'SummaryHome' failed.",
               true,
               false);
         }
      }

      //-----------------------------------------------------------------------
      public abstract void UpdateCache(CoefficientCacheWrapper cache, IHomeState state, IContractPrerequisites prerequisites, 
                                       Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage);

      //-----------------------------------------------------------------------
      public abstract void Update(IHomeState state, IContractPrerequisites prerequisites, 
                                  Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage);

      //-----------------------------------------------------------------------
      public abstract IEnumerable<int> SecurityLevel
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      public abstract Currency YearPremium 
      { 
         get; 
         set; 
      }

      //-----------------------------------------------------------------------
      public abstract Currency PayBack 
      { 
         get; 
         set; 
      }

      //-----------------------------------------------------------------------
      public abstract bool IsBusy
      {
         get;
         set; 
      }

      //-----------------------------------------------------------------------
      public abstract ISummary Proxy 
      { 
         get; 
         set; 
      }

      //----------------------------------------------------------------------- 
      protected string CoefficientGroupKey 
      { 
         get; 
         set; 
      }
   } // class

} // namespace
