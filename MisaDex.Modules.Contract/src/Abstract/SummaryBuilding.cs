/*
 * Runs a building summary recalculation through a background worker: UpdateAsync sets IsBusy on
 * Proxy, packs the sum insured, building state and prerequisites into one array, and the worker's
 * Work delegate unpacks them and calls the abstract Update, while Finally clears the busy flag
 * again. Subclasses supply the calculation, the cache update, the premium, payback and busy values
 * and Proxy; CoefficientGroupKey is fixed by the constructor for their use.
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

namespace MisaDex.Modules.Contract.Abstract
{
   public abstract class SummaryBuilding : ISummary
   {
      //-----------------------------------------------------------------------
      protected SummaryBuilding(string coefficientGroupKey)
      {
         CoefficientGroupKey = coefficientGroupKey;
      }

      //-----------------------------------------------------------------------
      public void UpdateAsync(Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites, utCountdown countdown)
      {
         try
         {
            // Busy state goes to Proxy, not to this object, so Proxy must be non-null here; a null
            // Proxy makes this line throw and the catch below reports it, with no worker started.
            Proxy.IsBusy = true;

            var worker = new utAsyncWorker(TaskScheduler.Default)
                        {
                           Countdown = countdown,

                           Work = (args) =>
                           {
                              // Indexes must match the array built at Launch: 0 sum, 1 building
                              // state, 2 prerequisites. The as casts give null for a wrong type
                              // instead of throwing.
                              var localData = args as object[];
                              var sum = localData[0] as Currency;
                              var state = localData[1] as IBuildingState;
                              var pre = localData[2] as IContractPrerequisites;

                              Update(sum, state, pre);
                           },
                           Finally = () =>
                           {
                              // Clears the flag set before launch, again through Proxy rather than
                              // this object.
                              Proxy.IsBusy = false;
                           }
                        };

            // Arguments travel as one object array and are read back from args inside Work.
            worker.Launch(new object[] { cySumInsuredTotal, buildingState, prerequisites });
         }
         catch (Exception exc)
         {
            // Launch failures are reported through the error handling service resolved here and
            // are not rethrown, so the caller is not told.
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
               exc,
               null,
               "Launch async update of 'SummaryBuilding' failed.",
               true,
               false);
         }
      }

      //-----------------------------------------------------------------------
      public abstract void UpdateCache(CoefficientCacheWrapper cache, 
                                       Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites);

      //-----------------------------------------------------------------------
      public abstract void Update(Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites);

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
