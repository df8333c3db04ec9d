/*
 * Prices the CPP household insurance. UpdateCache looks up tariff coefficients for the contract's
 * post code, flood risk, inhabitancy, security level and deductible and stores them by name in the
 * coefficient cache, together with the home discount and, through SummaryUtils, the combination,
 * overall and maturity discounts. Update does not read the cache itself; it chains formulas
 * resolved from the formula service. The risk and vandalism parts of the base sum and of the
 * additional sum are added into the basic insurance, the overvoltage rider is added to that, and
 * the year premium and the per-instalment pay back follow. Both results are written through Proxy.
 */
using System.Collections.Generic;
using System.Linq;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.LocalData;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;
using MisaDex.Formulas.Home.CPP;
using CommonServiceLocator;

namespace MisaDex.Modules.Contract.Home
{
    public class SummaryCPP : SummaryHome
    {
        public SummaryCPP()
            : base("HO-CP") { }

        public override void UpdateCache(CoefficientCacheWrapper cache, IHomeState state, IContractPrerequisites prerequisites, Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage)
        {
            var model = new TariffModel();
            // The post code must match exactly one tariff row. Single throws
            // InvalidOperationException on none or several, so an unknown post code stops the
            // update before any key is written. The row's TKey, not the post code, keys both
            // vandalism tables below.
            int nPostCodeKey = model.CPP_CfHome_PostCodes.Single(x => x.PostCode == prerequisites.PostCode).TKey;
            // Flood-excluded areas take row 4, otherwise the CPP flood zone is the row id.
            int nRiskId = prerequisites.Flooding == Flooding.FloodedAreaExclude ? 4 : (int)prerequisites.CPPFloodZone;

            // Worked example for nRiskId: with Flooding.FloodedAreaExclude the row is 4 whatever
            // the zone, otherwise a zone whose enum value is 2 reads row 2.
            cache["postcode_key"] = nPostCodeKey;
            cache["risk"] = model.CPP_CfHome_InsuranceRisks.Single(x => x.Id == nRiskId).Coefficient;
            // Both risk tables are read with the same nRiskId, so the basic and the additional
            // coefficient always come from the same row.
            cache["risk_additional"] = model.CPP_CfHome_InsuranceRiskAdds.Single(x => x.Id == nRiskId).Coefficient;
            cache["vandalism"] = model.CPP_CfHome_Vandalisms.Single(x => x.Id == nPostCodeKey).Coefficient;
            cache["vandalism_additional"] = model.CPP_CfHome_VandalismAdds.Single(x => x.Id == nPostCodeKey).Coefficient;
            // The inhabitancy enum and the row id are both cast to int, so the table ids must
            // follow the enum's numbering.
            cache["vandalism_discount"] = model.CPP_CfHome_VandalDiscounts.Single(x => (int)x.Id == (int)prerequisites.Inhabitancy).Coefficient;
            // The security discount comes from the household state, not from the contract
            // prerequisites.
            cache["security_discount"] = model.CPP_SecurityLevels.Single(x => x.LevelNumber == (int)state.SecurityLevel).Discount;
            cache["deductible"] = model.CPP_CfHome_Deductibles.Single(x => x.Amount == (decimal)prerequisites.Deductible).Coefficient;
            cache["discount_home"] = SummaryUtils.GetDiscountCPP(Discount.DiscountFixumHome);
            // This adds "discount", "discount_overall", "discount_maturity" and
            // "pay_back_count_coefficient". The combination discount depends on the CPP product
            // count: 3 gives the triple discount, 2 the double discount, and any other count 1.
            SummaryUtils.UpdateDiscountsCPP(cache, prerequisites);
        }

        public override void Update(IHomeState state, IContractPrerequisites prerequisites, Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage)
        {
            var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();

            // The basic risks and the vandalism of the basic and of the additional sums make up the
            // basic insurance.
            Currency cyBasicRisks = formulaService.Resolve<BasicRisksTZ>().Execute<Currency>(state.BaseSumInsured);
            // The additional sum is priced by its own risk and vandalism formulas rather than
            // being added to the base sum first.
            Currency cyBasicRisksAdditional = formulaService.Resolve<BasicRisksTZAdditionalInsurance>().Execute<Currency>(cyAdditionalInsuranceSum);
            Currency cyVandalism = formulaService.Resolve<VandalismRP>().Execute<Currency>(state.BaseSumInsured);
            Currency cyVandalismAdditional = formulaService.Resolve<VandalismRPAdditionalInsurance>().Execute<Currency>(cyAdditionalInsuranceSum);
            Currency cyBasicInsurance = formulaService.Resolve<BasicInsurance>().Execute<Currency>(cyBasicRisks + cyBasicRisksAdditional + cyVandalism + cyVandalismAdditional);

            // The overvoltage rider is kept out of the basic insurance and joins only at this
            // step.
            Currency cyYearPremiumNoCombination = formulaService.Resolve<YearPremiumNoCombination>().Execute<Currency>(cyBasicInsurance, cyAdditionalInsuranceOvervoltage);
            // The result is set on Proxy, not on this instance's own auto-property.
            Proxy.YearPremium = formulaService.Resolve<YearPremium>().Execute<Currency>(cyYearPremiumNoCombination);

            // This reads Proxy.YearPremium, so it must run after the year premium has been set.
            Proxy.PayBack = formulaService.Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
        }

        /// <summary>
        /// Takes the current combination discount (the insured product count may have changed) and
        /// recalculates. Called on the proxy, Update is intercepted, so UpdateCache reads it first.
        /// </summary>
        public void UpdateDiscounts(IHomeState state, IContractPrerequisites prerequisites)
        {
            // Both additional sums are passed as 0. A call through this overload therefore prices
            // the base sum alone, with no additional or overvoltage part.
            UpdateDiscounts(state, prerequisites, 0, 0);
        }

        public void UpdateDiscounts(IHomeState state, IContractPrerequisites prerequisites, Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage)
        {
            Update(state, prerequisites, cyAdditionalInsuranceSum, cyAdditionalInsuranceOvervoltage);
        }

        /// <summary>
        /// Plain auto-properties. Update never assigns YearPremium or PayBack on this instance,
        /// only on Proxy.
        /// </summary>
        public override IEnumerable<int> SecurityLevel
        {
            get;
            set;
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
