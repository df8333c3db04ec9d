namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// Flood answer of the contract prerequisites; the first member is the default of the list.
    /// </summary>
    public enum Flooding
    {
        [Description("Bez povodně")]
        WithoutFlooding = 0,

        [Description("Povodňová zóna 1")]
        Zone1 = 1,

        [Description("Mimo záplavové území")]
        FloodedAreaExclude = 2,

        [Description("Zabezpečeno")]
        Secured = 3,

        [Description("Prověřená evidence")]
        ExaminedEvidence = 4
    }
}
