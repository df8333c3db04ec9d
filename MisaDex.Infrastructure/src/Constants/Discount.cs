namespace MisaDex.Infrastructure.Constants
{
    /// <summary>
    /// Keys of the insurers' discount tables.
    /// </summary>
    public enum Discount
    {
        ProductCombinationDoubleInsuarance = 1,
        ProductCombinationTripleInsurance = 2,
        DiscountFixumSummary = 3,
        DiscountFixumBuilding = 4,
        DiscountFixumHome = 5,
        DiscountFixumLiability = 6
    }
}
