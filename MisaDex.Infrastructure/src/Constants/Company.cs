namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// Insurers. None marks a calculation made for all three at once.
    /// </summary>
    public enum Company
    {
        [Description("Žádná")]
        None = 0,

        [Description("Elmelia")]
        Elmelia = 1,

        [Description("ČPP")]
        CPP = 2,

        [Description("ČSOB")]
        DALNEVIO = 3
    }
}
