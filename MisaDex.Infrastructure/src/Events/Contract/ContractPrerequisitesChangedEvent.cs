namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The contract prerequisites changed. The payload is null.
    /// </summary>
    public class ContractPrerequisitesChangedEvent : CompositePresentationEvent<object>
    {
    }
}
