/*
 * Round-trips post codes, phone numbers and Currency through their text forms: a formatted value
 * must parse back to the same value, and empty or null text gives null.
 */
using System.ComponentModel;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Data;
using Xunit;

namespace MisaDex.Tests.Infrastructure
{
    public class ConversionTests
    {
        [Fact]
        public void PostCodeGoesToTextAndBack()
        {
            uint? postCode = 11000;

            string text = postCode.PostCodeToString();

            // The five digits are split three and two.
            Assert.Equal("110 00", text);
            Assert.Equal(postCode, Conversion.StringToPostCode(text));
        }

        [Fact]
        public void PhoneNumberGoesToTextAndBack()
        {
            ulong? phoneNumber = 420123456789;

            string text = phoneNumber.PhoneNumberToString();

            // Twelve digits: the country code 420 after a plus, then three groups of three.
            Assert.Equal("+420 123 456 789", text);
            Assert.Equal(phoneNumber, Conversion.StringToPhoneNumber(text));
        }

        [Fact]
        public void EmptyTextIsNoNumber()
        {
            Assert.Null(Conversion.StringToPostCode(string.Empty));
            Assert.Null(Conversion.StringToPhoneNumber(null));
        }

        /// <summary>
        /// A text box bound to a Currency shows Currency.ToString and reads the edit back through the type's converter.
        /// </summary>
        [Fact]
        public void CurrencyTextGoesBackThroughItsConverter()
        {
            var converter = TypeDescriptor.GetConverter(typeof(Currency));

            // The text comes from Currency.ToString, so display format and converter must agree.
            var value = (Currency)converter.ConvertFrom(new Currency(1234).ToString());

            Assert.Equal(1234m, value.Value);
        }
    }
}
