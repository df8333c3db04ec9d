using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Home.DALNEVIO
{
    /// <summary>
    /// DALNEVIO vandalism premium on the combined sum insured. Its rate is further scaled by the post
    /// code, occupancy and deductible coefficients.
    /// </summary>
    [Formula("Dopojištění odcizení a vandalismu", "(PČ základní [<cySumInsured>] + SUM(PČ) připojištění [<cyAdditionalInsuranceSum>]) * koef. Riziko pojištění(vandal.) [{risk_vandalism}] * koef. Psč [{post_code}] * koef. Obydlenost [{inhabitancy}] * koef. Spoluúčast [{deductible}]")]
    [FormulaId("HO-CS-VI")]
    [Group("Pojištění domácností - ČSOB", (int)Constants.FormulaGroups.Home_DALNEVIO)]
    class VandalismInsurance : BaseFormula
    {
        /// <summary>
        /// There are no null checks. Both sums and all four Cache coefficients must be present.
        /// </summary>
        public Currency Execute(Currency cySumInsured, Currency cyAdditionalInsuranceSum)
        {
            // For example, 550,000 * 0.001 * 1.2 * 1.0 * 0.9 = 594.
            return (cySumInsured + cyAdditionalInsuranceSum) * (float)Cache["risk_vandalism"] * (float)Cache["post_code"] * (float)Cache["inhabitancy"] * (float)Cache["deductible"];
        }
    }
}
