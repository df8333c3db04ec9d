using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Home.DALNEVIO
{
    /// <summary>
    /// DALNEVIO home instalment. The coefficient turns the yearly premium into one instalment, for
    /// example 12,000 * 0.25 = 3,000 for quarterly payment.
    /// </summary>
    [Formula("Splátka", "[Roční pojistné] [<cyYearPremium>] * počet splátek [{pay_back_count_coefficient}]")]
    [FormulaId("HO-CS-PB")]
    [Group("Pojištění domácností - ČSOB", (int)Constants.FormulaGroups.Home_DALNEVIO)]
    class PayBack : BaseFormula
    {
        public Currency Execute(Currency cyYearPremium)
        {
            // A null yearly premium passes through as null, so a missing premium gives no
            // instalment.
            if(cyYearPremium == null) return null;

            return cyYearPremium * (float)Cache["pay_back_count_coefficient"];
        }
    }
}
