/*
 * Persists an optional premium amount per liability level through Telerik OpenAccess; the level is
 * the identity field, so each level maps to at most one record.
 */
using MisaDex.Infrastructure.Constants.Liability;
using Telerik.OpenAccess;

namespace MisaDex.LocalData
{
    [Persistent(IdentityField = "_id")]
    public class DALNEVIO_Liability_YearPremium
    {
        [FieldAlias("Id")]
        private LiabilityLevel _id;
        [FieldAlias("Premium")]
        private decimal? _premium;

        public virtual LiabilityLevel Id { get { return _id; } set { _id = value; } }
        public virtual decimal? Premium { get { return _premium; } set { _premium = value; } }     
    }
}
