namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Asks the household additional insurance to apply the CPP discounts again. The payload is null.
    /// </summary>
    public class UpdateDiscountsHomeAdditionalInsuranceCPPEvent : CompositePresentationEvent<object>
    {
    }
}
