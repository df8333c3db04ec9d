/*
 * Turns the year premium into an installment amount by multiplying it with the group's
 * pay_back_count_coefficient; a null year premium gives null.
 */
namespace MisaDex.Formulas.Building.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [FormulaId("BU-CP-PB")]
    [Formula("Splátka", "[ROČNÍ POJISTNÉ] [<cyYearPremium>] * počet splátek [{pay_back_count_coefficient}]")]
    [Group("Pojištění budovy - ČPP", 20)]
    class PayBack : BaseFormula
    {
        public Currency Execute(Currency cyYearPremium)
        {
            if (cyYearPremium == null)
                return null;

            return cyYearPremium * Cache["pay_back_count_coefficient"];
        }
    }
}
