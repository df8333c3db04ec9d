/*
 * Checks when NotifyTaskCompletition runs its callbacks and raises PropertyChanged, for a task
 * that faults after the wrapper is built and for one already complete.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MisaDex.Infrastructure.Async;
using Xunit;

namespace MisaDex.Tests.Utils
{
    public class NotifyTaskCompletitionTests
    {
        [Fact]
        public void FaultedTaskRaisesIsFaultedAndExceptionThenCallsFaulted()
        {
            TaskCompletionSource<int> source = new TaskCompletionSource<int>();
            List<string> raised = new List<string>();
            ManualResetEventSlim faulted = new ManualResetEventSlim();
            // The first callback adds "Completed" to the same list, so its absence below shows it
            // did not run for a faulted task.
            NotifyTaskCompletition notify = new NotifyTaskCompletition(source.Task, t => raised.Add("Completed"), t => faulted.Set());
            notify.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            source.SetException(new InvalidOperationException());

            // The faulted callback is awaited with a timeout because it may run after SetException
            // returns; both events are expected before it.
            Assert.True(faulted.Wait(TimeSpan.FromSeconds(5)));
            Assert.Equal(new[] { "IsFaulted", "Exception" }, raised);
        }

        [Fact]
        public void FinishedTaskCallsCompletedBeforeTheConstructorReturns()
        {
            bool completed = false;

            new NotifyTaskCompletition(Task.CompletedTask, t => completed = true);

            Assert.True(completed);
        }
    }
}
