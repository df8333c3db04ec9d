namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// Elmelia flood zone; 0 is what the flood-zone service gives when it has no rating.
    /// </summary>
    public enum ElmeliaFloodZone
    {
        [Description("Neurčeno")]
        Unknown = 0,

        [Description("Povodňová zóna 1")]
        TZ1 = 1,

        [Description("Povodňová zóna 2")]
        TZ2 = 2,

        [Description("Povodňová zóna 3")]
        TZ3 = 3,

        [Description("Povodňová zóna 4")]
        TZ4 = 4
    }
}
