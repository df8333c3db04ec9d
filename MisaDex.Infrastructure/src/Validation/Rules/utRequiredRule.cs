namespace MisaDex.Infrastructure.Validation.Rules
{
    /// <summary>
    /// Fails on null and on text that is empty or only white space.
    /// </summary>
    public class utRequiredRule : utValidationRule
    {
        public utRequiredRule(string message)
            : base(message)
        {
        }

        protected override bool IsValid(object value)
        {
            return value != null && !(value is string && string.IsNullOrWhiteSpace((string)value));
        }
    }
}
