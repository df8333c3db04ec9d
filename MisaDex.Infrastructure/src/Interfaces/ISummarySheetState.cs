namespace MisaDex.Infrastructure.Interfaces
{
    /// <summary>
    /// Summary sheet state. It extends IProductState, so it also carries each insurer's YearPremium
    /// and PayBack. The three Selected flags record the product kinds chosen in the UI. The Insured
    /// flags repeat those three kinds for each insurer, nine flags in all. Insurable,
    /// InsuredProductCount and YearPremiumAfterDiscount follow the same per-insurer pattern.
    /// Nothing here ties a count to its flags: keeping three true flags and a count of 3 in step is
    /// up to the implementer. Counts are int, so their type does not exclude negatives.
    /// MinimalPremiumSumCPP is declared for CPP alone.
    /// </summary>
    public interface ISummarySheetState : IProductState
    {
        #region Property altering according to UI

        /// <summary>
        /// Gets or sets a value indicating whether IsHomeSelected
        /// </summary>
        bool IsHomeSelected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsBuildingSelected
        /// </summary>
        bool IsBuildingSelected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsLiabilitySelected
        /// </summary>
        bool IsLiabilitySelected { get; set; }

        /// <summary>
        /// Elmelia hranicni produkt domacnost.
        /// </summary>
        bool IsHomeInsuredElmelia { get; set; }

        /// <summary>
        /// Elmelia hranicni produkt nemovitost.
        /// </summary>
        bool IsBuildingInsuredElmelia { get; set; }

        /// <summary>
        /// Elmelia hranicni produkt obcanske specifika.
        /// </summary>
        bool IsLiabilityInsuredElmelia { get; set; }

        /// <summary>
        /// CPP hranicni produkt domacnost.
        /// </summary>
        bool IsHomeInsuredCPP { get; set; }

        /// <summary>
        /// CPP hranicni produkt nemovitost.
        /// </summary>
        bool IsBuildingInsuredCPP { get; set; }

        /// <summary>
        /// CPP hranicni produkt obcanske specifika.
        /// </summary>
        bool IsLiabilityInsuredCPP { get; set; }

        /// <summary>
        /// DALNEVIO hranicni produkt domacnost.
        /// </summary>
        bool IsHomeInsuredDALNEVIO { get; set; }

        /// <summary>
        /// DALNEVIO hranicni produkt nemovitost.
        /// </summary>
        bool IsBuildingInsuredDALNEVIO { get; set; }

        /// <summary>
        /// DALNEVIO hranicni produkt obcanske specifika.
        /// </summary>
        bool IsLiabilityInsuredDALNEVIO { get; set; }

        /// <summary>
        /// Gets or sets IsElmeliaInsurable
        /// </summary>
        bool IsElmeliaInsurable { get; set; }

        /// <summary>
        /// Gets or sets IsCPPInsurable
        /// </summary>
        bool IsCPPInsurable { get; set; }

        /// <summary>
        /// Gets or sets IsDALNEVIOInsurable
        /// </summary>
        bool IsDALNEVIOInsurable { get; set; }

        /// <summary>
        /// Elmelia número de productos asegurables
        /// </summary>
        int InsuredProductCountElmelia { get; set; }

        /// <summary>
        /// CPP número de productos asegurables
        /// </summary>
        int InsuredProductCountCPP { get; set; }

        /// <summary>
        /// DALNEVIO número de productos asegurables
        /// </summary>
        int InsuredProductCountDALNEVIO { get; set; }

        /// <summary>
        /// Elmelia ročné poistné po aplikácii zľavy v €
        /// </summary>
        Currency YearPremiumAfterDiscountElmelia { get; set; }

        /// <summary>
        /// CPP ročné poistné po aplikácii zľavy v €
        /// </summary>
        Currency YearPremiumAfterDiscountCPP { get; set; }

        /// <summary>
        /// DALNEVIO ročné poistné po aplikácii zľavy v €
        /// </summary>
        Currency YearPremiumAfterDiscountDALNEVIO { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsCalculation
        /// </summary>
        bool IsCalculation { get; set; }

        /// <summary>
        /// Gets or sets minimal premium sum for CPP
        /// </summary>
        Currency MinimalPremiumSumCPP { get; set; }

        #endregion
    }
}
