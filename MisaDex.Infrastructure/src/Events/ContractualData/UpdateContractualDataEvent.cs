namespace MisaDex.Infrastructure.Events.ContractualData
{
    using MisaDex.Infrastructure.Constants;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The contract form was set up for an insurer; carries the insurer.
    /// </summary>
    public class UpdateContractualDataEvent : CompositePresentationEvent<Company>
    {
    }
}
