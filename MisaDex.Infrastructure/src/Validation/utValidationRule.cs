namespace MisaDex.Infrastructure.Validation
{
    /// <summary>
    /// One check of one value; Message is what the user is told when the check fails.
    /// </summary>
    public abstract class utValidationRule
    {
        protected utValidationRule(string message)
        {
            this.Message = message;
        }

        public string Message { get; private set; }

        public utValidationResult Validate(object value)
        {
            return new utValidationResult(this.IsValid(value));
        }

        protected abstract bool IsValid(object value);
    }

    public class utValidationResult
    {
        public utValidationResult(bool isValid)
        {
            this.IsValid = isValid;
        }

        public bool IsValid { get; private set; }
    }
}
