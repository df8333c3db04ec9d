namespace MisaDex.Infrastructure.Collections
{
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Threading;

    /// <summary>
    /// Observable collection that may be changed from worker threads: its collection changes are
    /// raised on the synchronization context (the UI thread) it was created on.
    /// </summary>
    public class ObservableCollectionSafe<T> : ObservableCollection<T>
    {
        private readonly SynchronizationContext _context = SynchronizationContext.Current;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this._context == null || SynchronizationContext.Current == this._context)
                base.OnCollectionChanged(e);
            else
                this._context.Send(_ => base.OnCollectionChanged(e), null);
        }
    }
}
