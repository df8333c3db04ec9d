/*
 * Adds the overvoltage basic risks and vandalism amounts, then scales the sum by add_deductible,
 * e.g. (300 + 100) * 0.9 = 360. Neither input is checked for null.
 */
namespace MisaDex.Formulas.Home.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [FormulaId("HO-CP-OA")]
    [Formula("Připojištění (+x) - Zkrat přepětí", "([základní rizika TZ] [<cyBasicRisksTZ>] + [odcizení a vandalismus RP] [<cyVandalismRP>]) * koef. Spoluúčast [{add_deductible}]")]
    class OvervoltageAdditionalInsurance : BaseFormula
    {
        public Currency Execute(Currency cyBasicRisksTZ, Currency cyVandalismRP)
        {
            return (cyBasicRisksTZ + cyVandalismRP) * Cache["add_deductible"];
        }
    }
}
