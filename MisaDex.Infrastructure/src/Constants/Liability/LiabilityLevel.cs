namespace MisaDex.Infrastructure.Constants.Liability
{
    using System.ComponentModel;

    /// <summary>
    /// Liability insurance level; Level1 (1) is the default, also for a contract stored without one.
    /// </summary>
    public enum LiabilityLevel
    {
        [Description("Úroveň 1")]
        Level1 = 1,

        [Description("Úroveň 2")]
        Level2 = 2
    }
}
