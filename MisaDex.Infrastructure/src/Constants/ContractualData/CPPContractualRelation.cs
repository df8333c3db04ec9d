namespace MisaDex.Infrastructure.Constants.ContractualData
{
    using System.ComponentModel;

    /// <summary>
    /// Relation of the insured to the insured property (CPP).
    /// </summary>
    public enum CPPContractualRelation
    {
        [Description("Novostavba")]
        NEW_BUILDING = 0
    }
}
