namespace MisaDex.Infrastructure.CoefficientArithmetic
{
    using System;

    /// <summary>
    /// Money arithmetic with float coefficients from the tariff tables.
    /// </summary>
    public static class CurrencyExtension
    {
        /// <summary>
        /// Whole crowns, rounded half away from zero; a null Currency gives 0.
        /// </summary>
        public static int ConvertToInt(this Currency value)
        {
            return ((decimal)value).ConvertToInt();
        }

        public static int ConvertToInt(this decimal value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        public static Currency CoefficientMultiply(this Currency value, float coefficient)
        {
            return value * coefficient;
        }

        public static decimal CoefficientMultiply(this decimal value, float coefficient)
        {
            return value * (decimal)coefficient;
        }

        public static Currency CoefficientDivide(this Currency value, float coefficient)
        {
            return value / coefficient;
        }
    }
}
