/*
 * Turns a calculation record into a bool for binding, true only while its expiration date is still
 * in the future. Any other value gives false, and conversion back returns null, so the binding
 * only works one way.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MisaDex.Modules.Calculations.Converters
{
    [ValueConversion(typeof (Vault.Contract), typeof (bool))]
    class InvalidCalculation : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Vault.Contract)
            {
                var now = DateTime.Now;
                var expDate = (value as Vault.Contract).CalculationExpirationDate;

                // Reaching the expiry time exactly already counts as expired, so false is
                // returned.
                if (now >= expDate)
                    return false;

                return true;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
