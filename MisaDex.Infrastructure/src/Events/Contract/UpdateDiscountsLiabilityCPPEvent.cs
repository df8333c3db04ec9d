namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the liability section to apply the CPP discounts again. The payload is null.
    /// </summary>
    public class UpdateDiscountsLiabilityCPPEvent : CompositePresentationEvent<object>
    {
    }
}
