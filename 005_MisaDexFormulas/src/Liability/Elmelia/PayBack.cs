using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.App;
using MisaDex.Infrastructure.App.Home.Risks.CPP;
using MisaDex.Infrastructure.App.Home.Risks.DALNEVIO;
using MisaDex.Infrastructure.App.Home.Calculating.CPP;
using MisaDex.Infrastructure.App.Home.Calculating.DALNEVIO;
using MisaDex.Infrastructure.App.Home.Calculating;
using MisaDex.Infrastructure.CoefficientArithmetic;
using MisaDex.Infrastructure.App.Home.AdditionalRisks;
using MisaDex.Infrastructure.App.Tools;
using MisaDex.Infrastructure.App.Header;
using MisaDex.Infrastructure.App.Home.BasicInformation;

using MisaDex.LocalData;


namespace MisaDex.Formulas.Liability.Elmelia
{
    /// <summary>
    /// Elmelia liability instalment. Only the instalment-count coefficient is applied to the yearly
    /// premium.
    /// </summary>
    [FormulaId("LI-AL-PB")]
    [Group("Odpovědnost - Elmelia", (int)Constants.FormulaGroups.Liability_Elmelia)]
    [Formula("Splátka", "[ROČNÍ POJISTNÉ] [<cyYearPremium>] * koef. Splatnost [{maturity}] * počet splátek [{pay_back_count_coefficient}]")]
    class PayBack : BaseFormula
    {
        /// <summary>
        /// A null yearly premium gives a null instalment, which the summary PayBack then counts as
        /// zero.
        /// </summary>
        public Currency Execute(Currency cyYearPremium)
        {
            if(cyYearPremium == null) return null;

            // For example, a yearly premium of 2,400 with a coefficient of 0.5 gives 1,200.
            return cyYearPremium * (float)Cache["pay_back_count_coefficient"];
        }
    }
}
