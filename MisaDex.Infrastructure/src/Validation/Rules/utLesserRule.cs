/*
 * Passes a non-null value strictly below BoundaryValue, comparing through the value's own
 * IComparable.
 */
namespace MisaDex.Infrastructure.Validation.Rules
{
    using System;

    /// <summary>
    /// The value must be less than BoundaryValue.
    /// </summary>
    public class utLesserRule<T> : utValidationRule where T : IComparable
    {
        public utLesserRule(string message)
            : base(message)
        {
        }

        public T BoundaryValue { get; set; }

        protected override bool IsValid(object value)
        {
            // An unset BoundaryValue is default(T), so for int a value of -1 passes, while 0 and
            // null fail.
            return value != null && ((IComparable)value).CompareTo(this.BoundaryValue) < 0;
        }
    }
}
