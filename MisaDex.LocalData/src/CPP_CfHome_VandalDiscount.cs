/*
 * Pairs each CPPVandalismDiscount value with a float coefficient, using virtual properties that
 * Telerik OpenAccess can persist and override.
 */
using System.Diagnostics.CodeAnalysis;
using Telerik.OpenAccess;
using MisaDex.Infrastructure.Constants.Home;

namespace MisaDex.LocalData
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Mapping file")]
    public class CPP_CfHome_VandalDiscount
    {
        #region Primary key
        public virtual CPPVandalismDiscount Id { get; set; }
        #endregion

        #region Basic fields

        /// <summary>
        /// Single-precision float, so decimal coefficients are stored rounded.
        /// </summary>
        public virtual float Coefficient { get; set; }
        #endregion
    }
}
