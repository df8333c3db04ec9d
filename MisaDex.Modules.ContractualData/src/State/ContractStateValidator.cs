/*
 * Registers the rules for IContractState. The client number and benefit rules take x =>
 * x.Immobilisation as their predicate, so they apply only when immobilisation is chosen.
 */
using System;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;
using MisaDex.Infrastructure.Validation.Rules;
using MisaDex.Resources.Text;

namespace MisaDex.Modules.ContractualData.State
{
    class ContractStateValidator : utObjectValidator<IContractState>
    {
        public ContractStateValidator()
        {
            Add<utRequiredRule>(x => x.ContractPlace, StringResources.ERROR_REQUIRED_CONTRACT_PLACE);
            // The bounds come from DateTime.Now when the validator is constructed. A validator
            // built on day D allows incipience from D+1 to D+60, and keeps those bounds even after
            // the date changes.
            Add<DateInRangeRule>(x => x.ContractIncipience, "Datum neodpovídí povolenému rozsahu.")
                .SetMinValue(DateTime.Now.Date.AddDays(1)).SetMaxValue(DateTime.Now.Date.AddDays(60));
            Add<utRequiredRule>(x => x.ImmobilisationClientNumber, StringResources.ERROR_REQUIRED_NUMBER_OF_CLIENT, x => x.Immobilisation);
            Add<GreaterCurrencyRule>(x => x.ImmobilisationBenefit, StringResources.ERROR_REQUIRED_BENEFIT, x => x.Immobilisation).BoundaryValue = Currency.Zero;
        }
    }
}
