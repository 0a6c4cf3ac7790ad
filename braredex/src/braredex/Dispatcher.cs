/*
 * Base for objects that tie work to one thread. Invoke and DispatchAction hand an action to that
 * thread, and CheckAccess tells whether the caller already runs on it by comparing managed thread
 * ids. The dispatcher for a thread is kept in a thread-static field, so each thread sees only the
 * one set on it. The Attach methods create a dispatcher on the calling thread. Dispose runs
 * Shutdown once and clears the calling thread's entry.
 */
using System;
using System.Threading;
using braredex.util;
using braredex.threading;

namespace braredex
{
    /// <summary>
    /// Defines object that stalls events in the correct order
    /// </summary>
    public abstract class Dispatcher : IDisposable
    {
        protected CatLogger log = new CatLogger("Dspch");
        /// <summary>
        /// Stays 0 until a subclass records its thread's id. The UI dispatcher does so in its
        /// constructor, and the worker does so when its loop starts.
        /// </summary>
        protected int m_dispatcherThreadId = 0;

        [ThreadStatic]
        protected static Dispatcher m_current;

        public abstract void Invoke(Action action);

        public abstract void DispatchAction(Action action);

        public abstract void Shutdown();

        public virtual bool InvokeRequired()
        {
            return !this.CheckAccess();
        }

        internal int DispatcherId
        {
            get { return m_dispatcherThreadId; }
        }
        
        public static Dispatcher Current
        {
            get { return m_current; }
        }

        public bool CheckAccess()
        {
            return m_dispatcherThreadId == Thread.CurrentThread.ManagedThreadId;
        }

        public void VerifyAccess()
        {
            if (!this.CheckAccess())
            {
                throw new InvalidOperationException("The calling thread does not have access to this dispatcher-bound object.");
            }
        }

        public static bool IsAttached
        {
            get { return m_current != null; }
        }

        public static UIDispatcher AttachUIDispatcher()
        {
            return new UIDispatcher();
        }

        public static WorkerDispatcher AttachWorkerDispatcher()
        {
            return new WorkerDispatcher(true);
        }

        #region Dispose

        private bool disposedValue = false;
        public bool IsDisposed { get { return disposedValue; } }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                Shutdown();

                disposedValue = true;
                // The field is thread-static, so this clears only the entry of the thread that
                // disposes.
                m_current = null;
            }
        }

        /// <summary>
        /// Disposes the objects.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
