/*
 * Prices the CPP liability insurance. UpdateCache stores CPP's liability fixum discount and adds
 * CPP's combination, overall and maturity discounts and the instalment coefficient through
 * SummaryUtils. Update prices the liability level together with the building state's liability
 * insurability, applies the year premium formula, and derives the pay back. Both results are
 * written through Proxy.
 */
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;
using MisaDex.Formulas.Liability.CPP;
using CommonServiceLocator;

namespace MisaDex.Modules.Contract.Liability
{
  public class SummaryCPP : SummaryLiability
  {
    public SummaryCPP()
      : base("LI-CP") { }

    public override void UpdateCache(CoefficientCacheWrapper cache, LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites)
    {
      // The liability fixum comes from the CPP discount table, where DALNEVIO and Elmelia use 1.
      cache["discount_liability"] = SummaryUtils.GetDiscountCPP(Discount.DiscountFixumLiability);
      // The combination discount follows the CPP product count: 3 gives the triple discount, 2 the
      // double discount, and any other count 1.
      SummaryUtils.UpdateDiscountsCPP(cache, prerequisites);
    }

    public override void Update(LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites)
    {
      // The formula service and the building state are located anew on each update.
      var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();

      // The building part is charged only when the building is insured as well.
      var cyYearPremiumNoCombination = formulaService.Resolve<YearPremiumNoCombination>().Execute<Currency>(liabilityLevel, ServiceLocator.Current.GetInstance<IBuildingState>().IsLiabilityInsurable);
      // The result is set on Proxy, not on this instance's auto-property.
      Proxy.YearPremium = formulaService.Resolve<YearPremium>().Execute<Currency>(cyYearPremiumNoCombination);

      // This reads Proxy.YearPremium, so it must follow the line above.
      Proxy.PayBack = formulaService.Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
    }

    /// <summary>
    /// Takes the current combination discount and recalculates. Called on the proxy, Update is
    /// intercepted, so UpdateCache reads it first.
    /// </summary>
    public void UpdateDiscounts(LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites)
    {
      Update(liabilityLevel, prerequisites);
    }

    public override Currency YearPremium
    {
      get;
      set;
    }

    public override Currency PayBack
    {
      get;
      set;
    }

    public override bool IsBusy
    {
      get;
      set;
    }

    public override ISummary Proxy
    {
      get;
      set;
    }
  }
}
