namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// Location of the insured home; the list of choices leaves out the default value 0.
    /// </summary>
    public enum Location
    {
        [Description("Velký řadový dům")]
        LargeTerraceHouse = 1,

        [Description("Ve vyloučeném území")]
        WithinExcludedArea = 2
    }
}
