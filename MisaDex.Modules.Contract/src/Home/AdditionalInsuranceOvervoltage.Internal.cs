using System;
using System.Linq;
using MisaDex.Infrastructure.Constants.Home;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure;
using MisaDex.LocalData;
using CommonServiceLocator;

namespace MisaDex.Modules.Contract.Home
{
    public partial class AdditionalInsuranceOvervoltage
    {
        /// <summary>
        /// Calculates the premiums of the part of the sum insured above each insurer's limit. The
        /// CPP coefficients of the rider go to the household group, where its formulas read them.
        /// </summary>
        public void UpdateAdditionalInsurance(IContractPrerequisites prerequisites, SecurityLevel securityLevel)
        {
            try
            {
                TariffModel model = new TariffModel();
                int nPostCodeKey = model.CPP_CfHome_PostCodes.Single(x => x.PostCode == prerequisites.PostCode).TKey;

                var cache = new CoefficientCacheWrapper("HO-CP");
                cache["add_risk"] = GetInsuranceRisk(prerequisites.CPPFloodZone, prerequisites.Flooding);
                cache["add_vandalism"] = model.CPP_CfHome_VandalismAdds.Single(x => x.Id == nPostCodeKey).Coefficient;
                cache["add_security_level"] = model.CPP_SecurityLevels.Single(x => x.LevelNumber == (int)securityLevel).Discount;
                cache["add_deductible"] = model.CPP_CfHome_Deductibles.Single(x => x.Amount == (decimal)prerequisites.Deductible).Coefficient;

                // Without a limit CPP does not offer the rider; within the limit it costs nothing.
                if (Proxy.CPPLimit == null)
                    Proxy.CPPAdditionalInsurance = null;
                else
                    Proxy.CPPAdditionalInsurance = (decimal)Proxy.SumInsured > (decimal)Proxy.CPPLimit ? InsuranceCPP(Proxy.SumInsured, Proxy.CPPLimit, securityLevel, prerequisites) : Currency.Zero;

                // DALNEVIO charges the rider's fixed premium once the limit is exceeded.
                Proxy.DALNEVIOAdditionalInsurance = (decimal)Proxy.SumInsured > (decimal)Proxy.DALNEVIOLimit ? (Currency)model.DALNEVIO_AdditionalInsurance_Els.Single(x => x.Id == Proxy.Id).Premium : Currency.Zero;
            }
            catch ( Exception ex )
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, "Update overvoltage insurance failed.", true, false);
            }
        }
    }
}
