/*
 * Runs registered startup tasks strictly one after another and reports percent progress. Tasks
 * keep their registration order, and each one finishes before the next starts. The first failure
 * ends the run with that task's error.
 */
using MisaDex.Infrastructure.Diagnostics;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MisaDex.Startup
{
    internal class StartupManager : NotificationObject
    {
        private IList<IStartupTask> _tasks;
        private int _progress;

        public StartupManager()
        {
            this._tasks = new List<IStartupTask>();
        }

        public void RegisterStartupTask(IStartupTask task)
        {
            // A task that Contains already finds in the list is ignored, so it cannot run twice.
            if (this._tasks.Contains(task))
            {
                return;
            }
            this._tasks.Add(task);
        }

        public async Task ExecuteStartupAsync()
        {
            this.Progress = 0;
            foreach (IStartupTask task in this._tasks)
            {
                Task executeTask = task.Execute();
                Action<Task> continuationAction = t =>
                {
                    // Throwing here faults the continuation task, so the await rethrows and the
                    // later tasks never start.
                    if (t.Exception != null) 
                    {
                        throw t.Exception.InnerException ?? t.Exception;
                    }
                    // Each success adds the integer part of 100 / count. With ten tasks that is 10
                    // each, ending at 100.
                    this.Progress += (int)(100f / this._tasks.Count);
                };
                // ConfigureAwait(false) lets the next task start on whatever thread finished the
                // continuation, not on the caller's context.
                await executeTask.ContinueWith(continuationAction).ConfigureAwait(false);
            }
        }

        public int Progress
        {
            get
            {
                return this._progress;
            }
            set
            {
                this._progress = value;
                this.RaisePropertyChanged(() => this.Progress);
            }
        }
    }
}
