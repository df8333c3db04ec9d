using System.ComponentModel;
using Melririx.Utils.Aop;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Validation;
using MisaDex.Infrastructure.Validation.Rules;
using Xunit;

namespace MisaDex.Tests.Infrastructure
{
    public class HolderState : utValidationAware
    {
        public virtual string FirstName { get; set; }

        public virtual string PersonalId { get; set; }
    }

    /// <summary>
    /// Built like the validators of the contract form (010).
    /// </summary>
    internal class HolderStateValidator : utObjectValidator<HolderState>
    {
        public HolderStateValidator()
        {
            Add<utRequiredRule>(x => x.FirstName, "first name required");
            Add<utRequiredRule>(x => x.PersonalId, "personal id required");
            Add<PersonalIdRule>(x => x.PersonalId, "personal id invalid");
        }
    }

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

        [Fact]
        public void ValidatorOnNotifyingProxyRefusesEmptyRequiredFieldWithItsOwnMessage()
        {
            // The form's states are notifying proxies that get their validator after creation.
            utProxyFactory factory = new utProxyFactory(new HolderState());
            factory.AttachLink(new utNotifyPropertyChangedFactoryLink());
            HolderState state = (HolderState)factory.GetProxy();
            state.ObjectValidator = new HolderStateValidator();
            state.FirstName = "Jan";

            Assert.False(state.Validate());
            Assert.Equal("personal id required", ((IDataErrorInfo)state)["PersonalId"]);

            state.PersonalId = "855512/1234";
            Assert.True(state.Validate());
        }
    }
}
