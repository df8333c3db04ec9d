using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;

namespace MisaDex.Modules.Contract
{
  /// <summary>
  /// Tariff lookups shared by the summaries: CPP's minimum premiums per maturity, the instalment
  /// coefficient and the discount coefficients that every product of one insurer reads.
  /// </summary>
  internal static class SummaryUtils
  {
    /// <summary>
    /// An apartment has a minimum of its own, as the contract's CPP preprocessor reckons it.
    /// </summary>
    public static Currency GetMinimumBuildingPremiumCPP(Maturity maturity)
    {
      var row = GetMaturityCPP(maturity);
      return (ServiceLocator.Current.GetInstance<IContractPrerequisites>().ObjectType == Constants.Building.ObjectType.Apartment ? row.MinimumApartment : row.MinimumBuilding) ?? 0;
    }

    public static Currency GetMinimumHomePremiumCPP(Maturity maturity)
    {
      return GetMaturityCPP(maturity).MinimumHome ?? 0;
    }

    public static Currency GetMinimumLiabilityPremiumCPP(Maturity maturity)
    {
      return GetMaturityCPP(maturity).MinimumLiability ?? 0;
    }

    /// <summary>
    /// The share of the year premium that one instalment pays, e.g. 0.25 when paid quarterly.
    /// </summary>
    public static float PayBackCountCoefficient(Maturity maturity)
    {
      switch (maturity)
      {
        case Maturity.SixMonths: return 0.5f;
        case Maturity.ThreeMonths: return 0.25f;
        default: return 1f;
      }
    }

    public static float GetDiscountCPP(Discount discount)
    {
      return new TariffModel().CPP_Discounts.Single(x => x.Id == discount).Coefficient;
    }

    /// <summary>
    /// Elmelia gives no combination discount; its overall discount is higher for a house insured
    /// together with its building.
    /// </summary>
    public static void UpdateDiscountsElmelia(CoefficientCacheWrapper cache, IContractPrerequisites prerequisites)
    {
      var tariff = new TariffModel();
      var fixum = tariff.RENDATRA_Discounts.Single(x => (int)x.Id == (int)Constants.Elmelia.Discount.Fixum);
      bool bHouseAndBuilding = prerequisites.ObjectType == Constants.Building.ObjectType.House && ServiceLocator.Current.GetInstance<ISummarySheetState>().IsBuildingInsuredElmelia;

      cache["discount"] = 1f;
      cache["discount_overall"] = bHouseAndBuilding ? fixum.CoefficientHouse ?? 0f : fixum.Coefficient;
      cache["discount_maturity"] = tariff.RENDATRA_Cf_Maturities.Single(x => x.Id == prerequisites.Maturity).Coefficient;
      cache["pay_back_count_coefficient"] = PayBackCountCoefficient(prerequisites.Maturity);
    }

    /// <summary>
    /// The combination discount follows the number of products insured with CPP.
    /// </summary>
    public static void UpdateDiscountsCPP(CoefficientCacheWrapper cache, IContractPrerequisites prerequisites)
    {
      int nProducts = ServiceLocator.Current.GetInstance<ISummarySheetState>().InsuredProductCountCPP;

      cache["discount"] = nProducts == 3 ? GetDiscountCPP(Discount.ProductCombinationTripleInsurance) : nProducts == 2 ? GetDiscountCPP(Discount.ProductCombinationDoubleInsuarance) : 1f;
      cache["discount_overall"] = GetDiscountCPP(Discount.DiscountFixumSummary);
      cache["discount_maturity"] = GetMaturityCPP(prerequisites.Maturity).Coefficient;
      cache["pay_back_count_coefficient"] = PayBackCountCoefficient(prerequisites.Maturity);
    }

    /// <summary>
    /// DALNEVIO gives the combination discount for building and household together. Its maturity
    /// coefficient is the share paid per instalment less the maturity discount.
    /// </summary>
    public static void UpdateDiscountsDALNEVIO(CoefficientCacheWrapper cache, IContractPrerequisites prerequisites)
    {
      var tariff = new TariffModel();
      int nProducts = ServiceLocator.Current.GetInstance<ISummarySheetState>().InsuredProductCountDALNEVIO;
      float fMaturityCoefficient = tariff.DALNEVIO_Cf_Maturities.Single(x => x.Id == prerequisites.Maturity).Coefficient;

      cache["discount"] = nProducts == 2 ? tariff.DALNEVIO_Discounts.Single(x => x.Id == Discount.ProductCombinationDoubleInsuarance).Coefficient : 1f;
      cache["discount_overall"] = tariff.DALNEVIO_Discounts.Single(x => x.Id == Discount.DiscountFixumSummary).Coefficient;
      cache["discount_maturity"] = 1f - (PayBackCountCoefficient(prerequisites.Maturity) - fMaturityCoefficient);
      cache["pay_back_count_coefficient"] = PayBackCountCoefficient(prerequisites.Maturity);
    }

    /// <summary>
    /// The sums insured of the building's other structures that are not zero.
    /// </summary>
    public static IList<Currency> GetOtherStructures(IBuildingState state)
    {
      var all = new[] { state.Garage, state.Workshop, state.Outbuilding, state.WasteWaterTreatmentPlant, state.Pool, state.GasStorage, state.Fencing, state.Road, state.Other1, state.Other2 };
      return all.Where(x => !Currency.IsNullOrZero(x)).ToList();
    }

    private static CPP_Cf_Maturity GetMaturityCPP(Maturity maturity)
    {
      return new TariffModel().CPP_Cf_Maturities.Single(x => x.Id == maturity);
    }
  }
}
