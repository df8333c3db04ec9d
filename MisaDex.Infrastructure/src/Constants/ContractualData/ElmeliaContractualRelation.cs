namespace MisaDex.Infrastructure.Constants.ContractualData
{
    using System.ComponentModel;

    /// <summary>
    /// Relation of the insured to the insured property (Elmelia).
    /// </summary>
    public enum ElmeliaContractualRelation
    {
        [Description("Novostavba")]
        NEW_BUILDING = 0
    }
}
