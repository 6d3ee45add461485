using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Tests.Api
{
    /// <summary>
    /// One thread with a SynchronizationContext, as the app's UI thread: Run pumps the callbacks
    /// posted to it on the calling thread until the body's task ends.
    /// </summary>
    internal sealed class UiThread : SynchronizationContext
    {
        private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> queue =
            new BlockingCollection<(SendOrPostCallback, object)>();

        /// <summary>
        /// The service data the tests ship, beside this file.
        /// </summary>
        public static string TestData([CallerFilePath] string here = null) =>
            Path.Combine(Path.GetDirectoryName(here), "station-test.json");

        public static void Run(Func<Task> body)
        {
            var previous = Current;
            var context = new UiThread();
            SetSynchronizationContext(context);
            try
            {
                var task = body();
                task.ContinueWith(_ => context.queue.CompleteAdding(), TaskScheduler.Default);
                foreach (var (callback, state) in context.queue.GetConsumingEnumerable())
                    callback(state);
                task.GetAwaiter().GetResult();
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            try
            {
                queue.Add((d, state));
            }
            catch (InvalidOperationException)
            {
                // Posted after the body ended: nothing waits for it any more.
            }
        }
    }
}
