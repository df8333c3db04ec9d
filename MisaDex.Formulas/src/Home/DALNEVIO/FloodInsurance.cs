using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Home.DALNEVIO
{
    /// <summary>
    /// DALNEVIO flood premium on the combined sum insured. Besides the two flood-specific coefficients
    /// it uses the same occupancy and deductible coefficients as the basic premium.
    /// </summary>
    [FormulaId("HO-CS-FI")]
    [Formula("Pojištění záplavy a povodně", "(PČ základní [<cySumInsured>] + SUM(PČ) připojištění [<cyAdditionalInsuranceSum>]) * koef. Riziko pojištění(zapl.) [{risk_flood}] * koef. Povodeň a záplava [{flooding}] * koef. Obydlenost [{inhabitancy}] * koef. Spoluúčast [{deductible}]")]
    [Group("Pojištění domácností - ČSOB", (int)Constants.FormulaGroups.Home_DALNEVIO)]
    class FloodInsurance : BaseFormula
    {
        public Currency Execute(Currency cySumInsured, Currency cyAdditionalInsuranceSum, Constants.Flooding flooding)
        {
            // For this flooding option the premium is zero, not null, so YearPremium still adds it
            // as a value.
            if(flooding == Constants.Flooding.Secured) return (Currency)0f;

            // A missing flood rate or flood coefficient yields null, which leaves the flood
            // premium undefined instead of throwing on the float unbox.
            if(Cache["risk_flood"] == null) return null;

            if(Cache["flooding"] == null) return null;

            return (cySumInsured + cyAdditionalInsuranceSum) * (float)Cache["risk_flood"] * (float)Cache["flooding"] * (float)Cache["inhabitancy"] * (float)Cache["deductible"];
        }
    }
}
