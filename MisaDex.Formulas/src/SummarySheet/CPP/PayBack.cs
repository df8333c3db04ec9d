/*
 * Adds the CPP building, home and liability instalments into one summary instalment.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.SummarySheet.CPP
{
    [FormulaId("SU-CP-PB")]
    [Formula("Splátka - Sumář", "[Splátka budovy] [<cyPayBackBuilding>] + [Splátka domácnost] [<cyPayBackHome>] + [Splátka odpovědnost] [<cyPayBackLiability>]")]
    [Group("Sumář - ČPP", (int)Constants.FormulaGroups.SummarySheet_CPP)]
    class PayBack : BaseFormula
    {
        public Currency Execute(Currency cyPayBackBuilding, Currency cyPayBackHome, Currency cyPayBackLiability)
        {
            // Each missing instalment counts as zero, so the result is never null and is zero when
            // all three are missing. For example null + 500 + 200 = 700.
            return (cyPayBackBuilding ?? new Currency(0)) + (cyPayBackHome ?? new Currency(0)) + (cyPayBackLiability ?? new Currency(0));
        }
    }
}
