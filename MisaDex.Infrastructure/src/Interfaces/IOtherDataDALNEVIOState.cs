namespace MisaDex.Infrastructure.Interfaces
{
    /// <summary>
    /// DALNEVIO variant of other contract data. Unlike the Elmelia and CPP variants, it holds no areas,
    /// only yes/no answers plus OtherReason as free text.
    /// </summary>
    public interface IOtherDataDALNEVIOState : IContractualData
    {
        /// <summary>
        /// Gets or sets informace o vlastnictvi
        /// </summary>
        bool IsOwned { get; set; }

        /// <summary>
        /// Gets or sets jine smluvni vztahy
        /// </summary>
        bool OtherContractualRelations { get; set; }

        /// <summary>
        /// Gets or sets informace o konkurzu
        /// </summary>
        bool IsInsolvent { get; set; }

        /// <summary>
        /// Gets or sets informace o tom, zda je nektera cast nemovitosti ve vlastnictvi jiného vlastníka
        /// </summary>
        bool HasOtherOwner { get; set; }

        /// <summary>
        /// Gets or sets jsou vazby pri nuceném prodeji
        /// </summary>
        bool HasRequisition { get; set; }

        /// <summary>
        /// Gets or sets jiný důvod pro neuvedení do pojištění
        /// </summary>
        string OtherReason { get; set; }
    }
}
