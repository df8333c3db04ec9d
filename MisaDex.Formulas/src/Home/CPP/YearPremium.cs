/*
 * Applies the combination and payment-term discount coefficients to the CPP home yearly premium,
 * turning a missing or zero result into null.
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
    [FormulaId("HO-CP-YP")]
    [Formula("Roční pojistné (sleva za kombinaci a propojištěnost)", "[Roční pojistné] [<cyYearPremiumNoCombination>] * koef. Sleva kombinace [{discount}] * sleva splatnost [{discount_maturity}]")]
    [Group("Pojištění domácností - ČPP", (int)Constants.FormulaGroups.Home_CPP)]
    class YearPremium : BaseFormula
    {
        public Currency Execute(Currency cyYearPremiumNoCombination)
        {
            // A missing or zero base premium yields null rather than a zero premium.
            if(Currency.IsNullOrZero(cyYearPremiumNoCombination)) return null;

            // For example 10,000 * 0.95 * 0.97 = 9,215.
            Currency cyYP = cyYearPremiumNoCombination * (float)Cache["discount"] * (float)Cache["discount_maturity"];

            // A zero coefficient can still make the product zero, and that is also reported as
            // null.
            if(Currency.IsNullOrZero(cyYP)) return null;

            return cyYP;
        }
    }
}
