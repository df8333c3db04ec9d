namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// Payment frequency of the premium; the first member is the default of the list.
    /// </summary>
    public enum Maturity
    {
        [Description("Roční")]
        OneYear = 0,

        [Description("Pololetní")]
        SixMonths = 1,

        [Description("Čtvrtletní")]
        ThreeMonths = 2,

        [Description("Jednorázová")]
        ZeroMaturity = 3
    }
}
