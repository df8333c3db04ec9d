using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Liability.DALNEVIO
{
    /// <summary>
    /// DALNEVIO liability instalment. The yearly premium is multiplied by the instalment-count
    /// coefficient.
    /// </summary>
    [FormulaId("LI-CS-PB")]
    [Group("Odpovědnost - ČSOB", (int)Constants.FormulaGroups.Liability_DALNEVIO)]
    [Formula("Splátka", "[ROČNÍ POJISTNÉ] [<cyYearPremium>] * počet splátek [{pay_back_count_coefficient}]")]
    class PayBack : BaseFormula
    {
        /// <summary>
        /// The input is the DALNEVIO liability yearly premium, which is never null once its table
        /// lookup succeeds.
        /// </summary>
        public Currency Execute(Currency cyYearPremium)
        {
            // The null check keeps a missing premium from producing an instalment.
            if(cyYearPremium == null) return null;

            return cyYearPremium * (float)Cache["pay_back_count_coefficient"];
        }
    }
}
