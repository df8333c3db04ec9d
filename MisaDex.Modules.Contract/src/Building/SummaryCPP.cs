/*
 * Rates the building for CPP. UpdateCache fills the given coefficient cache from the tariff
 * tables: a risk coefficient chosen by object type, by the main structure's sum range and by flood
 * zone; the vandalism coefficients and discount; the deductible coefficient; and the building and
 * combination discounts. Update chains the CPP formulas: the premiums of the main and other
 * structures, their premium without the combination discount, the year premium from that, and the
 * payback from the year premium. It writes the results through Proxy.
 */
using System.Linq;
using MisaDex.Formulas.Building.CPP;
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
	public class SummaryCPP : SummaryBuilding {
		public SummaryCPP() : base("BU-CP") {
		}
		public override Currency YearPremium { get; set; }
		public override Currency PayBack { get; set; }
		public override bool IsBusy { get; set; }
		public override ISummary Proxy { get; set; }
		public override void UpdateCache(CoefficientCacheWrapper cache, Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites) {
			var tariff = new TariffModel();
			decimal mainStructure = buildingState.MainStructure;
			// Apartments have their own risk table; the row is the one whose range holds the main structure.
			if (prerequisites.ObjectType == ObjectType.Apartment) {
				// Both bounds are inclusive, so the table's ranges must not overlap; a main
				// structure that falls in no range, or in two, makes Single throw.
				var risk = tariff.CPP_CfBuilding_InsuranceRisk_As.Single(x => x.SumInsuredMin <= mainStructure && mainStructure <= x.SumInsuredMax);
				// OtherStructures.GetRisk receives the matched row's four zone columns together
				// with the CPP flood zone and the flooding flag, and its result is stored as the
				// risk coefficient.
				cache["risk"] = OtherStructures.GetRisk(risk.TZ1, risk.TZ2, risk.TZ3, risk.TZ4, prerequisites.CPPFloodZone, prerequisites.Flooding);
			} else {
				var risk = tariff.CPP_CfBuilding_InsuranceRisk_Hs.Single(x => x.SumInsuredMin <= mainStructure && mainStructure <= x.SumInsuredMax);
				cache["risk"] = OtherStructures.GetRisk(risk.TZ1, risk.TZ2, risk.TZ3, risk.TZ4, prerequisites.CPPFloodZone, prerequisites.Flooding);
			}
			// Row 1 is the vandalism of the main structure, row 2 that of the other structures.
			cache["vandalism"] = tariff.CPP_CfBuilding_Vandalisms.Single(x => x.Id == 1).Coefficient;
			cache["vandalism_other"] = tariff.CPP_CfBuilding_Vandalisms.Single(x => x.Id == 2).Coefficient;
			// The discount row is the one whose Id equals the numeric value of the inhabitancy.
			cache["vandalism_discount"] = tariff.CPP_CfBuilding_VandalDiscounts.Single(x => (int)x.Id == (int)prerequisites.Inhabitancy).Coefficient;
			// The deductible must match an Amount exactly, otherwise Single throws.
			cache["deductible"] = tariff.CPP_CfBuilding_Deductibles.Single(x => x.Amount == (decimal)prerequisites.Deductible).Coefficient;
			cache["discount_building"] = SummaryUtils.GetDiscountCPP(Discount.DiscountFixumBuilding);
			// The combination discounts go into the same cache, after the fixed building discount.
			SummaryUtils.UpdateDiscountsCPP(cache, prerequisites);
		}
		public override void Update(Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites) {
			var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();
			var cyMainStructure = formulaService.Resolve<MainStructure>().Execute<Currency>(buildingState.MainStructure);
			// Unlike the main structure, the other structures are rated with the CPP flood zone
			// and the flooding flag.
			var cyOtherStructures = formulaService.Resolve<OtherStructures>().Execute<Currency>(SummaryUtils.GetOtherStructures(buildingState), prerequisites.CPPFloodZone, prerequisites.Flooding);
			var cyYearPremiumNoCombination = formulaService.Resolve<YearPremiumNoCombination>().Execute<Currency>(cyMainStructure, cyOtherStructures);

			Proxy.YearPremium = formulaService.Resolve<YearPremium>().Execute<Currency>(cyYearPremiumNoCombination);

			// This must run after YearPremium is set because it reads the proxy's value.
			Proxy.PayBack = formulaService.Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
		}
		/// <summary>
		/// Takes the current combination discount and recalculates. Called on the proxy, Update is
		/// intercepted, so UpdateCache reads it first.
		/// </summary>
		public void UpdateDiscounts(Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites) {
			Update(cySumInsuredTotal, buildingState, prerequisites);
		}
	}
}
