namespace MisaDex.Infrastructure.Events.Contract
{
    using MisaDex.Infrastructure.Interfaces;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// A new or loaded contract is ready; carries its prerequisites.
    /// </summary>
    public class ContractInitializedEvent : CompositePresentationEvent<IContractPrerequisites>
    {
    }
}
