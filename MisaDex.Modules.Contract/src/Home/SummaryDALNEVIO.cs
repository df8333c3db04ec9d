/*
 * Prices the DALNEVIO household insurance. UpdateCache reads into the cache the main, flood and
 * vandalism risk coefficients, the inhabitancy, deductible and post-code coefficients, a flooding
 * coefficient chosen by GetFlooding, and two fixed rider premiums. It also sets a neutral home
 * discount and adds DALNEVIO's combination, overall and maturity discounts. Update prices basic,
 * flood and vandalism insurance from the base and additional sums, adds them into the year premium
 * and derives the pay back from it, writing both through Proxy. GetFlooding prefers the Elmelia
 * flood zone when it is known and otherwise uses the CPP zone.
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
using MisaDex.Formulas.Home.DALNEVIO;
using CommonServiceLocator;

namespace MisaDex.Modules.Contract.Home
{
    public class SummaryDALNEVIO : SummaryHome
    {
        public SummaryDALNEVIO()
            : base("HO-CS") { }

        public override void UpdateCache(CoefficientCacheWrapper cache, IHomeState state, IContractPrerequisites prerequisites, Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage)
        {
            // A fresh TariffModel is created on each cache update.
            var model = new TariffModel();
            // Rows 1 to 3 hold the basic, the flood and the vandalism risk.
            cache["risk_main"] = model.DALNEVIO_CfHome_InsuranceRisks.Single(x => x.Id == 1).Coefficient;
            cache["risk_flood"] = model.DALNEVIO_CfHome_InsuranceRisks.Single(x => x.Id == 2).Coefficient;
            cache["risk_vandalism"] = model.DALNEVIO_CfHome_InsuranceRisks.Single(x => x.Id == 3).Coefficient;
            cache["inhabitancy"] = model.DALNEVIO_CfHome_Inhabitancies.Single(x => x.Id == (int)prerequisites.Inhabitancy).Coefficient;
            cache["deductible"] = model.DALNEVIO_CfHome_Deductibles.Single(x => x.Amount == (decimal)prerequisites.Deductible).Coefficient;
            // The post code must occur exactly once in the table, or Single throws and the keys
            // after this line stay unset.
            cache["post_code"] = model.DALNEVIO_CfHome_PostCodes.Single(x => x.PostCode == prerequisites.PostCode).Coefficient;
            cache["flooding"] = GetFlooding(model, prerequisites.Flooding, prerequisites.CPPFloodZone, prerequisites.ElmeliaFloodZone);
            // The fixed riders are stored as decimal amounts.
            cache["additional_overvoltage"] = model.DALNEVIO_AdditionalInsurance_Hs.Single(x => x.Description == "Overvoltage").Premium;
            cache["additional_leakingPrecipitation"] = model.DALNEVIO_AdditionalInsurance_Hs.Single(x => x.Description == "LeakingPrecipitation").Premium;
            // Where CPP reads a tariff fixum for the home discount, DALNEVIO uses 1.
            cache["discount_home"] = 1f;
            // DALNEVIO's combination discount applies only when exactly 2 products are insured;
            // any other count gives 1.
            SummaryUtils.UpdateDiscountsDALNEVIO(cache, prerequisites);
        }

        public override void Update(IHomeState state, IContractPrerequisites prerequisites, Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage)
        {
            var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();

            Currency cyBasicInsurance = formulaService.Resolve<BasicInsurance>().Execute<Currency>(state.BaseSumInsured, cyAdditionalInsuranceSum);
            // Flood pricing also depends on the contract's flooding category, which the other two
            // parts do not receive.
            Currency cyFloodInsurance = formulaService.Resolve<FloodInsurance>().Execute<Currency>(state.BaseSumInsured, cyAdditionalInsuranceSum, prerequisites.Flooding);
            Currency cyVandalismInsurance = formulaService.Resolve<VandalismInsurance>().Execute<Currency>(state.BaseSumInsured, cyAdditionalInsuranceSum);

            // The year premium is made from the three separately priced parts.
            Proxy.YearPremium = formulaService.Resolve<YearPremium>().Execute<Currency>(cyBasicInsurance, cyFloodInsurance, cyVandalismInsurance);

            // This reads Proxy.YearPremium, so it must follow the line above.
            Proxy.PayBack = formulaService.Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
        }

        private float? GetFlooding(TariffModel tariff, Flooding flooding, CPPFloodZone cppFloodZone, ElmeliaFloodZone elmeliaFloodZone)
        {
            // The same choice of zone column as the building flooding.
            var dalnevio = tariff.DALNEVIO_CfHome_Floodings.Single(x => x.Id == (int)flooding);
            // A known Elmelia zone takes precedence. For example, Elmelia TZ2 with CPP TZ3 reads
            // the TZ2 column. An Elmelia value outside TZ1 to TZ4 leaves the inner switch and
            // falls through to the CPP zone.
            if (elmeliaFloodZone != ElmeliaFloodZone.Unknown)
            {
                switch (elmeliaFloodZone)
                {
                    case ElmeliaFloodZone.TZ1: return dalnevio.TZ1;
                    case ElmeliaFloodZone.TZ2: return dalnevio.TZ2;
                    case ElmeliaFloodZone.TZ3: return dalnevio.TZ3;
                    case ElmeliaFloodZone.TZ4: return dalnevio.TZ4;
                }
            }
            // The CPP zone maps only TZ1 to TZ3. Any other CPP value gives 0, so with an unknown
            // Elmelia zone and no matching CPP zone the flooding coefficient is 0.
            switch (cppFloodZone)
            {
                case CPPFloodZone.TZ1: return dalnevio.TZ1;
                case CPPFloodZone.TZ2: return dalnevio.TZ2;
                case CPPFloodZone.TZ3: return dalnevio.TZ3;
                default: return 0f;
            }
        }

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
