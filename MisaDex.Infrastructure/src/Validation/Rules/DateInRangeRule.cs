namespace MisaDex.Infrastructure.Validation.Rules
{
    using System;

    /// <summary>
    /// The day of the value must lie between the minimal and the maximal day, both included.
    /// </summary>
    public class DateInRangeRule : utValidationRule
    {
        private DateTime _minValue = DateTime.MinValue;
        private DateTime _maxValue = DateTime.MaxValue;

        public DateInRangeRule(string message)
            : base(message)
        {
        }

        public DateInRangeRule SetMinValue(DateTime minValue)
        {
            this._minValue = minValue;
            return this;
        }

        public DateInRangeRule SetMaxValue(DateTime maxValue)
        {
            this._maxValue = maxValue;
            return this;
        }

        protected override bool IsValid(object value)
        {
            return value is DateTime && ((DateTime)value).Date >= this._minValue && ((DateTime)value).Date <= this._maxValue;
        }
    }
}
