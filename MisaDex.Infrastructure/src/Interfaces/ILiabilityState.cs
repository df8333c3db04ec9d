namespace MisaDex.Infrastructure.Interfaces
{
    using MisaDex.Infrastructure.Constants.Liability;

    /// <summary>
    /// Liability insurance state. Besides the totals of IProductState it keeps each insurer's premium and payback
    /// for the liability attached to the household and to the building.
    /// </summary>
    public interface ILiabilityState : IProductState
    {
        LiabilityLevel LiabilityLevel { get; set; }

        bool IsElmeliaInsurable { get; set; }

        bool IsCPPInsurable { get; set; }

        bool IsDALNEVIOInsurable { get; set; }

        Currency YearPremiumElmeliaHome { get; set; }

        Currency PayBackElmeliaHome { get; set; }

        Currency YearPremiumElmeliaBuilding { get; set; }

        Currency PayBackElmeliaBuilding { get; set; }

        Currency YearPremiumCPPHome { get; set; }

        Currency PayBackCPPHome { get; set; }

        Currency YearPremiumCPPBuilding { get; set; }

        Currency PayBackCPPBuilding { get; set; }

        Currency YearPremiumDALNEVIOHome { get; set; }

        Currency PayBackDALNEVIOHome { get; set; }

        Currency YearPremiumDALNEVIOBuilding { get; set; }

        Currency PayBackDALNEVIOBuilding { get; set; }
    }
}
