/*
 * Holds the home-insurance values shared by the Elmelia, CPP and DALNEVIO products: premiums and
 * paybacks, insurability flags, base sum insured and security level, additional and overvoltage
 * amounts, and equipment sums. It contains no logic. Each value's starting point comes from its
 * utDefault attribute, and the properties are virtual like the other notifying state classes.
 */
using System.Collections.Generic;
using MisaDex.Infrastructure.Constants.Home;
using Melririx.Utils;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Formulas.Home.Elmelia;
using MisaDex.Formulas.Home.DALNEVIO;
using MisaDex.Formulas.Home.CPP;
using MisaDex.Formulas;
using MisaDex.Infrastructure.Services;
using CommonServiceLocator;
using MisaDex.Modules.Contract.Interfaces;
using MisaDex.Infrastructure.Constants;
using MisaDex.LocalData;

namespace MisaDex.Modules.Contract.Home
{
    /// <summary>
    /// Active product configuration shared for all products.
    /// </summary>
    public class HomeState : IHomeState, IProductState
    {
        #region Product "Shared"

        /// <summary>
        /// Each insurer has its own year premium and payback pair, all starting at zero.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumElmelia { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency PayBackElmelia { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumCPP { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency PayBackCPP { get; set; }


        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumDALNEVIO { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency PayBackDALNEVIO { get; set; }

        #endregion

        /// <summary>
        /// Normal proxy base.
        /// </summary>
        public IProductState Proxy
        {
            // Refers to the proxy wrapping this state, like the Proxy members of the other
            // classes.
            get;
            set;
        }

        #region Prerequisites

        /// <summary>
        /// Check if the building is insurable.
        /// </summary>
        [utDefault(true)]
        public virtual bool IsInsurable { get; set; }

        /// <summary>
        /// Unlike IsInsurable and IsCPPUnderLimit, liability insurability starts as false.
        /// </summary>
        [utDefault(false)]
        public virtual bool IsLiabilityInsurable { get; set; }

        [utDefault(true)]
        public virtual bool IsCPPUnderLimit { get; set; }

        #endregion

        #region overall Values

        /// <summary>
        /// The base sum insured starts at 100,000 rather than zero.
        /// </summary>
        [utDefault(100000, typeof(Currency))]
        public virtual Currency BaseSumInsured { get; set; }

        [utDefault(SecurityLevel.None)]
        public virtual SecurityLevel SecurityLevel { get; set; }

        #endregion
 
        #region Additional Insurance
        /// <summary>
        /// These sums start at zero and are kept per insurer for CPP and DALNEVIO, plus one shared
        /// additional sum.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency AdditionalInsuranceSumCPP { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency AdditionalInsuranceSumDALNEVIO { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency AdditionalSumInsured { get; set; }

        #endregion

        #region Overvoltage

        /// <summary>
        /// This is a single overvoltage amount, kept apart from the per-insurer limits and the CPP
        /// and DALNEVIO additional premiums below.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency Overvoltage { get; set; }


        /// <summary>
        /// All three insurers have an overvoltage limit, but only CPP and DALNEVIO have an
        /// additional-premium property, matching the overvoltage insurance class, which has no
        /// Elmelia premium.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency OvervoltageLimitElmelia { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency OvervoltageLimitCPP { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency OvervoltageLimitDALNEVIO { get; set; }


        [utDefault(0, typeof(Currency))]
        public virtual Currency OvervoltageAdditionalInsuranceCPP { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency OvervoltageAdditionalInsuranceDALNEVIO { get; set; }
        #endregion

        #region Equipment
        /// <summary>
        /// Equipment values are separate amounts that all default to zero.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency BuildingComponents { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Electonics { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Bikes { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Money { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Valuables { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Cameras { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency HistoricalArtifacts { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Leathers { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Pets { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Personal { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Commercial { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency GainfulActivity { get; set; }

        [utDefault(0, typeof(Currency))]
        public virtual Currency Prams { get; set; }

        /// <summary>
        /// The two dictionaries have neither utDefault nor an initializer, so they can be null
        /// until assigned.
        /// </summary>
        public virtual IDictionary<string, Currency> AdditionalInsurancesCPP { get; set; }

        public virtual IDictionary<string, Currency> AdditionalInsurancesDALNEVIO { get; set; }
        #endregion
    }
}
