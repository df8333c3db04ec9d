/*
 * Holds one beneficiary's personal data, address and contact as virtual properties. The starting
 * values are declared through utDefault: DataState NEW_DATA, NationalityType ALIEN_WITH_RIGHT,
 * Nationality "CZE", a null Email and a PhoneNumber of 420. BeneficiaryStateValidator checks the
 * object through IBeneficiaryState.
 */
using System;
using Melririx.Utils;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;

namespace MisaDex.Modules.ContractualData.State
{
    public class BeneficiaryState : utValidationAware, IBeneficiaryState
    {
        [utDefault(DataState.NEW_DATA)]
        public virtual DataState DataState { get; set; }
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
        /// <summary>
        /// Nullable, so a post code that was never entered is null, not 0, and the required rule in
        /// the validator can tell the two apart.
        /// </summary>
        public virtual Nullable<uint> PostCode { get; set; }
        [utDefault(null)]
        public virtual String Email { get; set; }
        /// <summary>
        /// Starts at 420 rather than null, so the required check passes on the default, and only
        /// the Czech phone rule judges it.
        /// </summary>
        [utDefault(420UL)]
        public virtual Nullable<UInt64> PhoneNumber { get; set; }
    }
}
