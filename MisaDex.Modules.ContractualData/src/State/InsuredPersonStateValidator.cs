/*
 * Registers the validation rules for an insured person in the constructor. Each Add names a
 * property, a rule type and a resource message, and may take a predicate that makes the rule apply
 * only when the predicate is true for the state. Only the personal id and nationality rules carry
 * the czech predicate. Names, address, post code, email and phone are checked for every
 * nationality type.
 */
using System;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;
using MisaDex.Infrastructure.Validation.Rules;
using MisaDex.Resources.Text;

namespace MisaDex.Modules.ContractualData.State
{
    class InsuredPersonStateValidator : utObjectValidator<IInsuredPersonState>
    {
        public InsuredPersonStateValidator()
        {
            // Birth number and nationality are asked of a Czech citizen only.
            Func<IInsuredPersonState, bool> czech = x => x.NationalityType == NationalityType.CzechRepublic;
            // The rules are registered in this order. Each property's required rule comes before
            // its format rule.
            Add<utRequiredRule>(x => x.FirstName, StringResources.ERROR_REQUIRED_INSURED_PERSON_FIRST_NAME);
            Add<utRequiredRule>(x => x.LastName, StringResources.ERROR_REQUIRED_INSURED_PERSON_LAST_NAME);
            // Required catches an empty personal id, and PersonalIdRule then checks its content.
            // Both apply only to a Czech citizen.
            Add<utRequiredRule>(x => x.PersonalId, StringResources.ERROR_INSURED_PERSON_PERSONAL_ID_REQUIRED, czech);
            Add<PersonalIdRule>(x => x.PersonalId, StringResources.ERROR_INSURED_PERSON_PRS_ID_VALIDATE, czech);
            // Nationality defaults to "CZE", so this fails only if a Czech citizen's Nationality
            // is cleared.
            Add<utRequiredRule>(x => x.Nationality, StringResources.ERROR_REQUIRED_INSURED_PERSON_NATIONALITY, czech);
            Add<utRequiredRule>(x => x.Street, StringResources.ERROR_REQUIRED_INSURED_PERSON_STREET);
            Add<utRequiredRule>(x => x.HouseNumber, StringResources.ERROR_REQUIRED_INSURED_PERSON_HOUSE_NUMBER);
            Add<utRequiredRule>(x => x.City, StringResources.ERROR_REQUIRED_INSURED_PERSON_CITY);
            Add<utRequiredRule>(x => x.PostCode, StringResources.ERROR_REQUIRED_INSURED_PERSON_POST_CODE);
            // Example: 14000 has five digits and matches, while 9000 has four and does not.
            Add<utRegularExpressionRule>(x => x.PostCode, StringResources.ERROR_REQUIRED_POST_CODE_FORMAT).Pattern("[0-9]{5}");
            // The email rule has no predicate and runs for every nationality type.
            Add<utEmailAddressRule>(x => x.Email, StringResources.CONTRACTUAL_DATA_PROBLEM_EMAIL_ADDRESS);
            Add<utRequiredRule>(x => x.PhoneNumber, StringResources.ERROR_REQUIRED_PHONE_NUMBER_EMPTY); // this double validation (utRequiredRule, utCzechPhoneNumberRule)
            Add<utCzechPhoneNumberRule>(x => x.PhoneNumber, StringResources.ERROR_REQUIRED_PHONE_NUMBER);            // is not a mistake. do not delete one of them.
        }
    }
}
