/*
 * Combines the values of a multi-binding with logical AND.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Melririx.Utils.Converters.Boolean
{
  [ValueConversion(typeof(bool), typeof(bool))]
  public class utAnd : IMultiValueConverter
  {
    #region Public Methods and Operators

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
      // An empty array throws here, because index zero is read before the loop. The loop reads it
      // again, which is harmless. Once the result is false, later values are no longer cast.
      var result = (bool)values[0];

      for (var i = 0; i < values.Length; i++)
      {
        result = result && (bool)values[i];
      }

      return result;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      return (object[])value;
    }

    #endregion
  }
}
