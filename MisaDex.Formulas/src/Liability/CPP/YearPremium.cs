/*
 * Applies the combination and payment-term discount coefficients to the CPP liability premium
 * computed without them.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Liability.CPP
{
    [FormulaId("LI-CP-YP")]
    [Formula("Roční pojistné (sleva za kombinaci a propojištěnost)", "[Roční pojistné] [<cyYearPremiumNoCombination>] * koef. Sleva kombinace [{discount}] * sleva splatnost [{discount_maturity}]")]
    [Group("Odpovědnost - ČPP", (int)Constants.FormulaGroups.Liability_CPP)]
    class YearPremium : BaseFormula
    {
        public Currency Execute(Currency cyYearPremiumNoCombination)
        {
            // The result stays null only when the input is null.
            Currency cyYP = null;

            // Unlike the CPP home version, a zero input or zero product comes back as a zero
            // premium, not null. For example 2,000 * 0.9 * 0.95 = 1,710.
            if(cyYearPremiumNoCombination != null)
                cyYP = cyYearPremiumNoCombination * (float)Cache["discount"] * (float)Cache["discount_maturity"];

            return cyYP;
        }
    }
}
