/*
 * Computes the CPP liability yearly premium from tariff tables. It takes the household premium for
 * the chosen liability level, adds the building premium when the building is insured, and scales
 * the sum by the liability and overall discount coefficients.
 */
using System;
using System.Linq;
using MisaDex.Formulas;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.CoefficientArithmetic;

using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;


namespace MisaDex.Formulas.Liability.CPP
{
    [Group("Odpovědnost - ČPP", (int)Constants.FormulaGroups.Liability_CPP)]
    [FormulaId("LI-CP-YPC")]
    [Formula("Roční pojistné bez kombinace a splatnosti", "'Hodnota ze sazebniku' * koef. Sleva domacnost [{discount_liability}] * koef. Sleva celk. [{discount_overall}]")]
    class YearPremiumNoCombination : BaseFormula
    {
        public Currency Execute(Constants.Liability.LiabilityLevel liabilityLevel, bool bIsBuildingInsured)
        {

            // Single throws unless exactly one row has the level's integer value, so each level
            // needs exactly one row in every table used.
            Currency cyYP = (Currency)Context.CPP_Liability_H_YearPremia.Single(x => (int)x.Id == (int)liabilityLevel).Premium;

            // The building table is read only for an insured building, for example 1,000 + 600 =
            // 1,600 before discounts.
            if(bIsBuildingInsured)
                cyYP += (Currency)Context.CPP_Liability_B_YearPremia.Single(x => (int)x.Id == (int)liabilityLevel).Premium;

            // For example 1,600 * 0.9 * 0.95 = 1,368.
            if(cyYP != null)
                cyYP = cyYP * (float)Cache["discount_liability"] * (float)Cache["discount_overall"];
            
            return cyYP;
            
        }
    }
}
