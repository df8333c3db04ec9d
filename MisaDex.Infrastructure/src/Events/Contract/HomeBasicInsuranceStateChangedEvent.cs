namespace MisaDex.Infrastructure.Events.Contract
{
    using MisaDex.Infrastructure.Interfaces;
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The household basic insurance was recalculated; carries the home state.
    /// </summary>
    public class HomeBasicInsuranceStateChangedEvent : CompositePresentationEvent<IHomeState>
    {
    }
}
