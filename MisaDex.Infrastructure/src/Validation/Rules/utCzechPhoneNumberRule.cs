namespace MisaDex.Infrastructure.Validation.Rules
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// Nine digits, optionally after the country code 420 (420123456789); the code alone fails.
    /// A missing number is left to utRequiredRule.
    /// </summary>
    public class utCzechPhoneNumberRule : utValidationRule
    {
        public utCzechPhoneNumberRule(string message)
            : base(message)
        {
        }

        protected override bool IsValid(object value)
        {
            return value == null || Regex.IsMatch(value.ToString(), "^(420)?[0-9]{9}$");
        }
    }
}
