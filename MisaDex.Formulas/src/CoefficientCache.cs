/*
 * Stores coefficient values keyed by a group name and coefficient name pair. Writes go through the
 * locked Insert, and reads go straight to the dictionary.
 */
namespace MisaDex.Formulas
{
    using System;
    using System.Collections.Generic;
    using Infrastructure.Services;

    partial class CoefficientCache : ICoefficientCacheService
    {        
        public CoefficientCache()
        {
            _storage = new Dictionary<Tuple<string, string>, object>();
        }

        private IDictionary<Tuple<string, string>, object> _storage;

        /// <summary>
        /// Provides key-based access
        /// </summary>
        public object this[string groupKey, string coefficientKey]
        {
            get
            {
                // Tuple compares by value, so a new tuple with equal strings finds the stored
                // entry; a missing pair throws KeyNotFoundException, so check Contains first.
                return _storage[new Tuple<string, string>(groupKey, coefficientKey)];
            }
            set
            {
                // Only writes reject null or empty names; reads do not check them.
                if (String.IsNullOrEmpty(groupKey) || String.IsNullOrEmpty(coefficientKey))
                    throw new ArgumentNullException("Given key is not valid!");

                Insert(new Tuple<string, string>(groupKey, coefficientKey), value);
            }
        }

        /// <summary>
        /// Determines whether the value exists
        /// </summary>
        public bool Contains(string groupKey, string coefficientKey)
        {
            return _storage.ContainsKey(new Tuple<string, string>(groupKey, coefficientKey));
        }
    }
}
