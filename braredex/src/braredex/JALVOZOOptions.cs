using System;
using System.Runtime.CompilerServices;

using braredex.util;

namespace braredex
{
    /// <summary>
    /// Low Level SDK configuration options.
    /// </summary>    
    public class JALVOZOOptions
    {
        // api key under which all sdk actions will be performed. ex. TT.REST.API.Solution.APIKey
        private string appSecretKey_ = "NotSet";
        // api key under which all sdk actions will be performed. ex. TT.REST.API.Solution.APIKey
        private string appKey_ = "NotSet";
        // environment we would like to use, BUILD/SIM/LIVE
        private ServiceEnvironment environment_;
        // sdk server or client mode.  
        private SDKMode mode_;
        // resource timeout
        private int resourceTimeoutInMilliseconds_ = -1;
        // currency type to perform computations against
        private CurrencyCode primaryCurrency = CurrencyCode.USD;
        /// <summary>
        /// Neither this nor useDecimalPrices is checked against the other here, so both can be true
        /// at once.
        /// </summary>
        private bool useClassicPrices;        
        private bool useDecimalPrices;
        private bool displayInFlow;
        /// <summary>
        /// RiskWaterfall is the default PnL calculation when none is set.
        /// </summary>
        private ProfitLossCalculationType pnlCalcType_ = ProfitLossCalculationType.RiskWaterfall;
        private bool pnlUseIndicative_;
        // turns on or off position datafeed
        private bool enablePositions_ = false;
        private bool enableOrderExecution_;
        private bool enableFillFeeds_;
        private bool enablePriceLogs_;
        private bool enableOptions_;

        private bool enableOptionsLogs_;

        private bool enableEPIQ_;
        /// <summary>
        /// ToString reports this value only when it differs from Normal.
        /// </summary>
        private PriceDelivery priceDelivery_ = PriceDelivery.Normal;
        /// <summary>
        /// Zero is the field default. The documented 200 ms fallback is not applied in this class.
        /// </summary>
        private ushort priceWaitMs_;
        private bool priceConfigCheck_;
        /// <summary>
        /// LoginAttempts has no setter, so this stays 3 for every instance.
        /// </summary>
        private uint loginAttempts_ = 3;
        private bool useInstrumentCache_ = true;
        private bool spinPriceThread_ = true;
        /// <summary>
        /// The default binds to core 1. The property documentation advises against using this on a
        /// single-CPU machine.
        /// </summary>
        private int spinPriceThreadCore_ = 1;
        /// <summary>
        /// This is a byte, so at most 255 consumer threads can be requested.
        /// </summary>
        private byte serverPriceThreads_ = 1;
        // Flag to determine how algos react when the user disconnects
        private UserDisconnectAction algoUserDisconnectAction_;
        // Flag to determine how ase's react when the user disconnects
        private UserDisconnectAction aseUserDisconnectAction_ = UserDisconnectAction.Cancel;
        // Shared spread facility will filter out accounts which are not relevant when set
        private bool filterAccounts_ = false;
        // flag to determine if server synthesis is enabled.  Currently for testing purposes
        private bool enabledServerSideSynthetics_ = false;
        // number of seconds the sdk will wait for a response from the host on inflight orders
        private uint inflightOrderTimeout_ = 30;
        // flag to determine if mock trading session should be enabled.
        private bool mockTradingSessionEnabled_;
        //flag to determine is logs should be output to console
        private bool logToConsole_ = false;
        //flag to determine if debug and trace messages are logged
        private bool logDebugMessages_ = false;
        //sdk instance id
        private ulong sdkInstanceId_;
        /// <summary>
        /// This is internal only and defaults to 8 decimal places.
        /// </summary>
        private long maxPriceDecimals_ = 8;
        private bool isTTUncovered_ = false;
        /// <summary>
        /// A null value, the default, means no proxy is configured.
        /// </summary>
        private Uri proxyUri_;

        /// <summary>
        /// SDK constructor.
        /// </summary>
        /// <param name="environment">the service environment to use (ie: LIVE/SIM/BUILD)</param>
        /// <param name="appSecretKey">the unique api key used for authentication.</param>
        /// <param name="timeout">resource timeout</param>
        public JALVOZOOptions(ServiceEnvironment environment, string appSecretKey, int timeout)
        {
            environment_ = environment;
            // This constructor stores the secret untrimmed and leaves mode_ at its default, the
            // first SDKMode value, Client.
            appSecretKey_ = appSecretKey;
            // The app key is derived once, at construction. AppSecretKey has no setter, so the two
            // values always stay paired for the life of this object.
            appKey_ = ApiUtils.AppKeyFromSecret(appSecretKey_);
            // The parameter documentation of the other constructor describes -1 as infinite, and
            // -1 is also the field's initial value.
            resourceTimeoutInMilliseconds_ = timeout;
        }

        /// <summary>
        /// SDK constructor.
        /// </summary>
        /// <param name="mode">sdk mode (ie: CLIENT/SERVER)</param>
        /// <param name="environment">the service environment to use (ie: LIVE/SIM/BUILD)</param>
        /// <param name="appSecretKey">the unique api key used for authentication.</param>
        /// <param name="timeout">resource timeout. -1 for infiniti</param>
        public JALVOZOOptions(SDKMode mode, ServiceEnvironment environment, string appSecretKey, int timeout)
        {
            mode_ = mode;
            environment_ = environment;
            // Unlike the three-argument constructor, this one trims the secret before deriving the
            // app key, so surrounding whitespace never reaches AppKeyFromSecret. A null secret
            // throws here, before any field after it is set.
            appSecretKey_ = appSecretKey.Trim();
            appKey_ = ApiUtils.AppKeyFromSecret(appSecretKey_);
            resourceTimeoutInMilliseconds_ = timeout;
        }

        /// <summary>
        /// Gets the environment.
        /// </summary>
        /// <returns>the service environment (ie: LIVE/SIM/BUILD)</returns>
        public ServiceEnvironment Environment
        {
            // The environment is fixed at construction; there is no setter.
            get { return environment_; }
        }

        /// <summary>
        /// Get the mode.
        /// </summary>
        /// <returns>the SDK mode (ie: CLIENT/SERVER)</returns>
        public SDKMode Mode
        {
            get { return mode_; }
        }

        /// <summary>
        /// Gets the App Secret Key.
        /// </summary>
        /// <returns>the App Secret Key</returns>
        public string AppSecretKey
        {
            get { return appSecretKey_; }
        }
        /// <summary>
        /// Gets the App Key.
        /// </summary>
        /// <returns>the App Key</returns>
        public string AppKey
        {
            get { return appKey_; }
        }

        /// <summary>
        /// Unused.
        /// </summary>
        /// <value>unused.</value>
        [Obsolete("ServerInstanceId no longer needs to be specified.")]
        public string ServerInstanceId
        {
            // This always returns an empty string, and the setter discards its value; the property
            // is kept only for compatibility.
            get { return ""; }
            set { }
        }

        /// <summary>
        /// Gets the Resource Timeout
        /// </summary>
        /// <returns>the resource timeout</returns>
        public int ResourceTimeoutInMilliseconds
        {
            // This value is read-only after construction; -1 stands for an infinite timeout
            // according to the constructor documentation.
            get { return resourceTimeoutInMilliseconds_; }
        }

        /// <summary>
        /// Gets the Login Attempts
        /// </summary>
        /// <returns>the login attempts SDK will tryy</returns>
        public uint LoginAttempts
        {
            get { return loginAttempts_; }
        }

        /// <summary>
        /// Gets the EnablePositionFeed
        /// </summary>
        /// <value>enables the position feed</value>
        public bool EnablePositions
        {
            get { return enablePositions_; }
            set { enablePositions_ = value; }
        }

        /// <summary>
        /// Get whether the SDK should log to the console.
        /// </summary>
        /// <value>enable logging to the console?</value>
        public bool LogToConsole
        {
            get { return logToConsole_; }
            set { logToConsole_ = value; }
        }

        /// <summary>
        /// Get whether the SDK should log verbose messages for DEBUG and TRACE.
        /// </summary>
        /// <value>include debug and trace messages?</value>
        public bool LogDebugMessages
        {
            get { return logDebugMessages_; }
            set { logDebugMessages_ = value; }
        }

        /// <summary>
        /// Use classic prices and conventions (7b2a, 5b9a ect.).
        /// </summary>
        /// <remarks>Prices are floats that are based on conventions to normalize levels.</remarks>
        /// <value>Use classic conventions?</value>
        public bool UseClassicPrices
        {
            get { return useClassicPrices; }
            set { useClassicPrices = value; }
        }

        /// <summary>
        /// Use decimal prices.
        /// </summary>
        /// <remarks>Prices are decimal values that represent the actual traded prices as decimal values.</remarks>
        /// <value>Use decimal prices?</value>
        public bool UseDecimalPrices
        {
            get { return useDecimalPrices; }
            set { useDecimalPrices = value; }
        }

        /// <summary>
        /// When formatting prices, append + for halves or q for quarters.
        /// </summary>
        /// <returns>If enabled returns + or q when prices are 1/2 or 1/4</returns>
        public bool DisplayInFlow
        {
            get { return displayInFlow; }
            set { displayInFlow = value; }
        }

        /// <summary>
        /// Gets the primary currency used for PnL calculations
        /// </summary>
        /// <value>the primary currency</value>
        public CurrencyCode PrimaryCurrency
        {
            get { return primaryCurrency; }
            set { primaryCurrency = value; }
        }

        /// <summary>
        /// Gets the type of PnL calculation.
        /// </summary>
        /// <value>the PnL calculation type</value>
        public ProfitLossCalculationType ProfitLossCalculationType
        {
            get { return pnlCalcType_; }
            set { pnlCalcType_ = value; }
        }

        /// <summary>
        /// Use Indicative Settle prices instead of Best Settle prices for PnL.
        /// </summary>
        /// <value>Use Indicative Settle prices instead of Best Settle prices for PnL?</value>
        public bool UseIndicativeSettleForPnL
        {
            get { return pnlUseIndicative_; }
            set { pnlUseIndicative_ = value; }
        }

        /// <summary>
        /// Enable Order Execution subscriptions for fill and order datafeeds.
        /// </summary>
        /// <returns>enables or disables order execution datafeed</returns>
        public bool EnableOrderExecution
        {
            get { return enableOrderExecution_; }
            set { enableOrderExecution_ = value; }
        }

        /// <summary>
        /// Enable Fill Feeds to return actual fill messages.
        /// </summary>
        /// <remarks>
        /// This should be true for Algo applications.
        /// This will create a system Algo fill feed to get description in fill events instead of order events.
        /// </remarks>
        /// <returns>enables or disables fill datafeed</returns>
        public bool EnableFillFeeds
        {
            get { return enableFillFeeds_; }
            set { enableFillFeeds_ = value; }
        }

        /// <summary>
        /// Enable Price Logging to log raw prices in incoming event payloads.
        /// </summary>
        /// <remarks>
        /// This is meant for debugging.  
        /// he ttserver logs not be of much use for TT to debug so this option allows clients 
        /// to log their own incoming price messages.  Turning this option on will allow the Price Handler 
        /// on the SDK to log incoming price messages to the NJ log.
        /// </remarks>
        /// <returns>enables or disables price logging</returns>
        public bool EnablePriceLogging
        {
            get { return enablePriceLogs_; }
            set { enablePriceLogs_ = value; }
        }

        /// <summary>
        /// Enables JALVOZO to cache listener option chains as they are requested and determines the behavior of the JALVOZO Options API.
        /// </summary>
        /// <returns>enables or disables options logic in the SDK</returns>
        public bool EnableOptions
        {
            get { return enableOptions_; }
            set { enableOptions_ = value; }
        }

        /// <summary>
        /// Enable Option Logs to log INBOUND option events (such as chain lists and snapshot groups)
        /// to the log directory as NSJ files.
        /// </summary>
        /// <remarks>
        /// This option allows clients to debug messages emitted by the JALVOZO Options API and validate option events.
        /// Any option chains, expirations, attributes or snapshot/search payloads that are successfully processed by
        /// the API will be logged to the log directory as an NSJ file.  
        /// These logs may be submitted to TT for debugging as applicable.
        /// </remarks>
        /// <returns>enables or disables options logging</returns>
        public bool EnableOptionsLogging
        {
            get { return enableOptionsLogs_; }
            set { enableOptionsLogs_ = value; }
        }

        /// <summary>
        /// Enable Estimated Position in Queue (EPIQ) datafeed.
        /// </summary>
        /// <remarks>
        /// EPIQ detail orders are synthetic orders created for each price level that an outright order is working at.
        /// This is used by FCM's to determine if they are affected by exchange 'self-at-CBS-expense' behavior.
        /// <br/>
        /// <b>NOTE THAT LARGE VOLUMES OF EPIQ MESSAGES CAN BUILD UP ON YOUR COMMUNICATION BUS AND IN YOUR MEMORY.</b>
        /// Enable this option and the proper EPIQ configuration on your trading account to optimize performance.
        /// <br/>
        /// WHEN NOT ENABLED: The EPIQ feature will still be operational on trading accounts that have the feature set in 
        /// their attributes.  This will cause EPIQ order events to be delivered to the trading application consuming 
        /// the JALVOZO.  The object that represents these order types is represented by the WorkingOrder object, which 
        /// will encapsulate all details of the EPIQ order and return true for IsIQOrder().
        /// You can then proceed to cancel these orders, or no-op on them as required and obtaining the QuantityAhead 
        /// values for each price level that the EPIQ order presents.
        /// <br/>
        /// WHEN ENABLED: The EPIQ feature (see above) will be enabled and the JALVOZO will be configured to deliver those 
        /// EPIQ events to the SDK consumer. This will involve additional CPU and memory overhead due to the creation of
        /// a copy of the original outright order that encapsulates the information for a single price level that the 
        /// original order is working at.  
        /// </remarks>
        /// <returns>enables or disables estimated position in queue</returns>
        [Obsolete("EnableEstimatedPostionInQueue will be removed in a future release. Please use EnableEstimatedPositionInQueue instead. ")]
        public bool EnableEstimatedPostionInQueue
        {
            // This property and EnableEstimatedPositionInQueue share the enableEPIQ_ field, so
            // setting either one sets both.
            get { return enableEPIQ_; }
            set { enableEPIQ_ = value; }
        }

        /// <summary>
        /// Enable Estimated Position in Queue (EPIQ) datafeed.
        /// </summary>
        /// <remarks>
        /// EPIQ detail orders are synthetic orders created for each price level that an outright order is working at.
        /// This is used by FCM's to determine if they are affected by exchange 'self-at-CBS-expense' behavior.
        /// <br/>
        /// <b>NOTE THAT LARGE VOLUMES OF EPIQ MESSAGES CAN BUILD UP ON YOUR COMMUNICATION BUS AND IN YOUR MEMORY.</b>
        /// Enable this option and the proper EPIQ configuration on your trading account to optimize performance.
        /// <br/>
        /// WHEN NOT ENABLED: The EPIQ feature will still be operational on trading accounts that have the feature set in 
        /// their attributes.  This will cause EPIQ order events to be delivered to the trading application consuming 
        /// the JALVOZO.  The object that represents these order types is represented by the WorkingOrder object, which 
        /// will encapsulate all details of the EPIQ order and return true for IsIQOrder().
        /// You can then proceed to cancel these orders, or no-op on them as required and obtaining the QuantityAhead 
        /// values for each price level that the EPIQ order presents.
        /// <br/>
        /// WHEN ENABLED: The EPIQ feature (see above) will be enabled and the JALVOZO will be configured to deliver those 
        /// EPIQ events to the SDK consumer. This will involve additional CPU and memory overhead due to the creation of
        /// a copy of the original outright order that encapsulates the information for a single price level that the 
        /// original order is working at.  
        /// </remarks>
        /// <returns>enables or disables estimated position in queue</returns>
        public bool EnableEstimatedPositionInQueue
        {
            get { return enableEPIQ_; }
            set { enableEPIQ_ = value; }
        }

        /// <summary>
        /// When the SDK detects a client connection failing (ie: TT client-host disconnect)
        /// all algo's created through the JALVOZO connection will be affected by this setting.
        /// </summary>
        /// <value>the action to take when a user disconnect is detected.  DEFAULTS to None</value>  
        public UserDisconnectAction AlgoUserDisconnectAction
        {
            get { return algoUserDisconnectAction_; }
            set { algoUserDisconnectAction_ = value; }
        }

        /// <summary>
        /// When the SDK detects a client connection failing (ie: TT client-host disconnect)
        /// all autospreads created through the JALVOZO connection will be affected by this setting.
        /// </summary>
        /// <value>the action to take when a user disconnect is detected.  DEFAULTS to Cancel</value>
        public UserDisconnectAction AutospreaderUserDisconnectAction
        {
            get { return aseUserDisconnectAction_; }
            set { aseUserDisconnectAction_ = value; }
        }
        /// <summary>
        /// Mock trading session mode for GC clearers with no SDK support.
        /// Enables a workaround where a second JALVOZO connection is created to support the free pre-open collateral session.
        /// </summary>
        public bool MockTradingSessionEnabled
        {
            get { return mockTradingSessionEnabled_; }
            set { mockTradingSessionEnabled_ = value; }
        }

        /// <summary>
        /// Flag to disable or enable instrument and venue caching
        /// </summary>
        internal bool UseInstrumentCache
        {
            get { return useInstrumentCache_; }
            set { useInstrumentCache_ = value; }
        }

        /// <summary>
        /// StoreStrategies has no field of its own and mirrors IsTTUncovered; changing one always
        /// changes the other.
        /// </summary>
        internal bool StoreStrategies
        {
            get { return isTTUncovered_; }
        }

        /// <summary>
        /// Determine if we are operating in our VPN or non VPN Prod environment
        /// </summary>
        internal bool IsTTUncovered
        {
            get { return isTTUncovered_; }
            set { isTTUncovered_ = value; }
        }
        /// <summary>
        /// Maximum Decimal Places that are valid for Price Values
        /// </summary>
        internal long MaxPriceDecimals
        {
            get { return maxPriceDecimals_; }
	        set { maxPriceDecimals_ = value;}
        }
        /// <summary>
        /// Flag to allow busy Threads to spinning while polling native incoming data queue.
        /// Spin loops should make system more responsive at the cost of CPU utilization.
        /// </summary>
        public bool SpinPriceThread
        {
            get { return spinPriceThread_; }
            set { spinPriceThread_ = value; }
        }
        
        /// <summary>
        /// Thread Affinity is the propensity of a process to run on the same processor. This occurs because it is faster for a thread to run on the same processor due to the processor cache.

        /// The SDK performs low level communication via the ttsocket component to transport price events.  
        /// The core_number implies the processor core to bind the price thread to.  The default is 1, however, it is not recommended to bind the SDK threads and OS threads to the same core and processor.  
        /// If the machine running the application has only 1 CPU, then do not specify a value for core_number as that will cause poor performance:
        /// </summary>
        public int SpinPriceThreadCore
        {
            get { return spinPriceThreadCore_; }
            set { spinPriceThreadCore_ = value; }
        }

        /// <summary>
        /// Maximum time the spin loop will remain active before pausing and polling again.  
        /// Reduce number in high volume applications.  When using spin_price_thread, add to this number as well.  
        /// If not specified default value will be 200 milliseconds. 
        //  NOTE: This value is only used when spin_price_thread is set to true.
        /// </summary>
        public ushort PriceWaitMs
        {
            get { return priceWaitMs_; }
            set { priceWaitMs_ = value; }
        }

        /// <summary>
        /// Select number of threads to consume price messages.  Note that messages on a given product 
        /// are still delivered in order, but products to different consumers.  
        /// By default SDK processes messages on a single thread while using server price thread count to delegate price processing 
        /// to a pool of consumers
        /// </summary>
        public byte ServerPriceThreads
        {
            get { return serverPriceThreads_; }
            set { serverPriceThreads_ = value; }
        }

        /// <summary>
        /// Toggle SDK price configuration check.  By default this is set to false and the 
        /// SDK will automatically fallback to using legacy price handling if incoming price messages 
        /// are not compatible with the SDK.  Setting this to true will cause the SDK not to fallback 
        /// to legacy pricing and to stop processing messages if there was a price configuration mismtch.
        /// </summary>
        public bool PerformPriceConfigCheck
        {
            get { return priceConfigCheck_; }
            set { priceConfigCheck_ = value; }
        }

        /// <summary>
        /// The SDK supports shared spread prices between two sdk instances running under the same user on the same machine.  
        /// This flag is used to filter incoming price traffic to only the accounts that we are concerned with.  
        /// Only used for unoptimized price handling.
        /// </summary>
        public bool EnableAccountFiltering
        {
            get { return filterAccounts_; }
            set { filterAccounts_ = value; }
        }

        /// <summary>
        /// Number of seconds the sdk will wait for a response from the host on inflight orders.  Once there is a timeout,
        /// the inflight order will be removed from our queue and the user can re-send their order.
        /// </summary>
        public uint OrderTimeoutSeconds
        {
            get { return inflightOrderTimeout_; }
            set { inflightOrderTimeout_ = value; }
        }

        /// <summary>
        /// Flag to toggle server side synthetics.
        /// Under normal circumstances server synthesis should be left off, leaving the sdk to do the synthesis
        /// However, if performing runs/comparisons between server synthetics and client generated ones, 
        /// this allows one to be turned on or off.
        /// </summary>
        public bool EnabledServerSideSynthetics 
        {
            set { enabledServerSideSynthetics_ = value; }
            get { return enabledServerSideSynthetics_; }
        }

        /// <summary>
        /// SDK Instance ID unless changed is 0.  Currently used for source userid on venue orders
        /// </summary>
        public ulong SDKInstanceId
        {
            set { sdkInstanceId_ = value; }
	        get { return sdkInstanceId_; }
        }

        /// <summary>
        /// Gets or sets the internet proxy uri.
        /// </summary>
        /// <value>The internet proxy uri .</value>
        public Uri ProxyUri
        {
            set { proxyUri_ = value; }
            get { return proxyUri_; }
        }

        /// <summary>
        /// Experimental: do not use unless informed by TT about unique circumstances.
        /// Enables delivery of price messages directly to the SDK verses being processed by the JALVOZO SDK
        /// </summary>
        [Obsolete("ServerPriceDelivery is EXPERIMENTAL. Please do not use unless discussed w/TT and the ramifications of its use are understood.")]
        public PriceDelivery ServerPriceDelivery
        {
            set { priceDelivery_ = value; }
	        get { return priceDelivery_; }
        }

        /// <summary>        
        /// The logs will only be written once the SDK goes into a Running state; irrespective of whether it is accurate or not.  To determine if it is accurate or not, reference the start state to validate.
        /// </summary>
        public string LogFileFolder
        {
            set
            {
                // The value is written first and restored if the SDK turns out to be running.
                // ApiSettings therefore briefly holds the rejected folder between the write and
                // the IsRunning check.
                var originalValue = ApiSettings.LogDirectory;
                ApiSettings.LogDirectory = value;
                // A failed set only logs an error and does not throw, so callers cannot detect the
                // rejection from the return value.
                if (JALVOZO.IsRunning())
                {
                    ApiSettings.LogDirectory = originalValue;
                    Logger.Instance.Error("Unable to set the log file location after the SDK has been started.");
                }
            }

            // The folder is process-wide ApiSettings state, so setting it on one options object
            // affects all of them.
            get { return ApiSettings.LogDirectory; }
        }

        /// <summary>
        /// Days to keep the logs for.  Must be between 1 and 365; it cannot be changed after the SDK has been started.
        /// </summary>
        public uint LogDaysToKeep
        {
            set
            {
                // Zero and values above 365 are rejected before ApiSettings is touched. The bounds
                // are inclusive: 1 and 365 are accepted.
                if (value == 0 || value > 365)
                {
                    Logger.Instance.Error("LogDaysToKeep must be greater that 0 and less than 365.");
                    return;
                }
                var originalValue = ApiSettings.LogToKeep;
                // The cast is safe because the check above caps the value at 365.
                ApiSettings.LogToKeep = (int)value;
                if (JALVOZO.IsRunning())
                {
                    ApiSettings.LogToKeep = originalValue;
                    Logger.Instance.Error("Unable to set the log days to keep after the SDK has been started.");
                }

            }

            // The getter reads the shared ApiSettings value, not this instance. Every JALVOZOOptions
            // object therefore reports the same retention.
            get { return (uint)ApiSettings.LogToKeep; }            
        }


        /// <summary>
        /// The folder used for the instrument cache.  It cannot be changed after the SDK has been started.
        /// </summary>
        /// <value>the instrument cache folder</value>
        public string InstrumentCacheFolder
        {
            get { return ApiSettings.InstrumentCacheDirectory; }
            set {
                // This follows the same write, check and restore order as LogFileFolder. Changes
                // are rejected once JALVOZO reports that it is running.
                var originalValue = ApiSettings.InstrumentCacheDirectory;
                ApiSettings.InstrumentCacheDirectory = value;
                if (JALVOZO.IsRunning())
                {
                    ApiSettings.InstrumentCacheDirectory = originalValue;
                    Logger.Instance.Error("Unable to set the instrument cache location after the SDK has been started.");
                }
            }
        }

        /// <summary>
        /// Gets the description for the options passed in to the SDK on startup
        /// </summary>
        /// <returns>sdk options description</returns>
        public string Description
        {
            get
            {
                // Only the environment and the derived app key appear here; the secret is never
                // included.
                return "JALVOZOOptions: environment_: " + environment_.ToString()
                        + "  AppKey: " + AppKey;
            }
        }

        /// <summary>
        /// Converts the TT API Options to a string.
        /// </summary>
        /// <returns>formatted JALVOZOOptions</returns>
        public override string ToString()
        {
            String appKeydisplay = string.Empty;
            if(appKey_.Length > 8)
            {
                // The display keeps only the last 8 characters of the app key and of the secret.
                // The length check covers only the app key; a secret shorter than 8 characters
                // makes Substring throw ArgumentOutOfRangeException. For example, a 36-character
                // key and a 36-character secret give "***" + key[28..35] + "****" +
                // secret[28..35].
                appKeydisplay = "***" + appKey_.Substring(appKey_.Length - 8) + "****" + appSecretKey_.Substring(appSecretKey_.Length - 8);
            }
            else
            {
                // When the app key is 8 characters or fewer, both values are concatenated
                // unmasked.
                appKeydisplay = appKey_ + appSecretKey_;
            }
            String priceDeliveryStr = "";
            // The PriceDelivery line appears only for non-Normal values, so the usual
            // configuration prints no line for it.
            if (priceDelivery_ != PriceDelivery.Normal)
            {
                priceDeliveryStr = "\n PriceDelivery:" + priceDelivery_.ToString();
            }
            
            var logLimitStr = "";
            // The LogDaysToKeep line appears only when the value differs from 10, so a retention
            // of exactly 10 days is left out of the output.
            if (ApiSettings.LogToKeep != 10)
            {
                logLimitStr = "\n LogDaysToKeep:" + ApiSettings.LogToKeep.ToString();
            }
            // UseIndicativeSettleForPnL appears twice in the output, in the third and fourth
            // fragments. Any change to these format strings must keep each placeholder index in
            // step with its argument list.
            return string.Format("Environment:{0}\n AppKey:{1}\n Mode:{2}\n ", environment_.ToString(), appKeydisplay, mode_)
                + string.Format("EnableOrderExecution:{0}\n EnableFillFeeds:{1}\n EnableOptions:{2}\n ",
                            enableOrderExecution_, enableFillFeeds_, enableOptions_)
                + string.Format("EnablePositions:{0}\n EnableEstimatedPositionInQueue:{1}\n ProfitLossCalculationType:{2}\n UseIndicativeSettleForPnL:{3} \n ", enablePositions_, enableEPIQ_, pnlCalcType_, pnlUseIndicative_)
                + string.Format("AlgoUserDisconnectAction:{0}\n ASEUserDisconnectAction:{1}\n UseIndicativeSettleForPnL:{2} \n MockTradingSessionEnabled:{3} \n ", algoUserDisconnectAction_, aseUserDisconnectAction_, pnlUseIndicative_, mockTradingSessionEnabled_)
                + string.Format("EnableAccountFiltering:{0}\n OrderTimeoutSeconds:{1}{2}{3}", filterAccounts_, inflightOrderTimeout_, priceDeliveryStr, logLimitStr);
        }

        /// <summary>
        /// How price messages are delivered.
        /// </summary>
        public enum PriceDelivery
        {
            /// <summary>
            /// Normal is both the default and the value omitted from ToString output.
            /// </summary>
            Normal,
            Through,
            Direct
        }

        /// <summary>
        /// SDK operating mode.
        /// </summary>
        public enum SDKMode
        {
            /// <summary>
            /// Client is the value mode_ takes when the three-argument constructor is used.
            /// </summary>
            Client,
            Server
        }
    }
}
