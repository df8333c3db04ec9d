/*
 * Holds the OtherDataElmelia building data. The relation starts as NEW_BUILDING and the
 * reconstruction as BUILDING. It also holds a house unit number and floor areas from cellar to
 * attic, plus a total.
 */
using System;
using Melririx.Utils;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;

namespace MisaDex.Modules.ContractualData.State
{
    public class OtherDataElmeliaState : utValidationAware, IOtherDataElmeliaState
    {
        [utDefault(ElmeliaContractualRelation.NEW_BUILDING)]
        public virtual ElmeliaContractualRelation ContractualRelation { get; set; }
        [utDefault(ElmeliaReconstruction.BUILDING)]
        public virtual ElmeliaReconstruction Reconstruction { get; set; }
        public virtual UInt32 HouseUnitNumber { get; set; }
        public virtual UInt32 CellarMeters { get; set; }
        public virtual UInt32 GroundFloorMeters { get; set; }
        public virtual UInt32 FloorMeters { get; set; }
        public virtual UInt32 AtticMeters { get; set; }
        /// <summary>
        /// A separate settable value. Nothing in this class adds it up from the floor areas above.
        /// </summary>
        public virtual UInt32 TotalMeters { get; set; }
    }
}
