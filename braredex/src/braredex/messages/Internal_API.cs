/*
 * Converts messages to and from JSON with Newtonsoft.Json. Header writes and reads its six
 * optional fields by hand, token by token, while the two API version types hand their properties
 * to JsonConvert using shared settings from their base type. On each type, AsJson takes the object
 * body built by OutputAsJson and wraps it under a single key, and ToString returns that wrapped
 * form. The Nullable* wrappers record whether a value was ever assigned as well as the value
 * itself, so "never set", "set to null" and "set to a number" stay distinct. Their converters turn
 * any JSON token into a set wrapper, and fall back to a set-but-null one when the text does not
 * parse.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Text;
namespace braredex.messages
{
    /// <summary>
    /// Message header whose fields are all optional: a null reference means the field is left out
    /// of OutputAsJson, and LoadFromJson assigns only the fields whose properties it meets.
    /// </summary>
    internal class Header : TTMessageType.ITTMessage
    {
        /// <summary>
        /// These numeric values are what OutputAsJson writes and what LoadFromJson casts back, so
        /// renumbering an entry changes the wire value. The numbering has gaps, and a number that
        /// is not listed still casts into the enum unchanged rather than failing.
        /// </summary>
        internal enum MessageType : int
        {
            /// <summary>
            /// In the default unchecked context, NotSet is written as 18446744073709551615 by the
            /// UInt64 cast in OutputAsJson, and the cast in LoadFromJson turns it back into -1, so
            /// it survives a round trip.
            /// </summary>
            NotSet = -1,
            Unknown = 0,
            MsgHeader = 1,
            MsgPayload = 2,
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
            MsgSrfqRequest = 181,
            MsgSrfqReport = 182,
            MsgSrfqMktQuote = 183,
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
            MsgTtintCliResponse = 2301
        }
        /// <summary>
        /// Null means "absent". LoadFromJson sets it to null on an explicit JSON null, and
        /// OutputAsJson then leaves the property out entirely.
        /// </summary>
        public MessageType? msg_type { get; set; }
        public NullableString msg_sender { get; set; }
        /// <summary>
        /// A reference holding a wrapper with a null inside is still written, as JSON null, because
        /// OutputAsJson tests only the reference.
        /// </summary>
        public NullableUInt64 filter_id { get; set; }
        public NullableString parent_order_id { get; set; }
        public NullableString order_id { get; set; }
        public NullableUInt64 account_id { get; set; }

        /// <summary>
        /// Gives the keyed form from AsJson, not just the bare object body.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // For example, a header with only msg_type 3 and order_id "A1" becomes {"Header":
            // {"msg_type":3,"order_id":"A1"}}.
            return
                "{" +
                    "\"Header\": " + OutputAsJson() +
                "}";
        }

        /// <summary>
        /// The reader must already be inside the header object. If the first Read returned the
        /// header's own StartObject, the default branch would Skip the whole object and assign
        /// nothing. Fields not present in the JSON keep their previous values, and the method
        /// returns at the header's EndObject or when the reader runs out.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // The last property name seen is kept across iterations, and each value token is
            // matched against it.
            string propName = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propName = reader.Value.ToString();
                    // Moves the reader from the property name to its value, so the switch below
                    // looks at the value token.
                    reader.Read();
                }

                // Null, boolean-free structural tokens and EndObject carry no Value, so they yield
                // "", which only the Integer/Float branch would parse.
                var valueAsString = (reader.Value != null ? reader.Value.ToString() : "");
                switch (reader.TokenType)
                {
                    // Only the three string fields accept a string token. A quoted number such as
                    // "filter_id":"5" matches no branch and is ignored.
                    case JsonToken.String:
                        if (propName == "msg_sender")
                        {
                            msg_sender = new NullableString(valueAsString);
                        }
                        else if (propName == "parent_order_id")
                        {
                            parent_order_id = new NullableString(valueAsString);
                        }
                        else if (propName == "order_id")
                        {
                            order_id = new NullableString(valueAsString);
                        }
                        break;
                    // The token text goes through UInt64.Parse, which throws to the caller on bad
                    // input: 7 parses, -1 throws OverflowException, and a fractional value such as
                    // 1.5 throws FormatException.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (propName == "filter_id")
                        {
                            filter_id = new NullableUInt64(UInt64.Parse(valueAsString));
                        }
                        else if (propName == "account_id")
                        {
                            account_id = new NullableUInt64(UInt64.Parse(valueAsString));
                        }
                        else if (propName == "msg_type")
                        {
                            // The UInt64 result is cast to the int-based enum. See NotSet for how
                            // 18446744073709551615 comes back as -1.
                            msg_type = (MessageType)UInt64.Parse(valueAsString);
                        }
                        break;
                    // An explicit null creates a set wrapper holding null (or a null msg_type). It
                    // is not the same as an absent property, which leaves the field untouched.
                    case JsonToken.Null:
                        if (propName == "msg_sender")
                        {
                            msg_sender = new NullableString(null);
                        }
                        else if (propName == "parent_order_id")
                        {
                            parent_order_id = new NullableString(null);
                        }
                        else if (propName == "order_id")
                        {
                            order_id = new NullableString(null);
                        }
                        else if (propName == "filter_id")
                        {
                            filter_id = new NullableUInt64(null);
                        }
                        else if (propName == "account_id")
                        {
                            account_id = new NullableUInt64(null);
                        }
                        else if (propName == "msg_type")
                        {
                            msg_type = null;
                        }
                        break;
                    // Booleans and any other unhandled token types fall through here and are
                    // ignored.
                    default:
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            // The first EndObject reached at this level is the header's own
                            // closing brace, because nested objects never get this far.
                            return;
                        }
                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            // Skip leaves the reader on the nested object's matching EndObject,
                            // and the loop's next Read steps past it, so that inner EndObject
                            // cannot end the header early.
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the body object only, without the "Header" key. Properties come out in this fixed
        /// order, and each one is written only when its reference is non-null.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter outputString = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(outputString);

            writer.WriteStartObject();
            if (msg_type != null)
            {
                writer.WritePropertyName("msg_type");
                // The nullable enum is converted straight to UInt64. Negative members such as
                // NotSet wrap to large values in the default unchecked context.
                writer.WriteValue((UInt64)msg_type);
            }
            if (msg_sender != null)
            {
                writer.WritePropertyName("msg_sender");
                writer.WriteValue((String)msg_sender);
            }
            if (filter_id != null)
            {
                writer.WritePropertyName("filter_id");
                // The implicit operator returns the wrapper's Value, so a wrapper set to null is
                // written as JSON null rather than omitted.
                writer.WriteValue((UInt64?)filter_id);
            }
            if (parent_order_id != null)
            {
                writer.WritePropertyName("parent_order_id");
                writer.WriteValue((String)parent_order_id);
            }
            if (order_id != null)
            {
                writer.WritePropertyName("order_id");
                writer.WriteValue((String)order_id);
            }
            if (account_id != null)
            {
                writer.WritePropertyName("account_id");
                writer.WriteValue((UInt64?)account_id);
            }
            writer.WriteEndObject();

            // No Flush is called before the text is read back from the StringWriter here.
            return outputString.ToString();
        }
    }

    /// <summary>
    /// Version reply message whose four plain properties are serialized by JsonConvert, not written
    /// field by field as in Header.
    /// </summary>
    internal class APIVersionResponse : TTMessageType.ITTMessage
    {
        public bool newVersionAvailable { get; set; }
        public bool newVersionRequired { get; set; }
        public string version { get; set; }
        public string message { get; set; }
        public override string ToString()
        {
            return AsJson();
        }
        public override void LoadFromJson(ref JsonTextReader reader)
        {
        }

        public override string OutputAsJson()
        {
            // The shape of the body, including property naming and null handling, is decided by
            // the shared SerializeSettings on the base type.
            return JsonConvert.SerializeObject(this, this.GetType(), TTMessageType.ITTMessage.SerializeSettings);
        }

        public override string AsJson()
        {
            // Uses the runtime type's name as the key, for example {"APIVersionResponse":{...}}.
            // An instance of a derived type would be keyed by that derived type's name.
            Type objectType = this.GetType();
            StringBuilder outputString = new StringBuilder();

            outputString.Append("{\"");
            outputString.Append(objectType.Name);
            outputString.Append("\":");
            outputString.Append(JsonConvert.SerializeObject(this, objectType, TTMessageType.ITTMessage.SerializeSettings));
            outputString.Append("}");

            return outputString.ToString();
        }
    }

    /// <summary>
    /// Version request carrying four integer parts, serialized and wrapped in the same way as
    /// APIVersionResponse.
    /// </summary>
    internal class APIVersionRequest : TTMessageType.ITTMessage
    {
        public int major { get; set; }
        public int minor { get; set; }
        public int build { get; set; }
        public int revision { get; set; }
        public override string ToString()
        {
            return AsJson();
        }
        public override void LoadFromJson(ref JsonTextReader reader)
        {
        }

        public override string OutputAsJson()
        {
            return JsonConvert.SerializeObject(this, this.GetType(), TTMessageType.ITTMessage.SerializeSettings);
        }

        public override string AsJson()
        {
            // Produces {"APIVersionRequest":{...}}. Unlike Header, there is no space after the
            // colon.
            Type objectType = this.GetType();
            StringBuilder outputString = new StringBuilder();

            outputString.Append("{\"");
            outputString.Append(objectType.Name);
            outputString.Append("\":");
            outputString.Append(JsonConvert.SerializeObject(this, objectType, TTMessageType.ITTMessage.SerializeSettings));
            outputString.Append("}");

            return outputString.ToString();
        }
    }

    #region NullableOps

    /// <summary>
    /// Base for the numeric wrappers. It separates "never assigned" from "assigned null", which a
    /// plain Nullable&lt;T&gt; cannot do.
    /// </summary>
    internal abstract class NullableObj
    {
        /// <summary>
        /// Becomes true in the value constructors and in every Value setter call, even when the
        /// value assigned is null. Nothing here sets it back to false.
        /// </summary>
        protected bool isSet_ = false;
        internal bool WasSet => isSet_;

        /// <summary>
        /// The inner nullable value, boxed. It is null when unset or when set to null.
        /// </summary>
        public abstract object ValueAsObject { get; }
    }

    /// <summary>
    /// Reads any scalar token as text for NullableString, and writes only the inner Value.
    /// </summary>
    internal class NullableConverter : JsonConverter<NullableString>
    {
        public override void WriteJson(JsonWriter writer, NullableString value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value.Value);
        }

        public override NullableString ReadJson(JsonReader reader, Type objectType, NullableString existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Stays null for a JSON null, so the result is a NullableString built from null.
            string valueAsString = null;
            if (reader.Value != null)
            {
                if (reader.Value.GetType() == typeof(string))
                {
                    valueAsString = (String)reader.Value;
                }
                else
                {
                    // Non-string scalars become their ToString text. For example, the integer 42
                    // becomes "42" and the boolean true becomes "True".
                    valueAsString = reader.Value.ToString();
                }
            }
            return new NullableString(valueAsString);
        }
    }

    /// <summary>
    /// Decimal wrapper. Its JSON form is produced by NullableConverterDec.
    /// </summary>
    [JsonConverter(typeof(NullableConverterDec))]
    internal class NullableDecimal : NullableObj
    {
        private decimal? internalData_ = null;
        /// <summary>
        /// Leaves isSet_ false, so ToString gives "" rather than "null".
        /// </summary>
        internal NullableDecimal() { }
        internal decimal? Value
        {
            get
            {
                return internalData_;
            }
            // Any assignment, null included, marks the wrapper as set.
            set
            {
                isSet_ = true;
                internalData_ = value;
            }
        }

        /// <summary>
        /// HasValue reports a non-null value, while WasSet reports whether any assignment happened.
        /// Both are false for a new empty instance.
        /// </summary>
        internal bool HasValue => internalData_.HasValue;

        public static implicit operator Nullable<decimal>(NullableDecimal obj)
        {
            // A null wrapper reference converts to a null decimal? instead of throwing.
            return (obj == null ? null : obj.Value);
        }
        public static implicit operator NullableDecimal(Nullable<decimal> value)
        {
            // Converting from a nullable always gives a set wrapper. A null input becomes a
            // set-but-null wrapper, not a null reference.
            return new NullableDecimal(value);
        }

        public static implicit operator NullableDecimal(Nullable<double> value)
        {
            // The double to decimal cast throws OverflowException for NaN, infinity or values
            // beyond the decimal range, such as 1e30.
            return new NullableDecimal(value.HasValue ? (decimal?)(decimal)(value.Value) : null);
        }

        public static implicit operator NullableDecimal(Nullable<long> value)
        {
            // Every long value fits in decimal exactly, so this conversion loses nothing.
            return new NullableDecimal(value.HasValue ? (decimal?)(decimal)(value.Value) : null);
        }

        internal NullableDecimal(Nullable<decimal> value)
        {
            isSet_ = true;
            internalData_ = value;
        }

        public override string ToString()
        {
            var result = internalData_.ToString();
            // Three outputs: digits when a value is present, "null" when set to null, and "" when
            // never set.
            if (internalData_ == null) result = isSet_ ? "null" : "";
            return result;
        }

        public override object ValueAsObject => internalData_;
    }

    /// <summary>
    /// Int64 wrapper with the same set-tracking rules as NullableDecimal. Its JSON form is produced
    /// by NullableConverterI64.
    /// </summary>
    [JsonConverter(typeof(NullableConverterI64))]
    internal class NullableInt64 : NullableObj
    {
        private Int64? internalData_ = null;
        internal NullableInt64() { }
        internal Int64? Value
        {
            get
            {
                return internalData_;
            }
            set
            {
                isSet_ = true;
                internalData_ = value;
            }
        }

        internal bool HasValue => internalData_.HasValue;

        public static implicit operator Nullable<Int64>(NullableInt64 obj)
        {
            // A null wrapper reference converts to a null Int64? instead of throwing.
            return (obj == null ? null : obj.Value);
        }
        public static implicit operator NullableInt64(Nullable<Int64> value)
        {
            return new NullableInt64(value);
        }

        internal NullableInt64(Nullable<Int64> value)
        {
            isSet_ = true;
            internalData_ = value;
        }

        public override object ValueAsObject => internalData_;

        public override string ToString()
        {
            var result = internalData_.ToString();
            if (internalData_ == null) result = isSet_ ? "null" : "";
            return result;
        }
    }

    /// <summary>
    /// UInt64 wrapper used by Header's filter_id and account_id. Its JSON form is produced by
    /// NullableConverterU64.
    /// </summary>
    [JsonConverter(typeof(NullableConverterU64))]
    internal class NullableUInt64 : NullableObj
    {
        private UInt64? internalData_ = null;
        internal NullableUInt64() { }
        internal UInt64? Value
        {
            get
            {
                return internalData_;
            }
            set
            {
                isSet_ = true;
                internalData_ = value;
            }
        }

        internal bool HasValue => internalData_.HasValue;

        public static implicit operator Nullable<UInt64>(NullableUInt64 obj)
        {
            return (obj == null ? null : obj.Value);
        }
        public static implicit operator NullableUInt64(Nullable<UInt64> value)
        {
            return new NullableUInt64(value);
        }

        /// <summary>
        /// Explicit because the cast reinterprets negative values: in the default unchecked
        /// context, -1 becomes 18446744073709551615.
        /// </summary>
        public static explicit operator NullableUInt64(Nullable<Int64> value)
        {
            return new NullableUInt64(value.HasValue ? (UInt64?)(UInt64)(value.Value) : null);
        }

        internal NullableUInt64(Nullable<UInt64> value)
        {
            isSet_ = true;
            internalData_ = value;
        }

        public override object ValueAsObject => internalData_;

        public override string ToString()
        {
            var result = internalData_.ToString();
            if (internalData_ == null) result = isSet_ ? "null" : "";
            return result;
        }
    }

    /// <summary>
    /// UInt32 wrapper with the same set-tracking rules. Its JSON form is produced by
    /// NullableConverterU32.
    /// </summary>
    [JsonConverter(typeof(NullableConverterU32))]
    internal class NullableUInt32 : NullableObj
    {
        private UInt32? internalData_ = null;
        internal NullableUInt32() { }
        internal UInt32? Value
        {
            get
            {
                return internalData_;
            }
            set
            {
                isSet_ = true;
                internalData_ = value;
            }
        }

        internal bool HasValue => internalData_.HasValue;

        public static implicit operator Nullable<UInt32>(NullableUInt32 obj)
        {
            return (obj == null ? null : obj.Value);
        }
        public static implicit operator NullableUInt32(Nullable<UInt32> value)
        {
            return new NullableUInt32(value);
        }

        public static explicit operator NullableUInt32(Nullable<Int32> value)
        {
            // In the default unchecked context, -1 becomes 4294967295.
            return new NullableUInt32(value.HasValue ? (UInt32?)(UInt32)(value.Value) : null);
        }

        public static explicit operator NullableUInt32(Nullable<Int64> value)
        {
            // Only the low 32 bits are kept in the default unchecked context. For example,
            // 4294967296 becomes 0 and 4294967297 becomes 1.
            return new NullableUInt32(value.HasValue ? (UInt32?)(UInt32)(value.Value) : null);
        }

        internal NullableUInt32(Nullable<UInt32> value)
        {
            isSet_ = true;
            internalData_ = value;
        }

        public override object ValueAsObject => internalData_;

        public override string ToString()
        {
            var result = internalData_.ToString();
            if (internalData_ == null) result = isSet_ ? "null" : "";
            return result;
        }
    }
    /// <summary>
    /// Writes the inner decimal? and reads any token by going through double.
    /// </summary>
    internal class NullableConverterDec : JsonConverter<NullableDecimal>
    {
        public override void WriteJson(JsonWriter writer, NullableDecimal value, JsonSerializer serializer)
        {
            // A wrapper holding null is written as JSON null.
            serializer.Serialize(writer, value.Value);
        }

        public override NullableDecimal ReadJson(JsonReader reader, Type objectType, NullableDecimal existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Token text is reparsed as a double, so a decimal reaches the result with at most
            // double precision.
            var stringData = (reader.Value != null ? reader.Value.ToString() : "");
            double result = Double.MinValue;
            try
            {
                // Text that will not parse, such as "abc" or an empty string from a null token,
                // leads to the set-but-null result below.
                if (Double.TryParse(stringData, out result))
                {
                    // The cast can overflow. For example, 1e30 parses as a double but exceeds the
                    // decimal range, and the catch below turns it into a null result.
                    return new NullableDecimal((decimal)result);
                }
            }
            catch (OverflowException)
            {
            }

            // The result is always a set wrapper, so WasSet is true even when no number was read.
            return new NullableDecimal(null);
        }
    }

    internal class NullableConverterI64 : JsonConverter<NullableInt64>
    {
        public override void WriteJson(JsonWriter writer, NullableInt64 value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value.Value);
        }

        /// <summary>
        /// A fractional token such as 1.5 or an out-of-range integer fails TryParse and gives a
        /// set-but-null result, not an exception.
        /// </summary>
        public override NullableInt64 ReadJson(JsonReader reader, Type objectType, NullableInt64 existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            var stringData = (reader.Value != null ? reader.Value.ToString() : "");
            Int64 result = Int64.MinValue;
            if (Int64.TryParse(stringData, out result))
            {
                return new NullableInt64(result);
            }

            return new NullableInt64(null);
        }
    }

    internal class NullableConverterU64 : JsonConverter<NullableUInt64>
    {
        public override void WriteJson(JsonWriter writer, NullableUInt64 value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value.Value);
        }

        /// <summary>
        /// Negative numbers fail UInt64.TryParse. For example, -1 gives a set-but-null result
        /// rather than wrapping.
        /// </summary>
        public override NullableUInt64 ReadJson(JsonReader reader, Type objectType, NullableUInt64 existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            var stringData = (reader.Value != null ? reader.Value.ToString() : "");
            UInt64 result = 0;
            if (UInt64.TryParse(stringData, out result))
            {
                return new NullableUInt64(result);
            }

            return new NullableUInt64(null);
        }
    }

    internal class NullableConverterI32 : JsonConverter<NullableInt32>
    {
        public override void WriteJson(JsonWriter writer, NullableInt32 value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value.Value);
        }

        /// <summary>
        /// Values outside the Int32 range, or with a fraction, give a set-but-null result.
        /// </summary>
        public override NullableInt32 ReadJson(JsonReader reader, Type objectType, NullableInt32 existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            var stringData = (reader.Value != null ? reader.Value.ToString() : "");
            Int32 result = Int32.MinValue;
            if (Int32.TryParse(stringData, out result))
            {
                return new NullableInt32(result);
            }

            return new NullableInt32(null);
        }
    }

    internal class NullableConverterU32 : JsonConverter<NullableUInt32>
    {
        public override void WriteJson(JsonWriter writer, NullableUInt32 value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value.Value);
        }

        /// <summary>
        /// Negative values and values above 4294967295 fail TryParse and give a set-but-null
        /// result. Unlike the explicit casts above, nothing here truncates.
        /// </summary>
        public override NullableUInt32 ReadJson(JsonReader reader, Type objectType, NullableUInt32 existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            var stringData = (reader.Value != null ? reader.Value.ToString() : "");
            UInt32 result = 0;
            if (UInt32.TryParse(stringData, out result))
            {
                return new NullableUInt32(result);
            }

            return new NullableUInt32(null);
        }
    }
    #endregion
}
