namespace MisaDex.Infrastructure.Formulas
{
    using System;

    /// <summary>
    /// A cached value as the formulas read it: it takes part in Currency and float arithmetic,
    /// and a missing value is null. The boxed value keeps its own type in the cache.
    /// </summary>
    public class Coefficient
    {
        private readonly object _value;

        public Coefficient(object value)
        {
            _value = value;
        }

        public object Value
        {
            get { return _value; }
        }

        public static implicit operator float(Coefficient coefficient)
        {
            return Convert.ToSingle(coefficient._value);
        }

        public static explicit operator decimal(Coefficient coefficient)
        {
            return Convert.ToDecimal(coefficient._value);
        }

        public static implicit operator Currency(Coefficient coefficient)
        {
            return (float)coefficient;
        }

        public static implicit operator Coefficient(int value)
        {
            return new Coefficient(value);
        }

        public static implicit operator Coefficient(float? value)
        {
            return value == null ? null : new Coefficient(value.Value);
        }

        public static implicit operator Coefficient(decimal? value)
        {
            return value == null ? null : new Coefficient(value.Value);
        }
    }
}
