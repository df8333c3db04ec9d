/*
 * Stores untyped coefficient values under a formula id and coefficient key pair.
 */
namespace MisaDex.Infrastructure.Services
{
    public interface ICoefficientCacheService
    {
        bool Contains(string formulaId, string coefficientKey);

        object this[string formulaId, string coefficientKey] { get; set; }
    }
}
