/*
 * Holds the write path of the coefficient cache, where inserts and updates run under one lock.
 */
namespace MisaDex.Formulas
{
    using System;

    partial class CoefficientCache
    {
        private readonly object _lockThis = new object();

        /// <summary>
        /// Inserts or updates given key-value pair
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private void Insert(Tuple<string, string> key, object value)
        {
            lock (_lockThis)
            {
                // An existing key is overwritten, so setting the same pair twice keeps the last
                // value.
                if (_storage.ContainsKey(key))
                {
                    _storage[key] = value;
                    return;
                }
                _storage.Add(key, value);
            }
        }
    }
}
