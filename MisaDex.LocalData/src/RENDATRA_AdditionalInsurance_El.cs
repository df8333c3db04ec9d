/*
 * Holds one record of four values, each exposed through a virtual property that reads and writes
 * its own private field directly, with no checks or conversions.
 */
using System;

namespace MisaDex.LocalData
{
    public class RENDATRA_AdditionalInsurance_El
    {
        private int _id;
        private decimal _limit;
        private string _tag;
        private Nullable<decimal> _maxLimit;

        public virtual int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual decimal Limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        public virtual string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Null means no value is stored here, whereas Limit always holds a number, zero by
        /// default.
        /// </summary>
        public virtual Nullable<decimal> MaxLimit
        {
            get { return _maxLimit; }
            set { _maxLimit = value; }
        }
    }
}
