/*
 * Wraps a decimal amount in a reference type that has arithmetic operators, implicit conversions
 * from int, decimal, float and double, and implicit conversions back to decimal and decimal?. A
 * null Currency reads as 0 through the decimal conversion and as null through the decimal? one.
 * Display text comes from ToString, which uses Czech-culture currency formatting with no decimal
 * places. The class attribute routes component-model conversion to CurrencyTypeConverter. Through
 * IConvertible the type reports itself as Decimal.
 */
using System;
using System.Globalization;

namespace MisaDex.Infrastructure
{
    [System.ComponentModel.TypeConverterAttribute(typeof(CurrencyTypeConverter))]
    public class Currency : IConvertible
    {
        /// <summary>
        /// Shared instance holding 0; Value has a public setter, and every caller that reads Zero
        /// gets this same object.
        /// </summary>
        public static readonly Currency Zero = new Currency(0);

        public decimal Value { get; set; }

        public Currency()
        {
            this.Value = 0;
        }

        public Currency(int value)
        {
            this.Value = (decimal)value;
        }

        public Currency(decimal value)
        {
            this.Value = value;
        }

        /// <summary>
        /// The float-to-decimal cast throws OverflowException for NaN, infinities or values beyond
        /// decimal's range, and the double constructor below behaves the same way.
        /// </summary>
        public Currency(float value)
        {
            this.Value = (decimal)value;
        }

        public Currency(double value)
        {
            this.Value = (decimal)value;
        }

        /// <summary>
        /// Accepts only a boxed decimal, so Convert(5m) works, while Convert(5), a boxed double or
        /// null fails the type test and throws InvalidCastException.
        /// </summary>
        public static Currency Convert(object value)
        {
            if (value is decimal)
            {
                return (Currency)(decimal)value;
            }

            throw new InvalidCastException();
        }

        /// <summary>
        /// Rounds to a whole unit with midpoints going away from zero, so 2.5 gives 3 and -2.5
        /// gives -3; the result is a decimal, not a Currency.
        /// </summary>
        public decimal Round()
        {
            return Math.Round(Value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Returns false when either side is null, including both; the instance Equals below
        /// compares only Value.
        /// </summary>
        public static bool Equals(Currency l, Currency r)
        {
            if (l == null || r == null)
                return false;

            return l.Value == r.Value;
        }

        public static bool IsNullOrZero(Currency value)
        {
            // The decimal cast already maps null to 0, so the null test here only short-circuits.
            return (value == null || (decimal)value == 0);
        }
    
        public override string ToString()
        {
            // The C0 format shows the cs-CZ currency symbol and digit grouping and drops the
            // fraction, so 1234.6 displays as 1 235 with the koruna symbol.
            return Value.ToString("C0", new CultureInfo("cs-CZ"));
        }

        public override bool Equals(object obj)
        {
            if (obj is Currency)
            {
                return (obj as Currency).Value.Equals(Value);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The hash uses only Value, the same field Equals compares, so equal instances hash
            // alike.
            return this.Value.GetHashCode();
        }

        /// <summary>
        /// Both operands are dereferenced directly, so a null operand throws NullReferenceException
        /// here instead of counting as zero.
        /// </summary>
        public static Currency operator +(Currency l, Currency r)
        {
            return new Currency(l.Value + r.Value);
        }

        public static Currency operator -(Currency l, Currency r)
        {
            return new Currency(l.Value - r.Value);
        }

        public static Currency operator *(Currency l, Currency r)
        {
            return new Currency(l.Value * r.Value);
        }

        public static Currency operator /(Currency l, Currency r)
        {
            // A zero divisor makes decimal division throw DivideByZeroException.
            return new Currency(l.Value / r.Value);
        }

        public static implicit operator Currency(int n)
        {
            return new Currency(n);
        }

        public static implicit operator Currency(decimal n)
        {
            return new Currency(n);
        }

        public static implicit operator Currency(float n)
        {
            return new Currency(n);
        }

        public static implicit operator Currency(double n)
        {
            return new Currency(n);
        }

        /// <summary>
        /// Turning null into 0 lets a missing amount act as zero wherever a decimal is expected, as
        /// IsNullOrZero relies on.
        /// </summary>
        public static implicit operator decimal(Currency c)
        {
            if (c == null)
                return 0;

            return c.Value;
        }

        /// <summary>
        /// Keeps null distinct from 0 when the target is nullable.
        /// </summary>
        public static implicit operator decimal?(Currency c)
        {
            if (c != null)
                return c.Value;

            return null;
        }

        public TypeCode GetTypeCode()
        {
            return TypeCode.Decimal;
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public byte ToByte(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public char ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return Value;
        }

        public double ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(Value);
        }

        public short ToInt16(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public int ToInt32(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public long ToInt64(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public float ToSingle(IFormatProvider provider)
        {
            return (float)Value;
        }

        public string ToString(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            throw new InvalidCastException();
        }
    }
}
