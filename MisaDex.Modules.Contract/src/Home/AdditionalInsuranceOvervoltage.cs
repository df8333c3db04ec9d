/*
 * Builds and maintains the overvoltage additional insurance offered alongside a home insurance
 * contract. Create fills a new instance with limits and tags read from the tariff model, wraps it
 * in a property-change-notifying proxy and points the instance's Proxy at that wrapper. UpdateData
 * later rereads the CPP and DALNEVIO limits and tags for the record's Id and writes them through
 * Proxy, so bound views see the changes. Failures in Create and UpdateData are passed to the error
 * handling service instead of being thrown.
 */
using System;
using System.Linq;
using Melririx.Utils.Aop;
using MisaDex.Infrastructure.Constants.Home;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure;
using MisaDex.LocalData;
using CommonServiceLocator;
using MisaDex.Formulas.Home;
using MisaDex.Formulas.Home.CPP;

namespace MisaDex.Modules.Contract.Home
{
	/// <summary>
    /// Class of the overvoltage additional insurance.
	/// </summary>
    public partial class AdditionalInsuranceOvervoltage : IAdditionalInsurance
    {
        /// <summary>
        /// Set only by UpdateBasicInsuranceData, which writes these fields directly and not through
        /// a property of the proxy.
        /// </summary>
        private Currency _cySumInsured;
        private SecurityLevel _securityLevel;

        /// <summary>
        /// Creates a new additional insurance for overvoltage.
        /// </summary>
        /// <param name="prerequisites"></param>
        /// <param name="cyInitialSumInsured">Sum insured of the insured building.</param>
        /// <returns>New instance of an additional insurance for overvoltage.</returns>
        public static IAdditionalInsurance Create(IContractPrerequisites prerequisites, Currency cyInitialSumInsured)
        {
            try
            {
                // A fresh TariffModel is built on every call; the CPP table is chosen by
                // inhabitancy: investors use the In rows and everyone else the Un rows.
                TariffModel model = new TariffModel();
                decimal? cppLimit = prerequisites.Inhabitancy == Inhabitancy.Investor ? model.CPP_AdditionalInsurance_In_Els.First().Limit : model.CPP_AdditionalInsurance_Un_Els.First().Limit;
                // Creation always takes the first row of each tariff table and fixes Id to 1. A
                // null CPP limit in the table stays null here instead of becoming zero. Both
                // additional premiums start at zero, and the building's sum insured is copied in
                // unchanged.
                AdditionalInsuranceOvervoltage ov = new AdditionalInsuranceOvervoltage {
                    Id          = 1,
                    Description = "Pojištění zkratu a přepětí",
                    CPPLimit    = cppLimit.HasValue ? (Currency) cppLimit.Value : null,
                    CPPTag      = prerequisites.Inhabitancy == Inhabitancy.Investor ? model.CPP_AdditionalInsurance_In_Els.First().Tag : model.CPP_AdditionalInsurance_Un_Els.First().Tag,
                    CPPAdditionalInsurance = (Currency) 0m,
                    DALNEVIOLimit   = (Currency) model.DALNEVIO_AdditionalInsurance_Els.First().Limit,
                    DALNEVIOTag     = model.DALNEVIO_AdditionalInsurance_Els.First().Tag,
                    DALNEVIOAdditionalInsurance = (Currency) 0m,
                    ElmeliaLimit= (Currency) model.RENDATRA_AdditionalInsurance_Els.First().Limit,
                    ElmeliaTag  = model.RENDATRA_AdditionalInsurance_Els.First().Tag,
                    SumInsured  = cyInitialSumInsured
                };

                // tranform into a notify container without NotifyPropertyChangedInjectionLink because the lack of RelayCommand
                utProxyFactory factory = new utProxyFactory(ov);
                // The notify link must be attached before GetProxy so that the returned object
                // raises change notifications.
                factory.AttachLink(new utNotifyPropertyChangedFactoryLink());
                // If the proxy does not implement IAdditionalInsurance, the as-cast yields null
                // and the next line throws. The catch block then turns that into a null result.
                IAdditionalInsurance additionalInsurance = factory.GetProxy() as IAdditionalInsurance;
                // the proxy can now inform the view model on property changes in its base
                additionalInsurance.Proxy = additionalInsurance;

                // Callers get the proxy, not the plain instance, so later property writes go
                // through the notifying wrapper.
                return additionalInsurance;
            }
            catch ( Exception ex )
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Initialization overvoltage insurance data failed.", true, false);
                // A failed creation yields null instead of an exception, so callers must check the
                // result.
                return null;
            }
        }

        /// <summary>
        /// Should be called after a post code change.
        /// </summary>
        /// <param name="prerequisites"></param>
        /// <param name="securityLevel">Updated security level.</param>
        public void UpdateData(IContractPrerequisites prerequisites, SecurityLevel securityLevel)
        {
            // Each lookup uses Single, so a missing or duplicated Id in a table throws. Properties
            // already written before that point keep their new values, so a failure can leave CPP
            // updated and DALNEVIO unchanged.
            try
            {
                TariffModel model = new TariffModel();

                // Rows are matched on Proxy.Id, so Proxy must already be set, as Create does. For
                // example, with Id 1 the CPP limit comes from the row whose Id is 1.
                decimal? cppLimit = prerequisites.Inhabitancy == Inhabitancy.Investor ? model.CPP_AdditionalInsurance_In_Els.Single(x => x.Id == Proxy.Id).Limit : model.CPP_AdditionalInsurance_Un_Els.Single(x => x.Id == Proxy.Id).Limit;
                Proxy.CPPLimit =   cppLimit.HasValue ? (Currency) cppLimit.Value : null;
                Proxy.CPPTag =     prerequisites.Inhabitancy == Inhabitancy.Investor ? model.CPP_AdditionalInsurance_In_Els.First().Tag : model.CPP_AdditionalInsurance_Un_Els.First().Tag;

                Proxy.DALNEVIOLimit =  (Currency) model.DALNEVIO_AdditionalInsurance_Els.Single(x => x.Id == Proxy.Id).Limit;
                Proxy.DALNEVIOTag =    model.DALNEVIO_AdditionalInsurance_Els.Single(x => x.Id == Proxy.Id).Tag;

                // Limits and tags are refreshed first so that UpdateAdditionalInsurance works with
                // the current values.
                UpdateAdditionalInsurance(prerequisites, securityLevel);
            }
            catch ( Exception ex )
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Update overvoltage insurance data failed.", true, false);
            }
        }

        /// <summary>
        /// Only stores the building's sum insured and security level. It computes nothing and
        /// raises no change notification.
        /// </summary>
        public void UpdateBasicInsuranceData(Currency cySumInsured, SecurityLevel securityLevel)
        {
            _cySumInsured   = cySumInsured;
            _securityLevel  = securityLevel;
        }

        /// <summary>
        /// Calculates the insurance premium of the overvoltage insurance for CPP.
        /// </summary>
        /// <param name="cyAdditionalSumInsured">The new insured value.</param>
        /// <param name="cyLimit">The chosen limit.</param>
        /// <param name="securityLevel">The security level.</param>
        /// <returns>The overvoltage insurance premium.</returns>
        Currency InsuranceCPP(Currency cyAdditionalSumInsured, Currency cyLimit, SecurityLevel securityLevel, IContractPrerequisites prerequisites)
        {
            // The amount above the chosen limit is passed on as is; a sum below the limit gives a
            // negative amount. Example: 150,000 insured against a 100,000 limit passes 50,000 to
            // both formulas.
            Currency cyAmountOverLimit = cyAdditionalSumInsured - cyLimit;


            Currency cyBasicRisksTZ = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<OvervoltageBasicRisksTZ>().Execute<Currency>(cyAmountOverLimit);

            Currency cyVandalismRP =
                ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<OvervoltageVandalismRP>().Execute<Currency>(cyAmountOverLimit);

            // The final premium comes from a third formula that combines the basic-risks part and
            // the vandalism part.
            return  ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<OvervoltageAdditionalInsurance>().Execute<Currency>(cyBasicRisksTZ, cyVandalismRP);
        }

        /// <summary>
        /// Gets the risk factor referring to flood zone and to flooding.
        /// </summary>
        /// <param name="floodZone"></param>
        /// <param name="flooding"></param>
        float GetInsuranceRisk(CPPFloodZone floodZone, Flooding flooding)
        {
            var model = new TariffModel();
            // Excluded flooded areas always use coefficient row 4. Otherwise the flood zone's
            // numeric value is used as the row Id.
            if (flooding == Flooding.FloodedAreaExclude)
                return model.CPP_CfHome_InsuranceRiskAdds.Single(x => x.Id == 4).Coefficient;
            else
                return model.CPP_CfHome_InsuranceRiskAdds.Single(x => x.Id == ((int) floodZone)).Coefficient;
        }

        /// <summary>
        /// The properties are virtual, and every write in UpdateData goes through Proxy so the
        /// wrapper from Create can report changes.
        /// </summary>
        public virtual int Id { get; set; }

        public virtual string Description { get; set; }

        public virtual Currency CPPLimit { get; set; }

        public virtual Currency CPPMaxLimit { get; set; }

        public virtual string CPPTag { get; set; }

        public virtual Currency CPPAdditionalInsurance { get; set; }

        public virtual Currency DALNEVIOLimit { get; set; }

        public virtual Currency DALNEVIOMaxLimit { get; set; }

        public virtual string DALNEVIOTag { get; set; }

        public virtual Currency DALNEVIOAdditionalInsurance { get; set; }

        public virtual Currency ElmeliaLimit { get; set; }

        public virtual Currency ElmeliaMaxLimit { get; set; }

        public virtual string ElmeliaTag { get; set; }

        public virtual Currency SumInsured { get; set; }

        public virtual Currency SumInsuredMaxLimit { get; set; }
        /// <summary>
        /// Points at the notifying proxy around this instance; Create assigns it to the proxy
        /// itself.
        /// </summary>
        public IAdditionalInsurance Proxy { get; set; }
    }
}
