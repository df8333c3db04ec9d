using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.ViewModel;

namespace MisaDex.Infrastructure.Async
{
    /// <summary>
    /// Reports when a task ends and runs optional callbacks.
    /// </summary>
    public class NotifyTaskCompletition : NotificationObject
    {
        public NotifyTaskCompletition(Task task)
            : this(task, null, null)
        {
        }

        public NotifyTaskCompletition(Task task, Action<Task> completed)
            : this(task, completed, null)
        {
        }

        /// <summary>
        /// task must not be null. Either callback may be null and is then skipped.
        /// </summary>
        public NotifyTaskCompletition(Task task, Action<Task> completed, Action<Task> faulted)
        {
            // store for external access
            UnderlyingTask = task;
            Completed = completed;
            Faulted = faulted;
            // Not awaited. When constructed on the UI thread, the code after the await resumes
            // there, so the callbacks run on that thread. A task already finished is handled at
            // once, so its callback runs and its change notification is raised before the
            // constructor returns.
            this.WatchAsync(task);
        }

        // async void is bad and should generally be avoided.
        // this is an exception to that rule because the entire point of this type is 
        // so that we can "fire and forget" the _task_ and use async to notify us asynchronously
        // when this happens, this type will raise INotifyPropertyChanged related events.
        // We need a void return type because this method is called from a constructor, and constructors can't be asynchronous.
        [SuppressMessage("Gendarme.Rules.Concurrency",
            "AsyncVoidMethodRule",
            Justification =
                "Required for constructor. This method is (practically) fire-and-forget, so will not bring down the application if the task.Exception could not be handled.")]
        private async void WatchAsync(Task task)
        {
            try
            {
                // await here ensures that the Task has really completed.
                await task;
            }
                // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
                // ignored
            }
                // generally a code smell, but here this is fine, since WatchAsync is fire and forget;
                // the failure is reported through the task state checked below.

            if (task.IsFaulted)
            {
                RaisePropertyChanged(() => UnderlyingTask.IsFaulted);
                RaisePropertyChanged(() => UnderlyingTask.Exception);
                if (Faulted != null)
                {
                    Faulted(task);
                }
            }
            else if (task.IsCompleted)
            {
                // A canceled task is not faulted, so it takes this branch and Completed is also
                // called for it.
                RaisePropertyChanged(() => UnderlyingTask.IsCompleted);
                if (Completed != null)
                {
                    Completed(task);
                }
            }
        }

        // simple public accessors
        public Task UnderlyingTask { get; private set; }
        public Action<Task> Completed { get; private set; }
        public Action<Task> Faulted { get; private set; }
    }
}
