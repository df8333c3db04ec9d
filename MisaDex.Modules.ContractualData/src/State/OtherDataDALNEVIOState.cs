/*
 * A plain holder of yes/no answers and a free-text OtherReason. It has no base class and no
 * utDefault values, so every boolean starts false.
 */
using System;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Validation;

namespace MisaDex.Modules.ContractualData.State
{
    public class OtherDataDALNEVIOState : IOtherDataDALNEVIOState
    {
        public virtual Boolean IsOwned { get; set; }
        public virtual Boolean OtherContractualRelations { get; set; }
        public virtual Boolean IsInsolvent { get; set; }
        public virtual Boolean HasOtherOwner { get; set; }
        public virtual Boolean HasRequisition { get; set; }
        public virtual String OtherReason { get; set; }
    }
}
