namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The CPP total was raised to its minimal premium; the household sections follow. The payload is null.
    /// </summary>
    public class MinimalHomePremiumCPPEvent : CompositePresentationEvent<object>
    {
    }
}
