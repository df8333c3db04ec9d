using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.App;
using MisaDex.Infrastructure.App.Home.Risks.CPP;
using MisaDex.Infrastructure.App.Home.Risks.DALNEVIO;
using MisaDex.Infrastructure.App.Home.Calculating.CPP;
using MisaDex.Infrastructure.App.Home.Calculating.DALNEVIO;
using MisaDex.Infrastructure.CoefficientArithmetic;
using MisaDex.Infrastructure.App.Home.AdditionalRisks;
using MisaDex.Infrastructure.App.Tools;
using MisaDex.Infrastructure.App.Header;
using MisaDex.Infrastructure.App.Home.BasicInformation;

using MisaDex.LocalData;


namespace MisaDex.Formulas.Home
{
    /// <summary>
    /// Estimates a sum insured from floor area and a price per square metre. For example, 80 *
    /// 1,500 = 120,000.
    /// </summary>
    [Group("Pojištění domácností", (int)Constants.FormulaGroups.Home)]
    [FormulaId("HO-NA-IA")]
    [Formula("Kalkulátor pojistné částky", "Metry [<nMeters>] * Cena [<cyPrice>]")]
    class SICalculator : BaseFormula
    {
        /// <summary>
        /// The uint is cast to int so that it can be multiplied by Currency.
        /// </summary>
        public Currency Execute(uint nMeters, Currency cyPrice)
        {
            return (int)nMeters * cyPrice;
        }
    }
}
