namespace MisaDex.Formulas.Home.CPP
{
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Formulas;

    [Group("Pojištění domácností - ČPP", (int)Infrastructure.Constants.FormulaGroups.Home_CPP)]
    [FormulaId("HO-CP-BR")]
    [Formula("Základní rizika TZ", "PČ základní [<cySumInsured>] * koef. Riziko pojištění [{risk}]")]
    class BasicRisksTZ : BaseFormula
    {
        /// <summary>
        /// The sum insured is multiplied by the risk rate. A zero result is kept so it can be
        /// displayed.
        /// </summary>
        public Currency Execute(Currency cySumInsured)
        {
            // note: the result is not checked for null, as we need to see "0" here
            return cySumInsured * Cache["risk"];
        }
    }
}
