/*
 * Computes the Elmelia home product summary, constructed with the code "HO-AL". UpdateCache writes
 * the risk, bonus, deductible and discount coefficients from the tariff model into the coefficient
 * cache. Update then sets YearPremium from the base sum insured and PayBack from that premium, or
 * clears both when the Elmelia flood zone is Unknown. Results are written through Proxy.
 */
using System;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Building;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Services;
using MisaDex.LocalData;
using MisaDex.Modules.Contract.Abstract;
using CommonServiceLocator;
using MisaDex.Modules.Contract.Interfaces;
using MisaDex.Infrastructure.Interfaces;
using System.Linq;
using MisaDex.Formulas.Home.Elmelia;
using System.Collections.Generic;
using MisaDex.Formulas.Home;

namespace MisaDex.Modules.Contract.Home
{
    public class SummaryElmelia : SummaryHome
    {
        public SummaryElmelia()
            : base("HO-AL") { }

        bool IsInsurable()
        {
            // Only an Unknown Elmelia flood zone makes the home uninsurable. The prerequisites
            // come from the service locator, not from the argument given to Update.
            return !(ServiceLocator.Current.GetInstance<IContractPrerequisites>().ElmeliaFloodZone == ElmeliaFloodZone.Unknown);
        }

        public override void UpdateCache(CoefficientCacheWrapper cache, IHomeState state, IContractPrerequisites prerequisites, Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage)
        {
            var model = new TariffModel();
            // The post code, object type, flood zone and location together choose one risk
            // coefficient.
            cache["risk"] = GetRisk(prerequisites.PostCode, prerequisites.ObjectType, prerequisites.ElmeliaFloodZone, prerequisites.Location);
            // Single throws if the bonus level or deductible amount has no row, or has more than
            // one.
            cache["bonus"] = model.RENDATRA_Cf_Bonus.Single(x => x.Id == prerequisites.Bonus).Coefficient;
            // A deductible without a coefficient is not offered, so YearPremium gives no premium.
            cache["deductible"] = model.RENDATRA_CfHome_Deductibles.Single(x => x.Amount == (decimal)prerequisites.Deductible).Coefficient;
            // The home discount starts at 1f before the Elmelia discount helper updates the cache.
            cache["discount_home"] = 1f;
            SummaryUtils.UpdateDiscountsElmelia(cache, prerequisites);
        }

        public override void Update(IHomeState state, IContractPrerequisites prerequisites, Currency cyAdditionalInsuranceSum, Currency cyAdditionalInsuranceOvervoltage)
        {
            // When the home is uninsurable, null is written to both results instead of zero, so no
            // premium is shown.
            if (!IsInsurable())
            {
                Proxy.YearPremium = null;
                Proxy.PayBack = null;
                return;
            }

            // The premium is calculated before PayBack, which reads the value just written to
            // Proxy.YearPremium. Proxy must be set before Update is called.
            Proxy.YearPremium = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<YearPremium>().Execute<Currency>(state.BaseSumInsured);

            Proxy.PayBack = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
        }

        private float GetRisk(int nPostCode, ObjectType objectType, ElmeliaFloodZone floodZone, Location location)
        {
            var model = new TariffModel();

            // The post code lookup runs before any flood-zone check, so an unknown post code
            // throws even when the flood zone is Unknown.
            int nRiskZone = model.RENDATRA_Home_PostCodes.Single(x => x.PostCode == nPostCode).RiskZone;

            if (objectType == ObjectType.House)
            {
                RENDATRA_CfHome_Risk_House house = model.RENDATRA_CfHome_Risk_Houses.Single(x => x.Risk == nRiskZone);
                // For houses: TZ1 uses A and TZ4 uses C. TZ2 and TZ3 use B1 and B2 unless the
                // location is within the excluded area, where A is used instead. For example, a
                // house in TZ2 outside the excluded area gets B1.
                switch (floodZone)
                {
                    case ElmeliaFloodZone.Unknown: return 0f;
                    case ElmeliaFloodZone.TZ1: return house.A;
                    case ElmeliaFloodZone.TZ2: return (location == Location.WithinExcludedArea) ? house.A : house.B1;
                    case ElmeliaFloodZone.TZ3: return (location == Location.WithinExcludedArea) ? house.A : house.B2;
                    case ElmeliaFloodZone.TZ4: return house.C;
                }
            }
            else if (objectType == ObjectType.Apartment)
            {
                RENDATRA_CfHome_Risk_Apartment apartment = model.RENDATRA_CfHome_Risk_Apartments.Single(x => x.Risk == nRiskZone);
                switch (floodZone)
                {
                    // For apartments, Unknown breaks out of the switch and falls through to the 0f
                    // return below, giving the same result as for houses.
                    case ElmeliaFloodZone.Unknown: break;
                    case ElmeliaFloodZone.TZ1: return apartment.A;
                    case ElmeliaFloodZone.TZ2: return (location == Location.WithinExcludedArea) ? apartment.A : apartment.B1;
                    case ElmeliaFloodZone.TZ3: return (location == Location.WithinExcludedArea) ? apartment.A : apartment.B2;
                    case ElmeliaFloodZone.TZ4: return apartment.C;
                }
            }

            // Object types other than House and Apartment also get a risk of 0f.
            return 0f;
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

        /// <summary>
        /// Update writes its results through this reference, not through the instance's own
        /// properties.
        /// </summary>
        public override ISummary Proxy
        {
            get;
            set;
        }
    }
}
