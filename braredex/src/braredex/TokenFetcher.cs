/*
 * Gets and renews the bearer token that authenticates the SDK's platform requests. The constructor
 * blocks on the first token request. Each successful fetch stores the token and its expiry under
 * lock_ and replaces a one-shot timer. When the timer fires, it queues Refresh on the worker
 * queue, which fetches again and raises TokenEvent with the outcome and Message. Dispose stops
 * scheduling.
 */
using System;
using System.Net;
using System.Threading;
using braredex.threading;
using braredex.util;
using braredex.web_connectivity;

namespace braredex
{
    internal class TokenEventArgs : EventArgs
    {
        internal enum EventType
        {
            Refreshed,
            RefreshFailed
        }

        internal TokenEventArgs(EventType type, string message)
        {
            Type = type;
            Message = message;
        }

        internal EventType Type { get; private set; }

        internal string Message { get; private set; }
    }

    /// <summary>
    /// Signs the app in: posts the app secret to the platform's token service and keeps the bearer
    /// token the other requests send. The first token is fetched in the constructor; a timer on the
    /// idle queue fetches a new one before the old one expires and raises TokenEvent with the
    /// result.
    /// </summary>
    internal class TokenFetcher : IDisposable
    {
        private static readonly CatLogger log = new CatLogger("TokenFetcher");

        private readonly string appSecretKey_;
        private readonly WorkerQueue queue_;
        private readonly object lock_ = new object();
        /// <summary>
        /// One-shot timer, and at most one is pending, because each successful fetch disposes the
        /// previous one before creating the next.
        /// </summary>
        private Timer refreshTimer_;
        private string authToken_ = string.Empty;
        private DateTime expiry_ = DateTime.MinValue;
        /// <summary>
        /// Set under lock_, so a fetch that finishes after Dispose creates no timer.
        /// </summary>
        private bool disposed_ = false;

        internal event EventHandler<TokenEventArgs> TokenEvent;

        internal TokenFetcher(string appSecretKey, WorkerQueue queue)
        {
            appSecretKey_ = appSecretKey;
            queue_ = queue;
            AppKey = ApiUtils.AppKeyFromSecret(appSecretKey);
            // If this first fetch fails, no timer is created, and nothing renews the token until
            // FetchNewToken is called again.
            FetchNewToken();
        }

        internal string AppKey { get; private set; }

        /// <summary>
        /// Empty after a successful fetch; after a failure it holds the reason that Refresh passes
        /// on in TokenEvent.
        /// </summary>
        internal string Message { get; private set; } = string.Empty;

        internal string AuthToken
        {
            get { lock (lock_) { return authToken_; } }
        }

        internal bool IsAuthenticated
        {
            // An expired token still comes back from AuthToken but makes this false.
            get { lock (lock_) { return !string.IsNullOrEmpty(authToken_) && DateTime.UtcNow < expiry_; } }
        }

        /// <summary>
        /// Asks for a new token now; true when one was granted.
        /// </summary>
        internal bool FetchNewToken()
        {
            HttpStatusCode status;
            string reply = RestRetriever.MakeTokenRequest(appSecretKey_, ServiceUrls.LoginUrl(), out status);
            if (status != HttpStatusCode.OK || string.IsNullOrEmpty(reply))
            {
                // The reason is the refusal's error_description, not its whole body.
                dynamic refusal = ApiUtils.DeserializeJson(reply);
                // An empty or unparsable body gives a null refusal, and the description then reads
                // as empty text.
                Message = "Token request failed [" + status.ToString() + "] " + (string)refusal?["error_description"];
                log.Error(Message);
                return false;
            }

            dynamic resp = ApiUtils.DeserializeJson(reply);
            string token = resp == null || resp["access_token"] == null ? null : (string)resp["access_token"];
            if (string.IsNullOrEmpty(token))
            {
                Message = "Token reply carries no access_token: " + reply;
                log.Error(Message);
                return false;
            }
            // The lifetime is in seconds, and a reply without expires_in is treated as one hour.
            int expiresIn = resp["expires_in"] == null ? 3600 : (int)resp["expires_in"];

            lock (lock_)
            {
                authToken_ = token;
                expiry_ = DateTime.UtcNow.AddSeconds(expiresIn);
                Message = string.Empty;
                if (!disposed_)
                {
                    // Renewed at 80% of the lifetime.
                    int dueMs = (int)Math.Min(int.MaxValue, Math.Max(1000L, expiresIn * 800L));
                    refreshTimer_?.Dispose();
                    // The timer callback runs on a pool thread, so it only queues Refresh. The
                    // fetch itself then runs on queue_.
                    refreshTimer_ = new Timer(_ => queue_.QueueTask(Refresh), null, dueMs, Timeout.Infinite);
                }
            }
            log.Info("Token received, expires in " + expiresIn.ToString() + "s.");
            return true;
        }

        private void Refresh()
        {
            bool ok = FetchNewToken();
            // Copying the handler first keeps a concurrent unsubscribe from nulling it between the
            // check and the call.
            var handler = TokenEvent;
            // A failed refresh schedules no further timer, so renewal stops after it.
            handler?.Invoke(this, new TokenEventArgs(ok ? TokenEventArgs.EventType.Refreshed : TokenEventArgs.EventType.RefreshFailed, Message));
        }

        public void Dispose()
        {
            lock (lock_)
            {
                disposed_ = true;
                refreshTimer_?.Dispose();
                refreshTimer_ = null;
            }
        }
    }
}
