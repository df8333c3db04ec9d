namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the household section to recalculate. The payload is null.
    /// </summary>
    public class RequestUpdateHomeEvent : CompositePresentationEvent<object>
    {
    }
}
