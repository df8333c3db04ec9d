/*
 * Formats an insurance limit for display in a multi-binding, with the limit in the first value and
 * the sum insured in the second. A missing limit shows "-", the no-limit marker shows "do PČ", and
 * a value from 0 to 1 is treated as a fraction of the sum insured. Any other value is shown as a
 * plain amount.
 */
using System;
using System.Windows;
using System.Windows.Data;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;

namespace MisaDex.Modules.Contract.Home.Converters
{
    [ValueConversion(typeof(Currency), typeof(string))]
    class ElmeliaInsuranceLimitConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if ((null == values[0]) || (DependencyProperty.UnsetValue == values[0]))
                    return "-";

                // The no-limit marker is checked before the fraction test, so it is never read as
                // a fraction.
                if ((decimal) (values[0] as Currency) == AdditionalInsuranceVM.WithoutLimitToSI)
                    return "do PČ";

                float f = System.Convert.ToSingle(values[0]);
                // Both ends count as fractions: 0.25 of 200,000 shows 50,000, and exactly 1 shows
                // the full sum insured.
                if ( f >= 0f && f <= 1f )
                {
                    Currency SumInsured = values[1] as Currency;
                    if (null == SumInsured)
                        return "-";
                    Currency changedLimit = SumInsured * (Currency) f;
                    return changedLimit.ToString();
                }

                return (values[0] as Currency).ToString();
            }
            catch ( InvalidCastException )
            {
                // Only cast failures are caught; they produce null instead of text.
                return null;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // The conversion is display-only; nothing is converted back.
            return null;
        }

        #endregion
    }
}
