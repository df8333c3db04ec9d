namespace MisaDex.Infrastructure.Events
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The payload names a view; its ViewLifetimeManager drops the kept instance, so the next resolve builds a new one.
    /// </summary>
    public class RecreateViewInstanceEvent : CompositePresentationEvent<string>
    {
    }
}
