namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// Elmelia loss-free years bonus; the first member is the default of the list.
    /// </summary>
    public enum Bonus
    {
        [Description("Bez bonusu")]
        None = 0
    }
}
