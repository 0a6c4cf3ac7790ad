// Stand-in for the trading platform (not the product's code): what its websocket sessions (edge and
// options) share: the accept (subprotocol "json-1"), the receive loop handing each text message to
// OnMessage, a heartbeat every 5 seconds, the send under a lock, and the token cancelled on close.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Platform
{
    abstract class WebSocketSession
    {
        protected readonly PlatformData data_;
        protected readonly ConcurrentDictionary<string, AppKeyRecord> tokens_;
        protected readonly int interval_;
        protected readonly CancellationTokenSource closed_ = new CancellationTokenSource();
        readonly SemaphoreSlim sendLock_ = new SemaphoreSlim(1, 1);
        readonly string name_;
        protected WebSocket ws_;
        protected AppKeyRecord user_;

        protected WebSocketSession(string name, PlatformData data, ConcurrentDictionary<string, AppKeyRecord> tokens, int interval)
        {
            name_ = name;
            data_ = data;
            tokens_ = tokens;
            interval_ = interval;
        }

        public async Task Run(HttpListenerContext ctx)
        {
            var wsCtx = await ctx.AcceptWebSocketAsync("json-1");
            ws_ = wsCtx.WebSocket;
            Console.WriteLine(name_ + ": connected " + ctx.Request.Url.PathAndQuery);

            _ = Heartbeat();

            var buffer = new byte[8192];
            try
            {
                while (ws_.State == WebSocketState.Open)
                {
                    var msg = new List<byte>();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await ws_.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            await ws_.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                            break;
                        }
                        msg.AddRange(new ArraySegment<byte>(buffer, 0, result.Count));
                    } while (!result.EndOfMessage);

                    if (result.MessageType == WebSocketMessageType.Text)
                        await OnMessage(Encoding.UTF8.GetString(msg.ToArray()));
                }
            }
            catch (WebSocketException ex)
            {
                Console.WriteLine(name_ + ": " + ex.Message);
            }
            finally
            {
                closed_.Cancel();
                OnClosed();
                Console.WriteLine(name_ + ": disconnected");
            }
        }

        protected abstract Task OnMessage(string json);

        /// <summary>
        /// The heartbeat message, in the session's own shape.
        /// </summary>
        protected abstract Task Beat();

        protected virtual void OnClosed()
        {
        }

        async Task Heartbeat()
        {
            try
            {
                while (!closed_.IsCancellationRequested)
                {
                    await Task.Delay(5000, closed_.Token);
                    await Beat();
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (WebSocketException)
            {
            }
        }

        /// <summary>
        /// Plays the feed rows one each interval, again from the top when they run out, until the
        /// token is cancelled or the socket fails.
        /// </summary>
        protected async Task PlayRows(List<FeedRow> rows, CancellationToken ct, Func<FeedRow, Task> onRow)
        {
            if (rows.Count == 0)
                return;

            try
            {
                while (!ct.IsCancellationRequested)
                {
                    foreach (var row in rows)
                    {
                        await Task.Delay(interval_, ct);
                        await onRow(row);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (WebSocketException)
            {
            }
        }

        protected async Task SendText(string json)
        {
            var bytes = Encoding.UTF8.GetBytes(json);
            await sendLock_.WaitAsync();
            try
            {
                if (ws_.State == WebSocketState.Open)
                    await ws_.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            finally
            {
                sendLock_.Release();
            }
        }
    }
}
