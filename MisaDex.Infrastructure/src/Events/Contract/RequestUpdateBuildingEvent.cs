namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the building section to recalculate. The payload is null.
    /// </summary>
    public class RequestUpdateBuildingEvent : CompositePresentationEvent<object>
    {
    }
}
