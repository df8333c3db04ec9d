/*
 * Builds the summary sheet over all products. Three protected helpers read the sheet selection and
 * the building, home and liability states from the service locator and return each product's
 * annual premium for one product line, or null when that product is not insured; liability counts
 * only if home or building is insured. UpdateAsync runs the abstract Update on a background worker
 * with only the prerequisites, marking Proxy busy until the worker's Finally clears it. Subclasses
 * supply the calculation, cache update, premium, payback, the payback limit flag and Proxy.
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
   public abstract class SummarySheet : ISummary
   {
      //-----------------------------------------------------------------------
      protected SummarySheet(string coefficientGroupKey)
      {
         CoefficientGroupKey = coefficientGroupKey;
      }

      //-----------------------------------------------------------------------
      public abstract void UpdateCache(CoefficientCacheWrapper cache, IContractPrerequisites prerequisites);

      //-----------------------------------------------------------------------
      public abstract void Update(IContractPrerequisites prerequisites);

      //-----------------------------------------------------------------------
      protected void GetYearPremiumElmelia(out Currency cyBuilding, out Currency cyHome, out Currency cyLiability)
      {
         // All four states are resolved from the service locator on each call, so the results
         // reflect whatever instances it returns at that moment, not values passed in.
         var summarySheetState = ServiceLocator.Current.GetInstance<ISummarySheetState>();
         var buildingState = ServiceLocator.Current.GetInstance<IBuildingState>();
         var homeState = ServiceLocator.Current.GetInstance<IHomeState>();
         var liabilityState = ServiceLocator.Current.GetInstance<ILiabilityState>();

         // Home uses its general IsInsurable flag in all three helpers, while building and
         // liability use the flag of the product line.
         var bIsHomeInsured = summarySheetState.IsHomeSelected && homeState.IsInsurable;
         var bIsBuildingInsured = summarySheetState.IsBuildingSelected && buildingState.IsElmeliaInsurable;
         // Example: home selected and insurable, building not selected, liability selected and
         // Elmelia-insurable gives a liability premium; with neither home nor building insured,
         // liability is null even when selected.
         var bIsLiabilityInsured = (bIsHomeInsured || bIsBuildingInsured) && summarySheetState.IsLiabilitySelected && liabilityState.IsElmeliaInsurable;

         // Null, not zero, marks an uninsured product, so callers must handle null outputs; a
         // selected building with IsElmeliaInsurable false yields a null cyBuilding.
         cyBuilding = bIsBuildingInsured ? buildingState.YearPremiumElmelia : null;
         cyHome = bIsHomeInsured ? homeState.YearPremiumElmelia : null;
         // Liability follows the same null rule; its flag already includes the home-or-building
         // condition above.
         cyLiability = bIsLiabilityInsured ? liabilityState.YearPremiumElmelia : null;
      }

      //-----------------------------------------------------------------------
      protected void GetYearPremiumCPP(out Currency cyBuilding, out Currency cyHome, out Currency cyLiability)
      {
         // Same rules as GetYearPremiumElmelia, but with the CPP insurability flags and premiums.
         var summarySheetState = ServiceLocator.Current.GetInstance<ISummarySheetState>();
         var buildingState = ServiceLocator.Current.GetInstance<IBuildingState>();
         var homeState = ServiceLocator.Current.GetInstance<IHomeState>();
         var liabilityState = ServiceLocator.Current.GetInstance<ILiabilityState>();

         var bIsHomeInsured = summarySheetState.IsHomeSelected && homeState.IsInsurable;
         var bIsBuildingInsured = summarySheetState.IsBuildingSelected && buildingState.IsCPPInsurable;
         var bIsLiabilityInsured = (bIsHomeInsured || bIsBuildingInsured) && summarySheetState.IsLiabilitySelected && liabilityState.IsCPPInsurable;

         cyBuilding = bIsBuildingInsured ? buildingState.YearPremiumCPP : null;
         cyHome = bIsHomeInsured ? homeState.YearPremiumCPP : null;
         cyLiability = bIsLiabilityInsured ? liabilityState.YearPremiumCPP : null;
      }

      //-----------------------------------------------------------------------
      protected void GetYearPremiumDALNEVIO(out Currency cyBuilding, out Currency cyHome, out Currency cyLiability)
      {
         // Same rules as GetYearPremiumElmelia, but with the DALNEVIO insurability flags and premiums.
         var summarySheetState = ServiceLocator.Current.GetInstance<ISummarySheetState>();
         var buildingState = ServiceLocator.Current.GetInstance<IBuildingState>();
         var homeState = ServiceLocator.Current.GetInstance<IHomeState>();
         var liabilityState = ServiceLocator.Current.GetInstance<ILiabilityState>();

         var bIsHomeInsured = summarySheetState.IsHomeSelected && homeState.IsInsurable;
         var bIsBuildingInsured = summarySheetState.IsBuildingSelected && buildingState.IsDALNEVIOInsurable;
         var bIsLiabilityInsured = (bIsHomeInsured || bIsBuildingInsured) && summarySheetState.IsLiabilitySelected && liabilityState.IsDALNEVIOInsurable;

         // As in the other helpers, a product whose flag is false gets null rather than its stored
         // premium, which stays untouched in the state.
         cyBuilding = bIsBuildingInsured ? buildingState.YearPremiumDALNEVIO : null;
         cyHome = bIsHomeInsured ? homeState.YearPremiumDALNEVIO : null;
         cyLiability = bIsLiabilityInsured ? liabilityState.YearPremiumDALNEVIO : null;
      }

      //----------------------------------------------------------------------- 
      public void UpdateAsync(IContractPrerequisites prerequisites, utCountdown countdown)
      {
         try
         {
            // Proxy must be non-null; otherwise this throws, the catch reports it and no worker
            // starts.
            Proxy.IsBusy = true;

            var worker = new utAsyncWorker(TaskScheduler.Default)
                        {
                           Countdown = countdown,

                           Work = (args) =>
                           {
                              var localData = args as object[];
                              // Single-element array; index 0 is the prerequisites passed to
                              // Launch, null if it is not an IContractPrerequisites.
                              var pre = localData[0] as IContractPrerequisites;

                              Update(pre);
                           },
                           Finally = () =>
                           {
                              Proxy.IsBusy = false;
                           }
                        };

            worker.Launch(new object[] { prerequisites });
         }
         catch (Exception exc)
         {
            // Failures in setting up or launching are reported and swallowed, so UpdateAsync
            // returns normally either way.
            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
               exc,
               null,
               "Launch async update of 'SummarySheet' failed.",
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

      //-----------------------------------------------------------------------
      public abstract bool IsPayBackUnderLimit
      {
         get;
         set;
      }
   } // class

} // namespace
