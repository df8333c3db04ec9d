namespace MisaDex.Infrastructure.Constants.Home
{
    using System.ComponentModel;

    /// <summary>
    /// Security of the insured home.
    /// </summary>
    public enum SecurityLevel
    {
        [Description("Bez zabezpečení")]
        None = 0
    }
}
