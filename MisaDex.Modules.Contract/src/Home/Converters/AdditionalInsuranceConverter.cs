/*
 * Formats an additional-insurance amount for one-way display. A null value shows as "-", and any
 * other value as a plus sign followed by the value rounded to a whole number, so 1234.5 becomes
 * "+1235".
 */
using MisaDex.Infrastructure;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MisaDex.Modules.Contract.Home.Converters
{
    [ValueConversion(typeof(Currency), typeof(string))]
    class AdditionalInsuranceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return "-";
            return String.Format("+{0:0}", System.Convert.ToDecimal(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
