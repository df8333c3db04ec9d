/*
 * Declares one insurer's offer as the contract form shows it. It holds the company and the common
 * choices, then the sum insured, year premium and payback for the building and the household. It
 * also holds the liability premiums, split by household and building, and the overall premium and
 * payback.
 */
namespace MisaDex.Infrastructure.Interfaces
{
    using System;
    using MisaDex.Infrastructure.Constants;
    using MisaDex.Infrastructure.Constants.Home;
    using MisaDex.Infrastructure.Constants.Liability;

    /// <summary>
    /// Summary of the chosen insurer's offer shown on the contract form.
    /// </summary>
    public interface IContractualDataSummary
    {
        /// <summary>
        /// Company and CompanyString are set independently; nothing in the interface keeps the text
        /// in step with the enum.
        /// </summary>
        Company Company { get; set; }

        string CompanyString { get; set; }

        string City { get; set; }

        Inhabitancy Inhabitancy { get; set; }

        Maturity Maturity { get; set; }

        Currency Deductible { get; set; }

        Location HomeLocation { get; set; }

        Currency BuildingSumInsured { get; set; }

        DateTime BuildingDate { get; set; }

        Currency BuildingYearPremium { get; set; }

        Currency BuildingPayBack { get; set; }

        Currency HomeSumInsured { get; set; }

        SecurityLevel HomeSecurityLevel { get; set; }

        Currency HomeYearPremium { get; set; }

        Currency HomePayBack { get; set; }

        LiabilityLevel LiabilityLevel { get; set; }

        /// <summary>
        /// The liability is split into a household part and a building part, like ILiabilityState's
        /// fields, but only for the one chosen company.
        /// </summary>
        Currency LiabilityYearPremiumHome { get; set; }

        Currency LiabilityPayBackHome { get; set; }

        Currency LiabilityYearPremiumBuilding { get; set; }

        Currency LiabilityPayBackBuilding { get; set; }

        Currency YearPremium { get; set; }

        Currency PayBack { get; set; }
    }
}
