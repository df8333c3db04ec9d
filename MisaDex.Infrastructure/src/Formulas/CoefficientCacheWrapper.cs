/*
 * Reads and writes go to the shared cache under the group fixed at construction; a Coefficient is
 * stored as its raw value and wrapped again on read.
 */
namespace MisaDex.Infrastructure.Formulas
{
    using CommonServiceLocator;
    using MisaDex.Infrastructure.Services;

    /// <summary>
    /// The coefficients of one group of ICoefficientCacheService, by coefficient name.
    /// </summary>
    public class CoefficientCacheWrapper
    {
        private readonly string _group;
        private readonly ICoefficientCacheService _cache;

        public CoefficientCacheWrapper(string group)
        {
            _group = group;
            // The service locator must be set up before a wrapper is created.
            _cache = ServiceLocator.Current.GetInstance<ICoefficientCacheService>();
        }

        public Coefficient this[string coefficientKey]
        {
            get
            {
                object value = _cache[_group, coefficientKey];
                return value == null ? null : new Coefficient(value);
            }
            set
            {
                // A null Coefficient stores null, so a later read gives null again.
                _cache[_group, coefficientKey] = value == null ? null : value.Value;
            }
        }
    }
}
