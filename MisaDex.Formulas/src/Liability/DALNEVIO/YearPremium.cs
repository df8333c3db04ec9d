/*
 * Looks up the DALNEVIO liability premium for the given level and applies one discount factor
 * built from four coefficients.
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


namespace MisaDex.Formulas.Liability.DALNEVIO
{
    /// <summary>
    /// DALNEVIO liability premium from the tariff table. The discounts are combined additively, as in
    /// the DALNEVIO home yearly premium.
    /// </summary>
    [Group("Odpovědnost - ČSOB", (int)Constants.FormulaGroups.Liability_DALNEVIO)]
    [Formula("Roční pojistné", "[Bráno ze sazebníku] * (Sleva [{discount_liability}] + koef. Sleva Kombinace [{discount}] + koef. Sleva Celková [{discount_overall}] + sleva splatnost [{discount_maturity}])")]
    [FormulaId("LI-CS-YP")]
    class YearPremium : BaseFormula
    {
        public Currency Execute(Constants.Liability.LiabilityLevel liabilityLevel)
        {
            // Single throws unless exactly one tariff row has the level's integer value.
            Currency cyYP = Context.DALNEVIO_Liability_YearPremia.Single(x => (int)x.Id == (int)liabilityLevel).Premium;

            // Each coefficient c adds a discount of 1 - c. For example 0.9, 0.95, 0.95 and 1.0
            // give 1 - (0.1 + 0.05 + 0.05 + 0) = 0.8.
            float fDiscountCoefficient = 1.0f - (1.0f - (float)Cache["discount_liability"] + 1.0f - (float)Cache["discount"] + 1.0f - (float)Cache["discount_overall"] + 1.0f - (float)Cache["discount_maturity"]);

            // There is no zero check, so a factor of zero returns a zero premium rather than null,
            // unlike the DALNEVIO home premium.
            cyYP *= fDiscountCoefficient;

            return cyYP;
        }
    }
}
