/*
 * Builds the ČSOB building year premium from the basic, flood and vandalism parts plus three fixed
 * additional amounts. It then applies one discount merged from four discount coefficients.
 */
namespace MisaDex.Formulas.Building.DALNEVIO
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.CoefficientArithmetic;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění budovy - ČSOB", 22)]
    [FormulaId("BU-CS-YP")]
    [Formula("Roční pojistné", "([základní pojištění] [<cyBasicInsurance>] + [pojištění záplavy a povodně] [<cyFloodInsurance>] + [dopojištění odcizení a vandalismu] [<cyVandalismInsurance>] + [ztráta vody] [{additional_leakingPrecipitation}] * [koef. Spoluúčast] [{deductible}] + [poškození fasády] [{additional_damagedFacades}] * [koef. Spoluúčast] [{deductible}] + [zkrat a přepětí] [{additional_overvoltage}] * [koef. Spoluúčast] [{deductible}]) * (Sleva [{discount_building}] + koef. Sleva Kombinace [{discount}] + koef. Sleva Celková [{discount_overall}] + sleva splatnost [{discount_maturity}])")]
    class YearPremium : BaseFormula
    {
        public Currency Execute(Currency cyBasicInsurance, Currency cyFloodInsurance, Currency cyVandalismInsurance)
        {
            // Missing or zero basic or vandalism insurance yields no premium; the flood part is
            // not checked here.
            if (Currency.IsNullOrZero(cyBasicInsurance) || Currency.IsNullOrZero(cyVandalismInsurance))
                return null;

            // The additional covers are stored as coefficients and converted to currency amounts,
            // so each can be scaled by the deductible below.
            var addLeakingPrecipitation = new Currency((decimal)Cache["additional_leakingPrecipitation"]);
            var addDamagedFacades = new Currency((decimal)Cache["additional_damagedFacades"]);
            var addOvervoltage = new Currency((decimal)Cache["additional_overvoltage"]);
            var result = cyBasicInsurance + cyFloodInsurance + cyVandalismInsurance + addLeakingPrecipitation.CoefficientMultiply(Cache["deductible"])
            + addOvervoltage.CoefficientMultiply(Cache["deductible"]) + addDamagedFacades.CoefficientMultiply(Cache["deductible"]);
            // Discounts are combined additively, each contributing its reduction 1 - d, e.g. 0.95,
            // 0.9, 1 and 0.98 give 1 - (0.05 + 0.1 + 0 + 0.02) = 0.83.
            var mergedDiscount = 1 - ((1 - Cache["discount_building"]) + (1 - Cache["discount"])
                + (1 - Cache["discount_overall"]) + (1 - Cache["discount_maturity"]));
            result *= (float)mergedDiscount;
            // A zero total is reported as null, like the early exit.
            if (Currency.IsNullOrZero(result))
                return null;

            return result;
        }
    }
}
