/*
 * Runs an action on a task tied to a cancellation token. If RunCompleted is set when Launch is
 * called, it then runs that callback on the scheduler taken from the constructing thread's
 * synchronization context. It keeps no stored action, creation options or countdown, and a
 * RunCompleted set after Launch does not apply to that run. ReportProgress blocks the action until
 * its delegate has run on that scheduler.
 */
using System;
using System.Threading.Tasks;

namespace Melririx.Utils.Async
{
  [Obsolete("Use utAsyncWorker instead.")]
  public class utTaskWorker
  {
    private Task                  _underlyingTask;
    private System.Threading.CancellationTokenSource _cancelation;
    private TaskScheduler         _scheduler;

    public utTaskWorker()
    {
      _cancelation = new System.Threading.CancellationTokenSource();
      // Throws if the constructing thread has no synchronization context.
      _scheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
    }

    public Action RunCompleted
    {
      get;
      set;
    }

    public void Launch(Action action)
    {
      // A token source that was cancelled is replaced, so a launch after Cancel starts uncancelled.
      if (_cancelation.IsCancellationRequested)
      {
        _cancelation = new System.Threading.CancellationTokenSource();
      }
      _underlyingTask = new Task(action, _cancelation.Token);

      if (RunCompleted != null)
      {
        // The continuation has no token and default options, so it runs even when the task was
        // cancelled or faulted.
        _underlyingTask.ContinueWith(task => RunCompleted(), System.Threading.CancellationToken.None, TaskContinuationOptions.None, _scheduler);
      }

      _underlyingTask.Start();
    }

    public void Launch(Action<object> action, object state)
    {
      if (_cancelation.IsCancellationRequested)
      {
        _cancelation = new System.Threading.CancellationTokenSource();
      }
      _underlyingTask = new Task(action, state, _cancelation.Token);

      if (RunCompleted != null)
      {
        _underlyingTask.ContinueWith(task => RunCompleted(), System.Threading.CancellationToken.None, TaskContinuationOptions.None, _scheduler);
      }

      _underlyingTask.Start();
    }

    public void Cancel()
    {
      _cancelation.Cancel();
    }

    public bool IsCancellationRequested
    {
      get { return _cancelation.IsCancellationRequested; }
    }

    public void ReportProgress(Action action)
    {
      Task.Factory.StartNew(action, System.Threading.CancellationToken.None, TaskCreationOptions.None, _scheduler).Wait();
    }

    public void ReportProgress(Action<object> action, object userState)
    {
      Task.Factory.StartNew(action, userState, System.Threading.CancellationToken.None, TaskCreationOptions.None, _scheduler).Wait();
    }
  }
}
