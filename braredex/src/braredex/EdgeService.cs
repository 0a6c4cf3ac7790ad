/*
 * Keeps one websocket link to an edge server alive and routes what arrives on it. The constructor
 * starts a pong worker and a retry thread, then registers the handler for server-pushed reconnect
 * requests. The retry thread sleeps on retryEvent_ until InitializeEdge, ForceConnect, a failed
 * reconnect or OnDisconnected sets it. It then chooses a URL from the access lines, health-probing
 * them in parallel, and connects. OnConnected starts the login chain, whose success raises
 * OnConnectionUp and whose failure closes the socket so the cycle repeats. The flags doRetry_,
 * retryRunning_, shutdown_ and delayReconnect_ are read and written from the retry thread, the
 * socket callbacks and the API inbound queue, which is why they are volatile.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Timers;
using System.Net.Http;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using braredex.messages;
using braredex.messages.solmedex;
using braredex.messages.edge_server;
using System.Net;
using braredex.web_connectivity;

namespace braredex
{
    /// <summary>
    /// Keeps one websocket link to an edge server: picks an access line, connects and logs in on a
    /// background retry thread, answers heartbeats and passes decoded messages to their handlers.
    /// </summary>
    class EdgeService : EdgeServiceBase, braredex.web_connectivity.WebSocketWrapper.IWebSocketStatusHandler, WebSocketWrapper.IWebSocketMessageHandler
    {
        /// <summary>
        /// Prepended to the line URL chosen by health check and to the EdgeOverride host. The
        /// specific-line branch and ForceReconnect with a given host do not use it, so those URLs
        /// are passed on exactly as built there.
        /// </summary>
        const string EdgeWebsocketPrefix = "wss://";

        /// <summary>
        /// Created once in the constructor, with this instance as both its status handler and its
        /// message handler. Shutdown disposes it and sets it to null, which is why several members
        /// reach it through ?. or IsConnectionAvailable instead of using it directly.
        /// </summary>
        EdgeWebSocket webSocket_;
        /// <summary>
        /// Cleared to null after StopRetry joins it. A second StopRetry call therefore skips the
        /// join instead of joining a finished thread again.
        /// </summary>
        System.Threading.Thread retryThread_;
        /// <summary>
        /// Set by a failed login that asks for a pause; the next connect attempt first sleeps 30 s
        /// and then clears it.
        /// </summary>
        volatile bool delayReconnect_;
        /// <summary>
        /// The loop condition of threadMain. Only StopRetry clears it. Once cleared, the thread
        /// exits at its next wake-up, and nothing in this class starts a new retry thread.
        /// </summary>
        volatile bool retryRunning_;
        /// <summary>
        /// When false, a disconnect does not wake the retry thread. Login failures, forced logout
        /// and forced reconnect toggle it from other threads.
        /// </summary>
        volatile bool doRetry_;
        /// <summary>
        /// Set first in Shutdown so that OnDisconnected signals logoutComplete_ instead of
        /// notifying listeners or retrying.
        /// </summary>
        volatile bool shutdown_;

        object connectionLock_ = new object();
        /// <summary>
        /// An AutoResetEvent, so the single Set from OnDisconnected during shutdown releases the
        /// single WaitOne in Shutdown. Shutdown disposes it and sets it to null, and OnDisconnected
        /// checks for null before setting it.
        /// </summary>
        EventWaitHandle logoutComplete_;
        /// <summary>
        /// Manual reset: it stays set while connecting keeps failing, so the retry thread loops
        /// about once a second, and is reset only after a connect succeeds.
        /// </summary>
        ManualResetEvent retryEvent_;
        /// <summary>
        /// AutoReset is false, so each Start sends a single pong when it elapses.
        /// </summary>
        System.Timers.Timer noPongTimer_;
        /// <summary>
        /// Pongs for raw heartbeats are sent on this worker so the receive path never blocks on a
        /// send.
        /// </summary>
        WorkerDispatcher pongThread_;

        /// <summary>
        /// Runs the whole startup sequence in the constructor: the events and timer are created
        /// first, then the socket, then the pong worker, then the retry thread, and last the
        /// reconnect action. By the time any socket callback or retry pass can run, every field it
        /// uses already exists.
        /// </summary>
        internal EdgeService(PositionManager posMgr)
            : base(posMgr, OrderSource.DotnetApiClt)
        {
            // Starting true means a disconnect seen during startup already wakes the retry thread,
            // before anything has enabled retry explicitly.
            doRetry_ = true; // Make volatile another thread can reset.

            // Starts unsignalled, so Shutdown's wait only ends when OnDisconnected signals it or
            // the timeout passes.
            logoutComplete_ = new AutoResetEvent(false);
            // Starts unsignalled, so the retry thread blocks in WaitOne until InitializeEdge,
            // ForceConnect or a disconnect sets it. Nothing connects just because the object was
            // built.
            retryEvent_ = new ManualResetEvent(false);
            // No interval is set here. Whatever starts the timer must set Interval first for the
            // one-shot pong delay to mean anything.
            noPongTimer_ = new System.Timers.Timer();
            // The elapsed handler only sends a pong on the current socket, if there is one.
            noPongTimer_.Elapsed += NoPongTimer__Elapsed;
            noPongTimer_.AutoReset = false;
            // Passing this twice makes OnConnected and OnDisconnected (status) and IsHeartbeat and
            // OnMessage (messages) all land on this instance.
            webSocket_ = new EdgeWebSocket(this, this);

            // Heartbeat replies are sent from this dedicated worker, named for the ping-pong
            // traffic.
            pongThread_ = new WorkerDispatcher("PingPong");
            // The worker is running before the socket can deliver any frame, so the first raw
            // heartbeat that IsHeartbeat dispatches finds a live worker.
            pongThread_.Run();

            // Must be true before the thread starts, or threadMain exits its loop at once.
            retryRunning_ = true;
            // IsBackground is never set, so this is a foreground thread and keeps the process
            // alive until StopRetry ends the loop and joins it.
            retryThread_ = new Thread(threadMain);
            retryThread_.Priority = ThreadPriority.Normal;
            // The name appears in debuggers and thread dumps, which helps tell this loop apart
            // from the socket and worker threads.
            retryThread_.Name = "EdgeService retry";
            retryThread_.Start();

            // A server-pushed reconnect request is handled on the API inbound queue, not on the
            // receive thread, because ForceReconnect blocks while it connects.
            TTMessageType.SetAction("ReconnectRequest", (TTMessageType.ITTMessage msg) =>
            {
                // The action runs on the thread that delivered the message, through OnMessage on
                // the receive path, so it only logs and queues the real work.
                var reconnect = msg as braredex.messages.edge_server.ReconnectRequest;
                log.Info("Got reconnect request" + reconnect.ToString());
                // Queueing lets the receive thread return at once. ForceReconnect can block for a
                // full line search, a possible 30 s pause and the connect wait.
                JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
                {
                    // Retry is held off while the forced reconnect runs, so the disconnect it
                    // causes does not also wake the retry thread and race it.
                    doRetry_ = false;
                    // A null new_host makes ForceReconnect run the full line search. A non-null
                    // host is connected as given, without the prefix or a trailing slash.
                    EdgeStatusCode status = ForceReconnect((string)reconnect.new_host);
                    // Restored whether the reconnect worked or not. A later ordinary disconnect
                    // therefore wakes the retry thread again.
                    doRetry_ = true;

                    // Any failure falls back to the full line search on the retry thread.
                    if (status != EdgeStatusCode.Connected)
                    {
                        log.Info("ForceReconnect failed. Starting over from beginning.");
                        // Hands recovery to threadMain. There getAndConnectWebsocket returns
                        // Connected at once if a link did come up after all, and otherwise runs
                        // the normal line search and connect.
                        retryEvent_.Set();
                    }
                });
            });
        }

        /// <summary>
        /// Timer callback. It runs on a thread-pool thread and sends the shared pong message
        /// through sendPong.
        /// </summary>
        private void NoPongTimer__Elapsed(object sender, ElapsedEventArgs e)
        {
            // sendPong tolerates a null socket, so a timer that fires during or after Shutdown
            // sends nothing and does not throw.
            sendPong();
        }

        /// <summary>
        /// Order matters. Retry is stopped before logging out so the logout disconnect cannot start
        /// a new connection. The logout wait ends when OnDisconnected sets logoutComplete_, or
        /// after 5000 ms.
        /// </summary>
        public override void Shutdown()
        {
            // Must come before anything that can drop the link. A disconnect caused by the
            // teardown then signals logoutComplete_ instead of telling listeners or waking the
            // retry thread.
            shutdown_ = true;
            // This can block for a while. If the retry thread is inside connectToEdge, the join
            // waits for any 30 s delay and the connect wait to finish.
            StopRetry();

            // Logout is sent only on a live link. Otherwise nothing would set logoutComplete_, and
            // the wait would always run the full 5 s.
            if (webSocket_?.IsConnected ?? false)
            {
                // The logout request asks the server to end the session. The disconnect that
                // follows reaches OnDisconnected, which sees shutdown_ and sets logoutComplete_.
                webSocket_.SendMessage(new UserLogoutRequest());
                // The false result of a timed-out wait is ignored, so shutdown goes on after 5000
                // ms even if the server never closes the link.
                logoutComplete_.WaitOne(5000);
            }

            // Stopped before the socket is disposed. A pong still queued on the worker that runs
            // later finds webSocket_ null and sends nothing.
            pongThread_.Shutdown();
            // Shutdown comes before Dispose, so the socket can end its own work before its
            // resources are released.
            webSocket_?.Shutdown();

            // Disposing and then nulling means later calls that use ?. on these fields skip them
            // instead of touching disposed objects.
            logoutComplete_?.Dispose();
            webSocket_?.Dispose();

            logoutComplete_ = null;
            webSocket_ = null;

            // Stopped before disposal so no pending elapsed callback is raised. OnDisconnected
            // uses ?. on this field, so a late disconnect after the null is harmless.
            noPongTimer_.Stop();
            noPongTimer_.Dispose();
            noPongTimer_ = null;

            // The execution service set up by the base class is shut down last, after the edge
            // link is gone, so no new order traffic can reach it through this socket.
            edgeExecutionService_.Shutdown();
        }

        /// <summary>
        /// Setting the event wakes the retry thread even when it is idle, so it can see
        /// retryRunning_ false and exit. Join then blocks until it does, which can include a
        /// connect attempt that is still running.
        /// </summary>
        public override void StopRetry()
        {
            // Cleared first so a disconnect that happens while the thread is being stopped does
            // not set the retry event again from OnDisconnected.
            doRetry_ = false;
            retryRunning_ = false;
            // WaitOne in threadMain returns because of this Set. The loop then sees retryRunning_
            // false and leaves, and Join below can finish.
            retryEvent_.Set();

            if (retryThread_ != null)
            {
                // Join has no timeout, so StopRetry returns only after the retry thread has really
                // ended.
                retryThread_.Join();
                retryThread_ = null;
            }
        }

        public override bool IsConnected()
        {
            // Whether the link is connected is left to the socket wrapper's IsConnected. A link
            // that is connected but not yet logged in still counts as up here.
            return IsConnectionAvailable;
        }

        private bool IsConnectionAvailable
        {
            get
            {
                // Null-checked because Shutdown sets webSocket_ to null, and callers such as
                // SendMessage and RefreshToken may still run afterwards.
                return webSocket_ != null && webSocket_.IsConnected;
            }
        }


        public override bool SendOrderMessage(TTMessageType.ITTMessage message, OrderProfile profile)
        {
            // The order profile is not used. Every order message goes out on the one edge socket,
            // exactly like any other message.
            return SendMessage(message);
        }

        public override bool SendMessage(TTMessageType.ITTMessage message)
        {
            // On a missing or closed link the message is not queued for later. It is logged and
            // the caller gets false.
            if (IsConnectionAvailable)
            {
                // The result is whatever the socket wrapper's SendMessage reports for this
                // message.
                return webSocket_.SendMessage(message);
            }
            else
            {
                // The error log includes the whole message text, so a dropped message can be
                // traced afterwards.
                log.Error("EDGE OUT: Attempting to send message on null or unconnected socket. Msg:" + message.ToString());
                return false;
            }
        }

        /// <summary>
        /// This only wakes the retry thread and returns true. The connection comes up later and
        /// asynchronously, and errorMsg is always empty.
        /// </summary>
        public override bool InitializeEdge(out string errorMsg)
        {
            // Set before any branch, so the out parameter is always assigned, including on the
            // already-connected path.
            errorMsg = string.Empty;
            if (IsConnectionAvailable)
            {
                // An existing link is reported as success without waking the retry thread, so
                // calling this again does not start another connect.
                return true;
            }

            log.Info("Initializing edge connection.");
            // Setting the event is all this method does to connect. The attempt, the health probes
            // and the login all happen on the retry thread after this returns.
            retryEvent_.Set();
            log.Info("Initialized edge connection.");

            return true;
        }

        private void tokenRefreshedNotification()
        {
            // Forwards the success callback from the user manager's token refresh to the base
            // class notification.
            OnTokenRefreshed();
        }

        private void tokenFailureNotification(string msg)
        {
            // Forwards the failure text to the base class notification. RefreshToken also calls it
            // directly when a refresh cannot start.
            OnTokenFailure(msg);
        }

        /// <summary>
        /// Does nothing when there is no link. A refresh that cannot be started is reported through
        /// the same failure callback as one that fails later.
        /// </summary>
        public override void RefreshToken()
        {
            // Without a link there is nothing to send the refresh on, and no callback is raised at
            // all.
            if (!IsConnectionAvailable)
            {
                return;
            }

            log.Info("Edge refresh token request started.");

            try
            {
                // The current socket is passed in so the refresh request goes over the same
                // logged-in edge link. The two callbacks arrive later, when the response comes
                // back.
                if (!JALVOZO.Instance.UserManager.RefreshToken(webSocket_, tokenRefreshedNotification, tokenFailureNotification))
                {

                    // A false result from the user manager means no refresh was started, so the
                    // failure is reported at once and no later callback is waited for.
                    tokenFailureNotification("Refreshing token failed.");
                }
            }
            catch (System.Exception ex)
            {
                // An exception from the refresh call is only logged. tokenFailureNotification is
                // not called on this path, so listeners get no failure event for it.
                log.LogException("Error refreshing token : " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the round trip of one GET to the health URL in milliseconds, or Int64.MaxValue
        /// when it cannot be reached. Callers treat MaxValue as "unusable", so a real result never
        /// equals it.
        /// </summary>
        private long checkHealth(string url, int weight)
        {
            // Null until just before the request, so the catch can tell whether timing had
            // started.
            Stopwatch healthCheckTime = null;

            long rttMs;

            try
            {
                var handler = new HttpClientHandler();
                // With ClientCertificateOption.Automatic, the handler may offer a client
                // certificate from the user's store if the health endpoint asks for one.
                handler.ClientCertificateOptions = ClientCertificateOption.Automatic;

                // The probe goes through the same configured proxy as the rest of the API.
                // Otherwise a line reachable only through the proxy would always look down.
                if (JALVOZO.WebProxy != null)
                {
                    handler.UseProxy = true;
                    handler.Proxy = JALVOZO.WebProxy;
                }

                // The 5 s timeout bounds each probe. Probes run in parallel, so a line search
                // waits about 5 s at most per group.
                HttpClient client = new HttpClient(handler)
                {
                    BaseAddress = new Uri(url),
                    Timeout = new TimeSpan(0, 0, 0, 5)
                };

                // Timing starts just before the request, so the measured round trip leaves out
                // client and handler setup.
                healthCheckTime = Stopwatch.StartNew();
                // Blocks the calling thread. Any HTTP status counts as reachable, because only
                // exceptions and timeouts mark the line down.
                var result = client.GetAsync("").Result;
                // ElapsedMilliseconds truncates to whole milliseconds. For example, a 0.8 ms reply
                // gives 0, which is still a valid result and not MaxValue.
                healthCheckTime.Stop();

                // Disposed explicitly on success, since each probe builds its own client and
                // handler.
                client.Dispose();
                handler.Dispose();

                // The weight is logged with the timing, so the log shows both inputs of the line
                // choice.
                log.Info("health check: " + url + " " + healthCheckTime.ElapsedMilliseconds.ToString() + " [w:" + weight.ToString() + "]");
                rttMs = healthCheckTime.ElapsedMilliseconds;
            }
            catch (System.Exception)
            {
                // The stopwatch is null if the failure came before the request started.
                if (healthCheckTime != null)
                {
                    healthCheckTime.Stop();
                }

                log.Warning("Check Health did not reach: " + url); //throw away.
                // Any failure ends here. A timeout surfaces from .Result as an exception after
                // about 5 s, and so does an unreachable host or a bad URL thrown by new Uri.
                rttMs = Int64.MaxValue;
            }

            // Returns elapsed milliseconds on success, or Int64.MaxValue for any failure.
            return rttMs;
        }

        /// <summary>
        /// Picks the websocket URL. Order: an EdgeOverride environment variable, honored only in
        /// dev and stage environments; then the first line marked specific, used as given with no
        /// probe; then the private lines; then the public lines only if no private line answered.
        /// </summary>
        private EdgeStatusCode getEdgeWebsocketUrl(ref string url)
        {
            // Read on every line search, so setting or clearing the variable takes effect at the
            // next connect attempt without a restart.
            string localOverride = System.Environment.GetEnvironmentVariable("EdgeOverride");
            // In any other environment the override is ignored and normal selection follows.
            if(localOverride != null)
            {
                // The environment comes from the API options. Only the two development and three
                // staging variants listed allow the override.
                var env = JALVOZO.Instance.Options.Environment;
                if(env == ServiceEnvironment.DevCert || env == ServiceEnvironment.DevSim || env == ServiceEnvironment.DevPerf || env == ServiceEnvironment.StageCert || env == ServiceEnvironment.StageSim)
                {
                    // The override value is only the host part. The prefix and the fixed domain
                    // suffix are added around it, and no health check is done.
                    url = EdgeWebsocketPrefix + localOverride + ".edgehost.example/";
                    log.Info("Edge Override was found in the environment variables, using that to connect  : " + url);
                    return EdgeStatusCode.UrlFound;
                }
            }

            IReadOnlyCollection<EdgeConnectionInfo> lines;
            EdgeConnectionInfo selectedLine = null;

            // The user manager supplies the lines. A null or empty collection stops the search
            // before any probe runs.
            lines = JALVOZO.Instance.UserManager.GetAccessLines();

            if (lines == null || lines.Count == 0)
            {
                log.Error("No access lines returned.");
                // The retry thread treats this like any other failure: listeners get
                // ConnectionDown and another attempt follows about a second later.
                return EdgeStatusCode.NoAccessLines;
            }

            // The filter is on IsSpecific, despite the variable name. Lines marked only private
            // are handled in the block below.
            var privateLines = lines.Where(x => x.IsSpecific);
            // Count() runs the Where over the whole collection, and First() then runs it again to
            // find the first match.
            if (privateLines.Count() > 0)
            {
                // A specific line is used directly. Only a trailing slash is added, and it is not
                // health checked.
                url = privateLines.First().Url + "/";

                log.Info("Using direct edge connection " + url);
                return EdgeStatusCode.UrlFound;
            }

            // Starts at the unreachable marker, so any real probe time is lower, and the log shows
            // MaxValue only when nothing was selected.
            long lowestRttMs = Int64.MaxValue;

            {
                // Check private lines first.
                var privateAccessLines = lines.Where(x => x.IsPrivate);

                // Choice rule: the highest weight wins, and round trip time only breaks ties
                // within that weight. For example, weight 2 at 80 ms beats weight 1 at 10 ms, and
                // weight 2 at 30 ms beats weight 2 at 80 ms.
                int highestWeight = Int32.MinValue;

                // Count() here and in the branches below each walk the filtered lines again. The
                // collection is not changed during the search, so each walk gives the same
                // sequence.
                log.Info("Checking private lines " + privateAccessLines.Count());

                // Single result just go with that.
                if (privateAccessLines.Count() == 1)
                {
                    // With one private line there is no weight to compare. The line wins if it
                    // answers at all.
                    lowestRttMs = checkHealth(privateAccessLines.First().HealthUrl, privateAccessLines.First().Weight);
                    if (lowestRttMs != Int64.MaxValue)
                    {
                        // If the single private line fails its probe, selectedLine stays null and
                        // the public lines are tried next.
                        selectedLine = privateAccessLines.First();
                    }
                }
                else if (privateAccessLines.Count() > 1)
                {
                    // Lines are probed in parallel, one thread each, so the group costs the
                    // slowest probe rather than their sum.
                    var threads = new List<Thread>();
                    // One slot per private line, sized from the same filtered sequence that the
                    // loops below walk.
                    HealthConnection[] hcs = new HealthConnection[privateAccessLines.Count()];

                    int i = 0;
                    foreach (var conn in privateAccessLines)
                    {
                        // Each slot is created before its thread starts, so the thread never sees
                        // a null slot.
                        hcs[i] = new HealthConnection();

                        // hc and w are per-iteration locals, so each thread closure writes to its
                        // own slot and reports its own weight.
                        var hc = hcs[i];
                        // The URL is stored in the slot so the closure reads it from there.
                        hc.url_ = conn.HealthUrl;

                        var w = conn.Weight;
                        // Each probe runs on its own plain thread. Each checkHealth call blocks on
                        // its HTTP request for up to 5 s.
                        var t = new Thread(() =>
                        {
                            hc.rtt_ = checkHealth(hc.url_, w);
                        });

                        threads.Add(t);
                        // Started at once inside the loop, so all probes run at the same time.
                        t.Start();

                        // The index stays in step with the foreach, which keeps slot i tied to the
                        // i-th filtered line.
                        i++;
                    }

                    // Every probe must finish before any rtt_ is read. Otherwise a slot could
                    // still hold its initial value and be taken as a valid time.
                    foreach (var thread in threads)
                    {
                        // Join on a finished thread returns at once, so this check only skips a
                        // call that would not wait.
                        if (thread.IsAlive)
                        {
                            // No timeout is given. The bound comes from the 5 s HttpClient timeout
                            // inside each probe.
                            thread.Join();
                        }
                    }

                    // The second pass indexes hcs in the same order as the first enumeration of
                    // the same Where, so slot i belongs to line i.
                    i = 0;
                    // The second walk uses the same filter over the same collection, so lines come
                    // back in the same order as when the slots were filled.
                    foreach (var conn in privateAccessLines)
                    {
                        var hc = hcs[i];

                        // Unreachable lines are skipped, so a heavy line that is down never wins.
                        if (hc.rtt_ != Int64.MaxValue)
                        {
                            // The first reachable line always passes, because highestWeight starts
                            // at Int32.MinValue. For example, with weights 1, 3 and 3 at 10, 40
                            // and 25 ms, the chosen line goes 1, then the first weight-3 line,
                            // then the second weight-3 line, ending at 25 ms.
                            if (conn.Weight > highestWeight || (highestWeight == conn.Weight && hc.rtt_ < lowestRttMs))
                            {
                                // Updated only together with a new winner, so after the loop it is
                                // the chosen line's time, and the final log reports that.
                                lowestRttMs = hc.rtt_;
                                highestWeight = conn.Weight;
                                selectedLine = conn;
                            }
                        }

                        // Advanced for every line, reachable or not, so the slot index never falls
                        // out of step with the line.
                        i++;

                        // Checked inside the choice loop, so a shutdown during the probes stops
                        // here instead of connecting.
                        if (JALVOZO.IsStopping())
                        {
                            // Returning here skips the public lines and the connect. The retry
                            // thread treats any status other than Connected as a failure.
                            return EdgeStatusCode.APIStopping;
                        }
                    }
                }
            }

            // Public lines are tried only when no private line was chosen. lowestRttMs carries
            // over but is Int64.MaxValue in that case.
            if (selectedLine == null)
            {
                // Every line not marked private. Specific lines never get this far, because the
                // first specific line already returned.
                var publicAccessLines = lines.Where(x => !x.IsPrivate);
                // Reset to the lowest value for this group, so weights from the private group play
                // no part in the public choice.
                int highestWeight = Int32.MinValue;

                log.Info("Checking public lines " + publicAccessLines.Count());

                // Mirrors the private case: one public line is used if its probe answers, with no
                // weight comparison.
                if (publicAccessLines.Count() == 1)
                {
                    // This overwrites lowestRttMs with the probe result. A failed probe leaves it
                    // at MaxValue and selectedLine stays null.
                    lowestRttMs = checkHealth(publicAccessLines.First().HealthUrl, publicAccessLines.First().Weight);
                    if (lowestRttMs != Int64.MaxValue)
                    {
                        selectedLine = publicAccessLines.First();
                    }
                }
                else
                {
                    // Also reached when there are no public lines. The array is then empty, no
                    // threads start, and selectedLine stays null.
                    var threads = new List<Thread>();
                    // One slot per public line, sized from the same sequence the two loops below
                    // walk.
                    HealthConnection[] hcs = new HealthConnection[publicAccessLines.Count()];

                    int i = 0;
                    foreach (var conn in publicAccessLines)
                    {
                        hcs[i] = new HealthConnection();

                        var hc = hcs[i];
                        // The slot carries the URL into the probe thread, as in the private group.
                        hc.url_ = conn.HealthUrl;

                        var w = conn.Weight;
                        // Each public probe gets its own thread, so the group takes about as long
                        // as its slowest probe.
                        var t = new Thread(() =>
                        {
                            // The weight passed in is used only for the health-check log line. The
                            // choice below reads the line's weight directly.
                            hc.rtt_ = checkHealth(hc.url_, w);
                        });

                        threads.Add(t);
                        t.Start();

                        i++;
                    }

                    // All public probes are joined before any result is read, for the same reason
                    // as in the private group.
                    foreach (var thread in threads)
                    {
                        if (thread.IsAlive)
                        {
                            thread.Join();
                        }
                    }

                    i = 0;
                    foreach (var conn in publicAccessLines)
                    {
                        var hc = hcs[i];

                        // Probes that failed keep MaxValue and are never chosen, whatever their
                        // weight.
                        if (hc.rtt_ != Int64.MaxValue)
                        {
                            // Same choice rule as the private group: the higher weight wins first,
                            // and the lower round trip decides only between equal weights.
                            if (conn.Weight > highestWeight || (highestWeight == conn.Weight && hc.rtt_ < lowestRttMs))
                            {
                                lowestRttMs = hc.rtt_;
                                highestWeight = conn.Weight;
                                selectedLine = conn;
                            }
                        }

                        i++;

                        // Same early exit as in the private group when the API is stopping.
                        if (JALVOZO.IsStopping())
                        {
                            return EdgeStatusCode.APIStopping;
                        }
                    }
                }
            }

            // Null here means no specific line existed and neither group produced a line that
            // answered its health probe.
            if (selectedLine == null)
            {
                log.Error("Failed to find ping-able edge connection given available connections.");
                // Reported as unreachable. The retry thread then notifies listeners and tries the
                // whole search again about a second later.
                return EdgeStatusCode.EdgeUnreachable;
            }
            else
            {
                // The line URL is taken as a host and path without a scheme: the websocket prefix
                // goes in front and a slash at the end.
                url = EdgeWebsocketPrefix + selectedLine.Url + "/";
                // The chosen URL is logged with the winning round trip, which is the number the
                // choice above settled on.
                log.Info("Using edge connection " + url + " with rtt=" + lowestRttMs.ToString());
                return EdgeStatusCode.UrlFound;
            }
        }

        /// <summary>
        /// Returns Connected at once if a link is already up, so extra wakeups of the retry thread
        /// do not reconnect.
        /// </summary>
        private EdgeStatusCode getAndConnectWebsocket()
        {
            // Guards against extra wake-ups. The retry event may be set by several callers while a
            // link is already up.
            if (IsConnectionAvailable)
            {
                return EdgeStatusCode.Connected;
            }

            string url;
            url = url = string.Empty;

            // Anything other than UrlFound, such as NoAccessLines, EdgeUnreachable or APIStopping,
            // is returned as it is, without a connect attempt.
            EdgeStatusCode status = getEdgeWebsocketUrl(ref url);
            if (status == EdgeStatusCode.UrlFound)
            {
                log.Debug("Connecting websocket to " + url);
                // connectToEdge turns the attempt into Connected, UnableToLogin, UnableToConnect
                // or PlatformNotSupported.
                return connectToEdge(url);
            }

            return status;
        }

        /// <summary>
        /// With a server-given host, the line search and the close of the current socket are both
        /// skipped, and that host is connected as given. Without one, a line is chosen first, and
        /// the socket is closed only once a URL is found.
        /// </summary>
        public EdgeStatusCode ForceReconnect(string newHost = null)
        {
            // A given host skips the search entirely, so no health probe or access-line lookup
            // runs.
            string url = newHost;
            if (url == null)
            {
                url = string.Empty;
                // The full line search is the same one the retry thread uses, including the
                // EdgeOverride and specific-line rules.
                EdgeStatusCode status = getEdgeWebsocketUrl(ref url);
                if (status != EdgeStatusCode.UrlFound)
                {
                    // With no usable URL, the current link, if any, is left open and the search
                    // status goes back to the caller.
                    return status;
                }

                // The old socket is closed only after a new URL is known, so a failed search never
                // leaves the user with no link.
                if (webSocket_.IsConnected)
                {
                    // The close leads to OnDisconnected. The reconnect action has already cleared
                    // doRetry_, so the retry thread is not woken at this point.
                    webSocket_.Close();
                }
            }

            // Both paths end in one connect, so the optional 30 s delay and the login wait apply
            // here too.
            return connectToEdge(url);
        }

        private EdgeStatusCode connectToEdge(string targetUrl)
        {
            try
            {
                // The 30 s pause runs on the thread that is connecting, which is either the retry
                // thread or the inbound queue, and blocks it.
                if(delayReconnect_)
                {
                    // Logged as an error even though this is a deliberate pause before
                    // reconnecting.
                    log.Error("Clearing prior edge connection.");

                    //Give the old websocket some time to clean itself up.
                    Thread.Sleep(30000);
                    // Cleared only after the full pause, so exactly one attempt waits for each
                    // failed login that asked for a delay.
                    delayReconnect_ = false;
                }

                // The wait is three times the configured resource timeout. For example, 10000 ms
                // allows 30000 ms. A false result is reported as a login failure, not a connect
                // failure.
                if (webSocket_.ConnectAndWait(targetUrl, JALVOZO.Instance.Options.ResourceTimeoutInMilliseconds * 3, true))
                {
                    // Connected means the wait reported success. The retry thread then resets its
                    // event and sleeps until the next wake-up.
                    return EdgeStatusCode.Connected;
                }

                log.Error("Unable log into Edge Server.");
                // Also reached when the wait simply times out, so a slow login counts as a login
                // failure and is retried.
                return EdgeStatusCode.UnableToLogin;
            }
            catch (PlatformNotSupportedException ex)
            {
                log.LogException("Error fetching websocket " + ex.Message, ex);
                // A separate status so threadMain can stop retrying. On an unsupported platform
                // every later attempt would fail the same way.
                return EdgeStatusCode.PlatformNotSupported;
            }
            catch (Exception ex)
            {
                log.LogException("Error fetching websocket " + ex.Message, ex);
                // Any other exception during connect becomes a normal failure that the retry loop
                // handles again after its pause.
                return EdgeStatusCode.UnableToConnect;
            }
        }

        /// <summary>
        /// Retry loop. It waits for the event, tries once, and on failure tells listeners the link
        /// is down and tries again about 1 s later, since the event stays set. On success it resets
        /// the event and waits.
        /// </summary>
        private void threadMain()
        {
            // Logged once when the thread starts, with the matching message at exit, to show in
            // the log how long retry was active.
            log.Info("Websocket retry thread starting.");

            while (retryRunning_)
            {
                // No timeout, so an idle thread costs nothing until some caller sets the event.
                retryEvent_.WaitOne();
                // Re-checked after waking, because StopRetry sets the event only to release this
                // wait.
                if (!retryRunning_) break;

                // Returns Connected at once if a link already exists, so a wake-up while connected
                // does not start another connect.
                var status = getAndConnectWebsocket();
                if (status == EdgeStatusCode.PlatformNotSupported)
                {
                    // The login error is raised once, and then the loop ends for good.
                    JALVOZO.Instance.OnLoginError("Fatal websocket error occurred. Please verify the OS version is supported.");
                    // This ends the thread. Later InitializeEdge or ForceConnect calls set the
                    // event, but nothing reads it any more.
                    break;
                }

                if (status != EdgeStatusCode.Connected)
                {
                    // Listeners hear of each failed attempt. While connecting keeps failing, they
                    // get ConnectionDown about once per attempt.
                    foreach (var listener in getListenerListCopy())
                    {
                        listener.ConnectionDown();
                    }

                    // The event is still set after a failure, so after this pause WaitOne returns
                    // at once and the next attempt begins.
                    Thread.Sleep(1000);
                }
                else
                {
                    // Resetting only after a success makes the thread wait again. The next
                    // disconnect or explicit request sets the event and starts a new cycle.
                    retryEvent_.Reset();
                }
            }

            // Reached through StopRetry, or through the break after a fatal platform error.
            log.Info("Websocket retry thread ending.");
        }

        private void sendPong()
        {
            // The same static pong object is sent every time. The ?. makes a pong that runs after
            // Shutdown a no-op.
            webSocket_?.SendMessage(staticPongMsg_);
        }

        /// <summary>
        /// Fast path for a raw heartbeat, checked before any JSON decoding. The frame must be
        /// exactly 11 bytes, with "Ping" at bytes 2 to 5 and a double quote at byte 6. Any other
        /// frame goes to OnMessage.
        /// </summary>
        bool WebSocketWrapper.IWebSocketMessageHandler.IsHeartbeat(WebSocketWrapper sender, MemoryStream memoryBuffer)
        {
            // A raw ping frame is exactly this many bytes. For example, {"Ping":{}} is 11 ASCII
            // bytes, with P, i, n, g at indexes 2 to 5 and a quote at 6, so it matches.
            const int PING_LENGTH = 11;

            // The length check comes first, so frames of any other size skip the byte tests and go
            // straight to JSON decoding.
            if (memoryBuffer.Length == PING_LENGTH)
            {
                // GetBuffer returns the underlying array without copying. Bytes past Length are
                // not read, because indexes 2 to 6 are inside the checked 11 bytes.
                var bytes = memoryBuffer.GetBuffer();
                // These byte constants are the letters of Ping, compared byte by byte at fixed
                // offsets, so no string is built for each frame.
                const byte P = (byte)'P';
                const byte i = (byte)'i';
                const byte n = (byte)'n';
                const byte g = (byte)'g';
                // The closing quote at index 6 makes a key that merely starts with Ping, such as a
                // longer name, fail the test.
                const byte quote = (byte)0x22; // "
                if (bytes[2] == P &&
                    bytes[3] == i &&
                    bytes[4] == n &&
                    bytes[5] == g &&
                    bytes[6] == quote)
                {
                    // The pong is queued, and true is returned so the caller treats the frame as
                    // handled.
                    pongThread_.DispatchAction(() =>
                    {
                        // The pong runs later on the PingPong worker, so the receive thread goes
                        // back to reading at once.
                        sendPong();
                    });
                    return true;
                }
            }
            // False makes the wrapper pass the frame to OnMessage for full JSON decoding.
            return false;
        }

        /// <summary>
        /// Decodes one frame and passes it to its registered handler. Unknown messages and messages
        /// without a handler are logged and dropped, except a decoded Ping, which is answered here.
        /// Exceptions are logged and not rethrown, so one bad message does not stop the receive
        /// path.
        /// </summary>
        void WebSocketWrapper.IWebSocketMessageHandler.OnMessage(WebSocketWrapper sender, MemoryStream memoryBuffer)
        {
            // Declared outside the try so it is in scope for the whole method. The catch itself
            // does not read it.
            TTMessageType.ITTMessage message = null;

            try
            {
                string json;
                Action<TTMessageType.ITTMessage> messageHandler;

                // Gives back the decoded message, the raw JSON text for logging, and the handler
                // registered for that message type, such as the ReconnectRequest action.
                message = TTMessageType.DeserializeTTJsonMessage(memoryBuffer, out json, out messageHandler);

                if (message == null)
                {
                    // Unknown messages are logged at info level with their JSON text and then
                    // dropped without further work.
                    log.Info("EDGE  IN: (Unknown msg): " + json);
                    return;
                }

                if (messageHandler == null)
                {
                    // Only a Ping without a registered handler is answered here. If a handler is
                    // ever registered for Ping, that handler gets it and no pong is sent from this
                    // path.
                    var ping = message as Ping;
                    if (ping != null)
                    {
                        // Checked before building the text, so AsJson and the string concatenation
                        // are skipped when debug logging is off.
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("Responding to ping " + ping.AsJson() + " with poing " + staticPongMsg_?.ToString());
                        }
                        // This pong is sent on the receive thread, unlike the raw heartbeat path.
                        sendPong();
                        return;
                    }
                    // Any other known type without a handler is logged as a warning and dropped
                    // without further work.
                    log.Warning("EDGE  IN: (No handler): " + json);
                    return;
                }

                // Price updates are logged only when price logging is on, to keep high-volume
                // traffic out of the log. All other messages are always logged.
                if (message is PriceUpdate)
                {
                    // EnablePriceLogging is read from the options on every price frame, so
                    // changing the option affects the very next update.
                    if (JALVOZO.Instance.Options.EnablePriceLogging)
                    {
                        log.Info("EDGE  IN: " + json);
                    }
                }
                else
                {
                    log.Info("EDGE  IN: " + json);
                }

                // The handler runs on the receive thread. A slow handler delays every frame behind
                // it unless it passes its work on.
                messageHandler(message);
            }
            catch (Exception ex)
            {
                // Caught here so a handler that throws on one message does not stop the socket
                // from receiving the next one.
                log.LogException("Error handling json message: " + ex.Message, ex);
            }
        }

        private void connectionUpAndLogedInNotification()
        {
            // Success callback of the login chain. It raises the base class connection-up
            // notification once login has finished.
            OnConnectionUp();
        }

        /// <summary>
        /// Login failure callback. Closing the socket leads to OnDisconnected, which wakes the
        /// retry thread if retry is enabled. delayReconnect decides whether that next attempt first
        /// waits 30 s.
        /// </summary>
        private void connectionFailure(UserLoginResponse.UserStatus reason, bool delayReconnect)
        {
            // Logged for every login failure, including the one OnConnected raises when the chain
            // cannot start.
            log.Warning("Login to Edge failed. ");

            // Written on every failure, so a failure that asks for no delay also clears a delay
            // requested by an earlier failure.
            delayReconnect_ = delayReconnect;

            // Only a slow-consumer rejection raises the extra API error. Other reasons only close
            // the socket.
            if (reason == UserLoginResponse.UserStatus.SlowConsumer)
            {
                // The ?. skips the notification if the singleton instance is null at this point.
                JALVOZO.Instance?.OnSlowConsumerError();
            }

            // Closing leads to OnDisconnected, which tells listeners and wakes the retry thread if
            // doRetry_ is set, so a failed login becomes a retry.
            webSocket_.Close();
        }

        /// <summary>
        /// Called when the transport is up. The login chain then runs asynchronously and ends in
        /// connectionUpAndLogedInNotification or connectionFailure.
        /// </summary>
        void WebSocketWrapper.IWebSocketStatusHandler.OnConnected(WebSocketWrapper sender)
        {
            // If the login chain cannot even start, it is handled as a failure with no delay, so
            // the link closes and the retry runs.
            if (!JALVOZO.Instance.UserManager.LoginAndExecuteTaskChain(webSocket_, connectionUpAndLogedInNotification, connectionFailure))
            {
                // NotSet as the reason keeps the slow-consumer branch out of this path. false
                // means the retry that follows does not wait 30 s.
                connectionFailure(UserLoginResponse.UserStatus.NotSet, false);
            }
        }

        void WebSocketWrapper.IWebSocketStatusHandler.OnDisconnected(WebSocketWrapper sender)
        {
            // Any pending one-shot pong is cancelled, because there is no link to send it on.
            noPongTimer_?.Stop();

            // During startup, listeners are not told the link is down. Only the retry runs, if
            // enabled.
            if (JALVOZO.IsStarting())
            {
                // During startup, listeners are not told. The retry thread alone keeps trying to
                // bring the link up.
                log.Info("OnDisconnected during startup.");

                if (doRetry_)
                {
                    // Only the event is set here. The retry thread decides what to do, and returns
                    // at once if a link is already up.
                    retryEvent_.Set();
                }

                return;
            }

            if (shutdown_)
            {
                // Null once Shutdown has disposed the event, so a disconnect that arrives late
                // does not touch a disposed handle.
                if (logoutComplete_ != null)
                {
                    // Ends Shutdown's wait for the logout disconnect early, instead of letting it
                    // run the full 5000 ms.
                    logoutComplete_.Set();
                }

                return;
            }

            // Reached only for a disconnect outside startup and shutdown, which is the case
            // listeners hear about.
            log.Info("Disconnected from Edge. ");

            // Listeners are told before retry starts, so they see ConnectionDown before any later
            // connection-up from the next attempt.
            foreach (var listener in getListenerListCopy())
            {
                listener.ConnectionDown();
            }

            if (doRetry_)
            {
                // Skipped while a forced logout or forced reconnect has cleared doRetry_, which
                // keeps the link down or leaves the reconnect to its own code.
                retryEvent_.Set();
            }
        }

        /// <summary>
        /// Retry is turned off before logout, so the disconnect that follows is not reconnected.
        /// ForceConnect turns it back on.
        /// </summary>
        internal void ForceLogout()
        {
            // On a missing or closed link nothing changes, and doRetry_ keeps its value.
            if (webSocket_?.IsConnected ?? false)
            {
                // Cleared before the logout is sent, so the disconnect it causes cannot reach
                // OnDisconnected while retry is still on.
                doRetry_ = false;

                // Only the logout request is sent here. The server's close of the link then drives
                // OnDisconnected.
                webSocket_.SendMessage(new UserLogoutRequest());
            }
        }

        internal void ForceConnect()
        {
            // Turned on before the event is set, so a disconnect that happens right after also
            // triggers retry.
            doRetry_ = true;
            // Wakes the retry thread. It connects only if no link is up and the thread has not
            // already ended.
            retryEvent_.Set();
        }

        internal void SendJson(string msg)
        {
            // Without a link the string is dropped with no log entry and no result, unlike
            // SendMessage.
            if (webSocket_?.IsConnected ?? false)
            {
                // The text is sent as given, so the caller must supply a complete JSON message.
                webSocket_.SendMessage(msg);
            }
        }

        /// <summary>
        /// In milliseconds: 5000 is 5 seconds.
        /// </summary>
        public static int DefaultLoginTimeout = 5000; //5 seconds

        /// <summary>
        /// Static, so every EdgeService instance and every pong path shares this one message
        /// object.
        /// </summary>
        static Pong staticPongMsg_ = new Pong();

        /// <summary>
        /// One probe's result slot. rtt_ is overwritten by checkHealth before the choice loop reads
        /// it, because all probe threads are joined first.
        /// </summary>
        class HealthConnection
        {
            /// <summary>
            /// The health URL this probe thread requests.
            /// </summary>
            public string url_;
            /// <summary>
            /// Written by exactly one probe thread and read only after that thread has been joined.
            /// </summary>
            public long rtt_ = Int32.MinValue;
        }

        /// <summary>
        /// Replays price frames through OnMessage, as if received, with a null sender and delay
        /// milliseconds between frames, defaulting to 10. The built-in sample is used when no data
        /// is given.
        /// </summary>
        internal void SendPrices(string[] price_data = null, int delay = 10)
        {
            // OnMessage is an explicit interface member, so it can only be called through a
            // reference of the interface type.
            WebSocketWrapper.IWebSocketMessageHandler me = this;

            if (price_data == null)
            {
                // The sample list is used only when the caller passes no data.
                price_data = getPrices();
            }

            MemoryStream buffer = null;
            // Frames are replayed in array order, each in its own stream, as if each one had
            // arrived by itself.
            foreach (var price in price_data)
            {
                buffer = new MemoryStream();
                // ASCII encoding gives one byte per char, and any non-ASCII char becomes a single
                // '?', so price.Length is the encoded byte count.
                buffer.Write(Encoding.ASCII.GetBytes(price), 0, price.Length);

                // OnMessage never reads the sender, so null is accepted, and the replayed frames
                // reach the same handlers as live ones.
                me.OnMessage(null, buffer);

                // The pause blocks the calling thread between frames. For example, 100 frames at
                // the default 10 ms take at least about one second.
                Thread.Sleep(delay);
            }
            // Completion is written to the console and not the logger, so it shows only when a
            // console is attached.
            Console.WriteLine("Finished");
        }

        private string[] getPrices()
        {
            // The first sample frame is a PriceSnap, and every later one is a PriceUpdate for the
            // same iid. Replaying them gives one instrument's snapshot followed by its stream of
            // updates in order.
            return new string[] { 
                "{\"PriceSnap\":{\"iid\":4712986832916820417,\"reqs\":[\"054c6ee9\"],\"is\":1,\"md\":{\"bid\":[{\"p\":278750,\"q\":36,\"iq\":0,\"no\":12},{\"p\":278725,\"q\":103,\"iq\":0,\"no\":26},{\"p\":278700,\"q\":6,\"iq\":0,\"no\":6},{\"p\":278675,\"q\":17,\"iq\":0,\"no\":4},{\"p\":278650,\"q\":2,\"iq\":0,\"no\":1},{\"p\":278625,\"q\":7,\"iq\":0,\"no\":2},{\"p\":278575,\"q\":2,\"iq\":0,\"no\":2},{\"p\":278550,\"q\":2,\"iq\":0,\"no\":1},{\"p\":278500,\"q\":3,\"iq\":0,\"no\":3},{\"p\":278325,\"q\":1,\"iq\":0,\"no\":1}],\"ask\":[{\"p\":278775,\"q\":1,\"iq\":0,\"no\":1},{\"p\":278800,\"q\":3,\"iq\":0,\"no\":1},{\"p\":278875,\"q\":1,\"iq\":0,\"no\":1},{\"p\":278900,\"q\":3,\"iq\":0,\"no\":1},{\"p\":278925,\"q\":1,\"iq\":0,\"no\":1},{\"p\":278950,\"q\":17,\"iq\":0,\"no\":6},{\"p\":278975,\"q\":1,\"iq\":0,\"no\":1},{\"p\":279000,\"q\":1,\"iq\":0,\"no\":1},{\"p\":279050,\"q\":26,\"iq\":0,\"no\":3},{\"p\":279075,\"q\":23,\"iq\":0,\"no\":2}]},\"td\":{\"tp\":278775,\"tq\":2,\"ttq\":81335,\"ctq\":3,\"ts\":1,\"h\":281600,\"l\":277075,\"s\":277425,\"is\":278970,\"sts\":4,\"ti\":19,\"tn\":\"\",\"ott\":0,\"it\":false,\"lt\":false,\"t\":1551116161391792000},\"cc\":0,\"seq\":260175,\"sid\":\"97f4bf01\"}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":2}]},\"cc\":0,\"seq\":260180}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":16,\"no\":3}]},\"cc\":0,\"seq\":260181}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":2,\"bcpty\":0,\"acpty\":0,\"t\":1551116167102125000}],\"cc\":0,\"seq\":1551116167102125}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":35,\"no\":11}],\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":2}]},\"cc\":0,\"seq\":260184}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":35,\"no\":11,\"iq\":0},{\"a\":2,\"i\":1,\"q\":102,\"no\":25}],\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":2,\"iq\":0}]},\"td\":{\"ttq\":81337,\"ctq\":5,\"t\":1551116167102125000},\"cc\":0,\"seq\":260184}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":3}]},\"cc\":0,\"seq\":260186}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":35,\"no\":11,\"iq\":0},{\"a\":2,\"i\":2,\"q\":5,\"no\":5}],\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":3,\"iq\":0}]},\"cc\":0,\"seq\":260186}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":38,\"no\":12}]},\"cc\":0,\"seq\":260187}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":38,\"no\":12,\"iq\":0},{\"a\":2,\"i\":1,\"q\":105,\"no\":26},{\"a\":2,\"i\":2,\"q\":7,\"no\":6}],\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":3,\"iq\":0}]},\"cc\":1,\"seq\":260187}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":16,\"no\":4}]},\"cc\":0,\"seq\":260190}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":36,\"no\":11}]},\"cc\":0,\"seq\":260191}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":18,\"no\":5}]},\"cc\":0,\"seq\":260192}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":32,\"no\":10}]},\"cc\":0,\"seq\":260193}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":26,\"no\":9}]},\"cc\":0,\"seq\":260194}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":22,\"no\":8}]},\"cc\":0,\"seq\":260195}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":21,\"no\":7}]},\"cc\":0,\"seq\":260196}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":6}]},\"cc\":0,\"seq\":260197}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":4,\"bcpty\":0,\"acpty\":0,\"t\":1551116169115931000}],\"cc\":0,\"seq\":1551116169115931}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":5}]},\"cc\":0,\"seq\":260199}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":6,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":5,\"iq\":0}]},\"td\":{\"tq\":4,\"ttq\":81341,\"ctq\":9,\"t\":1551116169115931000},\"cc\":0,\"seq\":260199}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":12,\"no\":4}]},\"cc\":0,\"seq\":260200}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":11,\"no\":3}]},\"cc\":0,\"seq\":260202}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":9,\"no\":2}]},\"cc\":0,\"seq\":260203}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":0,\"i\":2,\"p\":278850,\"q\":1,\"iq\":0,\"no\":1},{\"a\":1,\"i\":10}]},\"cc\":0,\"seq\":260204}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":21,\"no\":7}]},\"cc\":0,\"seq\":260205}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":8,\"q\":2,\"no\":2}]},\"cc\":0,\"seq\":260206}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116171131491000}],\"cc\":0,\"seq\":1551116171131491}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":6,\"no\":2}]},\"cc\":0,\"seq\":260209}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":21,\"no\":7,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":6,\"no\":2,\"iq\":0}]},\"td\":{\"tq\":3,\"ttq\":81344,\"ctq\":12,\"t\":1551116171131491000},\"cc\":0,\"seq\":260209}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":8,\"no\":3}]},\"cc\":0,\"seq\":260210}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":9,\"no\":4}]},\"cc\":0,\"seq\":260211}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":11,\"no\":5}]},\"cc\":0,\"seq\":260212}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":12,\"no\":6}]},\"cc\":0,\"seq\":260213}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":13,\"no\":7}]},\"cc\":0,\"seq\":260214}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":6}]},\"cc\":0,\"seq\":260215}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":8}]},\"cc\":0,\"seq\":260216}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":16,\"no\":9}]},\"cc\":0,\"seq\":260217}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":17,\"no\":10}]},\"cc\":0,\"seq\":260218}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116173147408000}],\"cc\":0,\"seq\":1551116173147408}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":10}]},\"cc\":0,\"seq\":260220}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":6,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":10,\"iq\":0}]},\"td\":{\"ttq\":81347,\"ctq\":15,\"t\":1551116173147408000},\"cc\":0,\"seq\":260220}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":11}]},\"cc\":0,\"seq\":260221}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":6,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":11,\"iq\":0}]},\"cc\":0,\"seq\":260221}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":17,\"no\":12}]},\"cc\":0,\"seq\":260222}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":6,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":17,\"no\":12,\"iq\":0}]},\"cc\":0,\"seq\":260222}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":18,\"no\":13}]},\"cc\":0,\"seq\":260223}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":19,\"no\":14},{\"a\":1,\"i\":7},{\"a\":0,\"i\":9,\"p\":279075,\"q\":23,\"iq\":0,\"no\":2}]},\"cc\":0,\"seq\":260224}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":17,\"no\":5}]},\"cc\":0,\"seq\":260225}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":22,\"no\":15}]},\"cc\":0,\"seq\":260226}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":14}]},\"cc\":0,\"seq\":260227}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":2,\"q\":5,\"no\":5}]},\"cc\":0,\"seq\":260228}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":18,\"no\":13}]},\"cc\":1,\"seq\":1551116175074907}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":17,\"no\":5,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":18,\"no\":13,\"iq\":0}]},\"td\":{\"ttq\":81350,\"ctq\":18,\"t\":1551116175074907000},\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116175074907000}],\"cc\":1,\"seq\":1551116175074907}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":2,\"q\":9,\"no\":6}]},\"cc\":0,\"seq\":260230}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":1,\"q\":4,\"no\":2}]},\"cc\":0,\"seq\":260231}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":19,\"no\":14}]},\"cc\":0,\"seq\":260232}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":20,\"no\":15}]},\"cc\":0,\"seq\":260233}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":21,\"no\":16}]},\"cc\":0,\"seq\":260234}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":25,\"no\":17}]},\"cc\":0,\"seq\":260235}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":27,\"no\":18}]},\"cc\":0,\"seq\":260236}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":4,\"bcpty\":0,\"acpty\":0,\"t\":1551116177090077000}],\"cc\":0,\"seq\":1551116177090077}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":24,\"no\":17}]},\"cc\":0,\"seq\":260238}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":17,\"no\":5,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":24,\"no\":17,\"iq\":0}]},\"td\":{\"tq\":4,\"ttq\":81354,\"ctq\":22,\"t\":1551116177090077000},\"cc\":0,\"seq\":260238}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":6,\"q\":3,\"no\":3}]},\"cc\":0,\"seq\":260239}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":22,\"no\":16}]},\"cc\":0,\"seq\":260240}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":21,\"no\":15}]},\"cc\":0,\"seq\":260241}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":17,\"no\":14}]},\"cc\":0,\"seq\":260242}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":16,\"no\":13}]},\"cc\":0,\"seq\":260243}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":14,\"no\":12}]},\"cc\":0,\"seq\":260244}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":13,\"no\":11}]},\"cc\":0,\"seq\":260245}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":12,\"no\":10}]},\"cc\":0,\"seq\":260246}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":24,\"no\":6}]},\"cc\":0,\"seq\":260247}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":11,\"no\":9}]},\"cc\":0,\"seq\":260248}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116179177944000}],\"cc\":0,\"seq\":1551116179177944}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":7,\"no\":5}]},\"cc\":0,\"seq\":260250}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":24,\"no\":6,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":7,\"no\":5,\"iq\":0}]},\"td\":{\"tq\":3,\"ttq\":81357,\"ctq\":25,\"t\":1551116179177944000},\"cc\":0,\"seq\":260250}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":25,\"no\":7}]},\"cc\":0,\"seq\":260251}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":6,\"no\":4}]},\"cc\":0,\"seq\":260252}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":5,\"no\":3}]},\"cc\":0,\"seq\":260253}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116181255379000}],\"cc\":0,\"seq\":1551116181255379}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":2}]},\"cc\":0,\"seq\":260255}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":25,\"no\":7,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":2,\"iq\":0}]},\"td\":{\"ttq\":81360,\"ctq\":28,\"t\":1551116181255379000},\"cc\":0,\"seq\":260255}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1}]},\"cc\":0,\"seq\":260256}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":25,\"no\":7,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}]},\"cc\":0,\"seq\":260256}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":0,\"i\":7,\"p\":278975,\"q\":1,\"iq\":0,\"no\":1},{\"a\":1,\"i\":10}]},\"cc\":0,\"seq\":260257}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":28,\"no\":8}]},\"cc\":0,\"seq\":260258}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":32,\"no\":9}]},\"cc\":0,\"seq\":260259}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":1,\"q\":3,\"no\":1}]},\"cc\":0,\"seq\":260260}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":1,\"bcpty\":0,\"acpty\":0,\"t\":1551116183337420000},{\"tp\":278800,\"tq\":3,\"t\":1551116183337420000}],\"cc\":0,\"seq\":1551116183337420}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":1,\"i\":0},{\"a\":1,\"i\":0},{\"a\":0,\"i\":8,\"p\":279075,\"q\":23,\"iq\":0,\"no\":2},{\"a\":0,\"i\":9,\"p\":279100,\"q\":1,\"iq\":0,\"no\":1}]},\"td\":{\"tp\":278800,\"ttq\":81364,\"ctq\":3,\"t\":1551116183337420000},\"cc\":0,\"seq\":260262}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":34,\"no\":10}]},\"cc\":0,\"seq\":260263}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":278800,\"q\":3,\"iq\":0,\"no\":1},{\"a\":2,\"i\":1,\"q\":34,\"no\":10,\"iq\":0},{\"a\":2,\"i\":2,\"q\":102,\"no\":25},{\"a\":1,\"i\":10}],\"ask\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}]},\"cc\":1,\"seq\":260263}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":1,\"p\":278775,\"q\":4,\"iq\":0,\"no\":1},{\"a\":2,\"i\":4,\"q\":5,\"no\":5},{\"a\":1,\"i\":10}]},\"cc\":0,\"seq\":260265}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":1,\"q\":22,\"no\":2}]},\"cc\":0,\"seq\":260266}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":2,\"q\":49,\"no\":11}]},\"cc\":0,\"seq\":260267}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":1,\"q\":40,\"no\":3}]},\"cc\":0,\"seq\":260268}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tp\":278850,\"tq\":1,\"bcpty\":0,\"acpty\":0,\"t\":1551116185336861000},{\"tp\":278875,\"tq\":1,\"t\":1551116185336861000},{\"tp\":278900,\"tq\":1,\"t\":1551116185336861000}],\"cc\":0,\"seq\":1551116185336861}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":1,\"i\":0},{\"a\":1,\"i\":0},{\"a\":2,\"i\":0,\"q\":2,\"no\":1},{\"a\":0,\"i\":8,\"p\":279175,\"q\":10,\"iq\":0,\"no\":2},{\"a\":0,\"i\":9,\"p\":279575,\"q\":1,\"iq\":0,\"no\":1}]},\"td\":{\"tp\":278900,\"tq\":1,\"ttq\":81367,\"ctq\":1,\"t\":1551116185336861000},\"cc\":0,\"seq\":260270}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":278850,\"q\":3,\"iq\":0,\"no\":1},{\"a\":2,\"i\":2,\"q\":39,\"no\":3},{\"a\":2,\"i\":3,\"q\":46,\"no\":10},{\"a\":1,\"i\":10}]},\"cc\":1,\"seq\":260271}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":1,\"p\":278825,\"q\":3,\"iq\":0,\"no\":1},{\"a\":2,\"i\":3,\"q\":36,\"no\":2},{\"a\":2,\"i\":4,\"q\":56,\"no\":11},{\"a\":1,\"i\":10}]},\"cc\":1,\"seq\":260275}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":41,\"no\":3}]},\"cc\":0,\"seq\":260282}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":49,\"no\":4}]},\"cc\":0,\"seq\":260283}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":52,\"no\":5}]},\"cc\":0,\"seq\":260285}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":2,\"bcpty\":0,\"acpty\":0,\"t\":1551116187350400000},{\"tp\":278925,\"tq\":1,\"t\":1551116187350400000}],\"cc\":0,\"seq\":1551116187350400}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":1,\"i\":0},{\"a\":0,\"i\":9,\"p\":278575,\"q\":3,\"iq\":0,\"no\":3}],\"ask\":[{\"a\":1,\"i\":0},{\"a\":1,\"i\":0},{\"a\":0,\"i\":8,\"p\":281225,\"q\":473,\"iq\":0,\"no\":1},{\"a\":0,\"i\":9,\"p\":281600,\"q\":6,\"iq\":0,\"no\":2}]},\"td\":{\"tp\":278925,\"ttq\":81370,\"t\":1551116187350400000},\"cc\":0,\"seq\":260288}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":1,\"i\":0},{\"a\":1,\"i\":0},{\"a\":0,\"i\":8,\"p\":278550,\"q\":2,\"iq\":0,\"no\":1},{\"a\":0,\"i\":9,\"p\":278500,\"q\":3,\"iq\":0,\"no\":3}]},\"cc\":0,\"seq\":260289}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":278850,\"q\":2,\"iq\":0,\"no\":1},{\"a\":1,\"i\":10}]},\"cc\":0,\"seq\":260290}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":1,\"p\":278825,\"q\":2,\"iq\":0,\"no\":1},{\"a\":0,\"i\":2,\"p\":278800,\"q\":2,\"iq\":0,\"no\":1},{\"a\":2,\"i\":4,\"q\":57,\"no\":12},{\"a\":1,\"i\":10},{\"a\":1,\"i\":10}]},\"cc\":1,\"seq\":260291}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":278900,\"q\":2,\"iq\":0,\"no\":1},{\"a\":1,\"i\":2}]},\"cc\":0,\"seq\":260293}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":1,\"p\":278875,\"q\":2,\"iq\":0,\"no\":1},{\"a\":1,\"i\":3}]},\"cc\":0,\"seq\":260294}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":53,\"no\":6}]},\"cc\":0,\"seq\":260295}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":54,\"no\":7}]},\"cc\":0,\"seq\":260296}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":55,\"no\":8}]},\"cc\":0,\"seq\":260297}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":56,\"no\":9}]},\"cc\":0,\"seq\":260298}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tp\":278950,\"tq\":4,\"bcpty\":0,\"acpty\":0,\"t\":1551116189345972000}],\"cc\":0,\"seq\":1551116189345972}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":13,\"no\":6}]},\"cc\":0,\"seq\":260300}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":13,\"no\":6,\"iq\":0}]},\"td\":{\"tp\":278950,\"tq\":4,\"ttq\":81374,\"ctq\":4,\"t\":1551116189345972000},\"cc\":0,\"seq\":260300}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":57,\"no\":10}]},\"cc\":0,\"seq\":260302}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":39,\"no\":9}]},\"cc\":0,\"seq\":260304}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":40,\"no\":10}]},\"cc\":0,\"seq\":260305}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":42,\"no\":11}]},\"cc\":0,\"seq\":260306}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":2,\"q\":1,\"no\":1}]},\"cc\":0,\"seq\":260307}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":3,\"q\":25,\"no\":2}]},\"cc\":0,\"seq\":260308}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116191342545000}],\"cc\":0,\"seq\":1551116191342545}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":10,\"no\":6}]},\"cc\":0,\"seq\":260310}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":10,\"no\":6,\"iq\":0}]},\"td\":{\"tq\":3,\"ttq\":81377,\"ctq\":7,\"t\":1551116191342545000},\"cc\":0,\"seq\":260310}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":9,\"no\":5}]},\"cc\":0,\"seq\":260311}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":9,\"no\":5,\"iq\":0}]},\"cc\":0,\"seq\":260311}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":8,\"no\":4}]},\"cc\":0,\"seq\":260315}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":4,\"q\":58,\"no\":13}]},\"cc\":0,\"seq\":260318}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116193387408000}],\"cc\":0,\"seq\":1551116193387408}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":5,\"no\":4}]},\"cc\":0,\"seq\":260320}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":5,\"no\":4,\"iq\":0}]},\"td\":{\"ttq\":81380,\"ctq\":10,\"t\":1551116193387408000},\"cc\":0,\"seq\":260320}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":43,\"no\":12}]},\"cc\":0,\"seq\":260321}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":38,\"no\":11}]},\"cc\":0,\"seq\":260322}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":30,\"no\":10}]},\"cc\":0,\"seq\":260323}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":31,\"no\":11}]},\"cc\":0,\"seq\":260324}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":13,\"no\":10}]},\"cc\":0,\"seq\":260326}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":4,\"bcpty\":0,\"acpty\":0,\"t\":1551116195372900000}],\"cc\":0,\"seq\":1551116195372900}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1}]},\"cc\":0,\"seq\":260329}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}]},\"td\":{\"tq\":4,\"ttq\":81384,\"ctq\":14,\"t\":1551116195372900000},\"cc\":0,\"seq\":260329}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":11,\"no\":9}]},\"cc\":0,\"seq\":260330}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":12,\"no\":10}]},\"cc\":0,\"seq\":260331}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":14,\"no\":11}]},\"cc\":0,\"seq\":260332}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":13,\"no\":10}]},\"cc\":0,\"seq\":260333}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":14,\"no\":11}]},\"cc\":0,\"seq\":260335}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":2,\"bcpty\":0,\"acpty\":0,\"t\":1551116197339019000},{\"tp\":278975,\"tq\":1,\"t\":1551116197339019000}],\"cc\":0,\"seq\":1551116197339019}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":1,\"i\":0},{\"a\":0,\"i\":9,\"p\":281625,\"q\":17,\"iq\":0,\"no\":3}]},\"td\":{\"tp\":278975,\"tq\":1,\"ttq\":81387,\"ctq\":1,\"t\":1551116197339019000},\"cc\":0,\"seq\":260337}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":1,\"i\":0},{\"a\":1,\"i\":0},{\"a\":1,\"i\":0},{\"a\":0,\"i\":7,\"p\":278600,\"q\":2,\"iq\":0,\"no\":2},{\"a\":0,\"i\":8,\"p\":278575,\"q\":3,\"iq\":0,\"no\":3},{\"a\":0,\"i\":9,\"p\":278550,\"q\":3,\"iq\":0,\"no\":2}]},\"cc\":0,\"seq\":260338}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":12}]},\"cc\":0,\"seq\":260339}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":278900,\"q\":1,\"iq\":0,\"no\":1},{\"a\":2,\"i\":1,\"q\":15,\"no\":12,\"iq\":0},{\"a\":1,\"i\":10}],\"ask\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}]},\"cc\":1,\"seq\":260339}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":1,\"p\":278875,\"q\":1,\"iq\":0,\"no\":1},{\"a\":0,\"i\":2,\"p\":278850,\"q\":1,\"iq\":0,\"no\":1},{\"a\":2,\"i\":3,\"q\":16,\"no\":13},{\"a\":1,\"i\":10},{\"a\":1,\"i\":10}]},\"cc\":2,\"seq\":260341}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":278925,\"q\":1,\"iq\":0,\"no\":1},{\"a\":1,\"i\":3}]},\"cc\":0,\"seq\":260344}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":18,\"no\":14}]},\"cc\":0,\"seq\":260345}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":21,\"no\":15}]},\"cc\":0,\"seq\":260346}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":24,\"no\":16}]},\"cc\":0,\"seq\":260347}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":25,\"no\":17}]},\"cc\":0,\"seq\":260348}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":26,\"no\":18}]},\"cc\":0,\"seq\":260349}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":1,\"bcpty\":0,\"acpty\":0,\"t\":1551116199382935000},{\"tp\":279000,\"tq\":1,\"t\":1551116199382935000},{\"tp\":279050,\"tq\":1,\"t\":1551116199382935000},{\"tq\":1,\"t\":1551116199383067000},{\"tq\":1,\"t\":1551116199383067000}],\"cc\":0,\"seq\":1551116199382935}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":1,\"i\":0},{\"a\":1,\"i\":0},{\"a\":2,\"i\":0,\"q\":22,\"no\":2},{\"a\":0,\"i\":8,\"p\":281650,\"q\":18,\"iq\":0,\"no\":4},{\"a\":0,\"i\":9,\"p\":281675,\"q\":18,\"iq\":0,\"no\":4}]},\"td\":{\"tp\":279050,\"ttq\":81392,\"ctq\":3,\"t\":1551116199383067000},\"cc\":0,\"seq\":260351}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":279000,\"q\":1,\"iq\":0,\"no\":1},{\"a\":0,\"i\":1,\"p\":278975,\"q\":1,\"iq\":0,\"no\":1},{\"a\":0,\"i\":2,\"p\":278950,\"q\":1,\"iq\":0,\"no\":1},{\"a\":1,\"i\":3},{\"a\":1,\"i\":3},{\"a\":1,\"i\":3}]},\"cc\":0,\"seq\":260353}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":27,\"no\":19}]},\"cc\":0,\"seq\":260354}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":5,\"q\":101,\"no\":24}]},\"cc\":0,\"seq\":260355}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":4,\"q\":59,\"no\":14}]},\"cc\":0,\"seq\":260356}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116201383770000}],\"cc\":0,\"seq\":1551116201383770}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":19,\"no\":2}]},\"cc\":0,\"seq\":260358}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":19,\"no\":2,\"iq\":0}]},\"td\":{\"tq\":3,\"ttq\":81395,\"ctq\":6,\"t\":1551116201383770000},\"cc\":0,\"seq\":260358}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":5,\"q\":106,\"no\":25}]},\"cc\":0,\"seq\":260359}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":28,\"no\":20}]},\"cc\":0,\"seq\":260360}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":27,\"no\":19}]},\"cc\":0,\"seq\":260361}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":28,\"no\":20}]},\"cc\":0,\"seq\":260362}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":36,\"no\":21}]},\"cc\":0,\"seq\":260363}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":4,\"bcpty\":0,\"acpty\":0,\"t\":1551116203374158000}],\"cc\":0,\"seq\":1551116203374158}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":2}]},\"cc\":0,\"seq\":260365}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0},{\"a\":2,\"i\":3,\"q\":41,\"no\":22}],\"ask\":[{\"a\":2,\"i\":0,\"q\":15,\"no\":2,\"iq\":0}]},\"td\":{\"tq\":4,\"ttq\":81399,\"ctq\":10,\"t\":1551116203374158000},\"cc\":0,\"seq\":260365}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":1,\"q\":27,\"no\":3}]},\"cc\":0,\"seq\":260366}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":42,\"no\":23}]},\"cc\":0,\"seq\":260367}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":0,\"i\":4,\"p\":279200,\"q\":10,\"iq\":0,\"no\":1},{\"a\":1,\"i\":10}]},\"cc\":0,\"seq\":260368}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116205338868000}],\"cc\":0,\"seq\":1551116205338868}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":12,\"no\":2}]},\"cc\":0,\"seq\":260370}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":12,\"no\":2,\"iq\":0}]},\"td\":{\"tq\":3,\"ttq\":81402,\"ctq\":13,\"t\":1551116205338868000},\"cc\":0,\"seq\":260370}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":43,\"no\":24}]},\"cc\":0,\"seq\":260371}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":44,\"no\":25}]},\"cc\":0,\"seq\":260372}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":45,\"no\":26}]},\"cc\":0,\"seq\":260373}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":6,\"q\":13,\"no\":6}]},\"cc\":0,\"seq\":260374}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":40,\"no\":25}]},\"cc\":0,\"seq\":260375}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116207382715000}],\"cc\":0,\"seq\":1551116207382715}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":9,\"no\":2}]},\"cc\":0,\"seq\":260377}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":9,\"no\":2,\"iq\":0}]},\"td\":{\"ttq\":81405,\"ctq\":16,\"t\":1551116207382715000},\"cc\":0,\"seq\":260377}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":5,\"q\":107,\"no\":26}]},\"cc\":0,\"seq\":260378}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":41,\"no\":26}]},\"cc\":0,\"seq\":260380}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":45,\"no\":27}]},\"cc\":0,\"seq\":260381}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":46,\"no\":28}]},\"cc\":0,\"seq\":260382}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":4,\"bcpty\":0,\"acpty\":0,\"t\":1551116209390162000}],\"cc\":0,\"seq\":1551116209390162}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":5,\"no\":2}]},\"cc\":0,\"seq\":260384}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":5,\"no\":2,\"iq\":0}]},\"td\":{\"tq\":4,\"ttq\":81409,\"ctq\":20,\"t\":1551116209390162000},\"cc\":0,\"seq\":260384}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":54,\"no\":29}]},\"cc\":0,\"seq\":260385}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":55,\"no\":30}]},\"cc\":0,\"seq\":260386}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":56,\"no\":31}]},\"cc\":0,\"seq\":260387}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":57,\"no\":32}]},\"cc\":0,\"seq\":260388}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116211370474000}],\"cc\":0,\"seq\":1551116211370474}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":1}]},\"cc\":0,\"seq\":260390}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":1,\"no\":1,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":2,\"no\":1,\"iq\":0}]},\"td\":{\"tq\":3,\"ttq\":81412,\"ctq\":23,\"t\":1551116211370474000},\"cc\":0,\"seq\":260390}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":59,\"no\":33}]},\"cc\":0,\"seq\":260391}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":4,\"q\":62,\"no\":15}]},\"cc\":0,\"seq\":260392}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":4,\"q\":66,\"no\":16}]},\"cc\":0,\"seq\":260393}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":3,\"q\":62,\"no\":34}]},\"cc\":0,\"seq\":260394}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tq\":2,\"bcpty\":0,\"acpty\":0,\"t\":1551116213369803000}],\"cc\":0,\"seq\":1551116213369803}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":1,\"i\":0},{\"a\":0,\"i\":9,\"p\":281675,\"q\":18,\"iq\":0,\"no\":4}]},\"td\":{\"tq\":2,\"ttq\":81414,\"ctq\":25,\"t\":1551116213369803000},\"cc\":0,\"seq\":260396}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":0,\"i\":0,\"p\":279025,\"q\":1,\"iq\":0,\"no\":1},{\"a\":1,\"i\":3}]},\"cc\":0,\"seq\":260397}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":1,\"i\":0},{\"a\":0,\"i\":9,\"p\":278600,\"q\":2,\"iq\":0,\"no\":2}]},\"cc\":0,\"seq\":260398}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":1,\"i\":1},{\"a\":0,\"i\":9,\"p\":278575,\"q\":2,\"iq\":0,\"no\":2}]},\"cc\":0,\"seq\":260399}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":1,\"i\":0},{\"a\":2,\"i\":3,\"q\":14,\"no\":7},{\"a\":0,\"i\":9,\"p\":278550,\"q\":3,\"iq\":0,\"no\":2}]},\"cc\":0,\"seq\":260401}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"tas\":[{\"tp\":279075,\"tq\":3,\"bcpty\":0,\"acpty\":0,\"t\":1551116214484150000},{\"tq\":1,\"t\":1551116214484248000},{\"tq\":1,\"t\":1551116214484248000}],\"cc\":0,\"seq\":1551116214484150}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":2,\"i\":0,\"q\":22,\"no\":3}]},\"cc\":0,\"seq\":260404}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":62,\"no\":34,\"iq\":0}],\"ask\":[{\"a\":2,\"i\":0,\"q\":22,\"no\":3,\"iq\":0}]},\"td\":{\"tp\":279075,\"tq\":1,\"ttq\":81419,\"ctq\":5,\"t\":1551116214484248000},\"cc\":0,\"seq\":260404}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":0,\"i\":0,\"p\":278850,\"q\":1,\"iq\":0,\"no\":1},{\"a\":1,\"i\":10}]},\"cc\":0,\"seq\":260405}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":67,\"no\":35}]},\"cc\":0,\"seq\":260406}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"ask\":[{\"a\":0,\"i\":0,\"p\":278825,\"q\":3,\"iq\":0,\"no\":1},{\"a\":1,\"i\":10}]},\"cc\":0,\"seq\":260407}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":1,\"q\":67,\"no\":17}]},\"cc\":0,\"seq\":260408}}",
                "{\"PriceUpdate\":{\"iid\":4712986832916820417,\"is\":1,\"md\":{\"bid\":[{\"a\":2,\"i\":0,\"q\":68,\"no\":36}]},\"cc\":0,\"seq\":260409}}",
            };
        }

        /// <summary>
        /// Injects one JSON message through the normal receive path, with a null sender. It uses
        /// the same one-byte-per-char ASCII rule as SendPrices.
        /// </summary>
        internal void RecvMessage(string msg)
        {
            // As in SendPrices, the explicit interface member needs an interface-typed reference
            // to be called.
            WebSocketWrapper.IWebSocketMessageHandler me = this;
            MemoryStream buffer = new MemoryStream();
            // The bytes go into a fresh stream. A raw heartbeat passed here does not take the
            // IsHeartbeat fast path, because only OnMessage is called.
            buffer.Write(Encoding.ASCII.GetBytes(msg), 0, msg.Length);
            // The message goes through the same decoding, logging and handler lookup as a frame
            // received from the server.
            me.OnMessage(null, buffer);
        }
    }
}
