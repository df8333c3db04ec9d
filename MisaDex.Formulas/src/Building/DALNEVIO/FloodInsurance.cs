namespace MisaDex.Formulas.Building.DALNEVIO
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Constants;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// Formula for ' Building insurance ZÁPLAVY' calculation
    /// </summary>
    [Group("Pojištění budovy - ČSOB", 21)]
    [Formula("Pojištění záplavy a povodně", "SUM(PČ) [hlavní + ostatní stavby] [<cySumInsuredTotal>] * koef. Riziko pojištění(zapl.) [{risk_flood}] * koef. Povodeň a záplava [{flooding}] * koef. Spoluúčast [{deductible}]")]
    [FormulaId("BU-CS-FI")]
    class FloodInsurance : BaseFormula
    {
        /// <summary>
        /// Calculates the sum for flooding insurance
        /// </summary>
        /// <returns>Returns the flooding insurance for the total insured sum, multiplicated by coefficients</returns>
        public Currency Execute(Currency cySumInsuredTotal, Flooding flooding)
        {
            // when secured, the insurance is zero
            if (flooding == Flooding.Secured)
                return (Currency)0.0f;

            // when not secured and flood coefficient is missing, don't sum it
            if (Cache["flooding"] == null)
                return null;
            // This is reached only when flooding is not Secured and the flood coefficient exists.
            return cySumInsuredTotal * Cache["flooding"] * Cache["risk_flood"] * Cache["deductible"];
        }
    }
}
