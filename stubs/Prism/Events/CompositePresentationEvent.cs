// Stand-in for Prism 4 (Microsoft.Practices.Prism.Events): Publish calls every live subscriber on the
// publisher's thread; like Prism's default, a subscriber is held weakly.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.Prism.Events
{
    public class CompositePresentationEvent<TPayload> : EventBase
    {
        private readonly List<Func<Action<TPayload>>> _subscriptions = new List<Func<Action<TPayload>>>();

        /// <summary>
        /// Prism returns a SubscriptionToken and throws ArgumentNullException for a null action;
        /// this stub returns nothing and fails at action.Target instead.
        /// </summary>
        public void Subscribe(Action<TPayload> action)
        {
            Func<Action<TPayload>> subscription;
            if (action.Target == null)
            {
                subscription = () => action;
            }
            else
            {
                WeakReference target = new WeakReference(action.Target);
                MethodInfo method = action.Method;
                subscription = () =>
                {
                    object alive = target.Target;
                    return alive == null ? null : (Action<TPayload>)Delegate.CreateDelegate(typeof(Action<TPayload>), alive, method);
                };
            }
            lock (this._subscriptions)
            {
                this._subscriptions.Add(subscription);
            }
        }

        public void Publish(TPayload payload)
        {
            List<Action<TPayload>> actions = new List<Action<TPayload>>();
            lock (this._subscriptions)
            {
                // Subscribers that were collected are dropped here.
                this._subscriptions.RemoveAll(s =>
                {
                    Action<TPayload> action = s();
                    if (action != null) actions.Add(action);
                    return action == null;
                });
            }
            foreach (Action<TPayload> action in actions)
            {
                action(payload);
            }
        }
    }
}
