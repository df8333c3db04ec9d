/*
 * Declares the beneficiary's name, birth, nationality, address and contact fields, member for
 * member the same as IInsuredPersonState. As an IContractualData it is one of the contract form's
 * states.
 */
namespace MisaDex.Infrastructure.Interfaces
{
    using System;
    using MisaDex.Infrastructure.Constants.ContractualData;

    /// <summary>
    /// Beneficiary of the contract form; DataState tells whose data it repeats.
    /// </summary>
    public interface IBeneficiaryState : IContractualData
    {
        DataState DataState { get; set; }

        String Degree { get; set; }

        String FirstName { get; set; }

        String LastName { get; set; }

        NationalityType NationalityType { get; set; }

        DateTime DateOfBirth { get; set; }

        String PersonalId { get; set; }

        String Nationality { get; set; }

        String Street { get; set; }

        String HouseNumber { get; set; }

        String City { get; set; }

        /// <summary>
        /// PostCode and PhoneNumber are nullable numbers, so an empty field is null rather than
        /// zero, and a leading zero cannot be kept.
        /// </summary>
        Nullable<uint> PostCode { get; set; }

        String Email { get; set; }

        Nullable<UInt64> PhoneNumber { get; set; }
    }
}
