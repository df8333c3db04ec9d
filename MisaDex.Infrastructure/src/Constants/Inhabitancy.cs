namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// Whether the insured home is lived in; the first member is the default of the list.
    /// </summary>
    public enum Inhabitancy
    {
        [Description("Obydlená")]
        Investor = 0,

        [Description("Neobydlená")]
        No = 1
    }
}
