namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the building section to apply the CPP discounts again. The payload is null.
    /// </summary>
    public class UpdateDiscountsBuildingCPPEvent : CompositePresentationEvent<object>
    {
    }
}
