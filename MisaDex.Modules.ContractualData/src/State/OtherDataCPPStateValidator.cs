/*
 * Registers two rules. CommercialAreaPercent is checked with a lesser rule against 51, and
 * TotalAreaMeters with a greater rule against 0. An unset TotalAreaMeters starts at 0, which is
 * the boundary itself.
 */
using System;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;
using MisaDex.Infrastructure.Validation.Rules;
using MisaDex.Resources.Text;

namespace MisaDex.Modules.ContractualData.State
{
    class OtherDataCPPStateValidator : utObjectValidator<IOtherDataCPPState>
    {
        public OtherDataCPPStateValidator()
        {
            Add<utLesserRule<UInt32>>(x => x.CommercialAreaPercent, StringResources.CONTRACTUAL_DATA_PROBLEM_CPP_COMMERCIAL_AREA).BoundaryValue = 51;
            Add<utGreaterRule<UInt32>>(x => x.TotalAreaMeters, StringResources.CONTRACTUAL_DATA_PROBLEM_CPP_TOTAL_SQUARE).BoundaryValue = 0;
        }
    }
}
