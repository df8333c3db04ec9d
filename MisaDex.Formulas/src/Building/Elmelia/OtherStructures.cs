/*
 * Adds up each other structure's sum insured times the shared risk_other and bonus coefficients;
 * every item uses the same coefficients, and an empty list gives 0.
 */
namespace MisaDex.Formulas.Building.Elmelia
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;
    using System.Collections.Generic;

    [Formula("Ostatní stavby", "Σ(PČOstatníStavba * koef. Riziko [{risk_other}] * koef. Bonus [{bonus}])")]
    [FormulaId("BU-AL-OS")]
    [Group("Pojištění budovy - Elmelia", 23)]
    class OtherStructures : BaseFormula
    {
        public Currency Execute(IList<Currency> otherStructures)
        {
            Currency result = 0;
            foreach (var item in otherStructures)
                result += item * Cache["risk_other"] * Cache["bonus"];
            return result;
        }
    }
}
