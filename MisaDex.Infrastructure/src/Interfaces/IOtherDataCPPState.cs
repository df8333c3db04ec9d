namespace MisaDex.Infrastructure.Interfaces
{
    using MisaDex.Infrastructure.Constants.ContractualData;

    /// <summary>
    /// CPP variant of other contract data. CommercialAreaPercent is unsigned, so it cannot go
    /// negative, but nothing here keeps it at or below 100.
    /// </summary>
    public interface IOtherDataCPPState : IContractualData
    {
        /// <summary>
        /// Gets or sets vztah pojisteneho k pojistovane nemovitosti
        /// </summary>
        CPPContractualRelation ContractualRelation { get; set; }

        /// <summary>
        /// Gets or sets vybavenost pojistovane domacnosti
        /// </summary>
        CPPReconstruction Reconstruction { get; set; }

        /// <summary>
        /// Gets or sets procentualni vyjadreni komercni casti
        /// </summary>
        uint CommercialAreaPercent { get; set; }

        /// <summary>
        /// Gets or sets celkova plocha pojistovane nemovitosti
        /// </summary>
        uint TotalAreaMeters { get; set; }
    }
}
