/*
 * Declares the contract's identification, dates, indexation, vinculation to a bank and attachment
 * flags. As an IContractualData it is one of the contract form's states.
 */
namespace MisaDex.Infrastructure.Interfaces
{
    using System;
    using MisaDex.Infrastructure.Constants.ContractualData;

    /// <summary>
    /// Contract data of the contract form: place, dates, vinculation (Immobilisation) and attachments.
    /// </summary>
    public interface IContractState : IContractualData
    {
        String ContractId { get; set; }

        String ContractPlace { get; set; }

        /// <summary>
        /// A DateInRangeRule on these dates compares only their day part, so the time of day never
        /// decides.
        /// </summary>
        DateTime ContractDate { get; set; }

        DateTime ContractIncipience { get; set; }

        Boolean Indexation { get; set; }

        Boolean IsImmobilisationEnabled { get; set; }

        Boolean Immobilisation { get; set; }

        ImmobilisationBank ImmobilisationBank { get; set; }

        String ImmobilisationClientNumber { get; set; }

        /// <summary>
        /// Being a Currency, the benefit can be null, and GreaterCurrencyRule treats a null amount
        /// as failing.
        /// </summary>
        Currency ImmobilisationBenefit { get; set; }

        Boolean BuildingAttachment { get; set; }

        Boolean HomeAttachment { get; set; }

        Boolean ExpertiseAttachment { get; set; }

        Boolean PhotoAttachment { get; set; }

        String ClientRequirementsSpecification { get; set; }
    }
}
