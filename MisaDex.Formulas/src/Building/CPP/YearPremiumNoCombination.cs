namespace MisaDex.Formulas.Building.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// Formula for 'Year premium' calculation
    /// </summary>
    [FormulaId("BU-CP-YPC")]
    [Formula("Roční pojistné bez kombinace a splatnosti", "([hlavní stavba] [<cySumInsuredMainStructure>] + [ostatní stavby] [<cySumInsuredOtherStructures>]) * koef. Spoluúčast [{deductible}] * koef. Sleva budovy [{discount_building}] * koef. Sleva celk. [{discount_overall}]")]
    [Group("Pojištění budovy - ČPP", 20)]
    class YearPremiumNoCombination : BaseFormula
    {
        /// <summary>
        /// Calculates the year premium from sum insured for main and other structures.
        /// </summary>
        /// <param name="cySumInsuredMainStructure">The cy sum insured main structure.</param>
        /// <param name="cySumInsuredOtherStructures">The cy sum insured other structures.</param>
        public Currency Execute(Currency cySumInsuredMainStructure, Currency cySumInsuredOtherStructures)
        {
            // A main-structure sum is required. Without it the result is null, even if other
            // structures are insured.
            if (Currency.IsNullOrZero(cySumInsuredMainStructure))
                return null;
            // This applies the deductible and the building and overall discounts. The combination
            // and maturity discounts come later in YearPremium.
            var premium = (cySumInsuredMainStructure + cySumInsuredOtherStructures) * Cache["deductible"] * Cache["discount_building"] * Cache["discount_overall"];
            // A zero product becomes null, so the later formulas stop at their null check.
            if (Currency.IsNullOrZero(premium))
                return null;
            return premium;
        }
    }
}
