using System;
using System.Threading;
using System.Collections.Generic;
using braredex.util;
using braredex.threading;

namespace braredex
{
    /// <summary>
    /// Defines object that stalls events in the correct order
    /// </summary>
    public class WorkerDispatcher : Dispatcher
    {
        /// <summary>
        /// Actions pending dispatch, in FIFO order; guarded by eventListLock_.
        /// </summary>
        private Queue<Action> eventList = new Queue<Action>();
        ManualResetEvent dispatchEvent = new ManualResetEvent(false);
        // Unset while the loop runs, set after its last log line.
        ManualResetEvent stoppedEvent_ = new ManualResetEvent(true);
        private object eventListLock_ = new object();
        private volatile bool processingEvents_;
        private bool useExistingThread_ = false;
        string dispatcherName = "WorkerDispatcher";

        Thread nThread_;

        /// <summary>
        /// With useExistingThread, Run blocks the calling thread to process actions until shutdown.
        /// </summary>
        internal WorkerDispatcher(bool useExistingThread)
        {
            useExistingThread_ = useExistingThread;
            m_current = this;
            ActiveThreadManager.AddDispatcher(this);
        }

        public WorkerDispatcher()
        {
            ActiveThreadManager.AddDispatcher(this);
        }

        public WorkerDispatcher(string threadName)
        {
            dispatcherName = threadName;
            ActiveThreadManager.AddDispatcher(this);
        }

        public void Run()
        {
            // A second Run while already running returns at once.
            if (processingEvents_)
                return;

            processingEvents_ = true;

            if (useExistingThread_)
            {
                dispatchThread();
            }
            else
            {
                nThread_ = new Thread(new ThreadStart(dispatchThread));
                nThread_.Priority = ThreadPriority.Normal;
                nThread_.Name = dispatcherName;
                nThread_.Start();
            }
        }

        /// <summary>
        /// Pending actions are still run before the loop exits. Called from the dispatch thread
        /// itself (BeginInvokeShutdown), it does not wait for that thread; called from another
        /// thread, it joins its own thread, or waits until the loop of an attached one has ended.
        /// </summary>
        public override void Shutdown()
        {
            processingEvents_ = false;
            dispatchEvent.Set();

            if (nThread_ != null && !CheckAccess())
                nThread_.Join();
            else if (useExistingThread_ && !CheckAccess())
                stoppedEvent_.WaitOne();

            nThread_ = null;
        }

        public override void DispatchAction(Action action)
        {
            lock (eventListLock_)
            {
                eventList.Enqueue(action);
                dispatchEvent.Set();
            }
        }

        public void BeginInvokeShutdown()
        {
            DispatchAction(() => { Shutdown(); });
        }

        public override void Invoke(Action action)
        {
            if (CheckAccess())
            {
                action.Invoke();
            }
            else
            {
                // Called from another thread: the caller blocks until the queued action has run,
                // on a wait handle of its own that is set even when the action throws.
                var invokeWait = new ManualResetEvent(false);

                Action a = () =>
                {
                    try
                    {
                        action.Invoke();
                    }
                    finally
                    {
                        invokeWait.Set();
                    }
                };

                this.DispatchAction(a);
                invokeWait.WaitOne();
            }
        }

        /// <summary>
        /// Stop only after a shutdown request and once the queue is empty.
        /// </summary>
        protected bool shouldStop()
        {
            if (processingEvents_)
                return false;
            else
            {
                lock (eventListLock_)
                {
                    return (eventList.Count == 0);
                }
            }
        }

        protected void dispatchThread()
        {
            this.m_dispatcherThreadId = Thread.CurrentThread.ManagedThreadId;
            m_current = this;
            stoppedEvent_.Reset();

            log.Info(dispatcherName + " thread starting.");
            int maxItemsPerDispatch = 500;
            List<Action> actionList = new List<Action>(maxItemsPerDispatch);

            while (!shouldStop())
            {
                dispatchEvent.WaitOne();

                lock (eventListLock_)
                {
                    // Clearing the signal under the lock means a DispatchAction that follows
                    // cannot have its Set lost.
                    if (eventList.Count == 0)
                    {
                        dispatchEvent.Reset();
                        continue;
                    }

                    // At most 500 actions per batch, so the lock is not held for a long drain.
                    for (int n = 0; (n < maxItemsPerDispatch) && eventList.Count > 0; n++)
                    {
                        actionList.Add(eventList.Dequeue());
                    }
                }

                try
                {
                    // An exception is logged and the rest of the batch still runs.
                    foreach (Action a in actionList)
                    {
                        try
                        {
                            a.Invoke();
                        }
                        catch (Exception ex)
                        {
                            log.LogException("Exception on Task", ex);
                        }
                    }
                }
                finally
                {
                    actionList.Clear();
                }
            }
            log.Info(dispatcherName + " thread terminating.");

            Dispatcher.m_current = null;
            stoppedEvent_.Set();
        }
    }
}
