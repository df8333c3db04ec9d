namespace MisaDex.Infrastructure.Validation.Rules
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// The whole text of the value must match the pattern; a missing value is left to utRequiredRule.
    /// </summary>
    public class utRegularExpressionRule : utValidationRule
    {
        private string _pattern;

        public utRegularExpressionRule(string message)
            : base(message)
        {
        }

        public utRegularExpressionRule Pattern(string pattern)
        {
            this._pattern = pattern;
            return this;
        }

        protected override bool IsValid(object value)
        {
            return value == null || Regex.IsMatch(value.ToString(), "^(?:" + this._pattern + ")$");
        }
    }
}
