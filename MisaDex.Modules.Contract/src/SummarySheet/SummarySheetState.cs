/*
 * Holds the summary sheet's shared state: year premium, payback and after-discount premium for
 * each of Elmelia, CPP and DALNEVIO, plus product selection, per-product insured flags, insured
 * counts and the CPP minimal premium sum. All properties are auto-properties with no logic of
 * their own, so values change only when another component assigns them. The utDefault attributes
 * declare the starting value of each amount and flag.
 */
using MisaDex.Infrastructure.Interfaces;
using Melririx.Utils;
using MisaDex.Infrastructure;

namespace MisaDex.Modules.Contract.SummarySheet
{
    public class SummarySheetState : ISummarySheetState, IProductState
    {
        #region ISummarySheetState

        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumElmelia
        {
            get;
            set;
        }

        [utDefault(0, typeof(Currency))]
        public virtual Currency PayBackElmelia
        {
            get;
            set;
        }

        /// <summary>
        /// These summary figures are separate from the PayBackCPP values that SummaryCPP reads from
        /// the building, home and liability states, and SummaryCPP does not write them.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumCPP
        {
            get;
            set;
        }

        [utDefault(0, typeof(Currency))]
        public virtual Currency PayBackCPP
        {
            get;
            set;
        }

        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumDALNEVIO
        {
            get;
            set;
        }

        [utDefault(0, typeof(Currency))]
        public virtual Currency PayBackDALNEVIO
        {
            get;
            set;
        }

        #endregion

        #region IProductState Members

        /// <summary>
        /// Unlike the amounts and flags, it is not virtual and has no declared default, so it
        /// starts null.
        /// </summary>
        public IProductState Proxy
        {
            get;
            set;
        }

        /// <summary>
        /// All three products start selected. SummaryCPP and SummaryDALNEVIO count a product only when
        /// it has a premium.
        /// </summary>
        [utDefault(true)]
        public virtual bool IsHomeSelected
        {
            get;
            set;
        }

        [utDefault(true)]
        public virtual bool IsBuildingSelected
        {
            get;
            set;
        }

        [utDefault(true)]
        public virtual bool IsLiabilitySelected
        {
            get;
            set;
        }

        /// <summary>
        /// Insured flags default to false for every product and every suffix, while the selection
        /// flags above default to true.
        /// </summary>
        [utDefault(false)]
        public virtual bool IsHomeInsuredElmelia
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsBuildingInsuredElmelia
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsLiabilityInsuredElmelia
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsHomeInsuredCPP
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsBuildingInsuredCPP
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsLiabilityInsuredCPP
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsHomeInsuredDALNEVIO
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsBuildingInsuredDALNEVIO
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsLiabilityInsuredDALNEVIO
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsElmeliaInsurable { get; set; }
        [utDefault(false)]
        public virtual bool IsCPPInsurable { get; set; }
        [utDefault(false)]
        public virtual bool IsDALNEVIOInsurable { get; set; }

        /// <summary>
        /// The counts carry no utDefault, so they start at zero, the int default.
        /// </summary>
        public virtual int InsuredProductCountElmelia
        {
            get;
            set;
        }

        public virtual int InsuredProductCountCPP
        {
            get;
            set;
        }

        public virtual int InsuredProductCountDALNEVIO
        {
            get;
            set;
        }

        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumAfterDiscountElmelia
        {
            get;
            set;
        }

        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumAfterDiscountCPP
        {
            get;
            set;
        }

        [utDefault(0, typeof(Currency))]
        public virtual Currency YearPremiumAfterDiscountDALNEVIO
        {
            get;
            set;
        }

        [utDefault(false)]
        public virtual bool IsCalculation
        {
            get;
            set;
        }

        /// <summary>
        /// SummaryCPP.Update writes the sum of the included CPP product minimums here, but only on
        /// the path where results are shown, so a hidden result leaves the earlier value in place.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency MinimalPremiumSumCPP
        {
            get;
            set;
        }

        #endregion
    }
}
