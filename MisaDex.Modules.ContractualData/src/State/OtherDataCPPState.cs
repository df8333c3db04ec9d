/*
 * Holds the OtherDataCPP building data. The contractual relation starts as NEW_BUILDING and the
 * reconstruction as BUILDING. OtherDataCPPStateValidator checks the two area values.
 */
using System;
using Melririx.Utils;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;

namespace MisaDex.Modules.ContractualData.State
{
    public class OtherDataCPPState : utValidationAware, IOtherDataCPPState
    {
        [utDefault(CPPContractualRelation.NEW_BUILDING)]
        public virtual CPPContractualRelation ContractualRelation { get; set; }
        [utDefault(CPPReconstruction.BUILDING)]
        public virtual CPPReconstruction Reconstruction { get; set; }
        /// <summary>
        /// Unsigned, so the value can never be negative. The validator bounds it against 51.
        /// </summary>
        public virtual UInt32 CommercialAreaPercent { get; set; }
        public virtual UInt32 TotalAreaMeters { get; set; }
    }
}
