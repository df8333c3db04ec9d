/*
 * Declares the query side of a Telerik OpenAccess unit of work over tariff tables. Each property
 * returns an IQueryable of one entity type, so callers build LINQ filters that run only when the
 * result is enumerated. The entity sets are grouped by the name prefixes DALNEVIO_, CPP_ and
 * RENDATRA_, and a few shared sets such as HomeEquipmentTypes, Deductibles and CompanyDatas have
 * no prefix. Every property is get-only, and the interface adds no saving members of its own; any
 * such members come from the inherited IUnitOfWork.
 */
namespace MisaDex.LocalData
{
    #pragma warning disable 1591

	/// <summary>
	/// Because this interface extends IUnitOfWork, every implementation must supply both the
	/// inherited unit-of-work members and each typed query root below. Adding a property here
	/// breaks every existing implementation until it provides that property.
	/// </summary>
	public interface ITariffModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
	{
		/// <summary>
		/// Returns HomeEquipmentType rows, each carrying an Id, an EquipmentType and a Price, as a
		/// composable query.
		/// </summary>
		System.Linq.IQueryable<HomeEquipmentType> HomeEquipmentTypes { get;}
		/// <summary>
		/// CityPostCodes has no prefix, while the DALNEVIO_, CPP_ and RENDATRA_ groups each also keep their
		/// own postcode table.
		/// </summary>
		System.Linq.IQueryable<CityPostCode> CityPostCodes { get;}
		/// <summary>
		/// The DALNEVIO_ sets are not contiguous; more of them appear further down among the CPP_
		/// and building entries, so search by prefix rather than by position.
		/// </summary>
		System.Linq.IQueryable<DALNEVIO_CfHome_Flooding> DALNEVIO_CfHome_Floodings { get;}
		System.Linq.IQueryable<DALNEVIO_CfHome_Inhabitancy> DALNEVIO_CfHome_Inhabitancies { get;}
		System.Linq.IQueryable<DALNEVIO_CfHome_InsuranceRisk> DALNEVIO_CfHome_InsuranceRisks { get;}
		System.Linq.IQueryable<DALNEVIO_CfHome_PostCode> DALNEVIO_CfHome_PostCodes { get;}
		/// <summary>
		/// The CPP_ home sets begin here, and further CPP_ sets are mixed in with the DALNEVIO_ and
		/// RENDATRA_ ones below.
		/// </summary>
		System.Linq.IQueryable<CPP_CfHome_InsuranceRisk> CPP_CfHome_InsuranceRisks { get;}
		System.Linq.IQueryable<CPP_CfHome_Vandalism> CPP_CfHome_Vandalisms { get;}
		System.Linq.IQueryable<CPP_CfHome_PostCode> CPP_CfHome_PostCodes { get;}
		System.Linq.IQueryable<CPP_SecurityLevel> CPP_SecurityLevels { get;}
		System.Linq.IQueryable<CPP_CfHome_Deductible> CPP_CfHome_Deductibles { get;}
		System.Linq.IQueryable<DALNEVIO_CfHome_Deductible> DALNEVIO_CfHome_Deductibles { get;}
		System.Linq.IQueryable<CPP_AdditionalInsurance_In> CPP_AdditionalInsurance_Ins { get;}
		/// <summary>
		/// AdditionalInsurance has no group prefix and sits between the CPP_ _In and _Un sets.
		/// </summary>
		System.Linq.IQueryable<AdditionalInsurance> AdditionalInsurances { get;}
		System.Linq.IQueryable<CPP_AdditionalInsurance_Un> CPP_AdditionalInsurance_Uns { get;}
		System.Linq.IQueryable<DALNEVIO_AdditionalInsurance> DALNEVIO_AdditionalInsurances { get;}
		/// <summary>
		/// _El variants exist for CPP_ (both In and Un), DALNEVIO_ and RENDATRA_, and the
		/// AdditionalInsurance_El_Indices set below has no prefix.
		/// </summary>
		System.Linq.IQueryable<CPP_AdditionalInsurance_In_El> CPP_AdditionalInsurance_In_Els { get;}
		System.Linq.IQueryable<CPP_AdditionalInsurance_Un_El> CPP_AdditionalInsurance_Un_Els { get;}
		System.Linq.IQueryable<DALNEVIO_AdditionalInsurance_El> DALNEVIO_AdditionalInsurance_Els { get;}
		System.Linq.IQueryable<AdditionalInsurance_El_Index> AdditionalInsurance_El_Indices { get;}
		System.Linq.IQueryable<CPP_Cf_Maturity> CPP_Cf_Maturities { get;}
		System.Linq.IQueryable<DALNEVIO_Cf_Maturity> DALNEVIO_Cf_Maturities { get;}
		System.Linq.IQueryable<DALNEVIO_CfBuilding_InsuranceRisk> DALNEVIO_CfBuilding_InsuranceRisks { get;}
		System.Linq.IQueryable<DALNEVIO_CfBuilding_Flooding> DALNEVIO_CfBuilding_Floodings { get;}
		System.Linq.IQueryable<DALNEVIO_CfBuilding_Deductible> DALNEVIO_CfBuilding_Deductibles { get;}
		System.Linq.IQueryable<CPP_CfBuilding_Deductible> CPP_CfBuilding_Deductibles { get;}
		/// <summary>
		/// CPP_ building insurance risk is split into three sets: one suffixed _H, one suffixed _A
		/// and one with no suffix.
		/// </summary>
		System.Linq.IQueryable<CPP_CfBuilding_InsuranceRisk_H> CPP_CfBuilding_InsuranceRisk_Hs { get;}
		System.Linq.IQueryable<CPP_CfBuilding_InsuranceRisk_A> CPP_CfBuilding_InsuranceRisk_As { get;}
		System.Linq.IQueryable<CPP_CfBuilding_InsuranceRisk> CPP_CfBuilding_InsuranceRisks { get;}
		System.Linq.IQueryable<CPP_CfBuilding_Vandalism> CPP_CfBuilding_Vandalisms { get;}
		System.Linq.IQueryable<DALNEVIO_Liability_YearPremium> DALNEVIO_Liability_YearPremia { get;}
		System.Linq.IQueryable<CPP_Liability_YearPremium> CPP_Liability_YearPremia { get;}
		System.Linq.IQueryable<CPP_Discount> CPP_Discounts { get;}
		System.Linq.IQueryable<DALNEVIO_Discount> DALNEVIO_Discounts { get;}
		System.Linq.IQueryable<RENDATRA_CfBuilding_InsuranceRisk> RENDATRA_CfBuilding_InsuranceRisks { get;}
		/// <summary>
		/// Unlike its neighbours, this property keeps the singular type name RENDATRA_Cf_Bonus
		/// instead of a plural, so callers must use that exact name.
		/// </summary>
		System.Linq.IQueryable<RENDATRA_Cf_Bonus> RENDATRA_Cf_Bonus { get;}
		System.Linq.IQueryable<RENDATRA_CfBuilding_Deductible> RENDATRA_CfBuilding_Deductibles { get;}
		System.Linq.IQueryable<RENDATRA_Cf_Maturity> RENDATRA_Cf_Maturities { get;}
		System.Linq.IQueryable<RENDATRA_Home_PostCode> RENDATRA_Home_PostCodes { get;}
		System.Linq.IQueryable<RENDATRA_CfHome_Risk_House> RENDATRA_CfHome_Risk_Houses { get;}
		System.Linq.IQueryable<RENDATRA_CfHome_Risk_Apartment> RENDATRA_CfHome_Risk_Apartments { get;}
		System.Linq.IQueryable<RENDATRA_CfHome_Deductible> RENDATRA_CfHome_Deductibles { get;}
		System.Linq.IQueryable<RENDATRA_Liability_YearPremium> RENDATRA_Liability_YearPremia { get;}
		System.Linq.IQueryable<RENDATRA_Discount> RENDATRA_Discounts { get;}
		System.Linq.IQueryable<RENDATRA_AdditionalInsurance_El> RENDATRA_AdditionalInsurance_Els { get;}
		System.Linq.IQueryable<RENDATRA_AdditionalInsurance> RENDATRA_AdditionalInsurances { get;}
		/// <summary>
		/// Deductibles and CompanyDatas carry no group prefix and exist alongside the per-group
		/// deductible sets.
		/// </summary>
		System.Linq.IQueryable<Deductible> Deductibles { get;}
		System.Linq.IQueryable<CompanyData> CompanyDatas { get;}
		System.Linq.IQueryable<CPP_CfHome_VandalDiscount> CPP_CfHome_VandalDiscounts { get;}
		System.Linq.IQueryable<CPP_CfBuilding_VandalDiscount> CPP_CfBuilding_VandalDiscounts { get;}
		System.Linq.IQueryable<CPP_CfHome_InsuranceRiskAdd> CPP_CfHome_InsuranceRiskAdds { get;}
		System.Linq.IQueryable<CPP_CfHome_VandalismAdd> CPP_CfHome_VandalismAdds { get;}
		/// <summary>
		/// CPP_ keeps separate _B and _H yearly premium sets in addition to
		/// CPP_Liability_YearPremia. The DALNEVIO_AdditionalInsurance sets at the end use the same
		/// _B and _H suffixes.
		/// </summary>
		System.Linq.IQueryable<CPP_Liability_B_YearPremium> CPP_Liability_B_YearPremia { get;}
		System.Linq.IQueryable<CPP_Liability_H_YearPremium> CPP_Liability_H_YearPremia { get;}
		/// <summary>
		/// There are four BuildingCalculator_ sets, for House, Cottage, Apartment and Other, and
		/// none of them has a group prefix.
		/// </summary>
		System.Linq.IQueryable<BuildingCalculator_House> BuildingCalculator_Houses { get;}
		System.Linq.IQueryable<BuildingCalculator_Cottage> BuildingCalculator_Cottages { get;}
		System.Linq.IQueryable<BuildingCalculator_Apartment> BuildingCalculator_Apartments { get;}
		System.Linq.IQueryable<BuildingCalculator_Other> BuildingCalculator_Others { get;}
		System.Linq.IQueryable<DALNEVIO_AdditionalInsurance_B> DALNEVIO_AdditionalInsurance_Bs { get;}
		System.Linq.IQueryable<DALNEVIO_AdditionalInsurance_H> DALNEVIO_AdditionalInsurance_Hs { get;}
	}
	
#pragma warning restore 1591
}
