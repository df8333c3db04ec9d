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

namespace MisaDex.Modules.Contract.Home
{
    /// <summary>
    /// Class of a household rider (building components, electronics, bikes ...).
    /// </summary>
    public class AdditionalInsurance : IAdditionalInsurance
    {
        private Currency _cySumInsured;
        private SecurityLevel _securityLevel;

        /// <summary>
        /// Creates a new rider for a row of the riders table. Its limits are read by UpdateData.
        /// </summary>
        /// <param name="item">Row of the riders table.</param>
        /// <param name="prerequisites"></param>
        /// <param name="cyInitialSumInsured">Sum insured of the rider.</param>
        /// <returns>New instance of the rider, or null when it failed.</returns>
        public static IAdditionalInsurance Create(LocalData.AdditionalInsurance item, IContractPrerequisites prerequisites, Currency cyInitialSumInsured)
        {
            try
            {
                AdditionalInsurance ai = new AdditionalInsurance {
                    Id          = item.Id,
                    Description = item.Description,
                    SumInsured  = cyInitialSumInsured
                };

                // The proxy informs the view model on property changes.
                utProxyFactory factory = new utProxyFactory(ai);
                factory.AttachLink(new utNotifyPropertyChangedFactoryLink());
                IAdditionalInsurance additionalInsurance = factory.GetProxy() as IAdditionalInsurance;
                additionalInsurance.Proxy = additionalInsurance;

                return additionalInsurance;
            }
            catch ( Exception ex )
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Initialization of additional insurance data failed.", true, false);
                return null;
            }
        }

        /// <summary>
        /// Reads the insurers' limits of this rider. Should be called after a post code change.
        /// </summary>
        public void UpdateData(IContractPrerequisites prerequisites, SecurityLevel securityLevel)
        {
            try
            {
                TariffModel model = new TariffModel();

                // Investor reads the In table and every other inhabitancy reads the Un table.
                if (prerequisites.Inhabitancy == Inhabitancy.Investor)
                {
                    var cpp = model.CPP_AdditionalInsurance_Ins.Single(x => x.Id == Proxy.Id);
                    Proxy.CPPLimit      = ToCurrency(cpp.Limit);
                    Proxy.CPPMaxLimit   = ToCurrency(cpp.MaxLimit);
                    Proxy.CPPTag        = cpp.Tag;
                }
                else
                {
                    var cpp = model.CPP_AdditionalInsurance_Uns.Single(x => x.Id == Proxy.Id);
                    Proxy.CPPLimit      = ToCurrency(cpp.Limit);
                    Proxy.CPPMaxLimit   = ToCurrency(cpp.MaxLimit);
                    Proxy.CPPTag        = cpp.Tag;
                }

                var dalnevio = model.DALNEVIO_AdditionalInsurances.Single(x => x.Id == Proxy.Id);
                Proxy.DALNEVIOLimit     = ToCurrency(dalnevio.Limit);
                Proxy.DALNEVIOMaxLimit  = ToCurrency(dalnevio.MaxLimit);
                Proxy.DALNEVIOTag       = dalnevio.Tag;

                var elmelia = model.RENDATRA_AdditionalInsurances.Single(x => x.Id == Proxy.Id);
                Proxy.ElmeliaLimit      = ToCurrency(elmelia.Limit);
                Proxy.ElmeliaMaxLimit   = ToCurrency(elmelia.MaxLimit);
                Proxy.ElmeliaTag        = elmelia.Tag;

                UpdateAdditionalInsurance(prerequisites, securityLevel);
            }
            catch ( Exception ex )
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Update additional insurance data failed.", true, false);
            }
        }

        /// <summary>
        /// This only stores the values. It computes nothing and raises no notification.
        /// </summary>
        public void UpdateBasicInsuranceData(Currency cySumInsured, SecurityLevel securityLevel)
        {
            _cySumInsured   = cySumInsured;
            _securityLevel  = securityLevel;
        }

        /// <summary>
        /// The part of the sum insured above each insurer's limit is added to its insurance.
        /// </summary>
        public void UpdateAdditionalInsurance(IContractPrerequisites prerequisites, SecurityLevel securityLevel)
        {
            Proxy.CPPAdditionalInsurance        = GetAdditionalSumInsured(Proxy.CPPLimit);
            Proxy.DALNEVIOAdditionalInsurance   = GetAdditionalSumInsured(Proxy.DALNEVIOLimit);
        }

        /// <summary>
        /// A limit of -1 reaches the basic sum insured and a limit between 0 and 1 is that share of
        /// it. Without a limit the insurer does not offer the rider (null).
        /// </summary>
        Currency GetAdditionalSumInsured(Currency cyLimit)
        {
            if (cyLimit == null)
                return null;

            decimal limit = cyLimit;
            if (limit == AdditionalInsuranceVM.WithoutLimitToSI)
                limit = _cySumInsured;
            else if (limit >= 0 && limit <= 1)
                limit = _cySumInsured * limit;

            decimal sumInsured = Proxy.SumInsured;
            return sumInsured > limit ? (Currency)(sumInsured - limit) : Currency.Zero;
        }

        static Currency ToCurrency(decimal? value)
        {
            return value.HasValue ? (Currency) value.Value : null;
        }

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

        public IAdditionalInsurance Proxy { get; set; }
    }
}
