namespace MisaDex.Infrastructure.Constants.ContractualData
{
    using System.ComponentModel;

    /// <summary>
    /// Reconstruction of the insured property (CPP).
    /// </summary>
    public enum CPPReconstruction
    {
        [Description("Stavba")]
        BUILDING = 0
    }
}
