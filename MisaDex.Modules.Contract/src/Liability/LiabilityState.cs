/*
 * Holds the liability product's state: each insurer's year premium and pay back, the chosen
 * liability level, each insurer's insurability flag, and each insurer's home and building premium
 * parts. ProductStateFactory creates it, applies the utDefault values and wraps it in a
 * property-change notifying proxy. Every property except Proxy is virtual.
 */
using Melririx.Utils;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.Contract.Liability
{
  public class LiabilityState : ILiabilityState, IProductState
  {
    #region Product "Shared"

    /// <summary>
    /// The totals per insurer start at 0 through utDefault.
    /// </summary>
    [utDefault(0, typeof(Currency))]
    public virtual Currency YearPremiumElmelia { get; set; }

    [utDefault(0, typeof(Currency))]
    public virtual Currency PayBackElmelia { get; set; }

    [utDefault(0, typeof(Currency))]
    public virtual Currency YearPremiumCPP { get; set; }

    [utDefault(0, typeof(Currency))]
    public virtual Currency PayBackCPP { get; set; }

    [utDefault(0, typeof(Currency))]
    public virtual Currency YearPremiumDALNEVIO { get; set; }

    [utDefault(0, typeof(Currency))]
    public virtual Currency PayBackDALNEVIO { get; set; }

    #endregion

    /// <summary>
    /// Not virtual and without a default. ProductStateFactory sets it to the proxy itself.
    /// </summary>
    public IProductState Proxy { get; set; }

    /// <summary>
    /// A new state starts at Level1.
    /// </summary>
    [utDefault(LiabilityLevel.Level1)]
    public virtual LiabilityLevel LiabilityLevel { get; set; }

    #region Insurability

    /// <summary>
    /// Each insurer starts as insurable.
    /// </summary>
    [utDefault(true)]
    public virtual bool IsElmeliaInsurable { get; set; }

    [utDefault(true)]
    public virtual bool IsCPPInsurable { get; set; }

    [utDefault(true)]
    public virtual bool IsDALNEVIOInsurable { get; set; }

    #endregion

    #region Home and building parts

    /// <summary>
    /// The home and building parts carry no utDefault attribute, unlike the totals above.
    /// </summary>
    public virtual Currency YearPremiumElmeliaHome { get; set; }

    public virtual Currency PayBackElmeliaHome { get; set; }

    public virtual Currency YearPremiumElmeliaBuilding { get; set; }

    public virtual Currency PayBackElmeliaBuilding { get; set; }

    public virtual Currency YearPremiumCPPHome { get; set; }

    public virtual Currency PayBackCPPHome { get; set; }

    public virtual Currency YearPremiumCPPBuilding { get; set; }

    public virtual Currency PayBackCPPBuilding { get; set; }

    public virtual Currency YearPremiumDALNEVIOHome { get; set; }

    public virtual Currency PayBackDALNEVIOHome { get; set; }

    public virtual Currency YearPremiumDALNEVIOBuilding { get; set; }

    public virtual Currency PayBackDALNEVIOBuilding { get; set; }

    #endregion
  }
}
