/*
 * Runs one process-wide SDK session. CreateJALVOZO checks its arguments, records the target
 * environment and builds the single static instance. That instance's Create validates the SDK
 * version, downloads defaults, starts two worker queues and queues authentication. Start then
 * builds the position manager, the edge or core service and the optional options service on the
 * inbound queue, and the connection callbacks move the shared static state_ to Started. Errors
 * raised through ForceShutdown and user calls to Shutdown end either in DoShutdown or in an inline
 * teardown that clears instance_. User handlers and events are reached through the dispatcher
 * given at creation.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Net;
using Microsoft.CSharp;
using TimeZoneConverter;

using braredex.threading;
using braredex.messages;
using braredex.messages.pds;
using System.Net.Http;
using System.Threading;
using braredex.subscription;
using braredex.web_connectivity;


namespace braredex
{
    /// <summary>
    /// Single-instance entry point of the SDK. CreateJALVOZO builds it and Start brings up the
    /// services. Shutdown and ForceShutdown tear it down. The static state_ under stateLock_ goes
    /// Stopped, Starting, Started, then PendingStop or Stopping, then back to Stopped. User-facing
    /// events are raised on the dispatcher passed to CreateJALVOZO.
    /// </summary>
    public class JALVOZO : UserEventHandler
    {
        protected static readonly braredex.util.CatLogger log = new braredex.util.CatLogger("JALVOZO");
        
        /// <summary>
        /// SimAuthenticate api feature 
        /// </summary>
        protected static bool simulation_ = false;

        /// <summary>
        /// LiveProduction api feature 
        /// </summary>
        protected static bool prodLive_ = false;

        /// <summary>
        /// TestMockMode Used for internal testing 
        /// </summary>
        internal bool TestMockMode = false;

        /// <summary>
        /// KnockKnock is used for testing purposes and will provide a back door into the edge system
        /// </summary>
        internal BackDoor KnockKnock()
        {
            // this is used just for testing specific scenarios
            TestMockMode = true;
            // The cast needs an EdgeService, so in server mode, where Start builds a CoreService,
            // it throws InvalidCastException. Before Start has run, edgeService_ is null and the
            // wrapper gets null.
            return new BackDoor((EdgeService)edgeService_);
        }

        internal CoreBackDoor KnockKnockCore()
        {
            // Mirror of KnockKnock for server mode: the cast fails when Start built an
            // EdgeService. Unlike KnockKnock, it leaves TestMockMode unchanged.
            return new CoreBackDoor((CoreService)edgeService_);
        }

        /// <summary>
        /// Unhandled Managed Exception event when a user call back cause an exception
        /// </summary>
        public event System.EventHandler<UnhandledManagedExceptionEventArgs> UnhandledManagedException;

        /// <summary>
        /// AfterSendOrder event that indicated orders have been sent
        /// </summary>
        public event System.EventHandler<AfterSendOrderEventArgs> AfterSendOrder;

        /// <summary>
        /// BeforeSendOrder event that indicated orders are about to be sent
        /// </summary>
        public event System.EventHandler<BeforeSendOrderEventArgs> BeforeSendOrder;

        /// <summary>
        /// CurrencyUpdated event handler
        /// </summary>
        public event System.EventHandler<CurrencyUpdatedEventArgs> CurrencyUpdated;

        /// <summary>
        /// ProfitLossChanged event handler
        /// </summary>
        public event System.EventHandler<ProfitLossChangedEventArgs> ProfitLossChanged;

        /// <summary>
        /// OrderbookSynced event handler
        /// </summary>
        public event System.EventHandler OrderbookSynced;

        /// <summary>
        /// HistoricalFillDownloadComplete event handler
        /// </summary>
        public event System.EventHandler HistoricalFillDownloadComplete;

        /// <summary>
        /// AccountSynced event handler
        /// </summary>
        public event System.EventHandler<AccountSyncedEventArgs> AccountSynced;


        /// <summary>
        /// AccountDown event handler
        /// </summary>
        public event System.EventHandler<AccountSyncedEventArgs> AccountDown;

        /// <summary>
        /// RiskAccountsChanged event handler
        /// </summary>
        public event System.EventHandler RiskAccountsChanged;

        /// <summary>
        /// TradingEnabledChanged event handler
        /// </summary>
        public event System.EventHandler<MarketStatusEventArgs> TradingEnabledChanged;

        /// <summary>
        /// JALVOZOStatusUpdate event handler
        /// </summary>
        public event System.EventHandler<JALVOZOStatusUpdateEventArgs> JALVOZOStatusUpdate;

        /// <summary>
        /// AdminMessage event handler
        /// </summary>
        public event System.EventHandler<AdminMessageEventArgs> AdminMessage;

        public OrderTagDefaults GetOrderTagDefaultsByName(string name)
        {
            // userManager_ is only assigned by Authenticate and is cleared again by
            // ShutdownInstance, so lookups outside that window return null.
            if (userManager_ != null)
            {
                return userManager_.GetOrderTagDefaultsByName(name);
            }
            return null;
        }

        public IReadOnlyCollection<OrderTagDefaults> OrderTagDefaults
        {
            get
            {
                if (userManager_ != null)
                {
                    return userManager_.OrderTagDefaults;
                }
                // Before authentication, and after teardown, every read returns a new empty list
                // rather than null.
                return new List<OrderTagDefaults>();
            }
        }

        /// <summary>
        /// The algo of this name or alias among those the algo store lists for the user, with its
        /// parameter definitions; null when it is not found. The list and the algo are downloaded
        /// at the first call for them, on the caller's thread.
        /// </summary>
        public Algo GetAlgoByName(string name)
        {
            if (pdsService_ != null)
            {
                ProductDataService.ReturnCode ret;
                // The return code of the list download is not checked here; a null list is treated
                // as empty below, so the method then returns null.
                LinkedList<AlgoInfo> algos = pdsService_.GetAlgoList(out ret);
                foreach (AlgoInfo info in algos ?? new LinkedList<AlgoInfo>())
                {
                    // The first entry whose name or alias equals the argument wins. String == is
                    // an ordinal, case-sensitive comparison, so an argument that differs only in
                    // case finds nothing.
                    if (info.Name == name || info.Alias == name)
                    {
                        Algo algo = pdsService_.GetAlgoByKey(new AlgoKey(info.Id, info.Name, info.Alias), out ret);
                        // An algo that is listed but whose download does not report Success still
                        // gives null.
                        return ret == ProductDataService.ReturnCode.Success ? algo : null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Raised when the shutdown of the JALVOZO has completed
        /// </summary>
        public static event System.EventHandler ShutdownCompleted = null;

        /// <summary>
        /// JalvoZoError event handler
        /// </summary>
        public event System.EventHandler<ErrorEventArgs> JalvoZoError;


        /// <summary> 
        /// Enumerator for state representation
        /// </summary>
        protected enum State
        {
            Stopped,
            Starting,
            Started,
            /// <summary>
            /// Entered when Shutdown is called during Starting. OnConnectionUp sees it and finishes
            /// the shutdown instead of reporting the connection as up.
            /// </summary>
            PendingStop,
            /// <summary>
            /// Set when Shutdown is called in Started (or again in Stopping). DoShutdown returns
            /// the state to Stopped once teardown is done.
            /// </summary>
            Stopping
        }

        /// <summary>
        /// Current instance of JALVOZO
        /// </summary>
        private static JALVOZO instance_ = null;

        /// <summary>
        /// Object for obtaining a lock of JALVOZO state change
        /// </summary>
        protected static object stateLock_ = new object();

        /// <summary>
        /// Current state of the TT API
        /// </summary>
        protected static State state_ = State.Stopped;

        /// <summary>
        /// Internal method to determine current state is at stating
        /// </summary>
        internal static bool IsStarting()
        { 
            lock (stateLock_)
            {
                return state_ == State.Starting;
            }
        }

        /// <summary>
        /// Internal method to determine current state is at stopping
        /// </summary>
        internal static bool IsStopping()
        {
            lock (stateLock_)
            {
                // Both stop states count, so a stop requested during Starting is seen at once.
                // CreateJALVOZO passes this method to RestRetriever.SetIsStopping.
                return state_ == State.PendingStop || state_ == State.Stopping;
            }
        }



        /// <summary>
        /// Internal method to determine current state is already running and to prevent multiple user calls
        /// </summary>
        internal static bool IsRunning()
        {
            lock (stateLock_)
            {
                // True in every state but Stopped, including PendingStop and Stopping.
                // ForceShutdown therefore takes its dispatched Shutdown path whenever a start or
                // stop has begun.
                return state_ != State.Stopped;
            }
        }



        /// <summary>
        /// Set by the last step of the task that ShutdownInstance queues; WaitForShutdown blocks on
        /// it during DoShutdown.
        /// </summary>
        private System.Threading.ManualResetEventSlim eventShutdown = new System.Threading.ManualResetEventSlim();
        /// <summary>
        /// Stays empty unless the options carry a positive SDKInstanceId; the constructor then
        /// stores it through the ExchAssocId setter.
        /// </summary>
        private string exchAssocId_ = string.Empty;
        /// <summary>
        /// Keeps 50 unless DownloadDefaults finds an rfqThrottle value in the defaults reply. It is
        /// volatile because it is written during Create and read through RFQThrottle from other
        /// threads.
        /// </summary>
        private volatile uint rfqThrottle_ = 50;

        /// <summary>
        /// Every user handler and public event in this class, except the order-send hooks, is
        /// raised through this dispatcher.
        /// </summary>
        protected Dispatcher apiDispatcher_;
        private ApiInitializeHandler handler_;
        private ProxyCredentialsHandler proxyHandler_;
        private TokenFetcher tokenFetcher_;
        private ProductDataService pdsService_;
        private AutospreaderManager autospreaderMgr_;
        /// <summary>
        /// Created in Start: a CoreService in server mode, an EdgeService otherwise. Both receive
        /// posManager_.
        /// </summary>
        private EdgeServiceBase edgeService_;
        private UserManager userManager_;
        private PositionManager posManager_;
        private readonly JALVOZOOptions apiOptions_;
        private EdgeListener edgeListener_;
        private System.Net.IWebProxy webProxy_;
        private OptionsService optionsServer_;
        /// <summary>
        /// Handed to TokenFetcher in Authenticate.
        /// </summary>
        private WorkerQueue idleQueue_;
        /// <summary>
        /// Runs the authentication task, the body of Start, token refreshes and the teardown task
        /// from ShutdownInstance.
        /// </summary>
        private WorkerQueue apiInboundQueue_;
        /// <summary>
        /// Both subscriptions are created in Create and removed by the teardown task in
        /// ShutdownInstance.
        /// </summary>
        private ISubscriber<CurrencySubscriptionData> currencyNotifyHandler_;
        private ISubscriber<PositionSubscriptionData> positionNotifyHandler_;

        /// <summary>
        /// Logs any thrown exceptions
        /// </summary>
        internal override void LogException(Exception x)
        {
            log.LogException("User handler threw an exception. ", x);
        }

        /// <summary>
        /// Creates a TT API instance to be used
        /// </summary>
        public static void CreateJALVOZO(Dispatcher disp, JALVOZOOptions configuration, ApiInitializeHandler handler, ProxyCredentialsHandler proxyHandler = null)
        {


            // The environment is fixed before any URL is built, because ServiceUrls.ValidationUrl
            // is used by the version check and the defaults download. The two static flags below
            // are only ever set to true in this class and are not reset by shutdown.
            ServiceUrls.SetEnvironment(configuration.Environment);
            if (configuration.Environment == ServiceEnvironment.ProdSim ||
                configuration.Environment == ServiceEnvironment.StageSim ||
                configuration.Environment == ServiceEnvironment.DevSim)
            {
                simulation_ = true;
            }
            else if (configuration.Environment == ServiceEnvironment.ProdLive)
            {
                prodLive_ = true;
            }

            // Registered before any REST request is made, so every request of this session can
            // query the stop state.
            RestRetriever.SetIsStopping(IsStopping);
            SecurityInit.Init();


            // A null dispatcher or handler leaves no channel to report through, so these two cases
            // throw synchronously, while the later checks report through the handler.
            if (disp == null)
            {
                log.Error("Cannot create the JALVOZO with a null dispatcher.");
                throw new ApiCreationException(ApiCreationException.ApiCreationError.InvalidParameters, "Cannot create the JALVOZO with a null dispatcher.");
            }

            if (handler == null)
            {
                log.Error("Cannot create the JALVOZO the JALVOZO with a null handler.");
                throw new ApiCreationException(ApiCreationException.ApiCreationError.InvalidParameters, "Cannot create the JALVOZO with a null handler.");
            }


            // A second instance is refused through the new caller's own dispatcher and handler,
            // with a null sender; the existing instance is not touched.
            if (instance_ != null)
            {
                log.Error("Only one JALVOZO is allowed at a time.");

                var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.AlreadyCreated, "Only one JALVOZO is allowed at a time.");
                disp.DispatchAction(() => { handler(null, creationException); });
                return;
            }

            if (configuration == null)
            {
                log.Error("JALVOZOOptions object is required to create the JALVOZO.");

                ApiCreationException creationException = new ApiCreationException(ApiCreationException.ApiCreationError.InvalidParameters, "JALVOZOOptions object is required to create the JALVOZO.");
                disp.DispatchAction(() => { handler(null, creationException); });
                return;
            }

            if (configuration.AppSecretKey == null)
            {
                log.Error("AppSecretKey is required to create the JALVOZO.");


                var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.InvalidParameters, "AppSecretKey object is required to create the JALVOZO.");
                disp.DispatchAction(() => { handler(null, creationException); });
                return;
            }


            var os = Environment.OSVersion;
            log.Info("OS Platform: " + os.Platform.ToString() + " Version Major:" + os.Version.Major.ToString() + " Minor:" + os.Version.Minor.ToString() + " [" + Environment.ProcessorCount.ToString() + "]");

            if (os.Version.Major <= 6 && os.Version.Minor < 2)
            {
                log.Error("Unsupported Windows version. Please upgrade to Windows 8.1/Server 2012 R2 or later.");


                var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.UnsupportedOSVersion, "Unsupported Windows version. Please upgrade to Windows 8.1/Server 2012 R2 or later.");
                disp.DispatchAction(() => { handler(null, creationException); });
                return;
            }

            log.Info("Framework: " + System.Runtime.InteropServices.RuntimeInformation.FrameworkDescription);
            log.Info("Options received - " + configuration.ToString());         

            // instance_ is assigned before Create runs because Create's steps read the static
            // Instance, for example DownloadDefaults through Instance.AuthToken.
            instance_ = new JALVOZO(configuration, disp, handler, proxyHandler);
            instance_.Create();
            
        }

        /// <summary>
        /// Start the JALVOZO
        /// </summary>
        public void Start()
        {
            // Only a Stopped instance can start. Calls in any other state return at once, and
            // state_ stays Starting until OnConnectionUp or a failure below changes it.
            lock (stateLock_)
            {
                if (state_ != State.Stopped)
                    return;

                state_ = State.Starting;

                // Start returns as soon as the work is queued. The lock is held only while
                // queuing, and the queued task takes stateLock_ again only on failure.
                Instance.APIInboundQueue.QueueTask(() =>
                {
                    try
                    {
                        // Client mode forces Normal price delivery, and server mode forces the
                        // mock trading session off. A warning is logged only when the caller had
                        // set a different value.
                        if (apiOptions_.Mode == JALVOZOOptions.SDKMode.Client)
                        {
                            if (apiOptions_.ServerPriceDelivery != JALVOZOOptions.PriceDelivery.Normal)
                            {
                                log.Warning("Only Normal ServerPriceDelivery is valid in client mode. ServerPriceDelivery will set to Normal.");
                            }
                            apiOptions_.ServerPriceDelivery = JALVOZOOptions.PriceDelivery.Normal;
                        }
                        else if (apiOptions_.Mode == JALVOZOOptions.SDKMode.Server)
                        {
                            if (apiOptions_.MockTradingSessionEnabled)
                            {
                                log.Warning("MockTradingSessionEnabled is valid only in client mode. MockTradingSessionEnabled will set to false.");
                            }
                            apiOptions_.MockTradingSessionEnabled = false;
                        }

                        // Positions depend on real-time orders and fills, so asking for positions
                        // without order execution turns execution on.
                        if (apiOptions_.EnablePositions && !apiOptions_.EnableOrderExecution)
                        {
                            apiOptions_.EnableOrderExecution = true;
                            log.Warning("EnablePositions is EnableOrderExecution is not. Positions require realtime orders & fill so enabling order execution.");
                        }

                        // The position manager is built first because each edge service type takes
                        // it in its constructor.
                        posManager_ = new PositionManager(apiOptions_.EnablePositions);

                        if (apiOptions_.Mode == JALVOZOOptions.SDKMode.Server)
                        {
                            edgeService_ = new CoreService(posManager_);
                        }
                        else
                        {
                            edgeService_ = new EdgeService(posManager_);
                        }

                        // Registering the listener as a provider is what routes ConnectionUp and
                        // ConnectionDown back to this class and moves state_ forward.
                        edgeListener_ = new EdgeListener();
                        edgeService_.AddServiceProvider(pdsService_);
                        edgeService_.AddServiceProvider(edgeListener_);
                        // Fill feeds and order execution are enabled before InitializeEdge so the
                        // service starts with them. StartFillFeed and StartOrderFeed can also turn
                        // them on later.
                        if (apiOptions_.EnableFillFeeds)
                        {
                            edgeService_.EnableLedger();
                        }
                        if (apiOptions_.EnableOrderExecution)
                        {
                            edgeService_.EnableOrderExecution();
                        }
                        string edgeErr = string.Empty;
                        edgeService_.InitializeEdge(out edgeErr);

                        // The options service needs both the option and the user's
                        // advanced-options permission, so OptionsService stays null otherwise.
                        if (apiOptions_.EnableOptions)
                        {
                            if (userManager_.AdvancedOptionsPermitted)
                            {
                                optionsServer_ = new OptionsService();
                                optionsServer_.Initialize();
                            }
                            else
                            {
                                log.Error("Options are enabled in the options but user is not permissioned for advanced options. Options will not be available.");
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        // A start-up error returns the state to Stopped, so Start can be tried
                        // again, and is reported through JALVOZOStatusUpdate.
                        log.LogException("Error in starting JALVOZO: " + x.Message, x);
                        lock (stateLock_)
                            state_ = State.Stopped;
                        apiDispatcher_?.DispatchAction(() =>
                        {
                            this.InvokeEventHandler<JALVOZOStatusUpdateEventArgs>(JALVOZOStatusUpdate, new JALVOZOStatusUpdateEventArgs(false, "Error in starting JALVOZO: " + x.Message));
                        });
                    }
                });
            }
        }

        protected JALVOZO(JALVOZOOptions configuration, Dispatcher disp, ApiInitializeHandler handler, ProxyCredentialsHandler proxyHandler)
        {
            apiOptions_ = configuration;

            // For example, SDKInstanceId 7 sets ExchAssocId to "7"; zero leaves it empty.
            if(configuration.SDKInstanceId > 0)
            {
                ExchAssocId = configuration.SDKInstanceId.ToString();
            }

            ApiCreationException creationException = null;

            try
            {
                apiDispatcher_ = disp;
                handler_ = handler;
                proxyHandler_ = proxyHandler;
                // OnCriticalError is handed to the logger, so a critical logger error ends in
                // ForceShutdown with SystemError.
                util.Logger.InitLogger(configuration.LogToConsole, configuration.LogDebugMessages, this.OnCriticalError);
            }
            catch (Exception unknown)
            {
                log.LogException("JALVOZO Creation", unknown);
                creationException = new ApiCreationException(ApiCreationException.ApiCreationError.SystemError, "Error in initialization: " + unknown.Message, unknown);
                // After the failure is reported, the constructor still returns normally, so
                // CreateJALVOZO goes on to call Create on this instance.
                disp.DispatchAction(() => { handler_?.Invoke(this, creationException); });
                return;
            }
        }

        /// <summary>
        /// Sets webProxy_ for outgoing requests. An explicit ProxyUri in the options takes
        /// priority; otherwise the system proxy for destinationUri is used. Any error is logged and
        /// not thrown.
        /// </summary>
        private void ConfigureWebProxy(string destinationUri, bool requestCreds = false)
        {
            try
            {
                IWebProxy proxy = null;

                var tUri = apiOptions_.ProxyUri;
                
                if (tUri == null)
                {
                    proxy = WebRequest.GetSystemWebProxy();
                    if (proxy == null)
                    {
                        log.Info("No System Web Proxy");
                        return;
                    }
                    
                    // GetProxy returns the destination itself when no proxy applies to it; that
                    // case is checked below.
                    tUri = proxy.GetProxy(new Uri(destinationUri));
                    if (tUri == null)
                    {
                        log.Info("Null Proxy received for " + destinationUri);
                        return;
                    }

                    // A bypassed destination normally means no proxy. With requestCreds, which
                    // ValidateVersion passes after a 407 reply, the proxy is kept so that
                    // credentials are attached.
                    if (tUri.AbsoluteUri == destinationUri && !requestCreds)
                    {
                        log.Info("No Proxy received for " + destinationUri);
                        return;
                    }
                }
                else
                {
                    proxy = new WebProxy(tUri);
                }
                log.Info("Proxy for " + destinationUri + " is " + tUri.AbsoluteUri);
                // The proxy is stored before the credential step, so a throwing credentials
                // handler still leaves the proxy set, without credentials.
                webProxy_ = proxy;
                
                var credArgs = new CredentialsNeededEventArgs();
                try
                {
                    // The handler fills in credArgs. With no handler, the credential is built from
                    // credArgs exactly as constructed.
                    proxyHandler_?.Invoke(credArgs);
                    webProxy_.Credentials = new NetworkCredential(credArgs.UserName, credArgs.UserPwd);

                    // Only a fixed mask is logged in place of the password.
                    var sPwd = "****";

                    log.Info("Web Proxy Credentials: " + credArgs.UserName + " | " + sPwd);
                }
                catch (Exception x)
                {
                    log.LogException("Exception calling web proxy credential handler. ", x);
                }
            }
            catch (Exception x)
            {
                log.LogException("ConfigureWebProxy", x);
            }
        }

        protected void Create()
        {

            ApiCreationException creationException = null;

            try
            {
                // The proxy is configured before the version check so that the first validation
                // request can already go through it.
                ConfigureWebProxy(ServiceUrls.ValidationUrl(), false);

                // tryValidateVersion returns true or throws, so this body runs whenever validation
                // raised no exception.
                if (tryValidateVersion())
                {
                    util.Logger.Instance.DeleteLogs();

                    // At this point tokenFetcher_ is still null, so the request carries the
                    // AuthToken text "InvalidToken".
                    DownloadDefaults();

                    currencyNotifyHandler_ = new ISubscriber<CurrencySubscriptionData>(this.HandleCurrencyUpdate);
                    SubscriptionManager<CurrencySubscriptionData>.Instance.CreateSubscription(currencyNotifyHandler_);

                    positionNotifyHandler_ = new ISubscriber<PositionSubscriptionData>(this.HandlePositionChanged);
                    SubscriptionManager<PositionSubscriptionData>.Instance.CreateSubscription(positionNotifyHandler_);

                    idleQueue_ = new WorkerQueue("IdleWorkerQueue");
                    idleQueue_.Start();

                    apiInboundQueue_ = new WorkerQueue("APIInboundWorkerQueue");
                    apiInboundQueue_.Start();

                    // Authentication runs on the inbound queue, so CreateJALVOZO returns before
                    // sign-in completes. The result reaches the handler later through the
                    // dispatcher.
                    apiInboundQueue_.QueueTask(() => { Authenticate(); });
                }
            }
            catch (ApiCreationException apiex)
            {
                // state_ is still Stopped here, so ForceShutdown takes its inline teardown path
                // and the handler gets a null sender.
                ForceShutdown(apiex);
            }
            catch (Exception unknown)
            {
                log.LogException("JALVOZO Creation", unknown);

                creationException = new ApiCreationException(ApiCreationException.ApiCreationError.SystemError, "Error in initialization: " + unknown.Message, unknown);
                ForceShutdown(creationException);
            }
        }

        private void OnCriticalError(string msg)
        {
            // Passed to the logger at construction; any critical error it reports forces a
            // shutdown with SystemError.
            ForceShutdown(new(ApiCreationException.ApiCreationError.SystemError, msg));
        }

        /// <summary>
        /// Counts slow-consumer disconnects over the whole life of the instance; nothing in this
        /// class resets it.
        /// </summary>
        private volatile int slowCounsumerCnt_ = 0;

        internal void OnSlowConsumerError()
        {
            // The first three slow-consumer disconnects only raise JalvoZoError. The fourth forces a
            // shutdown with MultipleSlowConsumerDisconnects.
            slowCounsumerCnt_++;
            // Counts 1, 2 and 3 pass this test, and the fourth call reaches the shutdown branch.
            if (slowCounsumerCnt_ < 4)
            {
                // give it three chances
                string st = "JALVOZO OnSlowConsumerError: " +
                            "The SDK has been disconnnected by the TT Edge Server for being a slow consumer. " +
                            "Multiple slow consumer disconnects will result in the SDK shutting down. " +
                            "Consider restarting the app and checking for networking issues.";
                log.Warning(st);
                HandleError(new ErrorEventArgs(ErrorType.SlowConsumer, st));
            }
            else
            {
                string st = "JALVOZO OnSlowConsumerError: " +
                            "The SDK has been disconnnected by the TT Edge Server multiple times for being a slow consumer." +
                            "Shutting down the SDK.";
                log.Error(st);
                var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.MultipleSlowConsumerDisconnects, st);
                ForceShutdown(creationException);
            }
        }

        private void ForceShutdown(ApiCreationException ex)
        {
            log.Error("Force Shutdown Called: " + ex.Message);

            // With a start or stop under way, the handler is told on the dispatcher and a normal
            // Shutdown follows. Retries are stopped first so the edge service does not keep
            // reconnecting while that happens.
            if (IsRunning())
            {
                apiDispatcher_.DispatchAction(() =>
                {

                    edgeService_?.StopRetry();
                    handler_?.Invoke(this, ex);
                    Shutdown();

                });
            }
            else
            {
                // The dispatcher and handler are copied before instance_ is cleared, because the
                // notice and the dispatcher shutdown run after it is gone.
                var disp = apiDispatcher_;
                var han = handler_;
                ActiveThreadManager.StopAllButDispatchers(instance_.apiDispatcher_);
                util.Logger.ShutDown();
                braredex.messages.TTMessageType.ClearHandlers();
                instance_ = null;
                // The sender is null because the instance has already been released.
                disp?.Invoke(() => { han?.Invoke(null, ex); });

                disp?.Shutdown();
            }
        }

        protected void DownloadDefaults()
        {
            var url = ServiceUrls.ValidationUrl();

            var requestUri = "defaults?request_id=" + util.ApiUtils.GenerateRequestIdForRestCalls();

            HttpStatusCode statusCode;
            // The request goes to the "defaults" path of the validation URL with a fresh request
            // id.
            var reply = RestRetriever.MakeApiGatewayRequest(url, requestUri, Instance.AuthToken, out statusCode, false, 3);

            var sdRslt = util.ApiUtils.DeserializeJson<braredex.messages.pds.InstrumentsDownloadResult>(reply);
            if (statusCode == HttpStatusCode.OK)
            {
                try
                {
                    dynamic resp = util.ApiUtils.DeserializeJson(reply);
                    if (resp["rfqThrottle"] != null)
                    {
                        // Only rfqThrottle is read from the reply. A missing key or a parse or
                        // cast failure is swallowed, leaving the default of 50.
                        this.rfqThrottle_ = (uint)resp["rfqThrottle"].Value;
                    }
                }
                catch (Exception) { }
            }
        }

        protected bool ValidateVersion()
        {
            var url = ServiceUrls.ValidationUrl() + "version/";

            HttpStatusCode statusCode;
            APIVersionRequest apiVersionmsg = new APIVersionRequest();

            // All four parts of the executing assembly's version are sent, so the service judges
            // the exact build.
            var ver = Assembly.GetExecutingAssembly().GetName().Version;
            apiVersionmsg.major = ver.Major;
            apiVersionmsg.minor = ver.Minor;
            apiVersionmsg.build = ver.Build;
            apiVersionmsg.revision = ver.Revision;

            var reply = RestRetriever.MakeVersionRequest(url, apiVersionmsg.AsJson(), out statusCode, 3);

            if (statusCode == HttpStatusCode.OK)
            {
                APIVersionResponse versionResponse = util.ApiUtils.DeserializeJson<APIVersionResponse>(reply);

                log.Info("APIVersionRequest was successful. details:" + versionResponse.message);

                // A required upgrade throws; Create turns that into ForceShutdown with
                // NewAPIVersionRequired.
                if (versionResponse.newVersionRequired)
                {
                    throw new ApiCreationException(ApiCreationException.ApiCreationError.NewAPIVersionRequired, "A newer version of the SDK [" + versionResponse.version + "] is required, you must upgrade before running the TTSDK. Forcing JALVOZO shutdown. " + versionResponse.message);
                }

                // An available upgrade is not fatal: the handler receives a NewAPIVersionAvailable
                // exception as a notice, and validation still returns true. The same handler later
                // receives the result of Authenticate as well.
                if (versionResponse.newVersionAvailable)
                {
                    var creationExceptionUpgrade = new ApiCreationException(ApiCreationException.ApiCreationError.NewAPIVersionAvailable, "A newer version [" + versionResponse.version + "]  is available, please upgrade. " + versionResponse.message);
                    apiDispatcher_.DispatchAction(() =>
                    {
                        handler_?.Invoke(this, creationExceptionUpgrade);
                    });
                }
            }
            else if (statusCode == HttpStatusCode.ProxyAuthenticationRequired)
            {
                // After a 407 reply, the proxy is reconfigured with requestCreds set, and false
                // asks tryValidateVersion for another attempt through it.
                ConfigureWebProxy(ServiceUrls.ValidationUrl(), true);
                return false;
            }
            else if (statusCode == HttpStatusCode.BadRequest)
            {
                // try again  - sometimes it comes back as a bad request... but rerequest seems ot work
                return false;
            }
            else
            {
                // Any status other than OK, 407 or 400 fails validation at once, without further
                // attempts.
                log.Info("APIVersionRequest failed. [" + statusCode.ToString() + "] Details: " + reply);
                throw new ApiCreationException(ApiCreationException.ApiCreationError.UnableToValidateVersion, "Unable to successfully validate the SDK version due to a rest request error [" + statusCode.ToString() + "]. ");
            }
            return true;
        }

        protected bool tryValidateVersion()
        {
            // At most three attempts, 500 ms apart. For example, 407 then OK succeeds on the
            // second attempt after one pause; three 400 replies fall through to the throw below
            // after 1.5 s of pauses.
            for(int i = 0; i < 3; i++)
            {
                if(ValidateVersion())
                {
                    return true;
                }
                Thread.Sleep(500);
            }
            log.Info("APIVersionRequest failed. [" + HttpStatusCode.BadRequest.ToString() + "] Please check the firewall to make sure the address is allowed through");
            throw new ApiCreationException(ApiCreationException.ApiCreationError.UnableToValidateVersion, "Unable to successfully validate the SDK version due to a rest request error [" + HttpStatusCode.BadRequest.ToString() + "]. ");
        }

        protected void Authenticate()
        {

            ApiCreationException creationException = null;

            try
            {
                // The token fetcher is built on the idle queue.
                tokenFetcher_ = new TokenFetcher(Options.AppSecretKey, idleQueue_);
                // The handler is attached before the authentication check, so refresh and failure
                // events from the fetcher reach onTokenEvent.
                tokenFetcher_.TokenEvent += this.onTokenEvent;
                if (tokenFetcher_.IsAuthenticated)
                {
                    userManager_ = new UserManager();


                    // Each step runs only when the previous one succeeded: user info, then app key
                    // validation, then the product data service and connection types. Each failure
                    // records its own error code.
                    if (userManager_.LoadUserInfo())
                    {
                        string msg;
                        if (userManager_.IsValidKey(Options.AppKey, out msg))
                        {
                            autospreaderMgr_ = new AutospreaderManager();


                            // pdsService_ is created only after full success. Start hands it to
                            // the edge service, and GetAlgoByName and the PDSService accessor
                            // depend on it.
                            pdsService_ = new ProductDataService();
                            pdsService_.Start();
                            userManager_.LoadConnectionTypes();

                            log.Info("Successfully authenticated appkey and user.");
                        }
                        else
                        {
                            log.Error("Unable to validate app key for user. Details:" + msg);
                            creationException = new ApiCreationException(ApiCreationException.ApiCreationError.InvalidKeyType, "Unable to validate app key for user. Details:" + msg);
                        }
                    }
                    else
                    {
                        log.Error("Unable to download user information.");
                        creationException = new ApiCreationException(ApiCreationException.ApiCreationError.UnableToDownloadUser, "Unable to download user information.");
                    }

                    // Runs whenever the token was authenticated, even after an earlier step
                    // failed. A failure here replaces any error already recorded.
                    if (!userManager_.LoadOrderTagDefaultsInfo())
                    {
                        log.Error("Unable to download user order tag defaults info.");
                        creationException = new ApiCreationException(ApiCreationException.ApiCreationError.UnableToDownloadUser, "Unable to download user order tag defaults info.");
                    }
                }
                else
                {
                    log.Error("Unable to authenticate application key and secret.");
                    creationException = new ApiCreationException(ApiCreationException.ApiCreationError.InvalidAppKey, "Unable to authenticate application key and secret. Details:" + tokenFetcher_.Message);
                }
            }
            catch (Exception unknown)
            {
                log.LogException("Authenticate", unknown);

                creationException = new ApiCreationException(ApiCreationException.ApiCreationError.SystemError, "Error in initialization: " + unknown.Message, unknown);
            }
            finally
            {
                log.Debug("Invoking complete handler");
                // The handler is always called once here: a null exception means authentication
                // succeeded, and otherwise it carries the first or last recorded failure.
                apiDispatcher_.DispatchAction(() => { handler_?.Invoke(this, creationException); });
            }
        }

        internal bool IsTTUncoveredKey(out string msg)
        {
            // Needs userManager_, so it can only be called after a successful Authenticate.
            return userManager_.IsTTUncoveredKey(Options.AppKey, out msg);
        }

        /// <summary>
        /// These static accessors dereference instance_ directly, so callers must use them only
        /// while an instance exists. Only WebProxy is null-safe.
        /// </summary>
        internal static EdgeServiceBase EdgeService
        {
            get
            {
                return instance_.edgeService_;
            }
        }
        internal static OptionsService OptionsService
        {
            get
            {
                return instance_.optionsServer_;
            }
        }
        internal static ProductDataService PDSService
        {
            get
            {
                return instance_.pdsService_;
            }
        }

        internal static AutospreaderManager AutospreaderManager
        {
            get
            {
                return instance_.autospreaderMgr_;
            }
        }

        internal static EdgeMarketDataService MarketDataService
        {
            get
            {
                // Needs both a live instance and the edge service created by Start.
                return instance_.edgeService_.MarketDataService;
            }
        }
        internal static OptionsMarketDataService OptionsDataService
        {
            get
            {
                // optionsServer_ exists only when options were enabled and permitted in Start, so
                // this accessor depends on that too.
                return instance_.optionsServer_.OptionsDataService;
            }
        }
        internal static EdgeExecutionService ExecutionService
        {
            get
            {
                return instance_.edgeService_.ExecutionService;
            }
        }

        internal static System.Net.IWebProxy WebProxy
        {
            get
            {
                // Returns null when there is no instance or no proxy was configured.
                return instance_?.webProxy_;
            }
        }
        internal static JALVOZO Instance
        {
            get
            {
                return instance_;
            }
        }
        internal uint RFQThrottle
        {
            get
            {
                return rfqThrottle_;
            }
        }

        internal PositionManager PositionManager
        {
            get
            {
                return posManager_;
            }
        }
        internal UserManager UserManager
        {
            get
            {
                return userManager_;
            }
        }
        internal TokenFetcher TokenFetcher
        {
            get
            {
                return tokenFetcher_;
            }
        }
        public JALVOZOOptions Options
        {
            get
            {
                return apiOptions_;
            }
        }
        internal string AuthToken
        {
            get
            {

                // Before Authenticate creates the fetcher, and after teardown clears it, the
                // literal text "InvalidToken" is returned.
                if (tokenFetcher_ != null)
                {
                    return tokenFetcher_.AuthToken;
                }
                return "InvalidToken";
            }
        }
        internal bool IsAuthenticated
        {
            get
            {

                // False both before the fetcher exists and when the fetcher reports it is not
                // authenticated.
                return tokenFetcher_ != null && tokenFetcher_.IsAuthenticated;
            }
        }
        internal WorkerQueue IdleQueue
        {
            get
            {
                return idleQueue_;
            }
        }
        internal WorkerQueue APIInboundQueue
        {
            get
            {
                return apiInboundQueue_;
            }
        }
        public Account DefaultAccount
        {
            get
            {
                // Null before authentication and after teardown, like the other account lookups
                // below.
                if (userManager_ == null)
                {
                    return null;
                }
                return userManager_.DefaultAccount;
            }
        }

        public Account GetAccountByName(string name)
        {
            if (userManager_ != null)
            {
                return userManager_.GetAccountByName(name);
            }
            return null;
        }
        public IReadOnlyCollection<Account> Accounts
        {
            get
            {
                if (userManager_ != null)
                {
                    return userManager_.Accounts;
                }
                return new List<Account>();
            }
        }

        public System.String ApplicationId
        {
            get
            {
                return util.ApiUtils.ApplicationId;
            }
        }

        public static bool IsSimulation
        {
            get
            {
                // Static and set in CreateJALVOZO for ProdSim, StageSim and DevSim, so it stays
                // true for the rest of the process once set.
                return simulation_;
            }
        }

        /// <summary>
        /// IsLiveProduction will return *true* if connected to the production *live* environment, *false* otherwise
        /// </summary>
        public static bool IsLiveProduction
        {
            get
            {
                return prodLive_;
            }
        }

        private MarketCatalog marketCatalog_ = null;
        public braredex.MarketCatalog MarketCatalog
        {
            get
            {
                // Created on first access. OnTradingEnabledChanged only notifies a catalog that
                // already exists.
                if (this.marketCatalog_ == null)
                {
                    this.marketCatalog_ = new MarketCatalog();
                }
                return marketCatalog_;
            }
        }

        /// <summary>
        /// Shutdown the JALVOZO.
        /// </summary>
        /// <see cref="JALVOZO.ShutdownCompleted"/>
        public static bool Shutdown()
        {
            lock (stateLock_)
            {
                // Already stopped: this is the path after a failed or never-started session. A
                // background thread releases the other threads, raises ShutdownCompleted and
                // clears the static instance without running DoShutdown.
                if (state_ == State.Stopped)
                {
                    System.Threading.Thread sdThread = new Thread(() =>
                    {
                        if (instance_ != null)
                        {
                            ActiveThreadManager.StopAllButDispatchers(instance_.apiDispatcher_);

                            if (ShutdownCompleted != null)
                            {
                                // With an instance, ShutdownCompleted is raised on its dispatcher
                                // before that dispatcher is shut down. Without one, it is raised
                                // directly on this thread with a null sender.
                                instance_.apiDispatcher_?.Invoke(() =>
                                {
                                    ShutdownCompleted?.Invoke(instance_, new EventArgs());
                                });
                            }
                            instance_.apiDispatcher_?.Shutdown();
                        }
                        else
                        {
                            ShutdownCompleted?.Invoke(instance_, new EventArgs());
                        }
                        util.Logger.ShutDown();

                        braredex.messages.TTMessageType.ClearHandlers();
                        instance_ = null;
                        // Cleared so that handlers registered for this session are not carried
                        // into the next one.
                        ShutdownCompleted = null;
                    });

                    sdThread.Start();
                }
                else if (state_ == State.PendingStop)
                {
                    // no-op on both based on external info
                }
                else if (state_ == State.Starting)
                {
                    // During Starting, the state becomes PendingStop and retries are stopped
                    // before DoShutdown runs, so a start still in progress does not keep
                    // reconnecting.
                    state_ = State.PendingStop;
                    System.Threading.Thread pendThread = new Thread(() =>
                    {
                        instance_?.edgeService_?.StopRetry();
                        instance_?.optionsServer_?.StopRetry();
                        DoShutdown();
                    });
                    pendThread.Start();
                }
                else
                {
                    // Reached from Started, and also from Stopping, where a second DoShutdown
                    // thread is started.
                    state_ = State.Stopping;
                    System.Threading.Thread stopThread = new Thread(() => { DoShutdown(); });
                    stopThread.Start();
                }
            }
            // The method returns false on every path; completion is signalled only through
            // ShutdownCompleted.
            return false;
        }

        /// <summary>
        /// Internal method to perform wait action of all the active threads waiting to complete
        /// </summary>
        internal void WaitForShutdown()
        {
            // Waits at most 60000 ms (60 s) for the teardown task. After a timeout, DoShutdown
            // continues anyway.
            eventShutdown.Wait(60000);
        }

        /// <summary>
        /// DoShutdown
        /// </summary>
        internal static void DoShutdown()
        {
            log.Info("Shutting down.");
            SubscriptionHolder.Instance.Shutdown();

            // The dispatcher is copied before the instance is released, because ShutdownCompleted
            // is raised through it at the end.
            var instanceDisp = instance_?.apiDispatcher_;
            // Queues teardown on the inbound queue, then blocks until that task sets
            // eventShutdown. If APIInboundQueue is null, nothing is queued and the wait runs its
            // full 60 s.
            instance_?.ShutdownInstance();

            instance_?.WaitForShutdown();

            // The dispatcher is excluded so that it can still deliver ShutdownCompleted below.
            ActiveThreadManager.StopAllButDispatchers(instanceDisp);

            instance_ = null;

            braredex.messages.TTMessageType.ClearHandlers();
            // state_ returns to Stopped only after the instance is cleared. A new CreateJALVOZO
            // therefore cannot see a half-torn-down instance through IsRunning.
            lock (stateLock_)
            {
                state_ = State.Stopped;
            }

            if (instanceDisp == null)
            {
                // Without a dispatcher, ShutdownCompleted is raised on the shutdown thread itself
                // with a null sender.
                ShutdownCompleted?.Invoke(null, new EventArgs());
            }
            else
            {
                instanceDisp?.Invoke(() => { ShutdownCompleted?.Invoke(null, new EventArgs()); });
                instanceDisp?.Shutdown();
            }
            log.Info("Shutdown complete.");
            util.Logger.ShutDown();
            ShutdownCompleted = null;
        }


        #region Internal Handlers

        private void OnConnectionDown()
        {
            // Only a session that has reached Started, or is stopping from there, reports the
            // drop. A drop during Starting or PendingStop raises nothing.
            if (state_ == State.Started || state_ == State.Stopping)
            {

                log.Info("JALVOZO Down");

                apiDispatcher_?.DispatchAction(() =>
                {
                    this.InvokeEventHandler<JALVOZOStatusUpdateEventArgs>(JALVOZOStatusUpdate, new JALVOZOStatusUpdateEventArgs(false, "Connection to TT lost."));
                });
            }
        }
        private void OnConnectionUp()
        {
            lock (stateLock_)
            {
                // Setting Started first makes Shutdown take its Stopping branch, because its
                // PendingStop branch does nothing. C# lock is reentrant on the same thread, so the
                // nested locks do not block.
                if (state_ == State.PendingStop)
                {
                    lock (stateLock_)
                        state_ = State.Started;
                    Shutdown();
                    return;
                }

                lock (stateLock_)
                {
                    // Later reconnects find Started already set and only raise the status event
                    // again.
                    if (state_ == State.Starting)
                    {
                        // Only the first connection after Start changes the state. Later
                        // reconnects keep Started and just raise JALVOZOStatusUpdate again.
                        state_ = State.Started;
                    }
                }

                log.Info("JALVOZO Up");
                apiDispatcher_?.DispatchAction(() =>
                {
                    this.InvokeEventHandler<JALVOZOStatusUpdateEventArgs>(JALVOZOStatusUpdate, new JALVOZOStatusUpdateEventArgs(true, "Successfully connected to TT."));
                });
            }
        }

        internal void OnEdgeInfo(EdgeStatusCode status)
        {
            // Each of the four listed codes raises AdminMessage with a fixed text; any other code
            // raises nothing.
            switch (status)
            {
                case EdgeStatusCode.NoAccessLines:
                    apiDispatcher_?.DispatchAction(() =>
                    {
                        this.InvokeEventHandler<AdminMessageEventArgs>(AdminMessage, new AdminMessageEventArgs("No access lines configured for user. Please verify SOLMEDEX configuration."));
                    });
                    break;
                case EdgeStatusCode.EdgeUnreachable:
                    apiDispatcher_?.DispatchAction(() =>
                    {
                        this.InvokeEventHandler<AdminMessageEventArgs>(AdminMessage, new AdminMessageEventArgs("Unable to reach TT. Please verify internet connection. If using private lines, please verify VPN connection."));
                    });
                    break;
                case EdgeStatusCode.InvalidPriceConfigDownloaded:
                    apiDispatcher_?.DispatchAction(() =>
                    {
                        this.InvokeEventHandler<AdminMessageEventArgs>(AdminMessage, new AdminMessageEventArgs("Downloaded price_client_config.conf file was coalesced and was updated locally to be uncoaleseced. Please contact LanvoVan to report this error."));
                    });
                    break;
                case EdgeStatusCode.EdgeDisconnected:
                    apiDispatcher_?.DispatchAction(() =>
                    {
                        this.InvokeEventHandler<AdminMessageEventArgs>(AdminMessage, new AdminMessageEventArgs("Synthetic data Edge Server connection was lost. SDK will automatically reconnect."));
                    });
                    break;
            }
        }

        internal void OnTradingEnabledChanged(MarketId mrkId, bool isEnabled)
        {
            log.Info("OnTradingEnabledChanged " + mrkId.ToString() + "[" + isEnabled.ToString() + "]");
            apiDispatcher_?.DispatchAction(() =>
            {
                // The market is looked up on the dispatcher thread when the action runs, not on
                // the calling thread.
                MarketStatusEventArgs eventArgs = new MarketStatusEventArgs(PDSService.GetMarket(mrkId), isEnabled);

                if (TradingEnabledChanged != null)
                {
                    this.InvokeEventHandler<MarketStatusEventArgs>(TradingEnabledChanged, eventArgs);
                }
                marketCatalog_?.OnTradingEnabledChanged(eventArgs);
            });
        }

        internal void OnAccountsUpdated()
        {
            log.Info("OnAccountsUpdated ");
            apiDispatcher_?.DispatchAction(() =>
            {
                this.InvokeEventHandler(RiskAccountsChanged);
            });
        }
        internal void OnAccountsUnassigned(HashSet<ulong> oldAccounts)
        {
            // Forwarded straight to the position manager on the calling thread, not through the
            // dispatcher.
            posManager_.OnAccountsUnassigned(oldAccounts);
        }

        internal void OnOrderbookSynced()
        {
            log.Info("OnOrderbookSynced ");
            apiDispatcher_?.DispatchAction(() =>
            {
                this.InvokeEventHandler(OrderbookSynced);
            });
        }
        internal void OnHistoricalFillDownloadComplete()
        {
            log.Info("OnHistoricalFillDownloadComplete ");
            apiDispatcher_?.DispatchAction(() =>
            {
                this.InvokeEventHandler(HistoricalFillDownloadComplete);
            });
        }
        internal void OnAccountSynced(ulong accountId)
        {
            log.Info("OnAccountSynced AccountId: " + accountId.ToString());
            // The account is looked up on the calling thread, and its event args are built there
            // before dispatch.
            Account acct = userManager_.GetAccountById(accountId);
            var eventArgs = new AccountSyncedEventArgs(acct);

            apiDispatcher_?.DispatchAction(() =>
            {
                this.InvokeEventHandler<AccountSyncedEventArgs>(AccountSynced, eventArgs);
            });
        }

        internal void OnAccountDown(ulong accountId)
        {
            log.Info("OnAccountSynced AccountId: " + accountId.ToString());
            // Same lookup as OnAccountSynced, but AccountDown is raised instead.
            Account acct = userManager_.GetAccountById(accountId);
            AccountSyncedEventArgs eventArgs = new AccountSyncedEventArgs(acct);

            apiDispatcher_?.DispatchAction(() =>
            {
                this.InvokeEventHandler<AccountSyncedEventArgs>(AccountDown, eventArgs);
            });
        }

        private void onTokenEvent(object sender, TokenEventArgs e)
        {
            if (e.Type == TokenEventArgs.EventType.Refreshed)
            {
                // A refreshed token is pushed to the edge service and, when present, the options
                // service, on the inbound queue.
                apiInboundQueue_.QueueTask(() =>
                {
                    edgeService_.RefreshToken();
                    optionsServer_?.RefreshToken();
                });
                return;
            }

            // Any event type other than Refreshed is treated as a failed reauthentication and
            // shuts the session down.
            var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.UnableToReauthenticate, "Unable to refresh token - forcing JALVOZO shutdown.");
            ForceShutdown(creationException);
        }

        internal void OnTokenRevoked(string message)
        {
            // Each of these callbacks wraps its message in a specific ApiCreationError and forces
            // a shutdown, which reaches the user through the creation handler.
            var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.UnableToReauthenticate, "Token has been revoked - forcing JALVOZO shutdown. Details: " + message);
            ForceShutdown(creationException);
        }
        internal void OnLoginError(string message)
        {
            var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.InvalidLogin, "Unable to log into TT - forcing JALVOZO shutdown. Details: " + message);
            ForceShutdown(creationException);
        }
        internal void OnUnableToInitialize(string message)
        {
            var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.SystemError, "Unable to initialize the SDK. Details: " + message + " Please see the log file for further details.");
            ForceShutdown(creationException);
        }
        internal void OnAppKeyChanged(string message)
        {
            var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.InvalidAppKey, "The app key has been deleted or inactivated - forcing JALVOZO shutdown. Details:  " + message);
            ForceShutdown(creationException);
        }
        internal void OnUserDeleted(string message)
        {
            var creationException = new ApiCreationException(ApiCreationException.ApiCreationError.InvalidAppKey, "The current user has been deleted - forcing JALVOZO shutdown. Details:  " + message);
            ForceShutdown(creationException);
        }

        internal virtual void HandlePositionChanged(PositionSubscriptionData update)
        {
            // The event args are built on the subscriber's thread, and only the raise happens on
            // the dispatcher.
            var eventData = new ProfitLossChangedEventArgs(update.AccountKey, update.InstrumentKey, update.PositionModificationType);

            apiDispatcher_.DispatchAction(() =>
            {
                this.InvokeEventHandler<ProfitLossChangedEventArgs>(ProfitLossChanged, eventData);
            });
        }
        public Position GetPositionSnapshot(AccountKey acct, InstrumentKey key)
        {
            // Calls the position manager directly, so it needs a Start that has created
            // posManager_.
            return posManager_.GetPosition(acct, key);
        }
        public IList<Position> GetPositionSnapshots()
        {
            return posManager_.GetPositions();
        }

        internal virtual void HandleCurrencyUpdate(CurrencySubscriptionData update)
        {
            var eventData = new CurrencyUpdatedEventArgs(update.Currency);

            apiDispatcher_.DispatchAction(() =>
            {
                this.InvokeEventHandler<CurrencyUpdatedEventArgs>(CurrencyUpdated, eventData);
            });
        }


        internal void OnUserHandlerException(System.Exception x)
        {
            UnhandledManagedExceptionEventArgs ex = new UnhandledManagedExceptionEventArgs(x);
            apiDispatcher_.DispatchAction(() =>
            {
                this.InvokeEventHandler(this.UnhandledManagedException, ex);
            });
        }

        internal bool BeforeOrdersSent(IEnumerable<OrderProfile> profiles)
        {
            // Unlike the other events, this one runs synchronously on the caller's thread, so
            // Cancel can be read afterwards. A handler that sets Cancel makes this return false;
            // with no handler attached, the result is true.
            if (this.BeforeSendOrder != null)
            {
                BeforeSendOrderEventArgs eventArgs = new BeforeSendOrderEventArgs(profiles);
                this.InvokeEventHandler<BeforeSendOrderEventArgs>(this.BeforeSendOrder, eventArgs);
                return !eventArgs.Cancel;
            }
            return true;
        }

        internal bool AfterOrdersSent(IEnumerable<OrderProfile> profiles)
        {
            // Same synchronous pattern as BeforeOrdersSent, applied after the orders are sent.
            if (this.AfterSendOrder != null)
            {
                AfterSendOrderEventArgs eventArgs = new AfterSendOrderEventArgs(profiles);
                this.InvokeEventHandler<AfterSendOrderEventArgs>(this.AfterSendOrder, eventArgs);
                return !eventArgs.Cancel;
            }
            return true;
        }

        public System.String UserName
        {
            get
            {
                // Goes through Instance.UserManager without a null check, so it needs an
                // authenticated instance, unlike CurrentUser below.
                return Instance.UserManager.CurrentUser.Name;
            }
        }

        public SDKUser CurrentUser
        {
            get
            {
                if(userManager_ == null) 
                {
                    return null;
                }
                return userManager_.CurrentUser;
            }
        }

        public System.String GetUserName(ulong userId)
        {
            if(userManager_ != null)
            {
                return userManager_.GetUserName(userId);
            }
            // Without a user manager, the name falls back to the id, e.g. 42 gives "UserId:42".
            return "UserId:"+ userId.ToString();
        }

        internal void HandleError(ErrorEventArgs err)
        {
            apiDispatcher_.DispatchAction(() =>
            {
                this.InvokeEventHandler<ErrorEventArgs>(JalvoZoError, err);
            });
        }

        internal string ExchAssocId
        {
            get
            {
                return this.exchAssocId_;
            }
            set
            {
                this.exchAssocId_ = value;
                log.Info("ExchAssocId set to " + this.exchAssocId_); 
            }
        }

        private void ShutdownInstance()
        {
            // Teardown runs as one task on the inbound queue, queued behind any tasks already
            // waiting there. Subscriptions are removed first, then each service is shut down and
            // its field cleared, and finally eventShutdown is set to release WaitForShutdown.
            APIInboundQueue?.QueueTask(() =>
            {
                // unsubscribe 
                if (currencyNotifyHandler_ != null)
                {
                    SubscriptionManager<CurrencySubscriptionData>.Instance.Unsubscribe(currencyNotifyHandler_);
                }

                if (positionNotifyHandler_ != null)
                {
                    SubscriptionManager<PositionSubscriptionData>.Instance.Unsubscribe(positionNotifyHandler_);
                }
                currencyNotifyHandler_ = null;
                positionNotifyHandler_ = null;

                edgeService_?.Shutdown();
                posManager_?.Dispose();
                pdsService_?.Shutdown();
                optionsServer_?.Shutdown();
                tokenFetcher_?.Dispose();
                braredex.messages.TTMessageType.ClearHandlers();

                posManager_ = null;
                pdsService_ = null;
                edgeService_ = null;
                optionsServer_ = null;
                userManager_ = null;
                tokenFetcher_ = null;
                eventShutdown.Set();
            });
        }


        public bool SubscribeAccounts(List<Account> accountToSubscribe)
        {
            // Builds a log line such as "Subscribing to Accounts:[A, B]"; a null list logs "[]"
            // and is still passed on.
            string retValue = "Subscribing to Accounts:[";
            if (accountToSubscribe != null)
            {
                bool isFirst = true;
                foreach (var retval in accountToSubscribe)
                {
                    if (!isFirst)
                    {
                        retValue += ", ";
                    }

                    isFirst = false;
                    retValue += retval?.ToString();
                }
            }
            retValue += "]";
            log.Info(retValue);

            edgeService_?.SubscribeToAccounts(accountToSubscribe);
            // The result is true on every path, whether or not an edge service existed to take the
            // subscription.
            return true;
        }
        public void StartFillFeed()
        {
            // The option is recorded for a later Start, and an existing edge service is switched
            // on directly. Start itself does nothing unless the state is Stopped.
            apiOptions_.EnableFillFeeds = true;
            edgeService_?.EnableLedger();
            Start();
        }

        public void StartOrderFeed()
        {
            // Same pattern as StartFillFeed, applied to order execution.
            apiOptions_.EnableOrderExecution = true;
            edgeService_?.EnableOrderExecution();
            Start();
        }

        TimeZoneInfo cstTimeInfo;
        internal Date FromCST(DateTime dt)
        {
            try
            {
                if(cstTimeInfo == null)
                {
                    // Resolved once and cached; TZConvert accepts this Windows zone id on every
                    // platform.
                    cstTimeInfo = TZConvert.GetTimeZoneInfo("Central Standard Time");
                }
                
                // The input is treated as UTC. For example, 18:00 UTC in January (UTC−6) gives
                // 12:00, and in July (UTC−5) gives 13:00. A DateTime of Local kind makes
                // ConvertTimeFromUtc throw, which lands in the fallback.
                return new (TimeZoneInfo.ConvertTimeFromUtc(dt, cstTimeInfo));
            }
            catch(Exception ex)
            {
                log.LogException("TimeZoneInfo.ConvertTimeFromUtc failed", ex);
                // On failure, the input time is wrapped unchanged, without any zone shift.
                return new(dt);
            }
        }


        #endregion

        /// <summary>
        /// Listeners for asynchronous calls on the JALVOZO
        /// </summary>
        private class EdgeListener : EdgeServiceBase.IConnectionListener
        {
            internal EdgeListener() { }

            void EdgeServiceBase.IConnectionListener.ConnectionDown()
            {
                // Routes through the static Instance rather than a stored reference, so these
                // callbacks act on whichever instance is current.
                JALVOZO.Instance.OnConnectionDown();
            }

            void EdgeServiceBase.IConnectionListener.ConnectionUp()
            {
                JALVOZO.Instance.OnConnectionUp();
            }

            /// <summary>
            /// Token refreshes arrive through TokenFetcher and onTokenEvent instead, so nothing is
            /// done here.
            /// </summary>
            void EdgeServiceBase.IConnectionListener.TokenRefreshed()
            {

            }

            void EdgeServiceBase.IConnectionListener.TokenRelinquished(string msg)
            {
                // A null message becomes empty so the revocation text is still built.
                JALVOZO.Instance.OnTokenRevoked(msg == null ? string.Empty : msg);
            }
        }    
    }
}
