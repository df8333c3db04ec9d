/*
 * Sums the CPP home, building and liability yearly premiums into the summary yearly premium and
 * maps a zero total to null.
 */
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.SummarySheet.CPP
{
    [FormulaId("SU-CP-YP")]
    [Formula("Roční pojistné - Sumář", "Roč. poj. Domácnost [<cyYearPremiumHome>] +  Roč. poj. Budovy [<cyYearPremiumBuilding>] + Roč. poj. Odpovědnost [<cyYearPremiumLiability>]")]
    [Group("Sumář - ČPP", (int)Constants.FormulaGroups.SummarySheet_CPP)]
    class YearPremium : BaseFormula
    {

        public Currency Execute(Currency cyYearPremiumHome, Currency cyYearPremiumBuilding, Currency cyYearPremiumLiability)
        {
            // Unlike the summary instalment, nulls are not replaced by zero here, even though the
            // CPP home and liability yearly premium formulas can return null.
            Currency cyYP = cyYearPremiumHome + cyYearPremiumBuilding + cyYearPremiumLiability;

            // For example 0 + 0 + 0 gives null.
            if(Currency.IsNullOrZero(cyYP)) return null;

            return cyYP;
        }
    }
}
