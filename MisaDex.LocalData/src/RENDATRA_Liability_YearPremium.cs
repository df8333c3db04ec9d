/*
 * Holds a yearly premium amount keyed by a liability level, as a plain record with overridable
 * get/set properties and no logic of its own.
 */
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Liability;

namespace MisaDex.LocalData
{
    using System;


    public class RENDATRA_Liability_YearPremium
    {
        private LiabilityLevel _id;
        public virtual LiabilityLevel Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Null means no premium is set for this level, so readers must check HasValue before using
        /// the amount.
        /// </summary>
        private System.Nullable<decimal> _premium;
        public virtual System.Nullable<decimal> Premium
        {
            get { return _premium; }
            set { _premium = value; }
        }
    }
}
