/*
 * Computes the DALNEVIO home basic premium by scaling the combined sum insured by the main risk,
 * occupancy and deductible coefficients.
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
    /// DALNEVIO basic premium. Unlike the formula text, the sum here also includes the add-on sum
    /// insured.
    /// </summary>
    [Formula("Základní pojištění", "PČ základní [<cySumInsured>] * koef. Riziko pojištění [{risk_main}] * koef. Obydlenost [{inhabitancy}] * koef. Spoluúčast [{deductible}]")]
    [FormulaId("HO-CS-BI")]
    [Group("Pojištění domácností - ČSOB", (int)Constants.FormulaGroups.Home_DALNEVIO)]
    class BasicInsurance : BaseFormula
    {
        public Currency Execute(Currency cySumInsured, Currency cyAdditionalInsuranceSum)
        {
            // Both sums are added before any coefficient is applied and neither is checked for
            // null, for example (500,000 + 100,000) * 0.001 * 1.1 * 0.9 = 594.
            return (cySumInsured + cyAdditionalInsuranceSum) * (float)Cache["risk_main"] * (float)Cache["inhabitancy"] * (float)Cache["deductible"];
        }
    }
}
