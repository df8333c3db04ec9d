/*
 * Sums the premium part for every additional building structure, pricing each one separately with
 * its own risk coefficient.
 */
namespace MisaDex.Formulas.Building.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Constants;
    using MisaDex.Infrastructure.Formulas;
    using System.Collections.Generic;

    [FormulaId("BU-CP-OS")]
    [Formula("Ostatní stavby", "-")]
    [Group("Pojištění budovy - ČPP", 20)]
    partial class OtherStructures : BaseFormula
    {
        /// <summary>
        /// Calculates the sum insured for "other building structures"
        /// </summary>
        /// <param name="otherStructures">The building's other structures.</param>
        /// <returns>Sum insured multiplicated by coefficients</returns>
        public Currency Execute(IList<Currency> otherStructures, CPPFloodZone TZ, Flooding flooding)
        {
            Currency result = 0;

            foreach (Currency sumInsuredOther in otherStructures)
            {
                // The risk coefficient depends on this structure's own sum as well as the flood
                // zone and flooding state, so it is looked up per item.
                var riskForOtherStructures = GetInsuranceRisk(Context, sumInsuredOther, TZ, flooding);

                // E.g. 100000 * (0.002 + 0.0005) adds 250; an empty list leaves the result at 0.
                result += sumInsuredOther * (riskForOtherStructures + Cache["vandalism_other"]);
            }

            return result;
        }
    }
}
