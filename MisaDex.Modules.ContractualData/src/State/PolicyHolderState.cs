/*
 * Holds the policy holder's personal data, address and contact, with the same utDefault starting
 * values as the beneficiary state. It has no DataState. It adds the IsSameAsPolicyHolder flag and
 * a second set of postal address fields.
 */
using System;
using Melririx.Utils;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;

namespace MisaDex.Modules.ContractualData.State
{
    public class PolicyHolderState : utValidationAware, IPolicyHolderState
    {
        public virtual String Degree { get; set; }
        public virtual String FirstName { get; set; }
        public virtual String LastName { get; set; }
        [utDefault(NationalityType.ALIEN_WITH_RIGHT)]
        public virtual NationalityType NationalityType { get; set; }
        public virtual DateTime DateOfBirth { get; set; }
        public virtual String PersonalId { get; set; }
        [utDefault("CZE")]
        public virtual String Nationality { get; set; }
        public virtual String Street { get; set; }
        public virtual String HouseNumber { get; set; }
        public virtual String City { get; set; }
        public virtual Nullable<uint> PostCode { get; set; }
        [utDefault(null)]
        public virtual String Email { get; set; }
        /// <summary>
        /// Starts at 420 rather than null, like the phone numbers in the other person states.
        /// </summary>
        [utDefault(420UL)]
        public virtual Nullable<UInt64> PhoneNumber { get; set; }
        /// <summary>
        /// True by default. Nothing in this class copies Street, HouseNumber, City or PostCode into
        /// the postal fields below.
        /// </summary>
        [utDefault(true)]
        public virtual Boolean IsSameAsPolicyHolder { get; set; }
        public virtual String PostalStreet { get; set; }
        public virtual String PostalHouseNumber { get; set; }
        public virtual String PostalCity { get; set; }
        /// <summary>
        /// Nullable like PostCode, so a postal post code that was never entered stays null.
        /// </summary>
        public virtual Nullable<uint> PostalPostCode { get; set; }
    }
}
