/*
 * Defines the numeric message-type ids for socket messages, a mutable option bag whose constructor
 * fills defaults, and part of CoreSDK. CoreSDK keeps native pointers to price and TAS handler
 * maps, each pair guarded by its own lock. Shutdown calls the native shutdown first and then
 * empties both pairs of maps, each under its lock. EnableOrders, KnockKnock and RollLogFile are
 * thin calls into Module1; the instance methods end with GC.KeepAlive so the object stays
 * reachable until the native call returns. GetErrorMessage turns an order send code into fixed
 * readable text.
 */
using System;
using System.Runtime.InteropServices;
using braredex;


namespace core_wrapper
{
    /// <summary>
    /// Holds no state and serves only as the enclosing scope of MessageType.
    /// </summary>
    internal class Header
    {
        /// <summary>
        /// Enumeration of the unique per message IDs used for ttsdk sockets communications
        /// </summary>
        public enum MessageType
        {
            /// <summary>
            /// NotSet (-1) is kept apart from Unknown (0). An uninitialized MessageType field holds
            /// Unknown, because default(MessageType) is 0, not NotSet.
            /// </summary>
            NotSet = -1,
            Unknown = 0,
            /// <summary>
            /// The ids are not contiguous; 14 to 16 and 21 to 22 are unused, for example. Code must
            /// not loop over a numeric range or index an array by id assuming every value is a
            /// member.
            /// </summary>
            MsgHeader = 1,
            MsgPayload = 2,

            /// <summary>
            /// Each name is bound to a fixed number. If these ids are exchanged over sockets as the
            /// summary says, both sides must agree on them, so renumbering a member breaks that
            /// agreement; new members need unused values.
            /// </summary>
            MsgNewOrderSingle = 3,
            MsgExecutionReport = 4,
            MsgOrderCancelReject = 5,
            MsgNewOrderList = 6,
            MsgOrderCancelRequest = 7,
            MsgOrderCancelReplaceRequest = 8,
            MsgOrderStatusRequest = 9,
            MsgAccountListRequest = 10,
            MsgAccountListResponse = 11,
            MsgUserLoginRequest = 12,
            MsgUserLoginResponse = 13,
            MsgOrderSub = 17,
            MsgOrderSubResponse = 18,
            MsgPriceSub = 19,
            MsgPriceSubResponse = 20,
            MsgProductUpdateSub = 23,
            MsgProductUpdateSubResponse = 24,
            MsgAccountMetadataSub = 25,
            MsgAccountMetadataSubResponse = 26,
            MsgOrderQueryRequest = 27,
            MsgOrderQueryResponse = 28,
            MsgPriceQueryRequest = 29,
            MsgPriceQueryResponse = 30,
            MsgEdgeserverErrorResponse = 33,
            MsgPriceSubscriptionSnapshot = 34,
            MsgPriceSubscriptionUpdate = 35,
            MsgUserLoginRenewalRequest = 37,
            MsgLedgerRequestFailedResponse = 38,
            MsgNews = 42,
            MsgReject = 43,
            MsgCrossRequest = 44,
            MsgCrossRequestResponse = 45,
            MsgNewOrderCross = 46,
            MsgTradeCaptureReport = 47,
            MsgTradeCaptureReportAck = 48,
            MsgSecurityDefinitionRequest = 49,
            MsgSecurityDefinition = 50,
            MsgOrderUpdate = 51,
            MsgTestRequest = 52,
            MsgFillUpdate = 53,
            MsgFillUpdateResp = 54,
            MsgQuoteRequest = 55,
            MsgQuoteRequestResponse = 56,
            MsgOrderFillUpdate = 57,
            MsgOrderFillUpdateResp = 58,
            MsgNewQuote = 59,
            MsgQuoteResponse = 60,
            MsgQuoteCancel = 61,
            MsgQuoteReplace = 62,
            MsgQuoteCancelReject = 63,
            MsgOrderSmallPriceQtyRequest = 64,
            MsgUpdateExchangeSessionData = 65,
            MsgInternalFillRequest = 66,
            MsgNewTradeCapture = 67,
            MsgTradeReport = 68,
            MsgTradeCaptureReplace = 69,
            MsgTradeCaptureCancel = 70,
            MsgAllocationInstruction = 71,
            MsgAllocationInstructionAck = 72,
            MsgAllocationReport = 73,
            /// <summary>
            /// The three Srfq ids (181 to 183) sit below the algo-server block, so a range check on
            /// 200 to 299 does not include them.
            /// </summary>
            MsgSrfqRequest = 181,
            MsgSrfqReport = 182,
            MsgSrfqMktQuote = 183,
            /// <summary>
            /// MsgAlgoServerBegin (200) and MsgAlgoServerEnd (299) bound the algo-server group. All
            /// members between them (205 to 295) belong to it, so a test such as value &gt; 200
            /// &amp;&amp; value &lt; 299 selects exactly that group.
            /// </summary>
            MsgAlgoServerBegin = 200,
            MsgGetAlgoDefinitionList = 205,
            MsgStartNewAlgoInstance = 206,
            MsgControlRunningAlgoInstance = 208,
            MsgGetRunningAlgoInstances = 209,
            MsgRequestAlgoServerStatus = 210,
            MsgRegisterOrderInterest = 211,
            MsgUnregisterOrderInterest = 212,
            MsgAlgoSideChannelRequest = 213,
            MsgGetAlgoDefinitionListResponse = 245,
            MsgControlRunningAlgoInstanceReject = 248,
            MsgGetRunningAlgoInstancesResponse = 249,
            MsgAlgoSideChannelResponse = 250,
            MsgAlgoServerCliResponse = 251,
            MsgAlgoServerCliListUserAlgos = 252,
            MsgAlgoServerCliCancelAlgo = 253,
            MsgAlgoServerCliPauseAlgo = 254,
            MsgAlgoServerCliPrintInstrBook = 255,
            MsgAlgoServerCliSetLogLevel = 256,
            MsgAlgoServerCliResetUserInfo = 257,
            MsgAlgoServerCliDegrade = 258,
            MsgAlgoServerCliUpgrade = 259,
            MsgAlgoServerCliReloadExchangeSchedule = 260,
            MsgAlgoServerCliPrintAlgojobStatistics = 261,
            MsgAlgoServerCliDumprl = 262,
            MsgAlgoServerCliAddRoutingEntry = 263,
            MsgAlgoServerCliSetAdlPermission = 264,
            MsgAlgoServerCliSetAdlCircularLoopCheck = 265,
            MsgAlgoServerCliSetAlgoObvAccess = 266,
            MsgAlgoServerCliSetEnableSsepr = 267,
            MsgAlgoServerCliRetryRecovery = 268,
            MsgAlgoServerCliTransferAlgos = 269,
            MsgAlgoServerCliClearPdsInstrument = 270,
            MsgAlgoServerCliDropEmptyBook = 271,
            MsgAlgoServerCliSetMaxTtnotify = 272,
            MsgAlgoServerCliSetEnableAppToken = 273,
            MsgAlgoServerCliRefreshAppToken = 274,
            MsgAlgoServerCliSetEnableAnalytics = 275,
            MsgAlgoServerCliSetEnableBookieDownloadRetry = 276,
            MsgAlgoServerCliHeartbeat = 277,
            MsgAlgoServerCliAddMarket = 278,
            MsgAlgoInstanceStatusReport = 281,
            MsgAlgoServerStatus = 283,
            MsgAlgoParamUpdate = 284,
            MsgAlgoSideChannelMsg = 285,
            MsgAlgoServerCliServerControl = 291,
            MsgAlgoServerCliOrders = 292,
            MsgAlgoServerCliLogging = 293,
            MsgAlgoServerCliSupportedSse = 294,
            MsgAlgoServerCliSupportAdl = 295,
            MsgAlgoServerEnd = 299,
            MsgOrderBookDownloadRequest = 300,
            MsgOrderBookDownloadResponse = 301,
            MsgExecutionDownloadRequest = 302,
            MsgExecutionDownloadResponse = 303,
            MsgPositionRequest = 304,
            MsgPositionResponse = 305,
            MsgLedgerSyncRequest = 307,
            MsgLedgerSyncResponse = 308,
            MsgOrderDownloadRequest = 309,
            MsgOrderDownloadResponse = 310,
            MsgOrderHistoryRequest = 311,
            MsgOrderHistoryResponse = 312,
            MsgPdsChecksum = 400,
            MsgCreditBroadcastIncremental = 500,
            MsgCreditBroadcastSnapshot = 501,
            MsgJunoSubscribe = 502,
            MsgJunoForceSnapshot = 503,
            MsgJunoModification = 504,
            MsgJunoCliPositionDownloadRequest = 505,
            MsgJunoCliPositionDownloadResponse = 506,
            MsgJunoUpCliRequest = 507,
            MsgJunoUpCliResponse = 508,
            MsgJunoReqCliRequest = 509,
            MsgJunoReqCliResponse = 510,
            MsgEdgeServerUngracefulConnectionClose = 700,
            MsgEdgeServerTtnotifySubscriptionRequest = 701,
            MsgEdgeServerTtnotifySubscriptionsRequest = 702,
            MsgEdgeServerTtnotifySubscriptionResponse = 703,
            MsgEdgeServerTtnotifySubscriptionsResponse = 704,
            MsgEdgeServerTtnotifyData = 705,
            MsgEdgeServerCliFindUserSession = 706,
            MsgEdgeServerCliUserSessionAction = 707,
            MsgEdgeServerCliResponse = 708,
            MsgEdgeServerKillUserPriceSubscriptions = 709,
            MsgEdgeServerKillUserPriceSubscriptionsAck = 710,
            MsgEdgeServerCliUserConflationChange = 711,
            MsgEdgeServerCliConflationChange = 712,
            MsgEdgeServerCliRlAction = 713,
            MsgEdgeServerCliConfigChange = 714,
            MsgEdgeServerCliReconnectRequest = 715,
            MsgEdgeServerCliStateChange = 716,
            MsgEdgeServerCliPriceSubscriptionInfoRequest = 717,
            MsgEdgeServerUserProxyPriceSubscription = 730,
            MsgEdgeServerUserProxyPriceSubscriptionResponse = 731,
            MsgEdgeServerProxyStatus = 732,
            MsgEdgeServerCliProxyReconnectRequest = 733,
            MsgEdgeServerUserProxySubscriptionBatch = 734,
            MsgEdgeServerUserProxyForceUnsubscribe = 735,
            MsgEdgeServerCliRebuildProductUsageRequest = 736,
            MsgEdgeServerCliRemoteProxyLoggingRequest = 737,
            MsgEdgeServerCloseRemoteUserSession = 740,
            MsgEdgeServerCloseRemoteUserSessionAck = 741,
            MsgEdgeServerCliRestartAccountRequest = 742,
            MsgEdgeServerCliConMsgLogToggle = 743,
            MsgEdgeServerCliToggleMdEntitlementsCheck = 744,
            MsgEdgeServerCliRequestJemallocDump = 745,
            MsgEdgeServerCliChangePxMetricsCollection = 746,
            MsgEdgeServerCliDcConnect = 747,
            MsgEdgeServerCliDcDisconnect = 748,
            /// <summary>
            /// Same bracketing for the Ase group: 800 and 899 enclose 801 to 891, including the
            /// position reserve ids 803 to 807.
            /// </summary>
            MsgAseServerBegin = 800,
            MsgAseLogPricesRequest = 801,
            MsgAseLogLevelRequest = 802,
            MsgNewPositionReserveRequest = 803,
            MsgPositionReserveCancelReplaceRequest = 804,
            MsgPositionReserveCancelRequest = 805,
            MsgPositionReserveUpdate = 806,
            MsgPositionReserveAck = 807,
            MsgAseCliRequest = 890,
            MsgAseCliResponse = 891,
            MsgAseServerEnd = 899,
            MsgManualFillRequest = 900,
            MsgStagedNewOrder = 901,
            MsgStagedReplaceOrder = 902,
            MsgStagedCancelOrder = 903,
            MsgStagedUpdate = 904,
            MsgLiquidationStatus = 905,
            MsgBouncerCliRequest = 906,
            MsgBouncerCliResponse = 907,
            MsgBulkOrder = 908,
            MsgDebulkOrder = 909,
            MsgAddToBulkedOrder = 910,
            MsgRemoveFromBulkedOrder = 911,
            MsgLockStagedOrder = 912,
            MsgUnlockStagedOrder = 913,
            MsgReleaseStagedOrderFills = 914,
            MsgStitchOrder = 915,
            MsgUnstitchOrder = 916,
            MsgSplitOrder = 917,
            MsgUnsplitOrder = 918,
            MsgAllocateFills = 919,
            MsgPreviewFillRelease = 920,
            MsgFillReleasePreview = 921,
            MsgStagerCliRequest = 922,
            MsgStagerCliResponse = 923,
            MsgAllocateOrderFillsToAccounts = 924,
            MsgAllocateOrderFillsToAccountsStatus = 925,
            MsgEpiqsLastValueRequest = 1000,
            MsgEpiqsEpiq = 1001,
            MsgOcCommand = 1100,
            MsgOcCommandResponse = 1101,
            MsgOcTriageRequest = 1102,
            MsgOcTriageResponse = 1103,
            MsgOpsActionCancelOrders = 1200,
            MsgOpsTriageAction = 1300,
            MsgOpsTriageActionWithWire = 1301,
            MsgOpsTriageActionResponse = 1302,
            MsgOpsTriageTestRequest = 1303,
            MsgBookieCliRequest = 1400,
            MsgBookieCliResponse = 1401,
            MsgExchangeSessionDataNotification = 1402,
            MsgImbookieCliRequest = 1451,
            MsgImbookieCliResponse = 1452,
            MsgLedgerReqCliRequest = 1500,
            MsgLedgerReqCliResponse = 1501,
            MsgLedgerUpCliRequest = 1502,
            MsgLedgerUpCliResponse = 1503,
            MsgAstraUploaderCliRequest = 1504,
            MsgAstraUploaderCliResponse = 1505,
            MsgWardenReqCliRequest = 1550,
            MsgWardenReqCliResponse = 1551,
            MsgKafkaUploaderCliRequest = 1600,
            MsgKafkaUploaderCliResponse = 1601,
            MsgPriceServerCliRequest = 1700,
            MsgPriceServerCliResponse = 1701,
            MsgFixadapterCliRequest = 1800,
            MsgFixadapterCliResponse = 1801,
            MsgMdsCliRequest = 1900,
            MsgMdsCliResponse = 1901,
            MsgOptionsRiskRequest = 2000,
            MsgOptionsRiskResponse = 2001,
            MsgOptionsRiskSpanBroadcast = 2002,
            MsgOptionsRiskInternalRequest = 2003,
            MsgOptionsRiskInternalResponse = 2004,
            MsgMisCliRequest = 2100,
            MsgMisCliResponse = 2101,
            MsgMisDisableTrading = 2102,
            MsgTtexCliRequest = 2200,
            MsgTtexCliResponse = 2201,
            MsgTtintCliRequest = 2300,
            MsgTtintCliResponse = 2301,
            /// <summary>
            /// The names the order senders give the order messages they hand to the engine.
            /// </summary>
            TT_FROM_WORLD_NEW_ORDER = MsgNewOrderSingle,
            /// <summary>
            /// Each alias shares its number with an earlier member (7, 8 and 64 here, 3 above).
            /// Enum.ToString or Enum.GetName on such a value may return either name, and
            /// Enum.GetValues lists the value twice, so compare by value, never by name text.
            /// </summary>
            TT_FROM_WORLD_CANCEL_ORDER = MsgOrderCancelRequest,
            TT_FROM_WORLD_REPLACE_ORDER = MsgOrderCancelReplaceRequest,
            TT_FROM_WORLD_SMALL_PQ_ORDER = MsgOrderSmallPriceQtyRequest,
        };
    }

    /// <summary>
    /// The constructor sets every field except environment_, appKeySecret_ and lbmAffinity_, which
    /// keep their type defaults (null for the string, 0 for the int) until the caller assigns them.
    /// </summary>
    internal class CoreOptions
    {
        public Environment environment_;
        public string appKeySecret_;
        public bool useOnload_;
        public int lbmAffinity_;
        public bool logToConsole_;

        /// <summary>
        /// The thread counts are bytes, so each ranges from 0 to 255. The constructor starts each
        /// at 1.
        /// </summary>
        public byte numPriceThreads_;
        public byte numOrderThreads_;
        public byte numAlgoThreads_;
        public bool enablePNL_;
        public bool enableEpiq_;
        public bool useIndicativePNL_;
        public bool enableSynthetics_;
        public bool spinPriceThread_;
        public int spinPriceCore_;

        /// <summary>
        /// A ushort, so the wait is at most 65535 ms. The constructor default is 0.
        /// </summary>
        public ushort priceWaitMs_;
        public bool priceConfigCheck_;
        public ProfitLossCalculationType pnlCalcType_;
        public bool filterAccounts_;
        /// <summary>
        /// Defaults to 0 in the constructor.
        /// </summary>
        public ulong sdkInstanceId_;

        public CoreOptions()
        {
            useOnload_ = false;
            logToConsole_ = false;

            // Defaults: one price, order and algo thread; profit and loss on with RiskWaterfall
            // calculation; price thread spinning with spinPriceCore_ set to 1. Every other boolean
            // is false.
            numPriceThreads_ = 1;
            numOrderThreads_ = 1;
            numAlgoThreads_ = 1;
            enablePNL_ = true;
            enableEpiq_ = false;
            useIndicativePNL_ = false;
            enableSynthetics_ = false;
            spinPriceThread_ = true;
            spinPriceCore_ = 1;

            priceWaitMs_ = 0;
            priceConfigCheck_ = false;
            pnlCalcType_ = ProfitLossCalculationType.RiskWaterfall;
            filterAccounts_ = false;
            sdkInstanceId_ = 0;
        }
    }

    internal partial class CoreSDK
    {
        /// <summary>
        /// Raw native pointers. The garbage collector neither tracks nor frees what they point to.
        /// </summary>
        unsafe ttsdk.IEventHandler* handler_;
        unsafe ttsdk.ISDKMessageEventHandler* ttMessageHandler_;
        /// <summary>
        /// priceLock_ guards the two price maps and tasLock_ the two TAS maps. Shutdown holds each
        /// lock only around the clearing of its own pair.
        /// </summary>
        object priceLock_;
        object tasLock_;
        IPriceHandler priceHandler_;

        /// <summary>
        /// Each kind has two maps, one of current subscriptions and one of unsubscribed handlers,
        /// and Shutdown empties both.
        /// </summary>
        unsafe std.PriceHandlerMap* unsubscribedPriceHandlers_;
        unsafe std.PriceHandlerMap* priceSubs_;
        unsafe std.TasHandlerMap* tasSubs_;
        unsafe std.TasHandlerMap* unsubscribedTasHandlers_;
        /// <summary>
        /// Shutdown can be followed by a new SDK instance, so every handler map is emptied here to
        /// keep old entries from carrying over.
        /// </summary>
        public unsafe void Shutdown()
        {
            // The native shutdown runs before either lock is taken, and the maps are emptied only
            // after it returns.
            Module1.NativeShutdown();
            lock (priceLock_)
            {
                // Both price maps are cleared within one hold of priceLock_, so any code taking
                // that lock sees both still filled or both emptied, never one of each.
                Module1.ClearPriceSubscriptionList((std.PriceSubscriptionList*)priceSubs_);

                // Since we have a SDK likely being recreated we should also
                // clear all of our unsubscribed price handlers so that old stale handlers aren't
                // registered
                Module1.ClearPriceSubscriptionList((std.PriceSubscriptionList*)unsubscribedPriceHandlers_);
            }
            // A separate lock, so the price clearing and the TAS clearing are each atomic on their
            // own but not as one step.
            lock (tasLock_)
            {
                // All TAS handlers are stale as we have shutdown the SDK
                Module1.ClearTasSubscriptionList((std.TasSubscriptionList*)tasSubs_);
                Module1.ClearTasSubscriptionList((std.TasSubscriptionList*)unsubscribedTasHandlers_);
            }
            // Keeps this instance reachable until the native calls above have returned, so the
            // collector cannot treat it as dead while its pointers are still passed to native
            // code.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// U1 marshals the bool as a single byte.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool EnableOrders(ulong accountId)
        {
            bool runtime;
            // The result is whatever the native flag check reports for this account id; nothing is
            // cached here, so each call asks again.
            runtime = Module1.IsNativeFlagSet(accountId);
            GC.KeepAlive(this);
            return runtime;
        }

        /// <summary>
        /// The connect value goes straight to SetNativeFlag. Nothing here records the previous
        /// value, so repeated calls just set the flag again.
        /// </summary>
        public void KnockKnock([MarshalAsAttribute(UnmanagedType.U1)] bool connect)
        {
            Module1.SetNativeFlag(connect);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Static and needs no CoreSDK instance, so there is nothing to keep alive.
        /// </summary>
        public static void RollLogFile()
        {
            Module1.NativeRollLog();
        }


        /// <summary>
        /// Returns the formatted message for an order event
        /// </summary>
        private static void GetErrorMessage(ttsdk.IOrderEventHandler.SendCode code, ref string errorMessage)
        {
            // The incoming errorMessage is never read; every branch overwrites it, so callers may
            // pass null. For example, SERVER_SENDCODE_NETWORK_ERROR gives "Network Failure", and
            // any code not listed takes the default branch.
            switch (code)
            {
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_INVALID_ACCOUNT:
                    {
                        errorMessage = "This account is not valid for the market";
                    }
                    break;
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_NETWORK_ERROR:
                    {
                        errorMessage = "Network Failure";
                    }
                    break;
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_NO_MATCHING_PRICE_SUBSCRIPTION:
                    {
                        errorMessage = "A valid price subscription is required to route an order";
                    }
                    break;
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_MALFORMED_ORDER:
                    {
                        errorMessage = "Missing Required Order Data";
                    }
                    break;
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_ORDER_BOOK_NOT_LOADED:
                    {
                        errorMessage = "Order Book is not synchronized yet";
                    }
                    break;
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_ACCOUNT_MARKET_STATE_NOT_READY:
                    {
                        errorMessage = "Risk messaging not ready for account and market";
                    }
                    break;
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_NO_MATCHING_PRICE_SUBSCRIPTION_READY:
                    {
                        errorMessage = "The price subscription is not ready yet";
                    }
                    break;
                case ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_SYNTHETIC_ROUTING_UNAVAILABLE:
                    {
                        errorMessage = "Synthetic order routing is not available";
                    }
                    break;
                default:
                    {
                        errorMessage = "Unknown failure ";
                    }
                    break;
            }
        }
    }
}
