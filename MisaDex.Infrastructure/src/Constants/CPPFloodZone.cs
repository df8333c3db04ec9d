namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// CPP flood zone; the zone number is also the row id of the CPP risk tables.
    /// </summary>
    public enum CPPFloodZone
    {
        [Description("Nepojistitelná zóna")]
        TZContraindicated = 0,

        [Description("Povodňová zóna 1")]
        TZ1 = 1,

        [Description("Povodňová zóna 2")]
        TZ2 = 2,

        [Description("Povodňová zóna 3")]
        TZ3 = 3
    }
}
