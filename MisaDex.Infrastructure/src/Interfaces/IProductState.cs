/*
 * Holds yearly premium and pay-back Currency amounts, one pair each for Elmelia, CPP and DALNEVIO.
 */
namespace MisaDex.Infrastructure.Interfaces
{
    public interface IProductState
    {
        Currency YearPremiumElmelia { get; set; }

        Currency PayBackElmelia { get; set; }

        Currency YearPremiumCPP { get; set; }

        Currency PayBackCPP { get; set; }

        Currency YearPremiumDALNEVIO { get; set; }

        Currency PayBackDALNEVIO { get; set; }

        /// <summary>
        /// Proxy holds another instance of the same product state shape.
        /// </summary>
        IProductState Proxy { get; set; }
    }
}
