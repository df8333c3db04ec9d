namespace MisaDex.Formulas.Home.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [FormulaId("HO-CP-BRA")]
    [Formula("Základní rizika TZ - Připojištění", "SUM(PČ) připojištění [<cyAdditionalInsuranceSum>] * koef. Riziko pojištění [{risk_additional}]")]
    class BasicRisksTZAdditionalInsurance : BaseFormula
    {
        /// <summary>
        /// Calculates the year premium from basic risk calculation, to be added to the total year premium
        /// </summary>
        /// <param name="cyAdditionalInsuranceSum">Additional insurance sum to be processed</param>
        /// <returns></returns>
        public Currency Execute(Currency cyAdditionalInsuranceSum)
        {
            // The summed additional insurance is multiplied by its own risk rate, risk_additional.
            // There is no null or zero check.
            return cyAdditionalInsuranceSum * Cache["risk_additional"];
        }
    }
}
