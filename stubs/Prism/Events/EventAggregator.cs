// Stand-in for Prism 4 (Microsoft.Practices.Prism.Events): one instance of each event type per aggregator.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Events
{
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (this._events)
            {
                EventBase existing;
                if (!this._events.TryGetValue(typeof(TEventType), out existing))
                {
                    // No SynchronizationContext is given here; Prism sets the aggregator's
                    // captured one.
                    existing = new TEventType();
                    this._events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }
}
