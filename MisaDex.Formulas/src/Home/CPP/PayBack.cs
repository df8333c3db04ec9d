namespace MisaDex.Formulas.Home.CPP
{
    using Infrastructure;
    using Infrastructure.Formulas;

    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [FormulaId("HO-CP-PB")]
    [Formula("Splátka", "[Roční pojistné] [<cyYearPremium>] * počet splátek [{pay_back_count_coefficient}]")]
    internal class PayBack : BaseFormula
    {
        /// <summary>
        /// Calculates the pay back from year premium and installments number
        /// </summary>
        /// <param name="cyYearPremium">The year premium.</param>
        /// <returns></returns>
        public Currency Execute(Currency cyYearPremium)
        {
            // A null premium stays null, so no instalment is computed.
            if (cyYearPremium == null)
                return null;
            // The instalment is the year premium times the instalment coefficient.
            return cyYearPremium * Cache["pay_back_count_coefficient"];
        }
    }
}
