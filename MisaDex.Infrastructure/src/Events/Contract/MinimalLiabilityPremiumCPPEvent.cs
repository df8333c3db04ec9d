namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The CPP total was raised to its minimal premium; the liability section follows. The payload is null.
    /// </summary>
    public class MinimalLiabilityPremiumCPPEvent : CompositePresentationEvent<object>
    {
    }
}
