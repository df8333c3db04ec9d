/*
 * Converts the Elmelia liability yearly premium into a single instalment.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Liability.Elmelia
{
    /// <summary>
    /// Elmelia liability instalment. Only the instalment-count coefficient is applied to the yearly
    /// premium.
    /// </summary>
    [FormulaId("LI-AL-PB")]
    [Group("Odpovědnost - Elmelia", (int)Constants.FormulaGroups.Liability_Elmelia)]
    [Formula("Splátka", "[ROČNÍ POJISTNÉ] [<cyYearPremium>] * koef. Splatnost [{maturity}] * počet splátek [{pay_back_count_coefficient}]")]
    class PayBack : BaseFormula
    {
        public Currency Execute(Currency cyYearPremium)
        {
            // The Elmelia liability yearly premium returns null for a zero result, and then the
            // instalment is null as well.
            if(cyYearPremium == null) return null;

            // For example 3,000 * 0.25 = 750, with no maturity coefficient applied even though the
            // formula text names one.
            return cyYearPremium * (float)Cache["pay_back_count_coefficient"];
        }
    }
}
