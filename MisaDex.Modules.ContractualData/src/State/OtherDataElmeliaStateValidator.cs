/*
 * Checks only HouseUnitNumber and TotalMeters, each with a greater rule against 0. The individual
 * floor areas are not checked.
 */
using System;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;
using MisaDex.Infrastructure.Validation.Rules;
using MisaDex.Resources.Text;

namespace MisaDex.Modules.ContractualData.State
{
    class OtherDataElmeliaStateValidator : utObjectValidator<IOtherDataElmeliaState>
    {
        public OtherDataElmeliaStateValidator()
        {
            Add<utGreaterRule<UInt32>>(x => x.HouseUnitNumber, StringResources.CONTRACTUAL_DATA_PROBLEM_ELMELIA_HOUSE_UNIT_NUMBER).BoundaryValue = 0;
            Add<utGreaterRule<UInt32>>(x => x.TotalMeters, String.Empty).BoundaryValue = 0;
        }
    }
}
