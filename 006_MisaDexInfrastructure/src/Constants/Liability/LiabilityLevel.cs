namespace MisaDex.Infrastructure.Constants.Liability
{
    using System.ComponentModel;

    /// <summary>
    /// Liability insurance level; Level2 (1) is the default.
    /// </summary>
    public enum LiabilityLevel
    {
        [Description("Úroveň 1")]
        Level1 = 0,

        [Description("Úroveň 2")]
        Level2 = 1
    }
}
