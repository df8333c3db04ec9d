/*
 * Computes the DALNEVIO year premium and payback from the building, home and liability premiums,
 * treating a null premium as an excluded product, and writes them to Proxy. Update sets the values
 * first and then clears them when CheckMinimumPayBack fails against the maturity's minimum from
 * the tariff data.
 */
using System;
using System.Linq;
using MisaDex.Infrastructure.Services;
using CommonServiceLocator;
using MisaDex.Infrastructure;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Infrastructure.Interfaces;
using SummaryFormulas = MisaDex.Formulas.SummarySheet;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Modules.Contract.Interfaces;
using Constants = MisaDex.Infrastructure.Constants;

namespace MisaDex.Modules.Contract.SummarySheet
{
    /// <summary>
    /// Summary sheet for the DALNEVIO insurer. Results are shown only while the payback meets the
    /// maturity's minimum.
    /// </summary>
    public class SummaryDALNEVIO : Abstract.SummarySheet
    {
        public override Currency YearPremium
        {
            get; set;
        }
        public override Currency PayBack
        {
            get; set;
        }

        public override bool IsBusy
        {
            get; set;
        }

        public SummaryDALNEVIO()
            : base("SU-CS")
        {
        }

        /// <summary>
        /// Adds nothing to the coefficient cache; the tariff data is read directly in
        /// CheckMinimumPayBack instead.
        /// </summary>
        public override void UpdateCache(CoefficientCacheWrapper cache, IContractPrerequisites prerequisites)
        {
        }

        public override void Update(IContractPrerequisites prerequisites)
        {
            Currency cyBuilding, cyHome, cyLiability;
            GetYearPremiumDALNEVIO(out cyBuilding, out cyHome, out cyLiability);

            var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();
            // A missing product enters both formulas as zero, and its state's payback is not read.
            Currency yearPremium = formulaService.Resolve<SummaryFormulas.DALNEVIO.YearPremium>().Execute<Currency>(cyHome ?? 0, cyBuilding ?? 0, cyLiability ?? 0);
            Currency payBack = formulaService.Resolve<SummaryFormulas.DALNEVIO.PayBack>().Execute<Currency>(cyBuilding == null ? Currency.Zero : ServiceLocator.Current.GetInstance<IBuildingState>().PayBackDALNEVIO, cyHome == null ? Currency.Zero : ServiceLocator.Current.GetInstance<IHomeState>().PayBackDALNEVIO, cyLiability == null ? Currency.Zero : ServiceLocator.Current.GetInstance<ILiabilityState>().PayBackDALNEVIO);

            // IsPayBackUnderLimit is reset to false before the check, so a result hidden by an
            // earlier call does not stay hidden once the payback meets the minimum again.
            Proxy.YearPremium = yearPremium;
            Proxy.PayBack = payBack;
            (Proxy as Abstract.SummarySheet).IsPayBackUnderLimit = false;

            //check minimum payBack limit
            if (!CheckMinimumPayBack(payBack, prerequisites.Maturity))
            {
                Proxy.YearPremium = null;
                Proxy.PayBack = null;
                (Proxy as Abstract.SummarySheet).IsPayBackUnderLimit = true;
            }
        }

        public override ISummary Proxy
        {
            get;
            set;
        }
        public override bool IsPayBackUnderLimit
        {
            get;
            set;
        }

        private bool CheckMinimumPayBack(Currency cyValue, Constants.Maturity maturity)
        {
            // A null payback fails the check, so its result is hidden.
            if (cyValue == null)
                return false;

            var context = new LocalData.TariffModel();
            // Single throws unless the maturity has exactly one DALNEVIO row.
            var minValue = context.DALNEVIO_Cf_Maturities.Single(x => x.Id == maturity).Minimum;

            // A null Minimum means no limit, and a payback equal to the minimum passes; for
            // example, a minimum of 500 passes 500 and fails 499.
            if (minValue != null && cyValue < (Currency)minValue)
                return false;

            return true;
        }
    }
}
