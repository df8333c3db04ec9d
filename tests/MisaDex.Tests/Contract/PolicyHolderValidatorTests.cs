/*
 * Checks the policy holder state's validation. A fully filled Czech policy holder passes, and each
 * test clears or changes a field to see Validate return false and the IDataErrorInfo indexer give
 * the matching resource message.
 */
using System.ComponentModel;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Modules.ContractualData.State;
using MisaDex.Resources.Text;
using Xunit;

namespace MisaDex.Tests.ContractualData
{
    /// <summary>The policy holder's form is checked as DataFormVM checks it: the state with its validator.</summary>
    public class PolicyHolderValidatorTests
    {
        /// <summary>
        /// Sets every field the validator asks of a Czech citizen, so each test's single change
        /// shows its own effect.
        /// </summary>
        private static PolicyHolderState FilledPolicyHolder()
        {
            return new PolicyHolderState
            {
                ObjectValidator = new PolicyHolderStateValidator(),
                FirstName = "Jan",
                LastName = "Novák",
                NationalityType = NationalityType.CzechRepublic,
                PersonalId = "855512/1234",
                Nationality = "CZE",
                Street = "Dlouhá",
                HouseNumber = "12",
                City = "Praha",
                PostCode = 11000,
                PhoneNumber = 420603123456
            };
        }

        [Fact]
        public void BirthNumberAndNationalityAreAskedOfACzechCitizenOnly()
        {
            var state = FilledPolicyHolder();
            state.PersonalId = null;
            state.Nationality = null;
            Assert.False(state.Validate());
            // The indexer, keyed by property name, returns the message for the missing birth
            // number.
            Assert.Equal(StringResources.ERROR_POLICY_HOLDER_PERSONAL_ID_REQUIRED, ((IDataErrorInfo)state)["PersonalId"]);

            // Switching to a foreigner removes both requirements, so the same empty fields now
            // pass.
            state.NationalityType = NationalityType.Foreigner;

            Assert.True(state.Validate());
        }

        [Fact]
        public void EmptySurnameIsRefused()
        {
            var state = FilledPolicyHolder();
            Assert.True(state.Validate());
            state.LastName = string.Empty;

            Assert.False(state.Validate());
            Assert.Equal(StringResources.ERROR_REQUIRED_POLICY_HOLDER_LAST_NAME, ((IDataErrorInfo)state)["LastName"]);
        }
    }
}
