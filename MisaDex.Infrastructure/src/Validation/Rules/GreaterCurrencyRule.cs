namespace MisaDex.Infrastructure.Validation.Rules
{
    /// <summary>
    /// The amount must be greater than BoundaryValue; no amount fails.
    /// </summary>
    public class GreaterCurrencyRule : utValidationRule
    {
        public GreaterCurrencyRule(string message)
            : base(message)
        {
        }

        public Currency BoundaryValue { get; set; }

        protected override bool IsValid(object value)
        {
            Currency amount = value as Currency;
            return amount != null && amount.Value > this.BoundaryValue.Value;
        }
    }
}
