/*
 * Shared base for the formula classes: each instance lazily creates its own TariffModel context
 * and its own coefficient cache wrapper for the group taken from _formulaId. Subclasses read their
 * coefficients by name through Cache.
 */
using MisaDex.Infrastructure.Formulas;
using MisaDex.LocalData;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Formulas
{
    using Infrastructure;

    class BaseFormula : IFormula
    {
        public string _formulaId;

        TariffModel _context;
        /// <summary>
        /// Gets the database Context
        /// </summary>
        public TariffModel Context
        {
            get
            {
                if (_context == null)
                    _context = new TariffModel();
                return _context;
            }
        }

        CoefficientCacheWrapper _cacheWrapper;
        /// <summary>
        /// Gets the coefficients cache wrapper
        /// </summary>
        public CoefficientCacheWrapper Cache
        {
            get
            {
                // _formulaId must be set before the first Cache read; the wrapper is built only
                // once, so later changes to the id are not picked up.
                if (_cacheWrapper == null)
                    _cacheWrapper = new CoefficientCacheWrapper(_formulaId.ExtractGroupFromId());
                return _cacheWrapper;
            }
        }

        [NonExecutable]
        public T Execute<T>(params object[] args)
        {
            return default(T);
        }
    }
}
