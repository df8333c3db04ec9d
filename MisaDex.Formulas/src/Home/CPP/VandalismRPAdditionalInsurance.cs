/*
 * Computes the theft and vandalism add-on premium by scaling the add-on sum insured by two cached
 * coefficients.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Home.CPP
{
    /// <summary>
    /// The formula text names inputs in angle brackets and coefficients in braces, and these match
    /// the Execute parameter and the Cache keys it reads.
    /// </summary>
    [Formula("Odcizení a vandalismus RP - Připojištění", "SUM(PČ) připojištění [<cyAdditionalInsuranceSum>] * koef. Odcizení vandalismus [{vandalism_additional}] * koef. Zabezpečení [{security_discount}]")]
    [FormulaId("HO-CP-VAA")]
    [Group("Pojištění domácností - ČPP", (int)Constants.FormulaGroups.Home_CPP)]
    class VandalismRPAdditionalInsurance : BaseFormula
    {
        public Currency Execute(Currency cyAdditionalInsuranceSum)
        {
            // Each coefficient is cast straight to float, so a null entry throws instead of giving
            // a null result; for example 100,000 * 1.2 * 0.9 = 108,000.
            return cyAdditionalInsuranceSum * (float)Cache["vandalism_additional"] * (float)Cache["security_discount"];
        }
    }
}
