// Stand-in for Silverlight's UI dispatcher: a single-threaded queue of work for the thread that
// installed it, which is also that thread's SynchronizationContext. It counts the asynchronous
// operations started and completed through that context (BackgroundWorker, WCF's event-based
// calls, the stand-in's own HTTP work), so a host or a test can run it until nothing is pending.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();
        private int pending;
        private bool replaced;

        internal static Dispatcher Current { get; private set; } = new Dispatcher();

        /// <summary>
        /// Stand-in: makes a fresh dispatcher the UI dispatcher and the
        /// SynchronizationContext of the calling thread, which becomes the UI thread. Elements created
        /// before keep posting to their own, now silent, dispatcher.
        /// </summary>
        public static Dispatcher Install()
        {
            lock (Current.queue)
            {
                Current.replaced = true;
                Current.queue.Clear();
            }
            Current = new Dispatcher();
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Current));
            return Current;
        }

        public void BeginInvoke(Action a)
        {
            Post(a);
        }

        /// <summary>
        /// Stand-in: runs the queued work on the calling thread until the queue is empty and no
        /// counted operation is pending. Returns false when the timeout passes first.
        /// </summary>
        public bool RunUntilIdle(TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            while (true)
            {
                Action next;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        if (pending == 0)
                        {
                            return true;
                        }
                        var left = deadline - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero)
                        {
                            return false;
                        }
                        Monitor.Wait(queue, left);
                    }
                    if (DateTime.UtcNow > deadline)
                    {
                        return false;
                    }
                    next = queue.Dequeue();
                }
                next();
            }
        }

        internal void Post(Action a)
        {
            lock (queue)
            {
                if (!replaced)
                {
                    queue.Enqueue(a);
                    Monitor.PulseAll(queue);
                }
            }
        }

        internal void OperationStarted()
        {
            lock (queue)
            {
                pending++;
            }
        }

        internal void OperationCompleted()
        {
            lock (queue)
            {
                pending--;
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>Runs work off the UI thread as a counted operation; its outcome comes back through the queue.</summary>
        internal void RunInBackground<T>(Func<Task<T>> work, Action<T, Exception> completed)
        {
            OperationStarted();
            Task.Run(work).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    var error = task.Exception.GetBaseException();
                    Post(() => completed(default(T), error));
                }
                else
                {
                    var result = task.Result;
                    Post(() => completed(result, null));
                }
                OperationCompleted();
            });
        }
    }

    public class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher dispatcher;

        internal DispatcherSynchronizationContext(Dispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            dispatcher.Post(() => d(state));
        }

        public override void OperationStarted()
        {
            dispatcher.OperationStarted();
        }

        public override void OperationCompleted()
        {
            dispatcher.OperationCompleted();
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }
}
