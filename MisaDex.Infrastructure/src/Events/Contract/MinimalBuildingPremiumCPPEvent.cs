namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// The CPP total was raised to its minimal premium; the building section follows. The payload is null.
    /// </summary>
    public class MinimalBuildingPremiumCPPEvent : CompositePresentationEvent<object>
    {
    }
}
