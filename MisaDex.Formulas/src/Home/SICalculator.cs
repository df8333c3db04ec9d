/*
 * Computes a home sum insured as a number of metres times a price per metre.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Home
{
    [Group("Pojištění domácností", (int)Constants.FormulaGroups.Home)]
    [FormulaId("HO-NA-IA")]
    [Formula("Kalkulátor pojistné částky", "Metry [<nMeters>] * Cena [<cyPrice>]")]
    class SICalculator : BaseFormula
    {
        public Currency Execute(uint nMeters, Currency cyPrice)
        {
            // The count is cast to int to use the int-by-Currency multiplication, for example 80 *
            // 25,000 = 2,000,000.
            return (int)nMeters * cyPrice;
        }
    }
}
