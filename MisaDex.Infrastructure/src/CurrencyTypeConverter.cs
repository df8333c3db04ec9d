namespace MisaDex.Infrastructure
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// Reads a Currency back from text such as Currency.ToString writes it ("1 234 Kč"); empty
    /// text gives null.
    /// </summary>
    public class CurrencyTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);

            if (text.Trim().Length == 0)
                return null;

            return new Currency(decimal.Parse(text, NumberStyles.Currency, new CultureInfo("cs-CZ")));
        }
    }
}
