/*
 * Holds one insurer's summary of a contract as a plain settable record implementing
 * IContractualDataSummary. It carries the location and tenancy details, then the sum insured,
 * yearly premium and pay-back figures for the building, home contents and liability, and finally
 * the overall totals. No property is computed or checked, and every member is virtual so a
 * subclass can override it.
 */
using System;
using MisaDex.LocalData;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Home;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.ContractualData.Model
{
    public class ContractualDataSummary : IContractualDataSummary
    {
        public virtual Company Company { get; set; }

        /// <summary>
        /// Set separately from Company; nothing here keeps the two in step.
        /// </summary>
        public virtual string CompanyString { get; set; }

        public virtual string City { get; set; }

        public virtual Inhabitancy Inhabitancy { get; set; }

        public virtual Maturity Maturity { get; set; }

        public virtual Currency Deductible { get; set; }

        public virtual Location HomeLocation { get; set; }

        public virtual Currency BuildingSumInsured { get; set; }

        public virtual DateTime BuildingDate { get; set; }

        public virtual Currency BuildingYearPremium { get; set; }

        public virtual Currency BuildingPayBack { get; set; }

        public virtual Currency HomeSumInsured { get; set; }

        public virtual SecurityLevel HomeSecurityLevel { get; set; }

        public virtual Currency HomeYearPremium { get; set; }

        public virtual Currency HomePayBack { get; set; }

        public virtual LiabilityLevel LiabilityLevel { get; set; }

        public virtual Currency LiabilityYearPremiumHome { get; set; }

        public virtual Currency LiabilityPayBackHome { get; set; }

        public virtual Currency LiabilityYearPremiumBuilding { get; set; }

        public virtual Currency LiabilityPayBackBuilding { get; set; }

        /// <summary>
        /// Assigned directly like the section premiums; nothing here keeps it equal to their sum.
        /// </summary>
        public virtual Currency YearPremium { get; set; }

        public virtual Currency PayBack { get; set; }
    }
}
