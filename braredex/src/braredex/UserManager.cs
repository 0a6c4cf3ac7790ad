/*
 * Keeps the SDK's view of the logged-in user. It runs the websocket login handshake and token
 * refresh. It then loads user details, app keys, order tag profiles, accounts and per-market
 * connection state through the data fetcher, and answers lookups from the maps it builds. The
 * constructor registers message handlers by type name: login and refresh responses drive the
 * stored callbacks, and SOLMEDEX update and reconnect messages are queued onto the idle queue to
 * reload the affected data. Account, market and order tag maps are read and rebuilt under lock_,
 * and account and order tag lookups hand out copies or Empty objects rather than live collections.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Google.ProtocolBuffers.Descriptors;

using System.Timers;

using braredex.messages;
using braredex.messages.edge_server;
using braredex.messages.sdk;
using braredex.messages.solmedex;
using braredex.web_connectivity;

using braredex.util;
using braredex.internals;

namespace braredex
{
    /// <summary>
    /// One instance holds all user, account and market state, and the handlers registered in its
    /// constructor call back into that same instance.
    /// </summary>
    public class UserManager
    {
        /// <summary>
        /// Reads loginResponse_ directly, which is set only once a response matching the current
        /// login request arrives; it is cleared again at the start of each login and after a failed
        /// status.
        /// </summary>
        internal string ConnectedHostName
        {
            get { return loginResponse_.es_hostname; }
        }

        /// <summary>
        /// Built by LoadUserInfo from the admin user's address: the country code, plus a comma and
        /// the state code for US or CA; empty until then.
        /// </summary>
        internal string Location {
            get { return location_; }
        }

        /// <summary>
        /// Taken from the current user's custom field named organization; null until LoadUserInfo
        /// finds a non-empty value.
        /// </summary>
        internal string Organization {
            get { return organization_; }
        }

        /// <summary>
        /// Set true at the end of a successful LoadAccounts and not set back to false anywhere in
        /// this class.
        /// </summary>
        internal bool AccountsLoaded {
            get { return accountsLoaded_; }
        }

        /// <summary>
        /// Registers one handler per login-related message type by name. The SOLMEDEX update and
        /// reconnect handlers only queue work on the idle queue, so the user, key and account
        /// downloads they start run there rather than on the thread that delivers the message. The
        /// data fetcher and an empty SDKUser are created last; CurrentUserId reads that placeholder
        /// until LoadUserInfo replaces it.
        /// </summary>
        internal UserManager()
        {
            TTMessageType.SetAction("UserLoginResponse", msg =>
            {
                SetUserLoginResponse(msg as UserLoginResponse);
            });

            TTMessageType.SetAction("UserLoginProgress", msg =>
            {
                UserLoginProgress loginProgress = msg as UserLoginProgress;
                if (log.IsDebugEnabled)
                {
                    log.Debug("Got user login progress " + loginProgress);
                }
                SetUserInfo(loginProgress);
            });

            TTMessageType.SetAction("AuthTokenRefreshResponse", msg =>
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("Got Auth Token Refresh response " + msg);
                }
                SetAuthTokenRefreshResponse(msg as AuthTokenRefreshResponse);
            });

            TTMessageType.SetAction("SOLMEDEXUpdate", msg =>
            {
                JALVOZO.Instance.IdleQueue.QueueTask(delegate
                {
                    SOLMEDEXUpdate solmedexUpdate = msg as SOLMEDEXUpdate;
                    HandleSOLMEDEXUpdate(solmedexUpdate);
                });
            });

            TTMessageType.SetAction("SOLMEDEXReconnect", msg =>
            {
                JALVOZO.Instance.IdleQueue.QueueTask(delegate
                {
                    SOLMEDEXReconnect solmedexReconnect = msg as SOLMEDEXReconnect;
                    HandleSOLMEDEXReconnect(solmedexReconnect);
                });
            });

            TTMessageType.SetAction("KillUserPriceSubscriptionsResponse", msg =>
            {
                HandleKillUserPriceSubscriptionsResponse(msg as KillUserPriceSubscriptionsResponse);
            });

            solmedexDataFetcher = new SolmedexDataFetcher();
            currentUser_ = new SDKUser();
        }

        /// <summary>
        /// Runs on a timer thread when no matching login response or progress message came within
        /// loginTimout_. The timer is stopped, disposed and cleared first so it cannot fire again,
        /// then the failure callback gets Unknown with the retry flag false.
        /// </summary>
        private void OnLoginTimerExpired(object source, ElapsedEventArgs e)
        {
            loginTimer_.Stop();
            loginTimer_.Dispose();
            loginTimer_ = null;

            log.Info("UserManager | OnLoginTimerExpired.");
            failureTask_(UserLoginResponse.UserStatus.Unknown, false);
        }

        /// <summary>
        /// kick off login steps
        /// </summary>
        internal bool LoginAndExecuteTaskChain(EdgeWebSocket ws, Action successTask, Action<UserLoginResponse.UserStatus, bool> failureTask)
        {
            // The previous response is kept so the new request can name the old session and, after
            // a LoggedIn reply, SetUserLoginResponse can kill that session's price subscriptions.
            // loginResponse_ is cleared before the authentication check, so IsLoggedIn reads false
            // from here on even when this returns false.
            previousLoginResponse_ = loginResponse_;
            loginResponse_ = null;

            if (!JALVOZO.Instance.IsAuthenticated)
            {
                return false;
            }
            // The callbacks and socket are stored for the response handlers. Success runs from
            // SetUserLoginResponse or, when a previous session exists, from
            // HandleKillUserPriceSubscriptionsResponse.
            successTask_ = successTask;
            failureTask_ = failureTask;
            ws_ = ws;

            UserLoginRequest req = new UserLoginRequest();
            // The generated id is kept in loginRequestId_; login responses and progress messages
            // carrying any other id are logged as stale and dropped.
            loginRequestId_ = ApiUtils.GenerateRequestId();
            req.user_request_id = loginRequestId_;
            req.auth_token = JALVOZO.Instance.AuthToken;
            req.sender_client_type = UserLoginRequest.ClientType.DotNetSdk;

            req.client_internal_ips = ApiUtils.GetInternalIp();
            // The three conflation periods are sent as fixed values of 100 each.
            req.order_conflation_period = (uint)100;
            req.price_conflation_period = (uint)100;
            req.position_conflation_period = (uint)100;
            req.supports_silent_init_price_ok = true;
            req.supports_full_solmedex_updates = true;
            req.supports_ascs_spectrum = true;
            if (JALVOZO.Instance.Options.IsTTUncovered)
            {
                req.tt_uncovered = true;
            }
            
            req.supports_ascs_order_filter = true;

            req.mock_trading_session_enabled = JALVOZO.Instance.Options.MockTradingSessionEnabled;
            // previous_session_id carries the connection id from the last stored login response,
            // if there was one.
            if (!object.Equals(previousLoginResponse_, null))
            {
                req.previous_session_id = previousLoginResponse_.client_connection_id;
            }

            // A failed send returns false before any timer is started, so no timeout failure is
            // armed for this attempt.
            if (!ws_.SendMessage(req))
            {
                log.Error("Failed to send login message.");
                return false;
            }

            // Any timer left from an earlier attempt is stopped and disposed before a new one is
            // armed. With loginTimout_ at 600000 ms, the failure callback runs after ten minutes
            // unless a response arrives first, and each matching progress message restarts the
            // full interval.
            if (loginTimer_ != null)
            {
                loginTimer_.Stop();
                loginTimer_.Dispose();
            }
            loginTimer_ = new System.Timers.Timer();
            loginTimer_.Elapsed += new ElapsedEventHandler(this.OnLoginTimerExpired);
            loginTimer_.Interval = loginTimout_;
            loginTimer_.Start();

            return true;
        }

        /// <summary>
        /// Sends an AuthTokenRefreshRequest with the current token and stores the callbacks that
        /// SetAuthTokenRefreshResponse invokes. The refresh response is not matched by request id,
        /// so whichever callbacks the latest call stored handle the next response. Returns false
        /// when not authenticated or when the send fails; TokenRefreshResponse is null in both
        /// cases.
        /// </summary>
        internal bool RefreshToken(EdgeWebSocket ws, Action successTask, Action<string> failureTask)
        {
            refreshResponse = null;
            if (!JALVOZO.Instance.IsAuthenticated)
            {
                return false;
            }

            refreshSuccessTask_ = successTask;
            refreshFailureTask_ = failureTask;

            AuthTokenRefreshRequest req = new AuthTokenRefreshRequest();
            req.auth_token = JALVOZO.Instance.AuthToken;
            req.request_id = ApiUtils.GenerateRequestId();

            if (!ws.SendMessage(req))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True once a matching response has been stored. Reset to false at the start of each login
        /// and after any status other than LoggedIn.
        /// </summary>
        public bool IsLoggedIn
        {
            get
            {
                return loginResponse_ != null;
            }
        }

        public SDKUser CurrentUser
        {
            get { return currentUser_; }
        }

        /// <summary>
        /// Reads the placeholder user's id until LoadUserInfo stores the current user.
        /// </summary>
        internal ulong CurrentUserId
        {
            get { return currentUser_.Id; }
        }

        /// <summary>
        /// Refreshed by LoadUserInfo from the admin user's options, falling back to the user
        /// record's flag when no options are present.
        /// </summary>
        internal bool AdvancedOptionsPermitted
        {
            get { return advancedOptionsAllowed_; }
        }

        /// <summary>
        /// Set from the company record when the current user has a company id; an exception while
        /// loading that record sets it to false.
        /// </summary>
        internal bool BloombergSymbologyAllowed
        {
            get { return bloombergSymbologyAllowed_; }
        }

        /// <summary>
        /// Get List of markets the session is Authorized to fetch data for.
        /// In Non Risk Only mode this would always return an empty list as we do not have a list of Markets authorized to fetch data for.
        /// User can still use all services without connecting to any market as Market Segregation is enforced on API level.
        /// </summary>
        public IEnumerable<MarketId> AssignedMarketIds
        {
            // The copy is taken under lock_ so callers can enumerate it while LoadAccounts or
            // connection updates change markets_.
            get
            {
                lock (lock_)
                {
                    return new List<MarketId>(markets_.Keys);
                }
            }
        }

        /// <summary>
        /// Get List of all Accounts
        /// </summary>
        public IReadOnlyCollection<Account> Accounts
        {
            // Only unrestricted accounts are included; restricted ones are kept in a separate map
            // that only GetAccountById reads.
            get
            {
                lock (lock_)
                {
                    return new List<Account>(accountById_.Values);
                }
            }
        }

        /// <summary>
        /// Checks unrestricted accounts first, then restricted ones, so restricted accounts resolve
        /// by id even though Accounts and HasAccount leave them out. Unknown ids give
        /// Account.Empty, not null.
        /// </summary>
        internal Account GetAccountById(ulong id)
        {
            Account account = null;

            lock (lock_)
            {
                if (accountById_.TryGetValue(id, out account))
                {
                    return account;
                }

                if (restrictedAccountById_.TryGetValue(id, out account))
                {
                    return account;
                }
            }

            return Account.Empty;
        }

        /// <summary>
        /// Only the unrestricted map is consulted. IsMyAccountUpdate and
        /// ProcessOrderSubscriptionResponse use this to decide whether an id belongs to this user.
        /// </summary>
        internal bool HasAccount(ulong id)
        {
            lock (lock_)
            {
                return accountById_.ContainsKey(id);
            }
        }

        /// <summary>
        /// Get account data by account name.  Not all account fields will be popuated..
        /// Use GetAccountById() for a fully populated Account object
        /// </summary>
        /// <param name="name">Account name.</param>
        /// <returns>Populated Account object if found.  Otherwise invalid Account object will be returned.</returns>
        public Account GetAccountByName(string name)
        {
            // LoadAccounts stores names upper-cased, so the lookup ignores case: 'abc' and 'ABC'
            // find the same entry. A name shared by two accounts has been removed from the map and
            // gives Account.Empty.
            string name_normalized = name.ToUpper();

            lock (lock_)
            {
                Account account;

                if (accountByName_.TryGetValue(name_normalized, out account))
                {
                    return account;
                }
            }

            return Account.Empty;
        }

        /// <summary>
        /// Returns a copy of the market's account values; an unknown market gives an empty list.
        /// LoadAccounts adds each unrestricted account to every market present in markets_ at the
        /// time that account is processed.
        /// </summary>
        public IReadOnlyCollection<Account> GetAccountsForMarket(MarketId key)
        {
            lock (lock_)
            {
                MarketInfo marketInfo;

                if (markets_.TryGetValue(key, out marketInfo))
                {
                    return new List<Account>(marketInfo.accounts_.Values);
                }
            }

            return new List<Account>();
        }

        /// <summary>
        /// The first unrestricted account seen by LoadAccounts while this is null; later reloads do
        /// not replace it.
        /// </summary>
        public Account DefaultAccount
        {
            get { return defaultAccount_; }
        }



        /// <summary>
        /// Order tag defaults to be automatically loaded when we create an order if any
        /// </summary>
        public IReadOnlyCollection<OrderTagDefaults> OrderTagDefaults
        {
            // A copy taken under lock_, in the order LoadOrderTagDefaultsInfo added the profiles.
            get
            {
                lock (lock_)
                {
                    return new List<OrderTagDefaults>(orderTagDefaultsByName_);
                }
            }
        }

        /// <summary>
        /// Get Order Tags Defaults  by Profile ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Populated Order Tag Profiles if found.  Otherwise invalid OrderTagDefaults object will be returned.</returns>
        internal OrderTagDefaults GetOrderTagDefaultsById(ulong id)
        {
            // Linear scan of the profile list: the first profile with the id wins, and a miss
            // gives OrderTagDefaults.Empty.
            lock (lock_)
            {
                foreach (OrderTagDefaults defaults in orderTagDefaultsByName_)
                {
                    if (defaults.Id == id)
                    {
                        return defaults;
                    }
                }
            }

            return braredex.OrderTagDefaults.Empty;
        }

        /// <summary>
        /// Get Order Tag Defaults Profile  by Profile Name
        /// </summary>
        /// <param name="name"></param>
        /// <returns>Populated Order Tag Profiles if found.  Otherwise invalid OrderTagDefaults object will be returned.</returns>
        public OrderTagDefaults GetOrderTagDefaultsByName(string name)
        {
            // Both sides are upper-cased, so the match ignores case; the first matching profile in
            // list order is returned.
            string name_normalized = name.ToUpper();

            lock (lock_)
            {
                foreach (OrderTagDefaults defaults in orderTagDefaultsByName_)
                {
                    if (defaults.Name.ToUpper() == name_normalized)
                    {
                        return defaults;
                    }
                }
            }

            return braredex.OrderTagDefaults.Empty;
        }

        public OrderTagDefaults GetOrderTagDefaultsByNameAndCompany(string name, ulong companyId)
        {
            // Same case-insensitive name match, but the company id must also match, which tells
            // apart profiles that share a name across companies.
            string name_normalized = name.ToUpper(); ;
            lock (lock_)
            {
                foreach (OrderTagDefaults defaults in orderTagDefaultsByName_)
                {
                    if (defaults.Name.ToUpper() == name_normalized && defaults.CompanyId == companyId)
                    {
                        return defaults;
                    }
                }
            }

            return braredex.OrderTagDefaults.Empty;
        }

        internal UserLoginProgress MostRecentLoginProgress
        {
            get { return loginProgress_; }
        }

        internal string CurrentServerId
        {
            get { return loginResponse_.server_id; }
        }

        internal string CurrentConnectionId
        {
            // Gives null when no login response is stored.
            get { return loginResponse_?.client_connection_id; }
        }

        /// <summary>
        /// Fetches the access lines over HTTP outside lock_. The result is null unless the status
        /// is OK and the response holds exactly one user. With OK but a different user count, the
        /// debug log still runs with a null list.
        /// </summary>
        internal IReadOnlyCollection<EdgeConnectionInfo> GetAccessLines()
        {
            List<EdgeConnectionInfo> connections = null;

            HttpStatusCode responseCode = HttpStatusCode.BadRequest;
            UserResponse userResponseMsg = solmedexDataFetcher.GetAccessLines(out responseCode);
            if (responseCode == HttpStatusCode.OK)
            {
                if (userResponseMsg?.users?.Length == 1)
                {              
                    connections = EdgeConnectionInfo.CreateList(userResponseMsg.users[0].access_lines);
                }

                if (log.IsDebugEnabled)
                {
                    log.Debug("Got edge connections:\n" + ApiUtils.CollectionToString(connections));
                }
            }

            return connections;
        }

        /// <summary>
        /// Runs when the server answers the kill request sent after a LoggedIn reply that had a
        /// previous session. Clearing previousLoginResponse_ and then calling successTask_
        /// completes the login chain that SetUserLoginResponse held back in that case.
        /// </summary>
        internal void HandleKillUserPriceSubscriptionsResponse(
            KillUserPriceSubscriptionsResponse killPrcResponse)
        {
            previousLoginResponse_ = null;
            successTask_();
        }

        /// <summary>
        /// Handles three kinds of response: one matching loginRequestId_, an empty-id one with user
        /// id 0, and anything else, which is logged and dropped. In the first two the timer is
        /// stopped and cleared before any callback, so it cannot also fire the timeout failure.
        /// </summary>
        internal void SetUserLoginResponse(UserLoginResponse loginResponse)
        {
            if (loginResponse.user_request_id.HasValue && loginResponse.user_request_id.Value.Equals(loginRequestId_))
            {
                if (loginTimer_!=null)
                {
                    loginTimer_.Stop();
                    loginTimer_.Dispose();
                }
                loginTimer_ = null;

                log.Info("UserLoginResponse received status:" + loginResponse.status);
                loginResponse_ = loginResponse;
                // On LoggedIn the session-limit counter is reset and accounts are loaded. Without
                // a previous session, successTask_ runs right after a successful load. With one, a
                // kill request for the old connection's price subscriptions is sent, and
                // successTask_ waits for its response.
                if (loginResponse.status == UserLoginResponse.UserStatus.LoggedIn)
                {
                    sessionExceededLoginAttempts_ = 0;

                    KillUserPriceSubscriptionsRequest killPrcSubReq = new KillUserPriceSubscriptionsRequest();
                    killPrcSubReq.request_id = ApiUtils.GenerateRequestId();

                    if (!object.Equals(previousLoginResponse_, null))
                    {
                        killPrcSubReq.target_connection_id = previousLoginResponse_.client_connection_id;
                        ws_.SendMessage(killPrcSubReq);
                    }

                    Dictionary<ulong, List<MarketId>> newAccountMarkets = new Dictionary<ulong, List<MarketId>>(10);
                    // A failed account load reports NotSet with the retry flag false;
                    // loginResponse_ stays stored in that case.
                    if (LoadAccounts(ref newAccountMarkets))
                    {
                        if (previousLoginResponse_ == null)
                        {
                            successTask_();
                        }
                    }
                    else
                    {
                        failureTask_(UserLoginResponse.UserStatus.NotSet, false);
                    }
                }
                else
                {
                    // The two kill flags together become the retry flag passed to failureTask_.
                    bool killThisSession = false;
                    bool killThisSessionBlocked = false;

                    // TokenExpired starts a new token fetch. TokenRevoked and the two access
                    // errors are passed on to the SDK instance. The session-limit case needs
                    // NotLoggedIn plus that exact status text.
                    if (loginResponse.status == UserLoginResponse.UserStatus.TokenExpired)
                    {
                        JALVOZO.Instance.TokenFetcher.FetchNewToken();
                    }
                    else if (loginResponse.status == UserLoginResponse.UserStatus.TokenRevoked)
                    {
                        JALVOZO.Instance.OnTokenRevoked((string)loginResponse.status_text);
                    }
                    else if (loginResponse.status == UserLoginResponse.UserStatus.AccessBlocked)
                    {
                        // AccessBlocked is retried only with the uncovered option on.
                        // accessBlockedLoginAttempts_ at 0, 1 and 2 sets the retry flag and counts
                        // up. At 3 the error is raised, and because the flag is then false the
                        // counter drops back to 0.
                        if (JALVOZO.Instance.Options.IsTTUncovered && accessBlockedLoginAttempts_ < MAX_ACCESS_BLOCKED_ATTEMPTS_ALLOWED)
                        {
                            killThisSessionBlocked = true;
                        } else
                        {
                            JALVOZO.Instance.OnLoginError("You are attempting to connected with an app key that is already in use. [" + (string)loginResponse.status_text + "]");
                        }
                    }                                      
                    else if (loginResponse.status == UserLoginResponse.UserStatus.DedicatedAccessOnly)
                    {
                        JALVOZO.Instance.OnLoginError("You are attempting to connected to a dedicated server to which you have not been assigned. [" + (string)loginResponse.status_text + "]");
                    }
                    else if (loginResponse.status == UserLoginResponse.UserStatus.NotLoggedIn &&
                        loginResponse.status_text.HasValue &&
                        loginResponse.status_text.Value == "Session limit exceeded for App Key")
                    {
                        // With MAX_SESSION_EXCEED_ATTEMPTS_ALLOWED at 2, the first two
                        // session-limit replies in a row set the retry flag, moving the counter
                        // from 0 to 1 and then to 2. The third reply raises the login error, and
                        // the counter goes back to 0.
                        if (sessionExceededLoginAttempts_ >= MAX_SESSION_EXCEED_ATTEMPTS_ALLOWED)
                        {
                            JALVOZO.Instance.OnLoginError("You are attempting to connected with an app key that is already in use. [" + (string)loginResponse.status_text + "]");                           
                        }
                        else
                        {
                            killThisSession = true;
                        }
                    }

                    // Any other failure status resets both counters, so only consecutive retryable
                    // replies count toward the limits.
                    if (killThisSession)
                    {
                        sessionExceededLoginAttempts_++;
                    }
                    else
                    {
                        sessionExceededLoginAttempts_ = 0;
                    }

                    if (killThisSessionBlocked)
                    {
                        accessBlockedLoginAttempts_++;
                    }
                    else
                    {
                        accessBlockedLoginAttempts_ = 0;
                    }

                    // The stored response is cleared before the callback, so IsLoggedIn is false
                    // while it runs. The status is converted by ServiceUtils.toEnum with NotSet as
                    // the fallback value.
                    loginResponse_ = null;
                    failureTask_(
                        ServiceUtils.toEnum(loginResponse.status, UserLoginResponse.UserStatus.NotSet),
                        killThisSession | killThisSessionBlocked
                    );
                }
            }
            else if (loginResponse.user_request_id.HasValue &&
                loginResponse.user_request_id.Value.Equals("") &&
                loginResponse.user_id.HasValue &&
                loginResponse.user_id.Value == 0UL)
            {
                // An empty request id with user id 0 is not tied to this request but still counts
                // as a failure, and its retry flag is true.
                if (loginTimer_ != null)
                {
                    loginTimer_.Stop();
                    loginTimer_.Dispose();
                }
                loginTimer_ = null;

                log.Info("Empty UserLoginResponse received status:" + loginResponse.status);
                failureTask_(
                    ServiceUtils.toEnum(loginResponse.status, UserLoginResponse.UserStatus.NotSet),
                    true);
            }
            else
            {
                log.Warning("Discarding stale UserLoginResponse.");
            }
        }

        /// <summary>
        /// Progress messages for the current request restart the timer at the full loginTimout_, so
        /// the timeout measures the silence between messages rather than the total login time. Each
        /// status seen is added to loginSteps, which is created on first use and only added to
        /// here. The set is then checked against NecessaryLoginSteps, stopping at the first missing
        /// step.
        /// </summary>
        internal void SetUserInfo(UserLoginProgress userLogin)
        {
            if (userLogin.response.user_request_id.HasValue && userLogin.response.user_request_id.Value.Equals(loginRequestId_))
            {
                // A progress message that arrives after the final response has nulled the timer
                // does not restart it.
                if (loginTimer_ != null)
                {
                    loginTimer_.Stop();
                    loginTimer_.Interval = loginTimout_;
                    loginTimer_.Start();
                }

                loginProgress_ = userLogin;

                // Verify that we have all login messages at least once to ensure we see complete data.
                if (userLogin.response.status.HasValue)
                {
                    if (loginSteps == null)
                    {
                        loginSteps = new HashSet<UserLoginResponse.UserStatus>();
                    }

                    UserLoginResponse.UserStatus step = userLogin.response.status.Value;
                    ICollection<UserLoginResponse.UserStatus> steps = loginSteps;
                    steps.Add(step);

                    bool hasReceivedAllSteps = true;
                    foreach (UserLoginResponse.UserStatus requiredStep in NecessaryLoginSteps)
                    {
                        hasReceivedAllSteps = hasReceivedAllSteps && steps.Contains(requiredStep);
                        if (!hasReceivedAllSteps)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                log.Warning("Discarding stale UserLoginProgress.");
            }
        }

        internal AuthTokenRefreshResponse TokenRefreshResponse
        {
            get { return refreshResponse; }
        }

        /// <summary>
        /// The response is stored before the callbacks run, so TokenRefreshResponse can be read
        /// inside them. Only TokenAccepted counts as success; any other or missing status passes
        /// the response's text to the failure callback.
        /// </summary>
        internal void SetAuthTokenRefreshResponse(AuthTokenRefreshResponse refreshResponse)
        {
            log.Info("AuthTokenRefreshResponse received.");

            this.refreshResponse = refreshResponse;

            if (refreshResponse.status != null &&
                refreshResponse.status == AuthTokenRefreshResponse.TokenStatus.TokenAccepted)
            {
                refreshSuccessTask_();
            }
            else
            {
                refreshFailureTask_(refreshResponse?.ToString());
            }
        }

        /// <summary>
        /// Reads the flag that UpdateTradingEnabled last computed for the market; a market not in
        /// markets_ reports false.
        /// </summary>
        internal bool IsTradingEnabled(MarketId mrkId)
        {
            bool tradingEnabled = false;
            lock (lock_)
            {
                MarketInfo marketInfo = null;
                if (markets_.TryGetValue(mrkId, out marketInfo))
                {
                    tradingEnabled = marketInfo.isUp_;
                }
            }
            return tradingEnabled;
        }

        /// <summary>
        /// Reads usersById_, a ConcurrentDictionary, without lock_. An unknown id gives a fallback
        /// text, such as 'UserId:42' for id 42.
        /// </summary>
        internal string GetUserName(ulong userId)
        {
            SDKUser user;
            if (usersById_.TryGetValue(userId, out user)) {
                return user.Name;
            }
            return "UserId:" + userId.ToString();
        }

        /// <summary>
        /// Applies the account and connection state carried by an order subscription response. An
        /// account id not yet held triggers a full account redownload; an id of ulong.MaxValue is
        /// treated as no account.
        /// </summary>
        internal void ProcessOrderSubscriptionResponse(OrderSubscriptionResponse oSubResp)
        {
            ulong acctId = ServiceUtils.ul(oSubResp.account_id, ulong.MaxValue);
            if (acctId != ulong.MaxValue && !HasAccount(acctId))
            {
                // Account has been added.  Redownload account data
                RedownloadAccounts();
            }

            if (oSubResp.connection_stats != null)
            {
                foreach (ConnectionStatus conStat in oSubResp.connection_stats)
                {
                    // Market ids that are not defined in the MarketId enum stay INVALID, and their
                    // status is skipped.
                    MarketId mrkId = MarketId.INVALID;
                    if (conStat.market_id.HasValue)
                    {
                        int iMarketId = (int)conStat.market_id.Value.Value;
                        if (Enum.IsDefined(typeof(MarketId), iMarketId))
                        {
                            mrkId = (MarketId)iMarketId;
                        }
                    }
                    if (mrkId != MarketId.INVALID)
                    {
                        ulong msgConId = ServiceUtils.ul(conStat.connection_id, ulong.MaxValue);
                        // Connection ids of zero or above ulong.MaxValue-3 are ignored. Others
                        // update or create the connection, creating the market entry first if
                        // needed.
                        if (msgConId != ulong.MaxValue && msgConId!=0 && msgConId <= ulong.MaxValue-3)
                        {
                            MarketInfo marketInfo = null;
                            lock (lock_)
                            {
                                if (!markets_.TryGetValue(mrkId, out marketInfo))
                                {
                                    marketInfo = new MarketInfo();
                                    markets_[mrkId] = marketInfo;
                                }
                                marketInfo.UpdateConnection(conStat);
                            }
                        }
                    }
                }

                // Every market's trading flag is recomputed here, not only the markets touched
                // above. Changes are collected under lock_, and the OnTradingEnabledChanged events
                // are raised after the lock is released.
                Dictionary<MarketId, bool> tradingSettingByMarket = new Dictionary<MarketId, bool>();
                lock (lock_)
                {
                    foreach (KeyValuePair<MarketId, MarketInfo> each in markets_)
                    {
                        MarketInfo marketInfo = each.Value;
                        bool isUpdate = marketInfo.UpdateTradingEnabled();
                        if (isUpdate)
                        {
                            tradingSettingByMarket[each.Key] = marketInfo.isUp_;
                        }
                    }
                }

                foreach (KeyValuePair<MarketId, bool> entry in tradingSettingByMarket)
                {
                    JALVOZO.Instance.OnTradingEnabledChanged(entry.Key, entry.Value);
                }
            }
        }

        /// <summary>
        /// True when no permissions have been loaded yet. Otherwise it reads
        /// require_permission_to_run_own_algo, with true passed as the default.
        /// </summary>
        internal bool DoesUserRequirePermissionToRunOwnAlgos()
        {
            return permissionsMsg_ == null ||
                ServiceUtils.b(permissionsMsg_.require_permission_to_run_own_algo, true);
        }

        /// <summary>
        /// Accepts a known, active key only when its type fits the SDK mode: types 3 and 4 in
        /// client mode, type 2 in server mode. Every other case fills msg and returns false. For
        /// example, a type-2 key in client mode gets the type-2 text plus the client-mode advice,
        /// and an unknown key gets the not-defined text. appKeys_ is read without lock_.
        /// </summary>
        internal bool IsValidKey(string key, out string msg)
        {
            msg = string.Empty;
            AppKey theAppKey;
            if (appKeys_.TryGetValue(key, out theAppKey))
            {
                if (!IsKeyActive(theAppKey))
                {
                    msg = "The AppKey " + key + " is inactive : Please verify the key is active and try again. ";
                    return false;
                }
                else if ((theAppKey.key_type == 3 || theAppKey.key_type == 4)
                    && JALVOZO.Instance.Options.Mode == JALVOZOOptions.SDKMode.Client)
                {
                    return true;
                }
                else if (theAppKey.key_type == 2
                    && JALVOZO.Instance.Options.Mode == JALVOZOOptions.SDKMode.Server)
                {
                    return true;
                }
                else
                {
                    if (theAppKey.key_type == 1)
                    {
                        msg = "AppKey " + key + " is a TT REST API Key. ";
                    }
                    else if (theAppKey.key_type == 2)
                    {
                        msg = "AppKey " + key + " is a TT CORE SDK Key. ";
                    } else
                    {
                        msg = "AppKey " + key + " is a not a valid TT.NET Key. ";
                    };

                    

                    if (JALVOZO.Instance.Options.Mode == JALVOZOOptions.SDKMode.Client)
                    {
                        msg += "Please use a valid TT.NET SDK key for client mode.";
                    }
                    else
                    {
                        msg += "Please use a valid CORE SDK key for server mode.";
                    }

                }
            }
            else
            {
                msg = "AppKey " + key + " is a not a key defined for this user. Please verify the key is valid for this user and environment. ";
            }

            log.Info("Invalid key type: " + msg);
            return false;
        }

        /// <summary>
        /// msg starts as the unknown-key text and becomes the plan-name text once the key is found.
        /// Only an exact, case-sensitive match of the plan name returns true.
        /// </summary>
        internal bool IsTTUncoveredKey(string key, out string msg)
        {
            msg = "This key is unknown.";
            AppKey theAppKey;
            if (appKeys_.TryGetValue(key, out theAppKey))
            {
                msg = "This key's usage plan is " + (string)theAppKey.key_plan_name + ".";
                if ((string)theAppKey.key_plan_name == "ttDotNetSdkUncovered")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An unknown key counts as inactive.
        /// </summary>
        internal bool IsKeyActive(string key)
        {
            AppKey theAppKey;
            return appKeys_.TryGetValue(key, out theAppKey) && IsKeyActive(theAppKey);
        }

        /// <summary>
        /// Either inactive flag makes the key inactive; with false passed as the default for both,
        /// a key with neither flag counts as active.
        /// </summary>
        private bool IsKeyActive(AppKey theAppKey)
        {
            bool tempNullVal = ServiceUtils.b(theAppKey.is_inactive, false);
            bool tempNull = ServiceUtils.b(theAppKey.is_inactive_tt, false);
            if (tempNullVal || tempNull)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The list is cleared only on an OK response, so a failed fetch keeps the previous
        /// profiles. Profiles without an id are skipped with a warning, and the method returns
        /// whether the fetch was OK.
        /// </summary>
        internal bool LoadOrderTagDefaultsInfo()
        {
            HttpStatusCode responseCode = HttpStatusCode.BadRequest;
            ProfilesMsgResponse tagsResponse = solmedexDataFetcher.GetOrderTagDefaultsInfo(
                out responseCode);
            if (responseCode == HttpStatusCode.OK)
            {
                orderTagDefaultsByName_.Clear();
                foreach (ProfilesMsgResponse.Result orderTags in tagsResponse.profiles)
                {
                    if (!orderTags.profiles_info.id.HasValue)
                    {
                        log.Warning("OrderTagDefaults.Id can't be null.");
                        continue;
                    }
                    OrderTagDefaults orderTagDefaults = new OrderTagDefaults(
                        (ulong)orderTags.profiles_info.id.Value.Value, (string)orderTags.profiles_info.name,
                        ServiceUtils.ul(orderTags.profiles_info.company_id, ulong.MaxValue));
                    orderTagDefaultsByName_.Add(orderTagDefaults);
                }
            }
            return responseCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Fetches one user. The last argument to GetUserInfo is true only when id is non-zero and
        /// equals the current user's id, so the default id 0 takes the other branch. On OK the user
        /// is cached in usersById_; when the response's req_user_id equals that user's id, the user
        /// also becomes currentUser_, and permissions, organization, the symbology flag, app keys,
        /// options and location are refreshed. Returns false on a non-OK fetch, an empty user list,
        /// or a 401 or 403 admin fetch.
        /// </summary>
        internal bool LoadUserInfo(ulong id = 0UL, string onBehalfOfRequestId = "")
        {
            HttpStatusCode responseCode = HttpStatusCode.BadRequest;
            UserResponse userResponseMsg;
            if (id != 0UL && id == currentUser_.Id)
            {
                userResponseMsg = solmedexDataFetcher.GetUserInfo(id, onBehalfOfRequestId, out responseCode, true);
            }
            else
            {
                userResponseMsg = solmedexDataFetcher.GetUserInfo(id, onBehalfOfRequestId, out responseCode, false);
            }
            if (responseCode == HttpStatusCode.OK)
            {
                if (userResponseMsg.users == null ||
                    userResponseMsg.users.Length != 1)
                {
                    log.Error("UserManager | Invalid user data.");
                    if (userResponseMsg.users == null || userResponseMsg.users.Length == 0)
                    {
                        return false;
                    }
                }

                // users[0] is read even after the invalid-data log when the list has more than one
                // entry.
                SDKUser tmpUser = new SDKUser(userResponseMsg.users[0].user);

                // The remaining work, including the company and admin HTTP fetches, runs inside
                // lock_, so account and market lookups wait until it finishes.
                lock (lock_)
                {
                    if (userResponseMsg.users[0].permissions != null &&
                        userResponseMsg.users[0].permissions.company_id.HasValue)
                    {
                        tmpUser.CompanyId = ServiceUtils.ul(userResponseMsg.users[0].permissions.company_id, 0UL);
                    }
                    usersById_[tmpUser.Id] = tmpUser;

                    // Only when the response's requested user matches the loaded user is it
                    // treated as the current user; loading any other user only updates the cache.
                    ulong respUsrId = ServiceUtils.ul(userResponseMsg.req_user_id, ulong.MaxValue);
                    if (respUsrId == tmpUser.Id)
                    {
                        currentUser_ = tmpUser;

                        riskRequestVersion_ = ServiceUtils.ul(userResponseMsg.request_version, 0);

                        if (userResponseMsg.users[0].permissions != null)
                        {
                            permissionsMsg_ = userResponseMsg.users[0].permissions;
                        }

                        // Only the first field named organization is used; an empty value logs a
                        // warning and leaves organization_ unchanged.
                        if (userResponseMsg.users[0].custom_fields != null && userResponseMsg.users[0].custom_fields.Length > 0)
                        {                         
                            foreach (CustomField field in userResponseMsg.users[0].custom_fields)
                            {
                                if (field.name.Value.Equals("organization"))
                                {
                                    if (String.IsNullOrEmpty(field.value.Value))
                                    {
                                        log.Warning("Organization value was either not set in Setup or is Empty , please check !");
                                        break;
                                    }
                                    organization_ = field.value.Value;
                                    break;
                                }
                            }
                        }

                        // Load company data for current user.
                        if(tmpUser.CompanyId > 0)
                        {
                            try
                            {
                                CompanyResponse companyResp = solmedexDataFetcher.GetCompanyInfo(
                                    tmpUser.CompanyId, out responseCode, onBehalfOfRequestId);
                                // The flag changes only for an OK response with exactly one
                                // company; otherwise the previous value stays. An exception sets
                                // it to false.
                                if (responseCode == HttpStatusCode.OK && companyResp.result.Length==1)
                                {
                                    CompanyResponse.Company company = companyResp.result[0];
                                    if (company.company.bloomberg_symbology.HasValue)
                                    {
                                        bloombergSymbologyAllowed_ = company.company.bloomberg_symbology.Value;
                                    }
                                    else
                                    {
                                        bloombergSymbologyAllowed_ = false;
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                log.LogException("Error loading company data.", exc);
                                bloombergSymbologyAllowed_ = false;
                            }
                        }

                        // App keys are cleared before the admin fetch, so a failed fetch leaves
                        // appKeys_ empty until the next load.
                        appKeys_.Clear();
                        UserResponse usrResp = solmedexDataFetcher.GetAdminUserInfo(out responseCode, onBehalfOfRequestId);
                        if (responseCode == HttpStatusCode.OK)
                        {
                            if (usrResp.users[0].app_keys != null && usrResp.users[0].app_keys.Length > 0) // adminkeys
                            {
                                foreach(AppKey theAppKey in usrResp.users[0].app_keys)
                                {
                                    appKeys_[(string)theAppKey.key] = theAppKey;
                                }
                            }

                            if (usrResp.users[0].options != null)
                            {
                                // The options record wins when present; otherwise the user
                                // record's flag is used. False is passed as the default in both
                                // cases.
                                advancedOptionsAllowed_ = ServiceUtils.b(usrResp.users[0].options.advance_options, false);
                            } else
                            {
                                advancedOptionsAllowed_ = ServiceUtils.b(usrResp.users[0].user.advancedoptionsenabled, false);
                            }

                            if (usrResp.users[0].address != null)
                            {
                                Address address = usrResp.users[0].address;
                                if (address != null)
                                {
                                    // Example: country US with state NY gives 'US,NY', while
                                    // country GB gives 'GB' and any state is ignored.
                                    location_ = string.Empty;
                                    if (address.country?.country_code != null)
                                    {
                                        location_ += address.country.country_code;
                                    }
                                    if ((location_ == "US" || location_ == "CA") &&
                                        address.state?.state_code != null)
                                    {
                                        location_ += ",";
                                        location_ += address.state.state_code;
                                    }
                                }
                            }
                        }
                        else if (responseCode == HttpStatusCode.Forbidden || responseCode == HttpStatusCode.Unauthorized)
                        {
                            // A 401 or 403 on the admin fetch reports an app key change and
                            // returns false, although the user has already been cached and made
                            // current above.
                            JALVOZO.Instance.OnAppKeyChanged("The current appkey is invalid, please check if the key was inactivated or deleted ");
                            return false;
                        }
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reloads app keys under lock_. The map is cleared whatever the response, so a failed
        /// fetch leaves it empty. On 401 or 403, OnAppKeyChanged is raised after the lock is
        /// released.
        /// </summary>
        internal bool LoadAppKeys(string onBehalfOfRequestId = "")
        {
            HttpStatusCode responseCode = HttpStatusCode.BadRequest;
            
            UserResponse usrResp = solmedexDataFetcher.GetAdminUserAppKeys(out responseCode, onBehalfOfRequestId);
            lock (lock_)
            {
                appKeys_.Clear();
                if (responseCode == HttpStatusCode.OK)
                {
                    if (usrResp.users[0].app_keys != null && usrResp.users[0].app_keys.Length > 0) // adminkeys
                    {
                        foreach (AppKey theAppKey in usrResp.users[0].app_keys)
                        {
                            appKeys_[(string)theAppKey.key] = theAppKey;
                        }
                    }

                    return true;
                }
            }

            if (responseCode == HttpStatusCode.Forbidden || responseCode == HttpStatusCode.Unauthorized)
            {
                JALVOZO.Instance.OnAppKeyChanged("The current appkey has been deleted or inactivated ");
            }

            return false;
        }


        /// <summary>
        /// Rebuilds the account maps and market membership from a fresh fetch by marking and
        /// sweeping. newAccountMarkets receives, for each unrestricted account, the markets it was
        /// added to, and RedownloadAccounts uses it to download fills. A non-OK fetch returns false
        /// before lock_ is taken, leaving every map unchanged.
        /// </summary>
        internal bool LoadAccounts(ref Dictionary<ulong, List<MarketId>> newAccountMarkets, ulong minVersion = 0, string onBehalfOfRequestId = "")
        {
            HttpStatusCode responseCode = HttpStatusCode.BadRequest;
            ulong respRiskReqVersion = 0;

            List<AccountsResponse> accountMsgs = solmedexDataFetcher.GetAccounts(
                minVersion, out responseCode, out respRiskReqVersion, onBehalfOfRequestId);
            if (responseCode != HttpStatusCode.OK)
            {
                return false;
            }

            lock (lock_)
            {
                riskRequestVersion_ = respRiskReqVersion;

                // Mark to delete all connections and accounts for each market.
                // Then remove if encountered again in accounts request
                foreach (KeyValuePair<MarketId, MarketInfo> each in markets_)
                {
                    MarketInfo market = each.Value;
                    foreach (KeyValuePair<ulong, Connection> connEntry in market.connections_)
                    {
                        connEntry.Value.Deleted = true;
                    }
                    foreach (KeyValuePair<ulong, Account> acctEntry in market.accounts_)
                    {
                        acctEntry.Value.Deleted = true;
                    }
                }

                // The id and name maps are rebuilt from scratch. markets_ keeps its entries, so
                // existing connection objects and their Deleted marks carry over into the sweep.
                accountById_.Clear();
                restrictedAccountById_.Clear();
                accountByName_.Clear();

                // Update accounts from latest upload
                foreach (AccountsResponse msg in accountMsgs)
                {
                    foreach (AccountsResponse.Result accRes in msg.accounts)
                    {
                        Account account = new Account(accRes, connectionTypes_);
                        List<MarketId> markets = new List<MarketId>();
                        // defaultAccount_ is set only while it is null, from the first
                        // unrestricted account seen.
                        if (defaultAccount_ == null && !account.Restricted)
                            defaultAccount_ = account;

                        // Restricted accounts go only into restrictedAccountById_. They are not
                        // indexed by name, not added to markets, and their users are not cached.
                        if (account.Restricted)
                        {
                            restrictedAccountById_[account.AccountId] = account;
                            continue;
                        }

                        accountById_[account.AccountId] = account;
                        log.Info("Account " + account.AccountName + " [" + account.AccountId.ToString() + "] updated.");

                        string sAcctName = account.AccountName.ToUpper();
                        // Two accounts with the same upper-cased name remove each other's entry,
                        // so neither is found by name: accounts 'Abc' and 'ABC' leave no 'ABC'
                        // entry.
                        if (accountByName_.ContainsKey(sAcctName))
                        {
                            accountByName_.Remove(sAcctName);
                        }
                        else
                        {
                            accountByName_[sAcctName] = account;
                        }


                        if (account.assignedMarketConnection_.Count > 0)
                        {
                            // Assigned to market
                            foreach (KeyValuePair<MarketId, List<Connection>> connsByMkt in account.assignedMarketConnection_)
                            {
                                MarketInfo marketInfo = null;
                                if (!markets_.TryGetValue(connsByMkt.Key, out marketInfo))
                                {
                                    marketInfo = new MarketInfo();
                                    markets_.Add(connsByMkt.Key, marketInfo);
                                }

                                // Connections already held get their Deleted mark cleared and are
                                // kept; new ones are stored as given.
                                foreach (Connection newConn in account.assignedMarketConnection_[connsByMkt.Key])
                                {
                                    Connection connection;
                                    if (!marketInfo.connections_.TryGetValue(newConn.Id, out connection))
                                    {
                                        // new connection
                                        marketInfo.connections_[newConn.Id] = newConn;
                                    }
                                    else
                                    {
                                        // existing connection
                                        connection.Deleted = false;
                                    }
                                }
                            }
                        }

                        // Fill per-market account info
                        foreach (KeyValuePair<MarketId, MarketInfo> marketEntry in markets_)
                        {
                            // Each account is added to every market currently in markets_,
                            // including markets created by earlier accounts in this loop, not only
                            // those its connections are assigned to. The new Account object
                            // replaces the marked old one, while entries not replaced keep their
                            // mark for the sweep below.
                            marketEntry.Value.accounts_[account.AccountId] = account;

                            List<MarketId> marketIds;
                            // The dictionary belongs to the caller, so ids already in it keep
                            // their earlier markets, and the new ones are appended.
                            if(!newAccountMarkets.TryGetValue(account.AccountId, out marketIds)){
                                marketIds = new List<MarketId>();
                            }
                            marketIds.Add(marketEntry.Key);
                            newAccountMarkets[account.AccountId] = marketIds;
                        }

                        // Users listed on the account are cached in usersById_, where GetUserName
                        // finds them.
                        if (accRes.users != null)
                        {
                            // account users
                            foreach(braredex.messages.solmedex.User actUser in accRes.users)
                            {
                                SDKUser userInAcct = new SDKUser(actUser);
                                usersById_[userInAcct.Id] = userInAcct;
                            }
                        }
                    }
                }

                // Clean up any accounts and markets removed since previous upload
                List<MarketId> removedMarkets = new List<MarketId>();
                foreach (KeyValuePair<MarketId, MarketInfo> marketEntry in markets_)
                {
                    MarketInfo marketInfo = marketEntry.Value;
                    List<ulong> deletedMap = new List<ulong>();
                    foreach (KeyValuePair<ulong, Connection> connEntry in marketInfo.connections_)
                    {
                        if (connEntry.Value.Deleted)
                        {
                            deletedMap.Add(connEntry.Key);
                        }
                    }
                    foreach (ulong key in deletedMap)
                    {
                        marketInfo.connections_.Remove(key);
                    }

                    deletedMap.Clear();
                    foreach (KeyValuePair<ulong, Account> accEntry in marketInfo.accounts_)
                    {
                        if (accEntry.Value.Deleted)
                        {
                            deletedMap.Add(accEntry.Key);
                        }
                    }
                    foreach (ulong key in deletedMap)
                    {
                        marketInfo.accounts_.Remove(key);
                    }

                    // Trading flags are recomputed per market after the sweep, and a change raises
                    // OnTradingEnabledChanged while lock_ is still held.
                    if (marketInfo.UpdateTradingEnabled())
                    {
                        JALVOZO.Instance.OnTradingEnabledChanged(marketEntry.Key, marketInfo.isUp_);
                    }

                    // A market is dropped only when it has neither connections nor accounts left.
                    if (marketInfo.connections_.Count == 0 && marketInfo.accounts_.Count == 0)
                    {
                        removedMarkets.Add(marketEntry.Key);
                    }
                }

                foreach (MarketId key in removedMarkets)
                {
                    markets_.Remove(key);
                }

                accountsLoaded_ = true;
            }

            return true;
        }

        /// <summary>
        /// Runs on the idle queue. The url picks what to reload: users, user permissions, app keys,
        /// or the accounts when an account-related url concerns this user. The message's request id
        /// is passed on to the fetches made for it.
        /// </summary>
        internal void HandleSOLMEDEXUpdate(SOLMEDEXUpdate ttmsg)
        {
            string onBehalfOfRequestId = ServiceUtils.s(ttmsg.request_id, "");
            if ((string)ttmsg.url == "users")
            {
                if ((string)ttmsg.action == "delete")
                {
                    // A user delete matters only when it names the current user; other user
                    // updates reload every id listed under a user topic, whoever it belongs to.
                    if (IsMyUserUpdate(ttmsg))
                    {
                        JALVOZO.Instance.OnUserDeleted("The current user has been deleted ");
                    }
                }
                else
                {
                    foreach (SOLMEDEXUpdateTopic ttp in ttmsg.topics)
                    {
                        if ((string)ttp.name == "user")
                        {
                            foreach (ulong id in ttp.ids)
                            {
                                LoadUserInfo(id, onBehalfOfRequestId);
                            }
                        }
                    }
                }
            }
            else if ((string)ttmsg.url == "userpermissions")
            {
                if ((string)ttmsg.action != "delete" && IsMyUserUpdate(ttmsg))
                {
                    LoadUserInfo(currentUser_.Id, onBehalfOfRequestId);
                }
            } else if ((string)ttmsg.url == "appkeys")
            {
                // The old key names are captured before the reload so that a deletion of the key
                // in use can be found by comparison.
                System.Collections.Generic.List<string> oldAppKeys = new System.Collections.Generic.List<string>(appKeys_.Keys);
                bool keysLoaded = LoadAppKeys(onBehalfOfRequestId);
                if ((string)ttmsg.action == "delete")
                {
                    if (keysLoaded && IsMyUserUpdate(ttmsg) && WasMyAppKeyDeleted(oldAppKeys))
                    {
                        JALVOZO.Instance.OnAppKeyChanged("The current appkey has been deleted ");
                    }
                }
                else if ((string)ttmsg.action == "update" && IsMyUserUpdate(ttmsg))
                {
                    // On update, only the key the token fetcher uses is checked; if it is now
                    // inactive, the change is reported once.
                    foreach (string key in appKeys_.Keys)
                    {
                        if (JALVOZO.Instance.TokenFetcher.AppKey == key && !IsKeyActive(key))
                        {
                            JALVOZO.Instance.OnAppKeyChanged("The current appkey has been inactivated ");
                            break;
                        }
                    }
                }
            } else if (IsMyAccountUpdate(ttmsg))
            {
                log.Info("Processing SOLMEDEXUpdate");

                // The risk request version from the message becomes the minimum version for the
                // account fetch.
                ulong versionNum = ServiceUtils.ul(ttmsg.risk_request_version, 0);
                RedownloadAccounts(versionNum, onBehalfOfRequestId);
            }
        }

        /// <summary>
        /// Resyncs after a reconnect in order: app keys first, stopping if the key in use has gone,
        /// then a token check, then the current user, and finally the accounts from the last
        /// updated version.
        /// </summary>
        internal void HandleSOLMEDEXReconnect(SOLMEDEXReconnect ttmsg)
        {
            log.Info("Processing SOLMEDEXReconnect");

            System.Collections.Generic.List<string> oldAppKeys = new System.Collections.Generic.List<string>(appKeys_.Keys);
            if(LoadAppKeys() && WasMyAppKeyDeleted(oldAppKeys))
            {
                JALVOZO.Instance.OnAppKeyChanged("The current appkey has been deleted, Shutting down the API");
                return;
            }
            else
            {
                // Network connectivity could have been restored with a new token. Test whether the
                // existing token is still valid.
                if (!JALVOZO.Instance.TokenFetcher.IsAuthenticated)
                {
                    JALVOZO.Instance.TokenFetcher.FetchNewToken();
                }
            }
            // Called without arguments, so the id is 0 and req_user_id decides whether the current
            // user is replaced.
            LoadUserInfo();

            try
            {
                // Version text that Convert.ToUInt64 cannot parse throws, and the catch then skips
                // the account redownload.
                ulong lastVersionNum = Convert.ToUInt64(
                    ServiceUtils.s(ttmsg.last_updated_risk_req_version, string.Empty));
                RedownloadAccounts(lastVersionNum);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Reloads accounts, then downloads fills for each collected account, raises
        /// OnAccountsUpdated, and reports accounts held before but missing after. LoadAccounts runs
        /// inside this method's lock_; C# locks are re-entrant on the same thread, so its own lock
        /// does not block. The notifications run outside the lock.
        /// </summary>
        internal void RedownloadAccounts(ulong minVersion = 0, string onBehalfOfRequestId = "")
        {
            Dictionary<ulong, List<MarketId>> newAccountMarkets = new Dictionary<ulong, List<MarketId>>(10);
            HashSet<ulong> accountsPreDownload = new HashSet<ulong>();
            bool result = false;
            lock (lock_)
            {
                // Cache set of accounts pre-download so we can tell if an account
                // is no longer valid after download has completed.
                foreach (ulong accountId in accountById_.Keys)
                {
                    accountsPreDownload.Add(accountId);
                }

                result = LoadAccounts(ref newAccountMarkets, minVersion, onBehalfOfRequestId);
            }

            if (result)
            {
                // For each fetched account, download relevant fills
                foreach (KeyValuePair<ulong, List<MarketId>> entry in newAccountMarkets)
                {
                    // Each account gets one fills download, covering the list of markets that
                    // LoadAccounts added it to.
                    JALVOZO.ExecutionService.DownloadFillsForAccount(entry.Key, entry.Value);
                }

                // Notify accounts are ready
                JALVOZO.Instance.OnAccountsUpdated();

                // Notify of any accounts which were removed
                HashSet<ulong> newAccountAssignments = new HashSet<ulong>();
                // newAccountAssignments collects ids from the pre-download snapshot that are no
                // longer unrestricted accounts: holding 5 and 9 before and only 9 after gives {5}.
                lock (lock_)
                {
                    foreach (ulong accountId in accountsPreDownload)
                    {
                        if (!accountById_.ContainsKey(accountId))
                        {
                            newAccountAssignments.Add(accountId);
                        }
                    }
                }
                if (newAccountAssignments.Count > 0)
                {
                    JALVOZO.Instance.OnAccountsUnassigned(newAccountAssignments);
                }
            }
            else
            {
                log.Info("Failed to download updated accounts.");
            }
        }

        /// <summary>
        /// Only the three account-related urls qualify. A user topic matches on the current user's
        /// id, and an account topic matches on any unrestricted account held; the first match ends
        /// both loops.
        /// </summary>
        private bool IsMyAccountUpdate(SOLMEDEXUpdate ttmsg)
        {
            bool res = false;
            if ((string)ttmsg.url == "accountusers" ||
                (string)ttmsg.url == "accountconnections" ||
                (string)ttmsg.url == "accounts")
            {
                foreach (SOLMEDEXUpdateTopic tmpic in ttmsg.topics)
                {
                    if ((string)tmpic.name == "user")
                    {
                        foreach (ulong id in tmpic.ids)
                        {
                            if (id == CurrentUserId)
                            {
                                res = true;
                                break;
                            }
                        }

                    }
                    else if ((string)tmpic.name == "account")
                    {
                        foreach (ulong id in tmpic.ids)
                        {
                            if (HasAccount(id))
                            {
                                res = true;
                                break;
                            }
                        }
                    }

                    if (res)
                        break;
                }              
            }
            return res;
        }

        /// <summary>
        /// Unlike IsMyAccountUpdate, it ignores the url and account topics: any user topic listing
        /// the current user's id makes it true.
        /// </summary>
        private bool IsMyUserUpdate(SOLMEDEXUpdate ttmsg)
        {
            bool res = false;
            foreach (SOLMEDEXUpdateTopic tmpic in ttmsg.topics)
            {
                if ((string)tmpic.name == "user")
                {
                    foreach (ulong id in tmpic.ids)                    
                    {
                        if (id == CurrentUserId)
                        {
                            res = true;
                            break;
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// True only when the key the token fetcher uses was in the old list and is absent now; a
        /// key absent from both lists gives false.
        /// </summary>
        private bool WasMyAppKeyDeleted(List<string> oldAppKeys)
        {
            foreach(string old in oldAppKeys)
            {
                AppKey key;
                if(old==JALVOZO.Instance.TokenFetcher.AppKey && !appKeys_.TryGetValue(old, out key))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a cached connection, or fetches it over HTTP and caches it under the requested
        /// id. Results with an undefined market id are logged and skipped. The connection type name
        /// comes from connectionTypes_ and is empty when unknown. A non-OK response, or no valid
        /// result, returns null.
        /// </summary>
        internal BankConnection GetBankConnection(ulong connectionId)
        {
            BankConnection con = null;

            if (bankConnections_.TryGetValue(connectionId, out con))
            {
                return con;
            }

            HttpStatusCode responseCode = HttpStatusCode.BadRequest;
            List<MarketId> bankMarkets = new List<MarketId>();

            ConnectionsResponse conResp =
                solmedexDataFetcher.GetConnection(connectionId, out responseCode);

            if (responseCode == HttpStatusCode.OK && conResp != null)
            {
                //iterate through nested object and populate the market
                foreach (ConnectionsResponse.Result each in conResp.result)
                {

                    var connInfo = each.connectioninfo;
                    ulong conId = ServiceUtils.ul(connInfo.id, ulong.MaxValue);
                    ulong connTypeId = ServiceUtils.ul(connInfo.type_id, ulong.MaxValue);
                    MarketId mktId = MarketId.INVALID;
                    int iMarketId = 134217726;
                    if (each.connectioninfo.market_id.HasValue)
                    {
                        iMarketId = (int)each.connectioninfo.market_id.Value.Value;
                        if (Enum.IsDefined(typeof(MarketId), iMarketId))
                        {
                            mktId = (MarketId)iMarketId;
                        }
                    }
                    if (mktId == MarketId.INVALID)
                    {
                        log.Error("Invalid Market Id found in the connections : " + iMarketId.ToString());
                        continue;
                    }
                    string connTypeName;
                    if (!connectionTypes_.TryGetValue(connTypeId, out connTypeName))
                    {
                        connTypeName = string.Empty;
                    }
                    if (connInfo.fields.Count() > 0)
                    {
                        foreach (var field in connInfo.fields)
                        {
                            if ((string)field.name == "boundMarkets")
                            {
                                if (field.value != null)
                                {
                                    // boundMarkets holds market ids separated by '|': '3|7'
                                    // becomes two MarketId values built from 3 and 7, without any
                                    // check that they are defined in the enum.
                                    foreach (string each2 in ((string)field.value).Split(new char[] { '|' }))
                                    {
                                        MarketId bankMarket = (MarketId)Enum.ToObject(typeof(MarketId), int.Parse(each2));
                                        bankMarkets.Add(bankMarket);
                                    }
                                }

                            }

                        }
                    }

                    // A connection with bound markets uses the constructor that takes them;
                    // otherwise the shorter constructor is used.
                    if (bankMarkets.Count > 0)
                    {
                        con = new BankConnection(connectionId, mktId, connTypeId, connTypeName, bankMarkets);


                    }
                    else
                    {
                        con = new BankConnection(connectionId, mktId, connTypeId, connTypeName);
                    }

                    try
                    {
                        // TryAdd leaves an entry added meanwhile by another caller in place, but
                        // this call still returns the object it built. With several results, the
                        // last one built is returned.
                        bankConnections_.TryAdd(connectionId, con);

                    }
                    catch (Exception e)
                    {

                    }

                }
            }
            else
            {
                log.Error("Error while loading the connection types : response code is : " + responseCode);
            }

            return con;
        }

        /// <summary>
        /// Fills connectionTypes_ with id-to-name pairs from the common data, and a later pair with
        /// the same id overwrites an earlier one. Account construction in LoadAccounts and
        /// GetBankConnection read this map, so names are only found once it has been loaded.
        /// </summary>
        internal void LoadConnectionTypes()
        {

            HttpStatusCode responseCode = HttpStatusCode.BadRequest;
            ConnectionTypeResponse getCommonResp = solmedexDataFetcher.GetCommonData(out responseCode);
            if (responseCode == HttpStatusCode.OK && getCommonResp != null)
            {
                //iterate thru each connection type and map with connection type ID
                foreach (ConnectionTypeResponse.Result connTypes in getCommonResp.result)
                {
                    foreach (Common.ConnectionType conType in connTypes.connectiontypes)
                    {
                        ulong connTypeID = ServiceUtils.ul(conType.id, ulong.MaxValue);
                        string connTypeName = ServiceUtils.s(conType.name, string.Empty);
                        connectionTypes_[connTypeID] = connTypeName;
                    }
                }
            }
            else
            {
                log.Error("Error while loading the connection types : response code is : " + responseCode);
            }
        }
        static readonly private CatLogger log = new CatLogger("UsrMgr");

        /// <summary>
        /// The statuses that SetUserInfo looks for among progress messages before all login data
        /// counts as seen.
        /// </summary>
        private readonly static HashSet<UserLoginResponse.UserStatus> NecessaryLoginSteps = new HashSet<UserLoginResponse.UserStatus>{
            UserLoginResponse.UserStatus.Authenticated,
            UserLoginResponse.UserStatus.UserInfoFetched,
            UserLoginResponse.UserStatus.AccountsFetched,
            UserLoginResponse.UserStatus.GroupsFetched
        };

        /// <summary>
        /// Created on the first progress message that has a status; it holds every status seen.
        /// </summary>
        private ICollection<UserLoginResponse.UserStatus> loginSteps;

        private UserLoginProgress loginProgress_ = null;
        private UserLoginResponse loginResponse_ = null;
        /// <summary>
        /// The login response from before the current attempt. While it is non-null, a LoggedIn
        /// reply sends a kill request for that connection, and success waits for the kill response.
        /// </summary>
        private UserLoginResponse previousLoginResponse_ = null;

        /// <summary>
        /// Armed once per login attempt; cleared when a matching or empty response arrives or when
        /// it expires.
        /// </summary>
        private System.Timers.Timer loginTimer_ = null;
        private AuthTokenRefreshResponse refreshResponse = null;

        private readonly SolmedexDataFetcher solmedexDataFetcher;
        private EdgeWebSocket ws_ = null;
        private Action successTask_ = null;
        private Action<UserLoginResponse.UserStatus, bool> failureTask_ = null;
        private Action refreshSuccessTask_ = null;
        private Action<string> refreshFailureTask_ = null;

        /// <summary>
        /// In milliseconds, as System.Timers.Timer.Interval expects, so 600000 is ten minutes.
        /// </summary>
        private uint loginTimout_ = 600000;
        /// <summary>
        /// Consecutive session-limit replies that were retried; compared against the limit below.
        /// </summary>
        private ushort sessionExceededLoginAttempts_ = 0;
        private const ushort MAX_SESSION_EXCEED_ATTEMPTS_ALLOWED = 2;
        /// <summary>
        /// Consecutive access-blocked replies that were retried in uncovered mode.
        /// </summary>
        private ushort accessBlockedLoginAttempts_ = 0;
        private const ushort MAX_ACCESS_BLOCKED_ATTEMPTS_ALLOWED = 3;
        private bool accountsLoaded_ = false;
        /// <summary>
        /// Id of the latest login request; empty until the first attempt.
        /// </summary>
        string loginRequestId_ = string.Empty;

        /// <summary>
        /// The request version from the latest user or account load.
        /// </summary>
        private ulong riskRequestVersion_ = 0UL;
        private SDKUser currentUser_;
        

        private UserPermissions permissionsMsg_ = null;
        internal List<OrderTagDefaults> orderTagDefaultsByName_ = new List<OrderTagDefaults>();
        /// <summary>
        /// Guards markets_, the account maps, order tag reads and the per-market connection state.
        /// </summary>
        private object lock_ = new object();

        // Each market is a container for all the accounts which are (or have been) authorized to fetch data or trade at that market
        // and contains the access lines authorized to access that market.
        private class MarketInfo
        {
            /// <summary>
            /// Holds the result of the last UpdateTradingEnabled call; IsTradingEnabled reads it
            /// under lock_.
            /// </summary>
            public bool isUp_ = false; // Market is tradable

            // Access lines authorized to access this market
            public IDictionary<ulong, Connection> connections_ = new Dictionary<ulong, Connection>();

            // Accounts authorized to access this market
            public IDictionary<ulong, Account> accounts_ = new Dictionary<ulong, Account>();

            public MarketInfo(){
            }

            /// <summary>
            /// Creates an unknown connection with type 0 and an empty type name, taking its market
            /// from the status message, then updates mock and status, with Noconnectivity as the
            /// fallback status. An id of ulong.MaxValue is ignored.
            /// </summary>
            public void UpdateConnection(ConnectionStatus cs)
            {
                ulong id = ServiceUtils.ul(cs.connection_id, ulong.MaxValue);
                if (id != ulong.MaxValue)
                {
                    Connection connection;
                    if (!connections_.TryGetValue(id, out connection))
                    {
                        connection = new Connection(id, (MarketId)(int)cs.market_id.Value.Value, 0UL, string.Empty);
                        connections_.Add(id, connection);
                    }
                    connection.Mock = ServiceUtils.b(cs.mock, false);
                    connection.Status = ServiceUtils.toEnum(cs.status, ConnectionStatus.StatusCode.Noconnectivity);
                }
            }

            /// <summary>
            /// Returns true only when the flag changes. Example: connection A down and B up make
            /// the market up; if it was down before, the flag flips and true is returned, and a
            /// second call with no change returns false.
            /// </summary>
            public bool UpdateTradingEnabled()
            {
                bool oldIsUp = isUp_;

                // Market is up if any connection is up.
                bool isUp = false;
                foreach (KeyValuePair<ulong, Connection> each in connections_)
                {
                    Connection connection = each.Value;
                    if (connection.IsUp)
                    {
                        isUp = true;
                        break;
                    }
                }

                if (isUp != isUp_)
                {
                    isUp_ = isUp;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Entries are created by connection updates or account assignments and removed by
        /// LoadAccounts once they are empty.
        /// </summary>
        private Dictionary<MarketId, MarketInfo> markets_ = new Dictionary<MarketId, MarketInfo>();
        private Dictionary<ulong, Account> accountById_ = new Dictionary<ulong, Account>();
        private Dictionary<ulong, Account> restrictedAccountById_ = new Dictionary<ulong, Account>();
        private Dictionary<string, Account> accountByName_ = new Dictionary<string, Account>();
        /// <summary>
        /// usersById_ and appKeys_ are concurrent maps because they are also read without lock_.
        /// </summary>
        private IDictionary<ulong, SDKUser> usersById_ = new ConcurrentDictionary<ulong, SDKUser>();
        private IDictionary<string, AppKey> appKeys_ = new ConcurrentDictionary<string, AppKey>();
        // Access these within lock
        private IDictionary<ulong, string> connectionTypes_ = new Dictionary<ulong, string>();
        private string location_ = string.Empty;
        /// <summary>
        /// Cache for GetBankConnection; this class only adds entries and never removes them.
        /// </summary>
        private ConcurrentDictionary<ulong, BankConnection> bankConnections_ = new ConcurrentDictionary<ulong, BankConnection>();

        private bool advancedOptionsAllowed_ = false;

        private bool bloombergSymbologyAllowed_ = false;        
        private string organization_ = null;
        Account defaultAccount_ = null;

    }

}
