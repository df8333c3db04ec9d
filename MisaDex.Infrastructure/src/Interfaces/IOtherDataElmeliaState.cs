namespace MisaDex.Infrastructure.Interfaces
{
    using MisaDex.Infrastructure.Constants.ContractualData;

    /// <summary>
    /// Definuje data pro ucely procesovani dat pro upisaky pojistne smlouvy
    /// - ostatni data pojistne smlouvy - Elmelia
    /// </summary>
    public interface IOtherDataElmeliaState : IContractualData
    {
        /// <summary>
        /// Gets or sets vztah pojisteneho k pojistovane nemovitosti
        /// </summary>
        ElmeliaContractualRelation ContractualRelation { get; set; }

        /// <summary>
        /// Gets or sets vybavenost pojistovane domacnosti
        /// </summary>
        ElmeliaReconstruction Reconstruction { get; set; }

        /// <summary>
        /// Gets or sets pocet bytovych jednotek v pojistovane nemovitosti
        /// </summary>
        uint HouseUnitNumber { get; set; }

        /// <summary>
        /// Gets or sets plocha sklepu
        /// </summary>
        uint CellarMeters { get; set; }

        /// <summary>
        /// Gets or sets plocha 1.NP
        /// </summary>
        uint GroundFloorMeters { get; set; }

        /// <summary>
        /// Gets or sets plocha 1.PP
        /// </summary>
        uint FloorMeters { get; set; }

        /// <summary>
        /// Gets or sets plocha pudy
        /// </summary>
        uint AtticMeters { get; set; }

        /// <summary>
        /// Gets or sets celkova plocha pojistovane nemovitosti
        /// </summary>
        uint TotalMeters { get; set; }
    }
}
