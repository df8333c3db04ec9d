namespace MisaDex.Formulas.Building.DALNEVIO
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// This applies to the total sum of all structures. There is no null or zero check, so a zero
    /// result stays zero.
    /// </summary>
    [Group("Pojištění budovy - ČSOB", 21)]
    [Formula("Dopojištění odcizení a vandalismu", "SUM(PČ) [hlavní + ostatní stavby] [<cySumInsuredTotal>] * koef. Riziko pojištění(vandal.) [{risk_vandalism}] * koef. Spoluúčast [{deductible}]")]
    [FormulaId("BU-CS-VI")]
    class VandalismInsurance : BaseFormula
    {
        /// <summary>
        /// Calculates the sum for vandalism insurance
        /// </summary>
        /// <returns>Returns the vandalism insurance for the total insured sum, multiplicated by coefficients</returns>
        public Currency Execute(Currency cySumInsuredTotal)
        {
            // The vandalism rate is combined with the same deductible as basic insurance.
            return cySumInsuredTotal * Cache["risk_vandalism"] * Cache["deductible"];
        }
    }
}
