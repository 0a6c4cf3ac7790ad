/*
 * Dispatcher bound to the thread that creates it, which must pump a Windows Forms message loop.
 * Actions reach that thread through a hidden form, asynchronously with DispatchAction and
 * synchronously with Invoke.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using braredex.threading;

namespace braredex
{
    /// <summary>
    /// Defines object that stalls events in the correct order
    /// </summary>
    public class UIDispatcher : Dispatcher
    {
        /// <summary>
        /// Static, so every instance shares one form, and a second construction replaces it.
        /// </summary>
        private static Form m_mainUiContext;

        internal UIDispatcher()
        {
            this.m_dispatcherThreadId = Thread.CurrentThread.ManagedThreadId;
            m_current = this;
            m_mainUiContext = new Form();
            // Showing and then hiding the form creates its window handle, which BeginInvoke and
            // Invoke need, without leaving a window on screen.
            m_mainUiContext.Show();
            m_mainUiContext.Hide();

            ActiveThreadManager.AddDispatcher(this);
        }

        public static Form UIContext
        {
            get { return m_mainUiContext; }
        }

        public override void DispatchAction(Action action)
        {
            try
            {
                if (m_mainUiContext != null)
                    m_mainUiContext.BeginInvoke((Delegate)action);
            }
            catch (Exception ex)
            {
                log.LogException("UI DispatchAction", ex);
            }
        }

        public override void Invoke(Action action)
        {
            // Blocks until the action has run on the UI thread. An exception from the action is
            // logged here and not rethrown.
            try
            {
                if (m_mainUiContext != null)
                    m_mainUiContext.Invoke((Delegate)action);
            }
            catch (Exception ex)
            {
                log.LogException("Invoke", ex);
            }
        }

        public override bool InvokeRequired()
        {
            return m_mainUiContext.InvokeRequired;
        }

        private void Close()
        {
            m_mainUiContext.Close();
            m_mainUiContext.Dispose();
            m_mainUiContext = null;

            Dispatcher.m_current = null;
        }

        public override void Shutdown()
        {
            // Close runs as a queued action, so the form is closed and disposed on its own thread,
            // where the thread-static current dispatcher is also cleared. Shutdown returns before
            // that happens.
            DispatchAction(() => { 
                Close(); 
            });
        }
    }
}
