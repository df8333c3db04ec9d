using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.App;
using MisaDex.Infrastructure.App.Home.Risks.CPP;
using MisaDex.Infrastructure.App.Home.Risks.DALNEVIO;
using MisaDex.Infrastructure.App.Home.Calculating.CPP;
using MisaDex.Infrastructure.App.Home.Calculating.DALNEVIO;
using MisaDex.Infrastructure.App.Home.Calculating;
using MisaDex.Infrastructure.CoefficientArithmetic;
using MisaDex.Infrastructure.App.Home.AdditionalRisks;
using MisaDex.Infrastructure.App.Tools;
using MisaDex.Infrastructure.App.Header;
using MisaDex.Infrastructure.App.Home.BasicInformation;

using MisaDex.LocalData;


namespace MisaDex.Formulas.Home.CPP
{
    /// <summary>
    /// Vandalism premium for the CPP add-on cover. It uses only the add-on sum insured, not the
    /// basic sum, and scales it by the vandalism rate and the security discount, both read from
    /// Cache as floats.
    /// </summary>
    [Formula("Odcizení a vandalismus RP - Připojištění", "SUM(PČ) připojištění [<cyAdditionalInsuranceSum>] * koef. Odcizení vandalismus [{vandalism_additional}] * koef. Zabezpečení [{security_discount}]")]
    [FormulaId("HO-CP-VAA")]
    [Group("Pojištění domácností - ČPP", (int)Constants.FormulaGroups.Home_CPP)]
    class VandalismRPAdditionalInsurance : BaseFormula
    {
        /// <summary>
        /// Cache entries are unboxed with (float), so each key must hold a boxed float. A double or
        /// decimal there throws InvalidCastException.
        /// </summary>
        public Currency Execute(Currency cyAdditionalInsuranceSum)
        {
            return cyAdditionalInsuranceSum * (float)Cache["vandalism_additional"] * (float)Cache["security_discount"];
        }
    }
}
