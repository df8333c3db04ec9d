/*
 * Turns a liability level into the Elmelia liability yearly premium by a tariff table lookup
 * followed by four discount multiplications, and maps a zero result to null.
 */
using System;
using System.Linq;
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Liability.Elmelia
{
    /// <summary>
    /// Elmelia liability premium taken from the tariff table by liability level, then reduced by
    /// four multiplied discount coefficients.
    /// </summary>
    [FormulaId("LI-AL-YP")]
    [Formula("Roční pojistné", "[Bráno ze sazebníku] * Sleva [{discount_liability}] * koef. Sleva Kombinace [{discount}] * koef. Sleva Celková [{discount_overall}] * sleva splatnost [{discount_maturity}]")]
    [Group("Odpovědnost - Elmelia", (int)Constants.FormulaGroups.Liability_Elmelia)]
    class YearPremium : BaseFormula
    {
        public Currency Execute(Constants.Liability.LiabilityLevel level)
        {
            // Single throws unless exactly one row in this table has the level's integer value.
            Currency cyYP = Context.RENDATRA_Liability_YearPremia.Single(x => (int)x.Id == (int)level).Premium;
            // The discounts compound, for example 2,000 * 0.9 * 0.95 * 1.0 * 0.97 = 1,658.7, while
            // summing the discounts as the DALNEVIO formulas do would give 1,640.
            cyYP = cyYP * (float)Cache["discount_liability"] * (float)Cache["discount"] * (float)Cache["discount_overall"] * (float)Cache["discount_maturity"];


            // A zero tariff premium or a zero coefficient gives null rather than zero.
            if(Currency.IsNullOrZero(cyYP)) return null;

            return cyYP;
        }
    }
}
