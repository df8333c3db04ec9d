namespace MisaDex.Infrastructure.Interfaces
{
    using MisaDex.Infrastructure.Constants.ContractualData;
    using System;

    /// <summary>
    /// Policy holder data. PostCode, PostalPostCode and PhoneNumber are nullable, so null means not
    /// entered, which differs from zero. As numbers they hold digits only, so any spacing or plus
    /// sign must be added when shown. DateOfBirth has no null state, so a missing date has to be
    /// some date value. The Postal fields hold the correspondence address beside the permanent
    /// address fields and do not replace them.
    /// </summary>
    public interface IPolicyHolderState : IContractualData
    {
        /// <summary>
        /// Gets or sets akademicky titul
        /// </summary>
        string Degree { get; set; }

        /// <summary>
        /// Gets or sets krestni jmeno
        /// </summary>
        string FirstName { get; set; }

        /// <summary>
        /// Gets or sets prijmeni
        /// </summary>
        string LastName { get; set; }

        /// <summary>
        /// Gets or sets druh statni prislusnosti pojistence
        /// </summary>
        NationalityType NationalityType { get; set; }

        /// <summary>
        /// Gets or sets datum narozeni pojistenovo
        /// </summary>
        DateTime DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets identifikacni cislo v zemi pojistence
        /// </summary>
        string PersonalId { get; set; }

        /// <summary>
        /// Gets or sets statni prislusnost pojistence
        /// </summary>
        string Nationality { get; set; }

        /// <summary>
        /// Gets or sets ulice trvaleho bydliste
        /// </summary>
        string Street { get; set; }

        /// <summary>
        /// Gets or sets cislo orientacni popisne trvaleho bydliste
        /// </summary>
        string HouseNumber { get; set; }

        /// <summary>
        /// Gets or sets mesto trvaleho bydliste
        /// </summary>
        string City { get; set; }

        /// <summary>
        /// Gets or sets PSC trvaleho bydliste
        /// </summary>
        uint? PostCode { get; set; }

        /// <summary>
        /// Gets or sets email pojistenovo
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// Gets or sets telefonni cislo pojistence
        /// </summary>
        ulong? PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets defines whether owner is also policy holder
        /// </summary>
        bool IsSameAsPolicyHolder { get; set; }

        /// <summary>
        /// Gets or sets ulice korespondencni adresy
        /// </summary>
        string PostalStreet { get; set; }

        /// <summary>
        /// Gets or sets cislo orientacni popisne korespondencni adresy
        /// </summary>
        string PostalHouseNumber { get; set; }

        /// <summary>
        /// Gets or sets mesto korespondencni adresy
        /// </summary>
        string PostalCity { get; set; }

        /// <summary>
        /// Gets or sets PSC korespondencni adresy
        /// </summary>
        uint? PostalPostCode { get; set; }
    }
}
