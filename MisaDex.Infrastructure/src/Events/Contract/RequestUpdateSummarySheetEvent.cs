namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the summary sheet to recalculate. The payload is null.
    /// </summary>
    public class RequestUpdateSummarySheetEvent : CompositePresentationEvent<object>
    {
    }
}
