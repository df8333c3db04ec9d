// Stand-in for Prism 4 (Microsoft.Practices.Prism.Interactivity.InteractionRequest): a view model asks its view for a
// popup by raising a request; the view shows it and runs the callback when the popup closes.
using System;

namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    public interface IInteractionRequest
    {
        event EventHandler<InteractionRequestedEventArgs> Raised;
    }

    public class InteractionRequestedEventArgs : EventArgs
    {
        public InteractionRequestedEventArgs(Notification context, Action callback)
        {
            this.Context = context;
            this.Callback = callback;
        }

        public Notification Context { get; private set; }

        public Action Callback { get; private set; }
    }

    public class InteractionRequest<T> : IInteractionRequest where T : Notification
    {
        public event EventHandler<InteractionRequestedEventArgs> Raised;

        public void Raise(T context, Action<T> callback)
        {
            EventHandler<InteractionRequestedEventArgs> handler = this.Raised;
            if (handler != null)
                handler(this, new InteractionRequestedEventArgs(context, () => callback(context)));
        }
    }
}
