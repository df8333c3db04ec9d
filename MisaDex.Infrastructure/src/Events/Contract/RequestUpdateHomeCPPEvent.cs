namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the household section to recalculate the CPP premium. The payload is null.
    /// </summary>
    public class RequestUpdateHomeCPPEvent : CompositePresentationEvent<object>
    {
    }
}
