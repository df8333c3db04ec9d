/*
 * Pairs a Bonus value with a float coefficient; both properties are virtual and overridable.
 */
using MisaDex.Infrastructure.Constants;

namespace MisaDex.LocalData
{
    public class RENDATRA_Cf_Bonus
    {
        public virtual Bonus Id { get; set; }
        public virtual float Coefficient { get; set; }
    }
}
