/*
 * Applies the deductible coefficient to the combined basic risks and vandalism amount for
 * household insurance; a null input returns null instead of being multiplied.
 */
namespace MisaDex.Formulas.Home.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [FormulaId("HO-CP-BI")]
    [Formula("Základní pojištění", "([základní rizika TZ] + [odcizení a vandalismus RP]) [<cyMultiplier>] * koef. Spoluúčast [{deductible}]")]
    class BasicInsurance : BaseFormula
    {
        public Currency Execute(Currency cyMultiplier)
        {
            if (cyMultiplier == null)
                return null;

            return cyMultiplier * Cache["deductible"];
        }
    }
}
