/*
 * Computes the CPP home yearly premium before the combination and payment-term discounts. It adds
 * the basic premium and an optional overvoltage add-on, then scales the sum by the home and
 * overall discount coefficients.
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
    [FormulaId("HO-CP-YPC")]
    [Formula("Roční pojistné bez kombinace", "([základní pojištění] [<cyBasicInsurance>] + [přepětí] [<cyAdditionalInsuranceOvervoltage>]) * koef. Sleva domacnost [{discount_home}] * koef. Sleva celk. [{discount_overall}]")]
    [Group("Pojištění domácností - ČPP", (int)Constants.FormulaGroups.Home_CPP)]
    class YearPremiumNoCombination : BaseFormula
    {
        public Currency Execute(Currency cyBasicInsurance, Currency cyAdditionalInsuranceOvervoltage)
        {
            // The basic premium is required, so the result is null without it even when an
            // overvoltage add-on exists.
            if(Currency.IsNullOrZero(cyBasicInsurance)) return null;

            // A missing overvoltage add-on counts as zero, for example (8,000 + 0) * 0.9 * 0.95 =
            // 6,840.
            Currency cyYP = (cyBasicInsurance + (cyAdditionalInsuranceOvervoltage ?? Currency.Zero)) * (float)Cache["discount_home"] * (float)Cache["discount_overall"];

            // A zero coefficient giving a zero product is reported as null.
            if(Currency.IsNullOrZero(cyYP)) return null;

            return cyYP;
        }
    }
}
