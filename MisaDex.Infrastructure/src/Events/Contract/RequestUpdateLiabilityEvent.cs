namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the liability section to recalculate. The payload is null.
    /// </summary>
    public class RequestUpdateLiabilityEvent : CompositePresentationEvent<object>
    {
    }
}
