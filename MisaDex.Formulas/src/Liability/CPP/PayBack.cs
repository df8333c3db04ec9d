/*
 * Turns the CPP liability yearly premium into one instalment by multiplying it by the cached
 * instalment-count coefficient.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Liability.CPP
{
    [FormulaId("LI-CP-PB")]
    [Group("Odpovědnost - ČPP", (int)Constants.FormulaGroups.Liability_CPP)]
    [Formula("Splátka", "[ROČNÍ POJISTNÉ] [<cyYearPremium>] * počet splátek [{pay_back_count_coefficient}]")]
    class PayBack : BaseFormula
    {
        public Currency Execute(Currency cyYearPremium)
        {
            // The CPP liability yearly premium can be null, and then the instalment is null too.
            if(cyYearPremium == null) return null;

            // For example 2,400 * 0.5 = 1,200.
            return cyYearPremium * (float)Cache["pay_back_count_coefficient"];
        }
    }
}
