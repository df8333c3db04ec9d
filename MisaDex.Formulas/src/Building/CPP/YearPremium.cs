namespace MisaDex.Formulas.Building.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// Formula for "Building insurance - CPP"
    /// </summary>
    [FormulaId("BU-CP-YP")]
    [Formula("Roční pojistné (sleva za kombinaci a propojištěnost)", "[Roční pojistné] [<cyYearPremiumNoCombination>] * koef. Sleva kombinace [{discount}] * sleva splatnost [{discount_maturity}]")]
    [Group("Pojištění budovy - ČPP", 20)]
    class YearPremium : BaseFormula
    {
        /// <summary>
        ///  Calculates the year "premium" and applies all coefficients
        /// </summary>
        /// <param name="cyYearPremiumNoCombination">Year premium calculated without combination of insurance</param>
        /// <returns></returns>
        public Currency Execute(Currency cyYearPremiumNoCombination)
        {
            // A null or zero base premium gives null, so the combination discount is never applied
            // to nothing.
            if (Currency.IsNullOrZero(cyYearPremiumNoCombination))
                return null;
            // Only the combination and maturity discounts apply here. The other coefficients are
            // already in the base premium. For example, 10000 * 0.9 * 0.95 gives 8550.
            var premium = cyYearPremiumNoCombination * Cache["discount"] * Cache["discount_maturity"];

            // A product that collapses to zero is treated as no premium.
            if (Currency.IsNullOrZero(premium))
                return null;

            return premium;
        }
    }
}
