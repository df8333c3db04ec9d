/*
 * Prices the basic risks of the overvoltage add-on as the sum insured times add_risk, e.g. 50000 *
 * 0.004 = 200. There is no null or zero check, so a zero result is passed on.
 */
namespace MisaDex.Formulas.Home.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// Represents a basic risks for additional insurance of overvoltage
    /// </summary>
    [FormulaId("HO-CP-OB")]
    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [Formula("Připojištění (+x) - Základní rizika TZ", "(PČ) zkrat přepětí [<cySumInsured>] * koef. Riziko pojištění [{add_risk}]")]
    class OvervoltageBasicRisksTZ : BaseFormula
    {
        public Currency Execute(Currency cySumInsured)
        {
            return cySumInsured * Cache["add_risk"];
        }
    }
}
