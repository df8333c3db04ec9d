/*
 * Computes the DALNEVIO home yearly premium. It adds the basic, flood and vandalism premiums and
 * two fixed add-on amounts read from the cache, with each add-on scaled by the deductible
 * coefficient. A single discount factor is then built additively from four discount coefficients
 * and applied to the total, and a zero total becomes null.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Home.DALNEVIO
{
    /// <summary>
    /// DALNEVIO yearly home premium. The discounts are combined additively, not multiplied, unlike the
    /// CPP and Elmelia formulas.
    /// </summary>
    [Formula("Roční pojistné", "([základní pojištění] [<cyBasicInsurance>] + [pojištění záplavy a povodně] [<cyFloodInsurance>] + [dopojištění odcizení a vandalismu] [<cyVandalismInsurance>] + [zkrat a přepětí] [{additional_overvoltage}] * [koef. Spoluúčast] [{deductible}] + [ztráta vody] [{additional_leakingPrecipitation}] * [koef. Spoluúčast] [{deductible}]) * (Sleva [{discount_home}] + koef. Sleva Kombinace [{discount}] + koef. Sleva Celková [{discount_overall}] + sleva splatnost [{discount_maturity}])")]
    [FormulaId("HO-CS-YP")]
    [Group("Pojištění domácností - ČSOB", (int)Constants.FormulaGroups.Home_DALNEVIO)]
    class YearPremium : BaseFormula
    {
        public Currency Execute(Currency cyBasicInsurance, Currency cyFloodInsurance, Currency cyVandalismInsurance)
        {
            // The basic and vandalism premiums are required. The flood premium is not checked, so
            // the zero that FloodInsurance returns for secured property passes through.
            if(Currency.IsNullOrZero(cyBasicInsurance) || Currency.IsNullOrZero(cyVandalismInsurance)) return null;
            

            // These two add-on amounts are cached as decimal, unlike the float coefficients, and
            // are wrapped as Currency.
            Currency cyAdditionalLeakingPrecipitation = new Currency((decimal)Cache["additional_leakingPrecipitation"]);
            Currency cyAdditionalOvervoltage = new Currency((decimal)Cache["additional_overvoltage"]);


            // Only the two add-on amounts get the deductible coefficient here, because the three
            // premiums already include it.
            Currency cyYP = cyBasicInsurance + cyFloodInsurance + cyVandalismInsurance + cyAdditionalLeakingPrecipitation.CoefficientMultiply((float)Cache["deductible"]) + cyAdditionalOvervoltage.CoefficientMultiply((float)Cache["deductible"]);

            // Each coefficient c contributes a discount of 1 - c and the discounts are summed.
            // With 0.9, 0.95, 1.0 and 0.97 the factor is 1 - (0.1 + 0.05 + 0 + 0.03) = 0.82, where
            // multiplying would give about 0.829.
            float fDiscountCoefficient = 1.0f - (1.0f - (float)Cache["discount_home"] + 1.0f - (float)Cache["discount"] + 1.0f - (float)Cache["discount_overall"] + 1.0f - (float)Cache["discount_maturity"]);

            cyYP *= fDiscountCoefficient;

            // A zero result, for example when the discounts add up to exactly 1, is reported as
            // null.
            if(Currency.IsNullOrZero(cyYP)) return null;

            return cyYP;
        }

    }
}
