namespace MisaDex.Formulas.Building.Elmelia
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Formula("Splátka", "[ROČNÍ POJISTNÉ] [<cyYearPremium>] * koef. Splatnost [{maturity}] * počet splátek [{pay_back_count_coefficient}]")]
    [Group("Pojištění budovy - Elmelia", 20)]
    [FormulaId("BU-AL-PB")]
    class PayBack : BaseFormula
    {
        /// <summary>
        /// Calculates the pay back from year premium and installments number
        /// </summary>
        /// <param name="cyYearPremium">The year premium.</param>
        /// <returns></returns>
        public Currency Execute(Currency cyYearPremium)
        {
            // A null year premium stays null so that no instalment is shown when no premium was
            // computed.
            if (cyYearPremium == null)
                return null;
            // The instalment is the year premium times a single coefficient. For example, 12000 *
            // 0.25 gives 3000.
            return cyYearPremium * Cache["pay_back_count_coefficient"];
        }
    }
}
