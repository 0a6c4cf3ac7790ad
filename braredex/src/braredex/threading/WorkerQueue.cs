/*
 * Wraps a named WorkerDispatcher thread. Callers can queue actions on it, or run them inline when
 * they are already on that thread. SyncInvoke returns a bool from work done on the worker thread.
 */
using System;

namespace braredex.threading
{
    using System.Runtime.CompilerServices;

    class WorkerQueue
    {
        private readonly WorkerDispatcher queue_;

        public WorkerQueue(string name)
        {
            this.queue_ = new WorkerDispatcher(name);
        }

        public void Start()
        {
            queue_.Run();
        }

        public void QueueTask(Action action)
        {
            queue_.DispatchAction(action);
        }

        public void InvokeOrQueueOnThread(Action action)
        {
            // Already on the worker thread, the action runs at once, so it stays ahead of anything
            // still queued.
            if (this.queue_.CheckAccess())
            {
                action();
            }
            else
            {
                queue_.DispatchAction(action);
            }
        }

        public bool CheckAccess()
        {
            return queue_.CheckAccess();
        }

        internal bool SyncInvoke(Func<bool> action)
        {
            if (CheckAccess())
            {
                return action();
            }
            else
            {
                bool ret = false;
                // ret is captured by the lambda, and the worker thread writes it through that
                // capture.
                queue_.Invoke(() => {ret = action();});
                return ret;
            }
        }
    }
}
