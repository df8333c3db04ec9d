namespace MisaDex.Infrastructure.Constants.ContractualData
{
    using System.ComponentModel;

    /// <summary>
    /// Reconstruction of the insured property (Elmelia).
    /// </summary>
    public enum ElmeliaReconstruction
    {
        [Description("Stavba")]
        BUILDING = 0
    }
}
