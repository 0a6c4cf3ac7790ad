/*
 * Wraps a ClientWebSocket so callers can connect to a URL, send UTF-8 text split into 1024-byte
 * fragments, and receive messages through an async read loop. The read loop joins each incoming
 * message into its own MemoryStream. It drops heartbeats and empty messages, and queues the rest
 * to the message handler on a dedicated message worker. Connect and disconnect notifications go
 * through a separate status worker, so status callbacks never run on the message worker.
 * ConnectAndWait has to succeed before SendStringMessage is called, because sending uses
 * webSocket_ directly. Shutdown, which Dispose also reaches, stops both workers and releases the
 * socket.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using braredex.util;

namespace braredex.web_connectivity
{
    internal class WebSocketWrapper : IDisposable
    {
        /// <summary>
        /// IsHeartbeat runs on the receive loop itself, before any dispatch, while OnMessage runs
        /// later on the message worker.
        /// </summary>
        public interface IWebSocketMessageHandler
        {
            void OnMessage(WebSocketWrapper sender, MemoryStream memoryBuffer);
            bool IsHeartbeat(WebSocketWrapper sender, MemoryStream memoryBuffer);
        }

        /// <summary>
        /// Both callbacks run on the status worker; the wrapper accepts a null status handler and
        /// then skips them.
        /// </summary>
        public interface IWebSocketStatusHandler
        {
            void OnConnected(WebSocketWrapper sender);
            void OnDisconnected(WebSocketWrapper sender);
        }

        protected CatLogger log;
        protected string targetUrl_ = "";
        /// <summary>
        /// Only the default; each ConnectAndWait call replaces it with its own timeout.
        /// </summary>
        protected int millisecondTimeout_ = 20 * 1000;
        protected const int ReceiveChunkSize = 1024;
        protected const int SendChunkSize = 1024;
        protected readonly CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Taken from cancellationTokenSource and passed to every SendAsync and ReceiveAsync call.
        /// </summary>
        protected readonly CancellationToken cancellationToken;
        protected readonly IWebSocketMessageHandler messageHandler;
        protected readonly IWebSocketStatusHandler statusHandler;
        protected WorkerDispatcher msgThread_ = new WorkerDispatcher("WebSocket messages");
        protected WorkerDispatcher statusThread_ = new WorkerDispatcher("WebSocket status");
        protected ClientWebSocket webSocket_ = null;
        /// <summary>
        /// Holding this lock for a whole message keeps fragments from two threads' messages from
        /// interleaving on the socket.
        /// </summary>
        protected object sendLock_ = new object();

        #region IDisposable Support
        private bool disposedValue = false;
        #endregion

        /// <summary>
        /// Both workers start here, so callbacks can be queued as soon as a connection exists.
        /// </summary>
        public WebSocketWrapper(IWebSocketStatusHandler statusHandler, IWebSocketMessageHandler messageHandler, string logCat)
        {
            this.log = new CatLogger(logCat);

            if (messageHandler == null)
                throw new Exception("ASSERT WebSocketWrapper must have a non null messageHandler");

            this.cancellationToken = cancellationTokenSource.Token;
            this.messageHandler = messageHandler;
            this.statusHandler = statusHandler;

            // Setup for long lived action dispatchers.
            msgThread_.Run();
            statusThread_.Run();
        }

        // shutdown worker threads
        public void Shutdown()
        {
            // dispose of long lived worker dispatchers.
            msgThread_.Shutdown();
            statusThread_.Shutdown();

            if (webSocket_ != null)
            {
                webSocket_.Dispose();
                webSocket_ = null;
            }
        }

        public void Close()
        {

            // Does nothing unless the socket is open, which also covers a null socket.
            if (webSocket_?.State != WebSocketState.Open)
                return;

            log.Info("Closing websocket to " + targetUrl_);

            var CloseTask = webSocket_?.CloseAsync(WebSocketCloseStatus.NormalClosure, "Request to close", CancellationToken.None);
            // Gives the close handshake one second; if the socket is still open after that, it is
            // aborted instead.
            CloseTask?.Wait(1000);

            if (webSocket_?.State != WebSocketState.Open)
                return;

            webSocket_?.Abort();
        }

        internal bool IsConnected { get => webSocket_?.State == WebSocketState.Open; }

        public bool ConnectAndWait(string targetUrl, int millisecondTimeout, bool includeRequestId)
        {
            // Reconnecting to the same URL is a no-op, while a different URL closes the current
            // connection first.
            if (IsConnected && targetUrl == targetUrl_)
                return true; // already connected

            if (IsConnected)
                Close();

            targetUrl_ = targetUrl;
            millisecondTimeout_ = millisecondTimeout;
            Uri connectUri;
            // The request id is added as a query parameter; without it the URL is used unchanged.
            if (includeRequestId)
                connectUri = new Uri(targetUrl_ + "?request_id=" + ApiUtils.GenerateRequestIdForRestCalls());
            else
                connectUri = new Uri(targetUrl);
            log.Info("Connecting websocket to " + connectUri);
            // Any earlier socket is disposed because a ClientWebSocket cannot be reconnected once
            // used.
            webSocket_?.Dispose();
            webSocket_ = new ClientWebSocket();
            webSocket_.Options.KeepAliveInterval.Add(new TimeSpan(0, 1, 0));
            webSocket_.Options.UseDefaultCredentials = false;
            webSocket_.Options.AddSubProtocol("json-1");
            webSocket_.Options.Proxy = JALVOZO.WebProxy;
            var ConnectTask = webSocket_.ConnectAsync(connectUri, CancellationToken.None);
            // Wait returns when the timeout expires without cancelling the connect, so the socket
            // state decides success.
            ConnectTask.Wait(millisecondTimeout_);
            if (webSocket_.State != WebSocketState.Open)
            {
                log.Warning("Websocket failed to connect. ");
                return false;
            }

            // The read loop starts before the connected notification is queued, so messages can
            // arrive as soon as the handler hears of the connection.
            startListen();
            callOnConnected();

            return true;
        }

        /// <summary>
        /// Runs the action at once when already on the status worker, otherwise queues it there, so
        /// status work stays on one thread.
        /// </summary>
        public void InvokeOrDispatchOnStatusThread(Action action)
        {
            if (statusThread_.CheckAccess())
            {
                action();
            }
            else
            {
                statusThread_.DispatchAction(action);
            }
        }

        // send jsonMsg to websocket, chunking to obey SendChunkSize
        protected void SendStringMessage(string jsonMsg)
        {
            byte[] jsonMsgBytes = Encoding.UTF8.GetBytes(jsonMsg);
            // Rounds up to whole fragments; for example, 2500 bytes gives ceil(2.44) = 3 fragments
            // at offsets 0, 1024 and 2048, the last 452 bytes long. An empty string gives 0, so
            // nothing is sent.
            int count = (int)Math.Ceiling(jsonMsgBytes.Length / (double)SendChunkSize);

            lock (sendLock_)
            {
                for (int i = 0; i < count; i++)
                {
                    int offset = SendChunkSize * i;
                    int length = SendChunkSize;
                    // Only the final fragment is marked as the end of the message, so the receiver
                    // joins them into one message.
                    var isEndOfMessage = (i + 1) == count;
                    // Shortens the final fragment to the bytes that remain.
                    if (((length * (i + 1)) > jsonMsgBytes.Length))
                    {
                        length = jsonMsgBytes.Length - offset;
                    }

                    var sendTask = webSocket_.SendAsync(new ArraySegment<byte>(jsonMsgBytes, offset, length), WebSocketMessageType.Text, isEndOfMessage, cancellationToken);
                    // Each fragment must finish before the next starts, because a ClientWebSocket
                    // allows only one send at a time.
                    sendTask.Wait();
                }
            }
        }

        /// <summary>
        /// As an async void method, it returns to ConnectAndWait at its first await and then keeps
        /// looping until the socket leaves the Open state.
        /// </summary>
        protected async void startListen()
        {
            var initialBufferSize = ReceiveChunkSize * 2;
            var buffer = new byte[initialBufferSize];

            try
            {
                var disconnectedCalled = false;
                while (webSocket_?.State == WebSocketState.Open)
                {
                    // received message buffer we will use to get potentially 
                    // multiple chunked messages
                    MemoryStream memoryResult = new MemoryStream(initialBufferSize);

                    // read a full message, potentially chunking those over
                    // multiple receive calls
                    WebSocketReceiveResult result;

                    do
                    {
                        result = await webSocket_.ReceiveAsync(new ArraySegment<byte>(buffer), cancellationToken);

                        // A Close frame completes the close handshake and reports the disconnect.
                        // The socket is then no longer open, so the outer loop ends, and the flag
                        // keeps the report from being sent a second time.
                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            await webSocket_.CloseAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None);
                            callOnDisconnected();
                            disconnectedCalled = true;
                        }
                        else
                        {
                            memoryResult.Write(buffer, 0, result.Count);
                        }

                        // keep reading until we've got a full message.
                    } while (!result.EndOfMessage);

                    // network receive task thread identified message is heartbeat and we don't need to action and don't need to pass onto msg actions.
                    // otherwise hand off jsonStr for action on msgThread. (if we received a heartbeat message dont dispatch)
                    if (!messageHandler.IsHeartbeat(this, memoryResult) && memoryResult.Length > 0)
                    {
                        callOnMessage(memoryResult);
                    }
                }

                if (!disconnectedCalled)
                {
                    callOnDisconnected();
                }
            }
            catch (Exception e)
            {
                // Any read failure is logged and reported as a disconnect through the status
                // worker.
                log.Warning("websocket read error: " + e.Message);
                callOnDisconnected();
            }
        }

        private void callOnMessage(MemoryStream memoryBuffer)
        {
            // The same stream object is passed through, so the handler owns it once it has been
            // queued.
            msgThread_.DispatchAction(() =>
            {
                messageHandler.OnMessage(this, memoryBuffer);
            });
        }

        private void callOnDisconnected()
        {
            log.Info("Websocket disconnected");
            statusThread_.DispatchAction(() => { statusHandler?.OnDisconnected(this); } );
        }

        private void callOnConnected()
        {
            log.Info("Websocket connected");
            statusThread_.DispatchAction(() => { statusHandler?.OnConnected(this); });
        }

        public override string ToString()
        {
            return "Websocket: IsConnected:" + IsConnected + " targetUrl_: " + targetUrl_;
        }

        /// <summary>
        /// Afterwards webSocket_ is null, so IsConnected reports false and the next ConnectAndWait
        /// builds a new socket.
        /// </summary>
        internal void LostConnection(string description)
        {
            log.Warning("websocket error: " + description);
            webSocket_.Abort();
            webSocket_.Dispose();
            webSocket_ = null;
        }

        #region IDisposable Support

        /// <summary>
        /// The disposedValue flag makes Shutdown run at most once, however many times Dispose is
        /// called.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Shutdown();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
