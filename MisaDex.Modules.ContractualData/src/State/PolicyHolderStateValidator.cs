/*
 * Registers the policy holder rules. The first and last name, street, house number, city, post
 * code and phone number are required for every holder. The personal id, its format and the
 * nationality are checked under the czech condition. The post code must also fit a five-digit
 * pattern, the phone number a Czech number rule, and the email only an address format rule.
 */
using System;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;
using MisaDex.Infrastructure.Validation.Rules;
using MisaDex.Resources.Text;

namespace MisaDex.Modules.ContractualData.State
{
    /// <summary>
    /// Same rules as the insured person validator, with policy holder messages.
    /// </summary>
    class PolicyHolderStateValidator : utObjectValidator<IPolicyHolderState>
    {
        /// <summary>
        /// All rules are added in the constructor, so each new validator holds the full set.
        /// </summary>
        public PolicyHolderStateValidator()
        {
            // Birth number and nationality are asked of a Czech citizen only.
            Func<IPolicyHolderState, bool> czech = x => x.NationalityType == NationalityType.CzechRepublic;
            Add<utRequiredRule>(x => x.FirstName, StringResources.ERROR_REQUIRED_POLICY_HOLDER_FIRST_NAME);
            Add<utRequiredRule>(x => x.LastName, StringResources.ERROR_REQUIRED_POLICY_HOLDER_LAST_NAME);
            // Both the required rule and the format rule for the personal id carry the condition,
            // so a non-Czech holder gets neither check.
            Add<utRequiredRule>(x => x.PersonalId, StringResources.ERROR_POLICY_HOLDER_PERSONAL_ID_REQUIRED, czech);
            Add<PersonalIdRule>(x => x.PersonalId, StringResources.ERROR_POLICY_HOLDER_PRS_ID_VALIDATE, czech);
            Add<utRequiredRule>(x => x.Nationality, StringResources.ERROR_REQUIRED_POLICY_HOLDER_NATIONALITY, czech);
            Add<utRequiredRule>(x => x.Street, StringResources.ERROR_REQUIRED_POLICY_HOLDER_STREET);
            Add<utRequiredRule>(x => x.HouseNumber, StringResources.ERROR_REQUIRED_POLICY_HOLDER_HOUSE_NUMBER);
            Add<utRequiredRule>(x => x.City, StringResources.ERROR_REQUIRED_POLICY_HOLDER_CITY);
            Add<utRequiredRule>(x => x.PostCode, StringResources.ERROR_REQUIRED_POLICY_HOLDER_POST_CODE);
            // "[0-9]{5}" asks for five digits in a row. For example, "11000" fits, while "110 00"
            // has no five consecutive digits.
            Add<utRegularExpressionRule>(x => x.PostCode, StringResources.ERROR_REQUIRED_POST_CODE_FORMAT).Pattern("[0-9]{5}");
            // The email has no required rule, only this format rule.
            Add<utEmailAddressRule>(x => x.Email, StringResources.CONTRACTUAL_DATA_PROBLEM_EMAIL_ADDRESS);
            Add<utRequiredRule>(x => x.PhoneNumber, StringResources.ERROR_REQUIRED_PHONE_NUMBER_EMPTY);
            // The phone number gets both the required rule and the Czech format rule, each with
            // its own message.
            Add<utCzechPhoneNumberRule>(x => x.PhoneNumber, StringResources.ERROR_REQUIRED_PHONE_NUMBER);
        }
    }
}
