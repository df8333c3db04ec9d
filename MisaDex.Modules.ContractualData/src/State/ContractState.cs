/*
 * Holds the contract header data: id, place, dates, indexation, immobilisation details, attachment
 * flags and the client's requirements text. ContractRenderer reads Immobilisation and
 * ImmobilisationBank through IContractState to decide whether to append a bank form.
 * ContractStateValidator checks the place, the incipience date, the client number and the benefit.
 */
using System;
using Melririx.Utils;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Validation;

namespace MisaDex.Modules.ContractualData.State
{
    public class ContractState : utValidationAware, IContractState
    {
        public virtual String ContractId { get; set; }
        public virtual String ContractPlace { get; set; }
        public virtual DateTime ContractDate { get; set; }
        /// <summary>
        /// The date and the hour of incipience are kept in two separate DateTime values. The
        /// validator range-checks only this one.
        /// </summary>
        public virtual DateTime ContractIncipience { get; set; }
        public virtual DateTime ContractIncipienceHour { get; set; }
        [utDefault(true)]
        public virtual Boolean Indexation { get; set; }
        [utDefault(false)]
        public virtual Boolean IsImmobilisationEnabled { get; set; }
        /// <summary>
        /// Starts false, so by default neither the immobilisation rules nor the bank form apply.
        /// </summary>
        [utDefault(false)]
        public virtual Boolean Immobilisation { get; set; }
        /// <summary>
        /// None adds no pledge form even when Immobilisation is true.
        /// </summary>
        [utDefault(ImmobilisationBank.None)]
        public virtual ImmobilisationBank ImmobilisationBank { get; set; }
        public virtual String ImmobilisationClientNumber { get; set; }
        /// <summary>
        /// Starts at 0. When Immobilisation is true, the validator requires a benefit greater than
        /// zero, so a value must be entered.
        /// </summary>
        [utDefault(0, typeof(Currency))]
        public virtual Currency ImmobilisationBenefit { get; set; }
        [utDefault(false)]
        public virtual Boolean BuildingAttachment { get; set; }
        [utDefault(false)]
        public virtual Boolean HomeAttachment { get; set; }
        [utDefault(false)]
        public virtual Boolean ExpertiseAttachment { get; set; }
        [utDefault(false)]
        public virtual Boolean PhotoAttachment { get; set; }
        public virtual String ClientRequirementsSpecification { get; set; }
    }
}
