/*
 * Declares the household inputs on top of IProductState. It holds insurability flags, a base and
 * an additional sum insured with a security level, overvoltage amounts with limits for each
 * insurer name, and one amount for each kind of item.
 */
namespace MisaDex.Infrastructure.Interfaces
{
    using System.Collections.Generic;
    using MisaDex.Infrastructure.Constants.Home;

    /// <summary>
    /// Household insurance state, shared by the household views, the summaries and the contract.
    /// </summary>
    public interface IHomeState : IProductState
    {
        bool IsInsurable { get; set; }

        bool IsLiabilityInsurable { get; set; }

        Currency BaseSumInsured { get; set; }

        SecurityLevel SecurityLevel { get; set; }

        Currency AdditionalInsuranceSumCPP { get; set; }

        Currency AdditionalInsuranceSumDALNEVIO { get; set; }

        Currency AdditionalSumInsured { get; set; }

        /// <summary>
        /// Overvoltage has a limit for all three insurer names, but additional insurance only for
        /// CPP and DALNEVIO, the same as the additional insurance sums above.
        /// </summary>
        Currency Overvoltage { get; set; }

        Currency OvervoltageLimitElmelia { get; set; }

        Currency OvervoltageLimitCPP { get; set; }

        Currency OvervoltageLimitDALNEVIO { get; set; }

        Currency OvervoltageAdditionalInsuranceCPP { get; set; }

        Currency OvervoltageAdditionalInsuranceDALNEVIO { get; set; }

        Currency BuildingComponents { get; set; }

        Currency Electonics { get; set; }

        Currency Bikes { get; set; }

        Currency Money { get; set; }

        Currency Valuables { get; set; }

        Currency Cameras { get; set; }

        Currency HistoricalArtifacts { get; set; }

        Currency Leathers { get; set; }

        Currency Pets { get; set; }

        Currency Personal { get; set; }

        Currency Commercial { get; set; }

        Currency GainfulActivity { get; set; }

        Currency Prams { get; set; }

        /// <summary>
        /// Each dictionary maps a string key to an amount for one insurer name. The interface fixes
        /// neither the keys nor that the dictionary is non-null.
        /// </summary>
        IDictionary<string, Currency> AdditionalInsurancesCPP { get; set; }

        IDictionary<string, Currency> AdditionalInsurancesDALNEVIO { get; set; }
    }
}
