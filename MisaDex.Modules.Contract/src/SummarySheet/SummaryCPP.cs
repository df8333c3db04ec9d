/*
 * Computes the CPP summary: the year premium and payback for the building, home and liability
 * products that have a premium, hidden when they fall below per-product minimums. Update treats a
 * null premium as a product left out and compares the formula's year premium with the sum of the
 * included products' maturity minimums. At or below that sum, the minimums replace the premium and
 * each included product gets a minimal-premium event. Above it, discount-update events fire and
 * the premiums and paybacks are read again. Results go to Proxy, while UpdateCache separately
 * stores the maturity coefficient.
 */
using System;
using System.Linq;
using MisaDex.Infrastructure.Services;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Events;
using Unity;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using SummaryFormulas = MisaDex.Formulas.SummarySheet;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Modules.Contract.Interfaces;
using Constants = MisaDex.Infrastructure.Constants;

namespace MisaDex.Modules.Contract.SummarySheet
{
    public class SummaryCPP : Abstract.SummarySheet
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

        public SummaryCPP()
            : base("SU-CP")
        {
        }

        public override void UpdateCache(CoefficientCacheWrapper cache, IContractPrerequisites prerequisites)
        {
            var context = new LocalData.TariffModel();
            // Single throws when the tariff table has no row, or more than one, for the
            // prerequisites' maturity, so every maturity in use needs exactly one CPP coefficient
            // row.
            cache["maturity"] = context.CPP_Cf_Maturities.Single(x => x.Id == prerequisites.Maturity).Coefficient;
        }

        public override void Update(IContractPrerequisites prerequisites)
        {
            Currency cyBuilding, cyHome, cyLiability;
            // A null out value marks a product that is not included; a non-null one is counted
            // even when it is zero.
            GetYearPremiumCPP(out cyBuilding, out cyHome, out cyLiability);

            var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();
            // Missing products enter the formula as zero, and the arguments go in home, building,
            // liability order.
            Currency yearPremium = formulaService.Resolve<SummaryFormulas.CPP.YearPremium>().Execute<Currency>(cyHome ?? Currency.Zero, cyBuilding ?? Currency.Zero, cyLiability ?? Currency.Zero);

            // minimalSum adds the minimums of all included products, while minimalProductPremium
            // keeps the largest single one; for example, building 100 and home 150 with no
            // liability give 250 and 150.
            Currency minimalSum = 0;
            
            //minimal premiums for selected products
            Currency minimalBuilding = Currency.Zero, minimalHome = Currency.Zero, minimalLiability = Currency.Zero;
            Currency minimalProductPremium = Currency.Zero;
            var context = new LocalData.TariffModel();

            if (cyBuilding != null)
            {
                minimalBuilding = SummaryUtils.GetMinimumBuildingPremiumCPP(prerequisites.Maturity);
                minimalSum += minimalBuilding;
                if (minimalBuilding > minimalProductPremium)
                {
                    minimalProductPremium = minimalBuilding;
                }
            }
            if (cyHome != null)
            {
                minimalHome = SummaryUtils.GetMinimumHomePremiumCPP(prerequisites.Maturity);
                minimalSum += minimalHome;
                if (minimalHome > minimalProductPremium)
                {
                    minimalProductPremium = minimalHome;
                }
            }
            if (cyLiability != null)
            {
                minimalLiability = SummaryUtils.GetMinimumLiabilityPremiumCPP(prerequisites.Maturity);
                minimalSum += minimalLiability;
                if (minimalLiability > minimalProductPremium)
                {
                    minimalProductPremium = minimalLiability;
                }
            }

            Currency payBackComparation = Currency.Zero;

            //if yearPremium is equal or lower than minimal premium for selected products, use minimal premiums instead of selected premiums
            if (yearPremium != null && yearPremium <= minimalSum)
            {
                // With no product included, both minimum values stay zero, so a zero year premium
                // lands in this branch too and publishes no event.
                if (cyBuilding != null)
                {
                    ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(Infrastructure.ScopedEventAggregators.ContractViewEventAggregator).GetEvent<Infrastructure.Events.Contract.MinimalBuildingPremiumCPPEvent>().Publish(null);
                }
                if (cyHome != null)
                {
                    ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(Infrastructure.ScopedEventAggregators.ContractViewEventAggregator).GetEvent<Infrastructure.Events.Contract.MinimalHomePremiumCPPEvent>().Publish(null);
                }
                if (cyLiability != null)
                {
                    ServiceLocator.Current.GetInstance<IUnityContainer>().Resolve<IEventAggregator>(Infrastructure.ScopedEventAggregators.ContractViewEventAggregator).GetEvent<Infrastructure.Events.Contract.MinimalLiabilityPremiumCPPEvent>().Publish(null);
                }
                yearPremium = minimalSum;
                // The payback becomes the minimum sum scaled by the maturity's payback
                // coefficient; for example, 250 with a coefficient of 2 gives 500.
                payBackComparation = minimalSum * (Currency)SummaryUtils.PayBackCountCoefficient(prerequisites.Maturity);

                //hide payBack if not zero maturity
                if (prerequisites.Maturity != Constants.Maturity.ZeroMaturity)
                {
                    // Non-zero maturities leave here, before the final minimum check, and
                    // MinimalPremiumSumCPP is not updated on this path.
                    Proxy.YearPremium = null;
                    Proxy.PayBack = null;
                    (Proxy as Abstract.SummarySheet).IsPayBackUnderLimit = true;
                    return;
                }
            }
            else
            {
                //update CalcParamFees
                ServiceLocator.Current.GetInstance<IEventAggregator>(Infrastructure.ScopedEventAggregators.ContractViewEventAggregator).GetEvent<Infrastructure.Events.Contract.UpdateDiscountsBuildingCPPEvent>().Publish(null);
                ServiceLocator.Current.GetInstance<IEventAggregator>(Infrastructure.ScopedEventAggregators.ContractViewEventAggregator).GetEvent<Infrastructure.Events.Contract.UpdateDiscountsHomeCPPEvent>().Publish(null);
                ServiceLocator.Current.GetInstance<IEventAggregator>(Infrastructure.ScopedEventAggregators.ContractViewEventAggregator).GetEvent<Infrastructure.Events.Contract.UpdateDiscountsLiabilityCPPEvent>().Publish(null);

                // Premiums are read again after the discount events, so any change made by the
                // events' subscribers feeds the year premium and payback below.
                GetYearPremiumCPP(out cyBuilding, out cyHome, out cyLiability);
                yearPremium = formulaService.Resolve<SummaryFormulas.CPP.YearPremium>().Execute<Currency>(cyHome ?? Currency.Zero, cyBuilding ?? Currency.Zero, cyLiability ?? Currency.Zero);
                // Each included product passes its own state's PayBackCPP, and an excluded one
                // passes zero.
                payBackComparation = formulaService.Resolve<SummaryFormulas.CPP.PayBack>().Execute<Currency>(cyBuilding == null ? Currency.Zero : ServiceLocator.Current.GetInstance<IBuildingState>().PayBackCPP, cyHome == null ? Currency.Zero : ServiceLocator.Current.GetInstance<IHomeState>().PayBackCPP, cyLiability == null ? Currency.Zero : ServiceLocator.Current.GetInstance<ILiabilityState>().PayBackCPP);
            }

            //hide payBack and premium if it lower than minimal value of any selected product
            if (payBackComparation < minimalProductPremium)
            {
                // Either branch ends here when the payback is below the largest single minimum;
                // for example, 140 against minimums of 100 and 150 hides the result.
                Proxy.YearPremium = null;
                Proxy.PayBack = null;
                (Proxy as Abstract.SummarySheet).IsPayBackUnderLimit = true;
                return;
            }

            // Results are written to Proxy, not to this instance's own properties. Proxy must be
            // an Abstract.SummarySheet, or the as cast gives null and setting IsPayBackUnderLimit
            // throws.
            Proxy.YearPremium = yearPremium;
            Proxy.PayBack = payBackComparation;
            (Proxy as Abstract.SummarySheet).IsPayBackUnderLimit = false;

            // Reached only when the results are shown.
            ServiceLocator.Current.GetInstance<ISummarySheetState>().MinimalPremiumSumCPP = minimalSum;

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
    }
}
