/*
 * Rates the building for Elmelia. UpdateCache stores two risk coefficients from the RENDATRA
 * building risk table, one for the object type and one for other structures, with each column
 * picked by GetRisk from the Elmelia flood zone and the location. It also stores the bonus, the
 * deductible, a building discount fixed at 1 and the Elmelia discounts. Update prices the main and
 * other structures and passes both straight to the YearPremium formula, with no separate
 * combination step as in CPP, then derives the payback.
 */
using System.Linq;
using MisaDex.Formulas.Building.Elmelia;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Building;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.LocalData;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;
using CommonServiceLocator;
using Currency = MisaDex.Infrastructure.Currency;

namespace MisaDex.Modules.Contract.Building {
	public class SummaryElmelia : SummaryBuilding {
		public SummaryElmelia() : base("BU-AL") {
		}
		public override Currency YearPremium { get; set; }
		public override Currency PayBack { get; set; }
		public override bool IsBusy { get; set; }
		public override ISummary Proxy { get; set; }
		public override void UpdateCache(CoefficientCacheWrapper cache, Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites) {
			var tariff = new TariffModel();
			// The main structure is rated by its object type, the other structures by the row of ObjectType.Other.
			cache["risk"] = GetRisk(tariff.RENDATRA_CfBuilding_InsuranceRisks.Single(x => x.ObjectType == prerequisites.ObjectType), prerequisites.ElmeliaFloodZone, prerequisites.Location);
			cache["risk_other"] = GetRisk(tariff.RENDATRA_CfBuilding_InsuranceRisks.Single(x => x.ObjectType == ObjectType.Other), prerequisites.ElmeliaFloodZone, prerequisites.Location);
			// The bonus row's Id must equal the contract's bonus, otherwise Single throws.
			cache["bonus"] = tariff.RENDATRA_Cf_Bonus.Single(x => x.Id == prerequisites.Bonus).Coefficient;
			// A deductible without a coefficient is not offered, so YearPremium gives no premium.
			cache["deductible"] = tariff.RENDATRA_CfBuilding_Deductibles.Single(x => x.Amount == (decimal)prerequisites.Deductible).Coefficient;
			// Fixed at 1 here, whereas CPP reads its building discount from the tariff.
			cache["discount_building"] = 1f;
			SummaryUtils.UpdateDiscountsElmelia(cache, prerequisites);
		}
		public override void Update(Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites) {
			var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();
			var cyMainStructure = formulaService.Resolve<MainStructure>().Execute<Currency>(buildingState.MainStructure);
			// Only the structures are passed; their flood-zone risk is stored as risk_other in
			// UpdateCache.
			var cyOtherStructures = formulaService.Resolve<OtherStructures>().Execute<Currency>(SummaryUtils.GetOtherStructures(buildingState));

			Proxy.YearPremium = formulaService.Resolve<YearPremium>().Execute<Currency>(cyMainStructure, cyOtherStructures);

			// This must run after YearPremium is set because it reads the proxy's value.
			Proxy.PayBack = formulaService.Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
		}
		private float GetRisk(RENDATRA_CfBuilding_InsuranceRisk risk, ElmeliaFloodZone floodZone, Location location) {
			// The flood zone picks the column as for the household; an unknown zone gives 0.
			switch (floodZone) {
				case ElmeliaFloodZone.TZ1: return risk.A;
				// Example: TZ2 inside the excluded area takes column A and elsewhere B1; TZ3 works
				// the same way with B2, and TZ4 takes C whatever the location.
				case ElmeliaFloodZone.TZ2: return (location == Location.WithinExcludedArea) ? risk.A : risk.B1;
				case ElmeliaFloodZone.TZ3: return (location == Location.WithinExcludedArea) ? risk.A : risk.B2;
				case ElmeliaFloodZone.TZ4: return risk.C;
				default: return 0f;
			}
		}
	}
}
