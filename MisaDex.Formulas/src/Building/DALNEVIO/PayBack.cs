namespace MisaDex.Formulas.Building.DALNEVIO
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    /// <summary>
    /// The instalment is the year premium times the instalment coefficient. A null premium stays
    /// null.
    /// </summary>
    [Group("Pojištění budovy - ČSOB", 22)]
    [Formula("Splátka", "[Roční pojistné] [<cyYearPremium>] * počet splátek [{pay_back_count_coefficient}]")]
    [FormulaId("BU-CS-PB")]
    class PayBack : BaseFormula
    {
        /// <summary>
        /// Calculates the "splátka"
        /// </summary>
        /// <returns>Returns the splátka from year premium multiplicated by coefficient</returns>
        public Currency Execute(Currency cyYearPremium)
        {
            if (cyYearPremium == null)
                return null;

            return cyYearPremium * Cache["pay_back_count_coefficient"];
        }
    }
}
