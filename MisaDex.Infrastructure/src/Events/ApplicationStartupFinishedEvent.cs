namespace MisaDex.Infrastructure.Events
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Published once every startup task has finished; the payload is null.
    /// </summary>
    public class ApplicationStartupFinishedEvent : CompositePresentationEvent<object>
    {
    }
}
