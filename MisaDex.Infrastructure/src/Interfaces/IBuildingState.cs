/*
 * Declares the building inputs on top of IProductState: insurability flags for each insurer name,
 * flags for which structures are insured, and amounts for the main structure, the other structures
 * and each kind of secondary building.
 */
namespace MisaDex.Infrastructure.Interfaces
{
    using System;

    /// <summary>
    /// Building insurance state, shared by the building view, the summaries and the contract.
    /// </summary>
    public interface IBuildingState : IProductState
    {
        /// <summary>
        /// One flag per insurer name, the same three names ILiabilityState uses.
        /// </summary>
        bool IsElmeliaInsurable { get; set; }

        bool IsCPPInsurable { get; set; }

        bool IsDALNEVIOInsurable { get; set; }

        bool IsMainStructureInsured { get; set; }

        bool IsOtherStructureInsured { get; set; }

        bool IsLiabilityInsurable { get; set; }

        Currency MainStructure { get; set; }

        Currency OtherStructures { get; set; }

        int OtherStructuresCount { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset building date reads as DateTime.MinValue;
        /// IContractualDataSummary has a member of the same name and type.
        /// </summary>
        DateTime BuildingDate { get; set; }

        Currency Garage { get; set; }

        Currency Workshop { get; set; }

        Currency Outbuilding { get; set; }

        Currency WasteWaterTreatmentPlant { get; set; }

        Currency Pool { get; set; }

        Currency GasStorage { get; set; }

        Currency Fencing { get; set; }

        Currency Road { get; set; }

        string OtherName1 { get; set; }

        Currency Other1 { get; set; }

        string OtherName2 { get; set; }

        Currency Other2 { get; set; }
    }
}
