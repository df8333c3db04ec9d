/*
 * Prices the Elmelia main building as sum insured times the risk and bonus coefficients, with no
 * null or zero check on the input or result.
 */
namespace MisaDex.Formulas.Building.Elmelia
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Formula("Hlavní stavba", "PČ [hlavní stavba] [<cySumInsuredMainStructure>] * koef. Riziko [{risk}] * koef. Bonus [{bonus}]")]
    [Group("Pojištění budovy - Elmelia", 23)]
    [FormulaId("BU-AL-MS")]
    class MainStructure : BaseFormula
    {
        public Currency Execute(Currency cySumInsuredMainStructure)
        {
            return cySumInsuredMainStructure * Cache["risk"] * Cache["bonus"];
        }
    }
}
