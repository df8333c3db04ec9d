namespace MisaDex.Infrastructure.Events.Contract
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// A saved calculation was loaded into the contract; carries its record id.
    /// </summary>
    public class CalculationInitializedEvent : CompositePresentationEvent<int>
    {
    }
}
