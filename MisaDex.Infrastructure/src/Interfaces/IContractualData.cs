namespace MisaDex.Infrastructure.Interfaces
{
    /// <summary>
    /// Marks the states of the contract form (policy holder, insured person, contract, ...).
    /// </summary>
    public interface IContractualData
    {
    }
}
