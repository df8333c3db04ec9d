namespace MisaDex.Formulas.Building.DALNEVIO
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// Formula for ' Building insurance ZÁKLADNÍ POJIŠTĚNÍ' calculation
    /// </summary>
    [Group("Pojištění budovy - ČSOB", 21)]
    [Formula("Základní pojištění", "SUM(PČ) [hlavní + ostatní stavby] [<cySumInsuredTotal>] * koef. Riziko pojištění [{risk_main}] * koef. Spoluúčast [{deductible}]")]
    [FormulaId("BU-CS-BI")]
    class BasicInsurance : BaseFormula
    {
        /// <summary>
        /// Calculates the sum for basic structure insurance
        /// </summary>
        /// <returns>Returns the basic insurance from the total insured sum, multiplicated by coefficients</returns>
        public Currency Execute(Currency cySumInsuredTotal)
        {
            // The total sum of main and other structures is multiplied by the main risk rate and
            // the deductible.
            var result = cySumInsuredTotal * Cache["risk_main"] * Cache["deductible"];

            // A zero result becomes null, so the year premium formula treats basic insurance as
            // absent.
            if (result == 0)
                result = null;

            return result;
        }
    }
}
