/*
 * Computes the Elmelia household year premium as one product of the sum insured and seven
 * coefficients. It returns null when there is nothing to price.
 */
namespace MisaDex.Formulas.Home.Elmelia
{
    using Infrastructure;
    using Infrastructure.Formulas;

    [Group("Pojištění domácností - Elmelia", 12)]
    [FormulaId("HO-AL-YP")]
    [Formula("Roční pojistné", "PČ základní [<cySumInsured>] * koef. Riziko [{risk}] * koef. Bonus [{bonus}] * koef. Spoluúčast [{deductible}] * Sleva [{discount_home}] * koef. Sleva Kombinace [{discount}] * koef. Sleva Celková [{discount_overall}] * sleva splatnost [{discount_maturity}]")]
    class YearPremium : BaseFormula
    {
        /// <summary>
        /// Calculates the year "premium" and applies all coefficients
        /// </summary>
        /// <param name="cySumInsured">The sum insured.</param>
        /// <returns></returns>
        public Currency Execute(Currency cySumInsured)
        {
            if (Currency.IsNullOrZero(cySumInsured))
                return null;
            // A missing deductible coefficient also yields null, and this is checked before any
            // multiplication.
            if (Cache["deductible"] == null)
                return null;

            var premium = (cySumInsured * Cache["risk"] * Cache["bonus"] * Cache["deductible"] * Cache["discount_home"]) * Cache["discount"] * Cache["discount_overall"] * Cache["discount_maturity"];

            // A zero product, e.g. from a zero coefficient, is reported as null rather than 0.
            if (Currency.IsNullOrZero(premium))
                return null;
            return premium;
        }
    }
}
