namespace MisaDex.Formulas.Building.Elmelia
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// Formula for 'Building insurance - Elmelia' calculation
    /// </summary>
    [Formula("Roční pojistné", "([hlavní stavba] [<cySumInsuredMainStructure>] + [ostatní stavby] [<cySumInsuredOtherStructures>]) * Sleva [{discount_building}] * koef. Spoluúčast [{deductible}] * koef. Sleva Kombinace [{discount}] * koef. Sleva Celková [{discount_overall}] * sleva splatnost [{discount_maturity}]")]
    [Group("Pojištění budovy - Elmelia", 23)]
    [FormulaId("BU-AL-YP")]
    class YearPremium : BaseFormula
    {
        /// <summary>
        /// Calculates the year "premium" for main and other building structures, all coefficients are applied here
        /// </summary>
        /// <param name="cySumInsuredMainStructure">The cy sum insured main structure.</param>
        /// <param name="cySumInsuredOtherStructures">The cy sum insured other structures.</param>
        /// <returns></returns>
        public Currency Execute(Currency cySumInsuredMainStructure, Currency cySumInsuredOtherStructures)
        {
            // A missing deductible coefficient means no premium is offered. This is checked before
            // any multiplication.
            if (Cache["deductible"] == null)
                return null;
            // Without a main-structure sum there is no premium. Other structures alone never
            // produce one.
            if (Currency.IsNullOrZero(cySumInsuredMainStructure))
                return null;
            // The other-structures sum is added before the discounts, so both parts get the same
            // five multipliers.
            var premium = (cySumInsuredMainStructure + cySumInsuredOtherStructures) * Cache["discount_building"] * Cache["deductible"] * Cache["discount"] * Cache["discount_overall"] * Cache["discount_maturity"];
            // A zero product is reported as null, the same as a missing input.
            if (Currency.IsNullOrZero(premium))
                return null;
            return premium;
        }
    }
}
