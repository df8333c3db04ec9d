// Stand-in for Prism 4 (Microsoft.Practices.Prism.Events): the event hub the modules publish and subscribe through.
namespace Microsoft.Practices.Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }
}
