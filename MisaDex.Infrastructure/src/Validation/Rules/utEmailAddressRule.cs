namespace MisaDex.Infrastructure.Validation.Rules
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// An e-mail address such as jan.novak@example.cz; no address at all passes.
    /// </summary>
    public class utEmailAddressRule : utValidationRule
    {
        public utEmailAddressRule(string message)
            : base(message)
        {
        }

        protected override bool IsValid(object value)
        {
            string text = value as string;
            return string.IsNullOrEmpty(text) || Regex.IsMatch(text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
