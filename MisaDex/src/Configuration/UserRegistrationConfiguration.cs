/*
 * Holds the account number for IUserRegistrationConfiguration as one hidden, virtual string
 * property that, unlike the debug flags, has no utDefault attribute.
 */
using Melririx.Utils;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Configuration
{
    public class UserRegistrationConfiguration : IUserRegistrationConfiguration
    {
        [Melririx.Utils.Aop.Configuration.utHiddenConfigurationAttribute]
        public virtual string AccountNumber { get; set; }
    }
}
