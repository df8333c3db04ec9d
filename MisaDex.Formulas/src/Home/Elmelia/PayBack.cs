namespace MisaDex.Formulas.Home.Elmelia
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění domácností - Elmelia", 12)]
    [FormulaId("HO-AL-PB")]
    [Formula("Splátka", "[ROČNÍ POJISTNÉ] [<cyYearPremium>] * počet splátek [{pay_back_count_coefficient}]")]
    internal class PayBack : BaseFormula
    {
        /// <summary>
        /// Calculates the pay back from year premium and installments number
        /// </summary>
        /// <param name="cyYearPremium">The year premium.</param>
        /// <returns></returns>
        public Currency Execute(Currency cyYearPremium)
        {
            // A null year premium gives a null instalment.
            if (cyYearPremium == null)
                return null;
            // The instalment is the year premium times the instalment coefficient from the cache.
            return cyYearPremium * Cache["pay_back_count_coefficient"];
        }
    }
}
