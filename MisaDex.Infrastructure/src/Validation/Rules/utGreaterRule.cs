/*
 * Passes a non-null value strictly above BoundaryValue, comparing through the value's own
 * IComparable.
 */
namespace MisaDex.Infrastructure.Validation.Rules
{
    using System;

    /// <summary>
    /// The value must be greater than BoundaryValue.
    /// </summary>
    public class utGreaterRule<T> : utValidationRule where T : IComparable
    {
        public utGreaterRule(string message)
            : base(message)
        {
        }

        public T BoundaryValue { get; set; }

        protected override bool IsValid(object value)
        {
            // With T int and BoundaryValue 0, a value of 5 passes, while 0 and null fail.
            return value != null && ((IComparable)value).CompareTo(this.BoundaryValue) > 0;
        }
    }
}
