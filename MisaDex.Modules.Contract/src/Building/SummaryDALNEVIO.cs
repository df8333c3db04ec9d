/*
 * Computes the yearly building premium and payback for the DALNEVIO tariff. UpdateCache fills a
 * string-keyed coefficient cache from TariffModel tables. Update resolves formula objects through
 * IFormulaService, combines the basic, flood and vandalism parts into a year premium, and writes
 * the results to Proxy. IsInsurable gates Update on the flood prerequisites, and GetFlooding picks
 * the flood coefficient from the zone tables.
 */
using System.Linq;
using MisaDex.Formulas.Building.DALNEVIO;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.LocalData;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;
using CommonServiceLocator;
using Currency = MisaDex.Infrastructure.Currency;

namespace MisaDex.Modules.Contract.Building {
	public class SummaryDALNEVIO : SummaryBuilding {
		public SummaryDALNEVIO() : base("BU-CS") {
		}
		public override Currency YearPremium { get; set; }
		public override Currency PayBack { get; set; }
		public override bool IsBusy { get; set; }
		public override ISummary Proxy { get; set; }
		/// <summary>
		/// True when at least one of three things holds: a CPP zone other than TZContraindicated, a
		/// known Elmelia zone, or examined flooding evidence. It reads the prerequisites from the
		/// service locator, not from an argument.
		/// </summary>
		private bool IsInsurable() {
			var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
			return prerequisites.CPPFloodZone != CPPFloodZone.TZContraindicated ||
				prerequisites.ElmeliaFloodZone != ElmeliaFloodZone.Unknown ||
				prerequisites.Flooding == Flooding.ExaminedEvidence;
		}
		public override void UpdateCache(CoefficientCacheWrapper cache, Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites) {
			var tariff = new TariffModel();
			// Rows 1 to 3 hold the basic, the flood and the vandalism risk.
			cache["risk_main"] = tariff.DALNEVIO_CfBuilding_InsuranceRisks.Single(x => x.Id == 1).Coefficient;
			cache["risk_flood"] = tariff.DALNEVIO_CfBuilding_InsuranceRisks.Single(x => x.Id == 2).Coefficient;
			cache["risk_vandalism"] = tariff.DALNEVIO_CfBuilding_InsuranceRisks.Single(x => x.Id == 3).Coefficient;
			// Single throws unless exactly one deductible row has an amount equal to the chosen
			// deductible, so a deductible must match a table value.
			cache["deductible"] = tariff.DALNEVIO_CfBuilding_Deductibles.Single(x => x.Amount == (decimal)prerequisites.Deductible).Coefficient;
			cache["flooding"] = GetFlooding(prerequisites.Flooding, prerequisites.CPPFloodZone, prerequisites.ElmeliaFloodZone);
			// The fixed riders are stored as decimal amounts.
			cache["additional_leakingPrecipitation"] = tariff.DALNEVIO_AdditionalInsurance_Bs.Single(x => x.Description == "LeakingPrecipitation").Premium;
			cache["additional_damagedFacades"] = tariff.DALNEVIO_AdditionalInsurance_Bs.Single(x => x.Description == "DamagedFacades").Premium;
			cache["additional_overvoltage"] = tariff.DALNEVIO_AdditionalInsurance_Bs.Single(x => x.Description == "Overvoltage").Premium;
			// Set to 1f before SummaryUtils.UpdateDiscountsDALNEVIO receives the cache and the
			// prerequisites.
			cache["discount_building"] = 1f;
			SummaryUtils.UpdateDiscountsDALNEVIO(cache, prerequisites);
		}
		public override void Update(Currency cySumInsuredTotal, IBuildingState buildingState, IContractPrerequisites prerequisites) {
			// When the building is not insurable, both results are cleared and no formula runs.
			if (!IsInsurable()) {
				Proxy.YearPremium = null;
				Proxy.PayBack = null;
				return;
			}
			var cyBasicInsurance = ServiceLocator.Current.GetInstance<IFormulaService>()
				.Resolve<BasicInsurance>().Execute<Currency>(cySumInsuredTotal);
			var cyFloodInsurance = ServiceLocator.Current.GetInstance<IFormulaService>()
				.Resolve<FloodInsurance>().Execute<Currency>(cySumInsuredTotal, prerequisites.Flooding);
			var cyVandalismInsurance = ServiceLocator.Current.GetInstance<IFormulaService>()
				.Resolve<VandalismInsurance>().Execute<Currency>(cySumInsuredTotal);

			var cyYearPremium = ServiceLocator.Current.GetInstance<IFormulaService>()
				.Resolve<YearPremium>().Execute<Currency>(cyBasicInsurance, cyFloodInsurance, cyVandalismInsurance);

			if (buildingState.MainStructure == 0) { // Vybraný typ nemá konstrukci.
				Proxy.YearPremium = null;
			} else {
				Proxy.YearPremium = cyYearPremium;
			}

			// This runs even when the year premium was cleared above, so PayBack receives whatever
			// Proxy.YearPremium now holds, possibly null.
			Proxy.PayBack = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<PayBack>().Execute<Currency>(Proxy.YearPremium);
		}
		/// <summary>
		/// ExaminedEvidence yields 1f without reading the tariff. Otherwise the flooding value,
		/// cast to int, selects the row by Id, and a zone column is chosen. Example: Elmelia TZ4
		/// gives the row's TZ4; Elmelia Unknown with CPP TZ2 gives TZ2; Elmelia Unknown with CPP
		/// TZContraindicated gives 0f.
		/// </summary>
		private float? GetFlooding(Flooding flooding, CPPFloodZone cppFloodZone, ElmeliaFloodZone elmeliaFloodZone) {
			if (flooding == Flooding.ExaminedEvidence) return 1f;
			var tariff = new TariffModel();
			var dalnevio = tariff.DALNEVIO_CfBuilding_Floodings.Single(x => x.Id == (int)flooding);
			// An Elmelia zone takes precedence over the CPP zone. Only Elmelia has TZ4.
			if (elmeliaFloodZone != ElmeliaFloodZone.Unknown) {
				switch (elmeliaFloodZone) {
					case ElmeliaFloodZone.TZ1: return dalnevio.TZ1;
					case ElmeliaFloodZone.TZ2: return dalnevio.TZ2;
					case ElmeliaFloodZone.TZ3: return dalnevio.TZ3;
					case ElmeliaFloodZone.TZ4: return dalnevio.TZ4;
				}
			}
			// This is also reached when the Elmelia zone is known but is none of TZ1 to TZ4, so
			// the CPP zone decides in that case.
			switch (cppFloodZone) {
				case CPPFloodZone.TZ1: return dalnevio.TZ1;
				case CPPFloodZone.TZ2: return dalnevio.TZ2;
				case CPPFloodZone.TZ3: return dalnevio.TZ3;
				default: return 0f;
			}
		}
	}
}
