// Stand-in for Prism 4 (Microsoft.Practices.Prism.Events): base of every event the aggregator hands out.
namespace Microsoft.Practices.Prism.Events
{
    public abstract class EventBase
    {
    }
}
