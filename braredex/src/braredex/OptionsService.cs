/*
 * Manages the websocket to the options server. A background retry thread connects when signalled,
 * each connect triggers a login that must be answered within DefaultLoginTimeout, and incoming
 * frames are deserialized and passed to registered actions. The constructor starts the retry
 * thread and registers the LoginResponse and TokenRefreshResponse actions; Initialize or
 * ForceConnect then signal retryEvent_ to begin connecting. A LoginResponse releases the waiting
 * OnConnected and queues the connection-up notification, while a disconnect notifies listeners
 * and, unless retries are off or shutdown is under way, signals the retry thread again. Shutdown
 * stops the thread, then closes and disposes the socket.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Net.Http;

using braredex.util;
using braredex.messages;
using braredex.messages.options;
using braredex.web_connectivity;

namespace braredex
{
    internal class OptionsService : WebSocketWrapper.IWebSocketStatusHandler, WebSocketWrapper.IWebSocketMessageHandler
    {
        protected static readonly CatLogger log = new CatLogger("OptSvr");
        /// <summary>
        /// Milliseconds OnConnected waits for a login response before closing the socket.
        /// </summary>
        public static int DefaultLoginTimeout = 30000;

        public OptionsMarketDataService OptionsDataService { get { return optionsMarketDataService_; } }

        public interface OptionsServiceListener
        {
            void ConnectionUp();

            void ConnectionDown();
        }

        private const string OptionsWebsocketPrefix = "wss://";
        private object listenerLock_ = new object();
        /// <summary>
        /// Guarded by listenerLock_. Notifications iterate a copy taken from getListenerListCopy.
        /// </summary>
        private HashSet<OptionsServiceListener> serviceListeners_ = new HashSet<OptionsServiceListener>();
        private object connectionLock_ = new object();
        /// <summary>
        /// Created once in the constructor and set to null only by Shutdown.
        /// </summary>
        private volatile OptionsWebSocket webSocket_;

        /// <summary>
        /// Auto-reset event. A LoginResponse sets it to release OnConnected; during shutdown,
        /// OnDisconnected sets it to release the wait in Shutdown after Close.
        /// </summary>
        private volatile EventWaitHandle loginOutEvent_ = new AutoResetEvent(false);

        volatile Thread retryThread_;
        volatile bool retryRunning_;
        /// <summary>
        /// Manual-reset event, so the retry loop keeps trying on every pass while it stays set.
        /// Only a successful connect resets it.
        /// </summary>
        volatile EventWaitHandle retryEvent_ = new ManualResetEvent(false);
        /// <summary>
        /// Cleared by StopRetry and ForceLogout so that a disconnect does not signal a reconnect.
        /// ForceConnect sets it again.
        /// </summary>
        volatile bool doRetry_ = true;
        volatile bool shutdown_ = false;
        protected readonly OptionsMarketDataService optionsMarketDataService_ = new OptionsMarketDataService();

        internal OptionsService()
        {
            webSocket_ = new OptionsWebSocket(this, this);
 
            retryRunning_ = true;
            retryThread_ = new Thread(threadMain);
            retryThread_.Priority = ThreadPriority.Normal;
            retryThread_.Name = "OptionsService retry";
            retryThread_.Start();

            // Runs from OnMessage. It releases the login wait first, then hands the listener
            // notification to the API inbound queue, so listener code runs there rather than
            // inside message handling.
            TTMessageType.SetAction("LoginResponse", (TTMessageType.ITTMessage msg) =>
            {
                loginOutEvent_.Set();
                LoginResponse lr = msg as LoginResponse;
                if (log.IsDebugEnabled)
                {
                    log.Info("Got options login response" + lr.ToString());
                }

                JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
                {
                    connectionUpAndLogedInNotification();
                });          
            });

            TTMessageType.SetAction("TokenRefreshResponse", delegate (TTMessageType.ITTMessage msg)
            {     
                OnTokenRefreshed();
            });
        }

        /// <summary>
        /// The order matters. shutdown_ is set first, so the disconnect raised by Close takes the
        /// shutdown branch in OnDisconnected and sets loginOutEvent_ instead of notifying listeners
        /// or retrying. The retry thread is stopped before the close so it cannot reconnect, and
        /// the wait for the event is capped at 5000 ms.
        /// </summary>
        public void Shutdown()
        {
            shutdown_ = true;

            StopRetry();

            if (webSocket_?.IsConnected == true)
            {
                webSocket_.Close();
                loginOutEvent_.WaitOne(5000);
            }

            webSocket_?.Shutdown();

            loginOutEvent_?.Dispose();
            webSocket_?.Dispose();

            loginOutEvent_ = null;
            webSocket_ = null;
        }

        /// <summary>
        /// Setting retryEvent_ wakes the thread from WaitOne; with retryRunning_ false it breaks
        /// out, and Join waits for it to end. A second call skips the join because retryThread_ is
        /// already null.
        /// </summary>
        public void StopRetry()
        {
            doRetry_ = false;
            retryRunning_ = false;
            retryEvent_.Set();
            if (retryThread_ != null)
            {
                retryThread_.Join();
                retryThread_ = null;
            }
        }
        
        public bool IsConnected()
        {
            return IsConnectionAvailable;
        }

        bool IsConnectionAvailable
        {
            get
            {
                return webSocket_ != null && webSocket_.IsConnected;
            }
        }

        /// <summary>
        /// Logs and returns false instead of throwing when the socket is null or not connected.
        /// Otherwise it returns the wrapper's send result.
        /// </summary>
        public bool SendMessage(braredex.messages.TTMessageType.ITTMessage message)
        {
            if (IsConnectionAvailable)
            {
                return webSocket_.SendMessage(message);
            }
            log.Error("OPTS OUT: Attempting to send message on null or unconnected socket. Msg:" + message.ToString());
            return false;
        }

        /// <summary>
        /// Does not connect itself. It only signals the retry thread and returns true at once, so
        /// true does not yet mean connected.
        /// </summary>
        public bool Initialize()
        {
            if (IsConnectionAvailable)
                return true;

            log.Info("Initializing options connection.");
            retryEvent_.Set();
            log.Info("Initialized options connection.");

            return true;
        }

        protected void OnTokenRefreshed()
        {
            log.Info("TokenRefreshed");
        }

        protected void OnTokenFailure(string msg)
        {
            log.Warning("Failed to refresh token. Details:" + msg);
        }

        /// <summary>
        /// Copies under the lock so listener callbacks run without holding it. The count is read
        /// before locking and serves only as the starting capacity.
        /// </summary>
        protected List<OptionsServiceListener> getListenerListCopy()
        {
            List<OptionsServiceListener> listenerCopy = new List<OptionsServiceListener>(serviceListeners_.Count);
            lock (listenerLock_) { foreach (OptionsServiceListener l in serviceListeners_) listenerCopy.Add(l); }
            return listenerCopy;
        }

        protected void OnConnectionUp()
        {
            log.Info("Successfully connected. ");
            foreach (OptionsServiceListener ol in getListenerListCopy())
            {
                ol.ConnectionUp();
            }
        }

        protected void OnConnectionDown()
        {
            log.Info("Connection down. ");
            foreach (OptionsServiceListener ol in getListenerListCopy())
            {
                ol.ConnectionDown();
            }
        }

        /// <summary>
        /// Sends a refresh request only while connected. A failed send is reported as a token
        /// failure, exceptions are logged, and the reply is handled by the TokenRefreshResponse
        /// action.
        /// </summary>
        public void RefreshToken()
        {
            if (!IsConnectionAvailable)
                return;

            log.Info("Options refresh token request started.");
            try
            {
                TokenRefreshRequest tokenRefreshRequest = new TokenRefreshRequest();
                tokenRefreshRequest.request_id = ApiUtils.GenerateOptionsRequestId();
                tokenRefreshRequest.auth_token = JALVOZO.Instance.AuthToken;
                tokenRefreshRequest.user_id = JALVOZO.Instance.CurrentUser.Id;

                if (!webSocket_.SendMessage(tokenRefreshRequest))
                {
                    OnTokenFailure("Unable to send option token refresh message.");
                }
            }
            catch (Exception e)
            {
                log.LogException("Error refreshing token : " + e.Message, e);
            }
        }
        
        /// <summary>
        /// Returns Connected at once when already connected. Otherwise it connects to the options
        /// URL with /theos/ appended, waiting up to three times the configured resource timeout. A
        /// false result maps to UnableToLogin and an exception to UnableToConnect.
        /// </summary>
        private OptionsStatusCode getAndConnectWebsocket()
        {
            if (IsConnectionAvailable) return OptionsStatusCode.Connected;

            String wsUrl = ServiceUrls.OptionsWebSocketUrl() + "/theos/";
            log.Info("Connecting options websocket to " + wsUrl);

            try
            {
                if (webSocket_.ConnectAndWait(wsUrl, JALVOZO.Instance.Options.ResourceTimeoutInMilliseconds * 3, false))
                    return OptionsStatusCode.Connected;

                log.Error("Unable log into Options Server.");
                return OptionsStatusCode.UnableToLogin;
            }
            catch (Exception ex)
            {
                log.LogException("Error fetching websocket " + ex.Message, ex);
                return OptionsStatusCode.UnableToConnect;
            }
        }

        /// <summary>
        /// Waits for retryEvent_, then tries to connect. Because the event stays set, each failure
        /// notifies listeners and sleeps one second before trying again. For example, three failed
        /// attempts give three ConnectionDown rounds about a second apart; the next success resets
        /// the event and the thread goes back to waiting.
        /// </summary>
        void threadMain()
        {
            log.Info("Options websocket retry thread starting.");
            while (retryRunning_)
            {
                retryEvent_.WaitOne();
                // Checked again after waking, because StopRetry sets the event to release the
                // wait.
                if (!retryRunning_)
                    break;

                OptionsStatusCode status = getAndConnectWebsocket();
                
                if (status != OptionsStatusCode.Connected)
                {
                    foreach (OptionsServiceListener listener in getListenerListCopy())
                    {
                        listener.ConnectionDown();
                    }
                    Thread.Sleep(1000);
                }
                else
                {
                    retryEvent_.Reset();
                }
            }
            log.Info("Options websocket retry thread ending.");
        }

        bool WebSocketWrapper.IWebSocketMessageHandler.IsHeartbeat(WebSocketWrapper sender, MemoryStream memoryBuffer)
        {
            return false;
        }

        /// <summary>
        /// Deserializes the frame and runs the action registered for its type. Unknown messages and
        /// those without an action are logged and dropped, while heartbeats are dropped silently.
        /// Any exception is caught and logged, so a bad frame does not reach the socket wrapper.
        /// </summary>
        void WebSocketWrapper.IWebSocketMessageHandler.OnMessage(WebSocketWrapper sender, MemoryStream memoryBuffer)
        {
            TTMessageType.ITTMessage msg = null;

            try
            {
                String json;
                Action<TTMessageType.ITTMessage> action;
                msg = TTMessageType.DeserializeTTOptionsMessage(memoryBuffer, out json, out action);
                if (msg == null)
                {
                    log.Info("OPTS  IN: (Unknown msg): " + json);
                    return;
                }
                if (msg.GetType() == typeof(OptionsHeartbeat))
                {
                    return;
                }
                if (action == null)
                {
                    log.Warning("OPTS  IN: (No handler): " + json);
                    return;
                }

                log.Info("OPTS  IN: " + json);
                action(msg);
            }
            catch (Exception e)
            {
                log.LogException("Error handling json message: " + e.Message, e);
            }
        }

        private void connectionUpAndLogedInNotification()
        {
            OnConnectionUp();
        }

        private void connectionFailure()
        {
            log.Warning("Login to Options Server failed. ");
            webSocket_.Close();
        }

        /// <summary>
        /// Sends a login on the new socket, then blocks for up to DefaultLoginTimeout until the
        /// LoginResponse action sets loginOutEvent_. The event is reset before sending, so an
        /// earlier signal cannot satisfy this wait.
        /// </summary>
        void WebSocketWrapper.IWebSocketStatusHandler.OnConnected(WebSocketWrapper sender)
        {
            LoginRequest lr = new LoginRequest();
            lr.request_id = ApiUtils.GenerateOptionsRequestId();
            lr.auth_token = JALVOZO.Instance.AuthToken;
            lr.user_id = JALVOZO.Instance.CurrentUser.Id;

            loginOutEvent_.Reset();

            if (!webSocket_.SendMessage(lr))
            {
                log.Error("Failed to send login message.");
                connectionFailure();
            }

            if (!loginOutEvent_.WaitOne(DefaultLoginTimeout))
                connectionFailure();
        }

        /// <summary>
        /// Handles three cases. During JALVOZO startup it only signals a retry when allowed; during
        /// shutdown it releases the wait in Shutdown; otherwise it tells listeners the connection
        /// is down and signals a retry if doRetry_ is set.
        /// </summary>
        void WebSocketWrapper.IWebSocketStatusHandler.OnDisconnected(WebSocketWrapper sender)
        {
            if (JALVOZO.IsStarting())
            {
                log.Info("OnDisconnected during startup.");
                if (doRetry_)
                    retryEvent_.Set();
                return;
            }

            if (shutdown_)
            {
                if (loginOutEvent_ != null)
                    loginOutEvent_.Set();
                return;
            }

            log.Info("Disconnected from Options Server. ");
            foreach (OptionsServiceListener listener in getListenerListCopy())
            {
                listener.ConnectionDown();
            }
            if (doRetry_)
                retryEvent_.Set();
        }

        /// <summary>
        /// Clears doRetry_ before closing, so the resulting disconnect does not schedule a
        /// reconnect. When not connected it does nothing and leaves doRetry_ unchanged.
        /// </summary>
        internal void ForceLogout()
        {
            if (webSocket_?.IsConnected == true)
            {
                doRetry_ = false;
                webSocket_.Close();
            }
        }

        /// <summary>
        /// Re-enables retries and wakes the retry thread, which returns at once if already
        /// connected.
        /// </summary>
        internal void ForceConnect()
        {
            doRetry_ = true;
            retryEvent_.Set();
        }

        /// <summary>
        /// Sends a raw string only when connected; otherwise it does nothing, with no log and no
        /// result.
        /// </summary>
        internal void SendJson(string msg)
        {
            if (webSocket_?.IsConnected == true)
                webSocket_.SendMessage(msg);
        }

        /// <summary>
        /// Feeds each string to OnMessage as if it had arrived on the socket, with a null sender
        /// and a pause of delay ms between strings. A null array does nothing. ASCII gives one byte
        /// per character, so v.Length bytes covers the whole encoded string.
        /// </summary>
        internal void SendMessages(string[] price_data = null, int delay = 10)
        {
            if (price_data == null)
                return;

            var h = (WebSocketWrapper.IWebSocketMessageHandler)this;

            MemoryStream ms = null;

            foreach (var v in price_data)
            {
                ms = new MemoryStream();
                ms.Write(System.Text.Encoding.ASCII.GetBytes(v), 0, v.Length);
                h.OnMessage(null, ms);
                System.Threading.Thread.Sleep(delay);
            }

            Console.WriteLine("Finished");
        }

        /// <summary>
        /// Injects a single string through OnMessage, the same way SendMessages does for each
        /// element, but with no delay.
        /// </summary>
        internal void RecvMessage(string msg)
        {
            var h = (WebSocketWrapper.IWebSocketMessageHandler)this;

            MemoryStream ms = new MemoryStream();
            ms.Write(System.Text.Encoding.ASCII.GetBytes(msg), 0, msg.Length);
            h.OnMessage(null, ms);
        }
    }
}
