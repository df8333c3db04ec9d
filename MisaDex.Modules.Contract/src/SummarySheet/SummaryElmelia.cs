/*
 * Computes the combined Elmelia yearly premium and payback for the summary sheet registered as
 * "SU-AL". Update gets the building, home and liability yearly premiums, feeds them to the
 * YearPremium and PayBack formulas resolved through the service locator, and writes both results
 * to Proxy.
 */
using CommonServiceLocator;

using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;

using MisaDex.Formulas.SummarySheet.Elmelia;
using MisaDex.Vault;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Interfaces;

using Melririx.Utils.Aop;

namespace MisaDex.Modules.Contract.SummarySheet
{
    public class SummaryElmelia : Abstract.SummarySheet
    {
        public SummaryElmelia()
            : base("SU-AL")
        {

        }

        /// <summary>
        /// Deliberately empty, so this sheet contributes nothing to the coefficient cache.
        /// </summary>
        public override void UpdateCache(CoefficientCacheWrapper cache, IContractPrerequisites prerequisites)
        {
        }
        
        public override void Update(IContractPrerequisites prerequisites)
        {
            Currency? buildingYear, homeYear, liabilityYear;

            this.GetYearPremiumElmelia(out buildingYear, out homeYear, out liabilityYear);

            // Missing premiums count as zero; note the argument order is home, building,
            // liability. Example: only building at 100 gives Execute(0, 100, 0).
            Currency? elmeliaYearPremium = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<YearPremium>().Execute<Currency>(homeYear??0, buildingYear??0, liabilityYear??0);

            // A product's state service is resolved for its payback only when that product has a
            // yearly premium; otherwise Currency.Zero is passed.
            Currency? elmeliaPayBack = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<PayBack>().Execute<Currency>(buildingYear == null ? Currency.Zero : ServiceLocator.Current.GetInstance<IBuildingState>().PayBackElmelia,
                                                                                                                                   homeYear == null ? Currency.Zero : ServiceLocator.Current.GetInstance<IHomeState>().PayBackElmelia,
                                                                                                                                   liabilityYear == null ? Currency.Zero : ServiceLocator.Current.GetInstance<ILiabilityState>().PayBackElmelia);

            // Proxy must be assigned before Update runs, or these assignments throw.
            this.Proxy.YearPremium = elmeliaYearPremium;
            this.Proxy.PayBack = elmeliaPayBack;
        }

        public override Currency? YearPremium { get; set; }

        public override Currency? PayBack { get; set; }

        public override bool IsBusy { get; set; }

        public override ISummary Proxy { get;  set; }

        public override bool IsPayBackUnderLimit { get; set; }
    }
}
