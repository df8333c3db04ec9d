/*
 * Holds one decimal premium amount alongside a liability level, as a plain entity with virtual,
 * overridable auto-properties.
 */
using MisaDex.Infrastructure.Constants.Liability;

namespace MisaDex.LocalData
{
    // Entities
    public class CPP_Liability_H_YearPremium
    {
        
        public virtual LiabilityLevel Id
        {
            get;
            set;
        }

        public virtual decimal Premium
        {
            get;
            set;
        }
    }
}
