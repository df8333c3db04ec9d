/*
 * Prices the DALNEVIO liability insurance from the liability level alone. UpdateCache sets a
 * neutral liability discount and adds DALNEVIO's combination, overall and maturity discounts.
 * Update resolves the year premium for the level and derives the pay back, writing both through
 * Proxy.
 */
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;
using MisaDex.Formulas.Liability.DALNEVIO;
using CommonServiceLocator;

namespace MisaDex.Modules.Contract.Liability
{
  public class SummaryDALNEVIO : SummaryLiability
  {
    public SummaryDALNEVIO()
      : base("LI-CS") { }

    public override void UpdateCache(CoefficientCacheWrapper cache, LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites)
    {
      // DALNEVIO has no liability fixum, so the factor is 1.
      cache["discount_liability"] = 1f;
      // The combination discount applies only at exactly 2 DALNEVIO products.
      SummaryUtils.UpdateDiscountsDALNEVIO(cache, prerequisites);
    }

    public override void Update(LiabilityLevel liabilityLevel, IContractPrerequisites prerequisites)
    {
      var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();

      Proxy.YearPremium = formulaService.Resolve<YearPremium>().Execute<Currency>(liabilityLevel);

      // This reads Proxy.YearPremium, so it must run after the year premium has been set.
      Proxy.PayBack = formulaService.Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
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
