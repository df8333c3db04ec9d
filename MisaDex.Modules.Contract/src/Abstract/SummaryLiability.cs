/*
 * Runs a liability summary recalculation through a background worker: UpdateAsync marks Proxy
 * busy, passes the liability level and prerequisites to the worker, whose Work delegate calls the
 * abstract Update, and Finally clears the busy flag. Subclasses provide the calculation, cache
 * update, premium, payback, busy flag and Proxy, and get CoefficientGroupKey from the constructor.
 */
using System;
using System.Threading.Tasks;
using CommonServiceLocator;
using Melririx.Utils.Async;
using MisaDex.Modules.Contract.Interfaces;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.Contract.Abstract
{
   public abstract class SummaryLiability : ISummary
   {
      //-----------------------------------------------------------------------
      protected SummaryLiability(string coefficientGroupKey)
      {
         // Kept in a protected property for subclasses to read or replace.
         CoefficientGroupKey = coefficientGroupKey;
      }

      //-----------------------------------------------------------------------
      public abstract void UpdateCache(CoefficientCacheWrapper cache, LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites);

      //-----------------------------------------------------------------------
      public abstract void Update(LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites);

      //-----------------------------------------------------------------------
      public void UpdateAsync(LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites, bool bIsBuildingInsured, bool bIsHomeInsured, utCountdown countdown)
      {
         try
         {
            // Proxy must be non-null here; otherwise the line throws, the catch reports it and
            // nothing is launched.
            Proxy.IsBusy = true;

            var worker = new utAsyncWorker(TaskScheduler.Default)
                        {
                           Countdown = countdown,

                           Work = (args) =>
                           {
                              var localData = args as object[];
                              // Direct cast, unlike the as casts in the other summaries, so an
                              // element of the wrong type throws inside Work instead of becoming
                              // null.
                              LiabilityLevel level = (LiabilityLevel)localData[0];
                              var pre = localData[1] as IContractPrerequisites;

                              Update(level, pre);
                           },
                           Finally = () =>
                           {
                              Proxy.IsBusy = false;
                           }
                        };
            // Element order, level then prerequisites, is what Work reads back by index.
            worker.Launch(new object[] { liabilityLevel, prerequisites });
         }
         catch (Exception exc)
         {
            // Launch failures go to the error handling service and are not rethrown; the message
            // names this class.
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
               exc,
               null,
               "Launch async update of 'SummaryLiability' failed.",
               true,
               false);
         }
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
