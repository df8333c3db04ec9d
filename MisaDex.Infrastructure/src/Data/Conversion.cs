namespace MisaDex.Infrastructure.Data
{
    using System;
    using System.Linq;

    /// <summary>
    /// Post codes and phone numbers are kept as numbers of their digits and shown as text:
    /// 11000 as "110 00", 420123456789 as "+420 123 456 789".
    /// </summary>
    public static class Conversion
    {
        public static string PostCodeToString(this object postCode)
        {
            if (postCode == null)
                return null;

            string digits = postCode.ToString();
            return digits.Length == 5 ? digits.Insert(3, " ") : digits;
        }

        public static uint? StringToPostCode(string postCode)
        {
            string digits = Digits(postCode);
            return digits.Length == 0 ? (uint?)null : uint.Parse(digits);
        }

        /// <summary>
        /// The calling code is the first three digits, the rest follows in groups of three.
        /// </summary>
        public static string PhoneNumberToString(this ulong? phoneNumber)
        {
            if (phoneNumber == null)
                return null;

            string digits = phoneNumber.Value.ToString();
            string result = "+" + digits.Substring(0, Math.Min(3, digits.Length));
            for (int i = 3; i < digits.Length; i += 3)
            {
                result += " " + digits.Substring(i, Math.Min(3, digits.Length - i));
            }

            return result;
        }

        public static ulong? StringToPhoneNumber(string phoneNumber)
        {
            string digits = Digits(phoneNumber);
            return digits.Length == 0 ? (ulong?)null : ulong.Parse(digits);
        }

        private static string Digits(string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
