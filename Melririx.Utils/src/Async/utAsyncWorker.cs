/*
 * Runs an action on a task tied to a cancellation token, then runs a continuation on a chosen
 * scheduler that signals an optional countdown and calls an optional Finally callback. The
 * scheduler comes from the constructing thread's synchronization context or is passed in. Launch
 * stores the action in Work so that the parameterless overloads can run it again. ReportProgress
 * runs a delegate on the same scheduler and blocks until it finishes. Cancel only cancels the
 * token, so a running action sees it only by reading IsCancellationRequested.
 */
using System;
using System.Threading.Tasks;

namespace Melririx.Utils.Async
{
  public class utAsyncWorker
  {
    private Task                  _underlyingTask;
    private System.Threading.CancellationTokenSource _cancelation;
    private TaskScheduler         _scheduler;

    public utAsyncWorker()
    {
      _cancelation = new System.Threading.CancellationTokenSource();
      // FromCurrentSynchronizationContext throws when the constructing thread has no
      // synchronization context, so use this constructor on a thread that has one, such as a UI
      // thread.
      _scheduler = System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext();
      Options = TaskCreationOptions.None;
    }

    public utAsyncWorker(System.Threading.Tasks.TaskScheduler scheduler)
    {
      _cancelation = new System.Threading.CancellationTokenSource();
      _scheduler = scheduler;
      Options = TaskCreationOptions.None;
    }

    public System.Action Finally
    {
      get;
      set;
    }

    public void Launch(Action<object> action)
    {
      Work = action;

      // A token source that was cancelled is replaced, so a launch after Cancel starts uncancelled.
      if (_cancelation.IsCancellationRequested)
      {
        _cancelation = new System.Threading.CancellationTokenSource();
      }
      _underlyingTask = new Task(Work, _cancelation.Token, Options);

      // The continuation runs whether the task completes, faults or is cancelled. Its own token is
      // None, so Cancel never skips the countdown signal or Finally.
      _underlyingTask.ContinueWith(task =>
      {
        if (Countdown != null)
        {
          Countdown.Signal();
        }
        if (Finally != null)
        {
          Finally();
        }
      }, System.Threading.CancellationToken.None, TaskContinuationOptions.None, _scheduler);

      _underlyingTask.Start();
    }

    public void Launch()
    {
      // Runs the action stored by the last Launch. If Work was never set, the Task constructor
      // rejects the null delegate.
      Launch(Work);
    }

    public void Launch(Action<object> action, object state)
    {
      Work = action;

      if (_cancelation.IsCancellationRequested)
      {
        _cancelation = new System.Threading.CancellationTokenSource();
      }
      _underlyingTask = new Task(Work, state, _cancelation.Token, Options);

      _underlyingTask.ContinueWith(task =>
      {
        if (Countdown != null)
        {
          Countdown.Signal();
        }
        if (Finally != null)
        {
          Finally();
        }
      }, System.Threading.CancellationToken.None, TaskContinuationOptions.None, _scheduler);

      _underlyingTask.Start();
    }

    public void Launch(object state)
    {
      Launch(Work, state);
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
      // Blocks the calling worker until the delegate has run on the scheduler, so progress updates
      // happen in order.
      Task.Factory.StartNew(action, System.Threading.CancellationToken.None, TaskCreationOptions.None, _scheduler).Wait();
    }

    public void ReportProgress(Action<object> action, object userState)
    {
      Task.Factory.StartNew(action, userState, System.Threading.CancellationToken.None, TaskCreationOptions.None, _scheduler).Wait();
    }

    /// <summary>
    /// Waits only for the action, not for the continuation. Does nothing before the first Launch.
    /// </summary>
    public void Wait()
    {
      if (_underlyingTask != null)
      {
        _underlyingTask.Wait();
      }
    }

    public Action<object> Work
    {
      get;
      set;
    }

    public TaskCreationOptions Options
    {
      get;
      set;
    }

    /// <summary>
    /// Signalled once per finished launch, from the continuation.
    /// </summary>
    public utCountdown Countdown
    {
      get;
      set;
    }
  }
}
