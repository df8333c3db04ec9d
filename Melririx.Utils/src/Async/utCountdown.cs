/*
 * Raises Fire once, on the given scheduler or the default one, after Signal has been called
 * initialCount times. A pool task waits on the count from construction on, so handlers must be
 * attached before the count reaches zero.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Melririx.Utils.Async
{
  public class utCountdown
  {
    private System.Threading.CountdownEvent _contdown;
    private TaskScheduler _scheduler;

    public event CountdownHandler Fire;

    public utCountdown(int initialCount, TaskScheduler scheduler = null)
    {
      if (scheduler == null)
      {
        _scheduler = System.Threading.Tasks.TaskScheduler.Default;
      }
      else
      {
        _scheduler = scheduler;
      }

      _contdown = new System.Threading.CountdownEvent(initialCount);

      Task.Factory.StartNew(() =>
      {
        _contdown.Wait();
      }, TaskCreationOptions.None).ContinueWith(task =>
      {
        if (Fire != null)
        {
          Fire();
        }
      }, CancellationToken.None, TaskContinuationOptions.None, _scheduler);
    }

    public void Signal()
    {
      _contdown.Signal();
    }
  }
}
