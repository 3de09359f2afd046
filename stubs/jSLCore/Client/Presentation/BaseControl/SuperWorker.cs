// Replacement for jSLCore's SuperWorker, written from its callers: the queue of a control's DoWork
// operations. They run one after another, each on a System.ComponentModel.BackgroundWorker, whose
// completion comes back on the dispatcher the work was started from. A titled operation shows its
// error in an ErrorBox before the completion is called. OperationQueue holds the operations not
// started yet.
using System.Collections.Generic;
using System.ComponentModel;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.jBinding;
using jSLCore.Utility.Error;

namespace jSLCore.Client.Presentation.BaseControl
{
    public class SuperWorker
    {
        private readonly DataControl owner;
        private bool running;

        internal SuperWorker(DataControl owner)
        {
            this.owner = owner;
        }

        public Queue<Operation> OperationQueue { get; } = new Queue<Operation>();

        internal void Add(string title, MultiDoWorkEventHandler worker, RunWorkerCompletedEventHandler completed, object[] args)
        {
            OperationQueue.Enqueue(new Operation(title, worker, completed, args));
            RunNext();
        }

        private void RunNext()
        {
            if (running || OperationQueue.Count == 0)
            {
                return;
            }
            running = true;
            var operation = OperationQueue.Dequeue();
            var backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += (sender, e) =>
            {
                var args = new MultiDoWorkEventArgs(operation.Args);
                if (operation.Worker != null)
                {
                    operation.Worker(owner, args);
                }
                e.Result = args.Result;
            };
            backgroundWorker.RunWorkerCompleted += (sender, e) =>
            {
                running = false;
                try
                {
                    if (operation.Title != null && e.Error != null)
                    {
                        ErrorBox.ShowDialog(ErrorMessage.Of(e.Error));
                    }
                    if (operation.Completed != null)
                    {
                        operation.Completed(owner, e);
                    }
                    jSecurityBinding.Apply(owner);
                }
                finally
                {
                    RunNext();
                }
            };
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>One DoWork call.</summary>
        public class Operation
        {
            internal Operation(string title, MultiDoWorkEventHandler worker, RunWorkerCompletedEventHandler completed, object[] args)
            {
                Title = title;
                Worker = worker;
                Completed = completed;
                Args = args;
            }

            public string Title { get; }

            internal MultiDoWorkEventHandler Worker { get; }

            internal RunWorkerCompletedEventHandler Completed { get; }

            internal object[] Args { get; }
        }
    }
}
