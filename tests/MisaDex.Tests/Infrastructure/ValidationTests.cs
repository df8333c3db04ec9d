using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Validation.Rules;
using Xunit;

namespace MisaDex.Tests.Infrastructure
{
    public class ValidationTests
    {
        [Theory]
        [InlineData("855512/1234", true)]
        [InlineData("855512/1235", false)]
        [InlineData("855512/1070", true)]
        [InlineData("530101/123", true)]
        [InlineData("540101/123", false)]
        [InlineData(ApplicationConstants.TestPersonalId, true)]
        public void PersonalIdRuleChecksDigitAndCentury(string personalId, bool isValid)
        {
            // 8555121070: the first nine digits leave 10, so the check digit is 0; nine digits only
            // before 1954; the test contract's number must pass the form.
            Assert.Equal(isValid, new PersonalIdRule(string.Empty).Validate(personalId).IsValid);
        }
    }
}
