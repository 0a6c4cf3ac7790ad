#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  public sealed partial class NewOrderSingle : pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    /// <summary>
    /// The shared empty instance is frozen by MakeReadOnly at type load, so every reader of
    /// DefaultInstance sees the same unchangeable message; message-typed getters fall back to their
    /// own type's default instance in the same way.
    /// </summary>
    private static readonly NewOrderSingle defaultInstance = new NewOrderSingle().MakeReadOnly();
    /// <summary>
    /// Field names and tags are kept as parallel arrays; entry i of one matches entry i of the
    /// other, so both must change together when a field is added or removed.
    /// </summary>
    private static readonly string[] _newOrderSingleFieldNames;
    private static readonly uint[] _newOrderSingleFieldTags;
    /// <summary>Field number for the "sender_sub_id" field.</summary>
    public const int SenderSubIdFieldNumber = 1;
    /// <summary>
    /// Each scalar field is paired with a has-flag, because proto2 presence cannot be read from the
    /// value: an empty string or a zero is a legal value and differs from an absent field.
    /// </summary>
    private bool hasSenderSubId;
    /// <summary>
    /// Strings start as "" rather than null, so the getter never returns null even when the field
    /// was never set.
    /// </summary>
    private string senderSubId_ = "";

    /// <summary>Field number for the "sender_location_id" field.</summary>
    public const int SenderLocationIdFieldNumber = 2;
    private bool hasSenderLocationId;
    private string senderLocationId_ = "";

    /// <summary>Field number for the "order_id" field.</summary>
    public const int OrderIdFieldNumber = 3;
    private bool hasOrderId;
    /// <summary>
    /// Message-typed fields stay null until set; the public getter substitutes
    /// Uuid.DefaultInstance, so callers must use HasOrderId, not a null check, to tell an absent id
    /// from a present one.
    /// </summary>
    private global::galrotor.order.Uuid orderId_;

    /// <summary>Field number for the "parent_order_id" field.</summary>
    public const int ParentOrderIdFieldNumber = 4;
    private bool hasParentOrderId;
    private global::galrotor.order.Uuid parentOrderId_;

    /// <summary>Field number for the "appl_id" field.</summary>
    public const int ApplIdFieldNumber = 5;
    private bool hasApplId;
    private global::galrotor.order.Uuid applId_;

    /// <summary>Field number for the "cl_ord_id" field.</summary>
    public const int ClOrdIdFieldNumber = 6;
    private bool hasClOrdId;
    private ulong clOrdId_;

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 7;
    private bool hasAccount;
    private string account_ = "";

    /// <summary>Field number for the "ord_type" field.</summary>
    public const int OrdTypeFieldNumber = 8;
    private bool hasOrdType;
    /// <summary>
    /// This initializer is the value the getter returns while HasOrdType is false; an unset order
    /// type reads as market, so callers that need to know whether a type was sent must test
    /// HasOrdType.
    /// </summary>
    private global::galrotor.order.enums.OrdType ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 9;
    private bool hasPrice;
    private double price_;

    /// <summary>Field number for the "order_qty" field.</summary>
    public const int OrderQtyFieldNumber = 10;
    private bool hasOrderQty;
    private double orderQty_;

    /// <summary>Field number for the "time_in_force" field.</summary>
    public const int TimeInForceFieldNumber = 59;
    private bool hasTimeInForce;
    /// <summary>
    /// While HasTimeInForce is false the getter reports day, which is indistinguishable from an
    /// explicit day value without the has-flag.
    /// </summary>
    private global::galrotor.order.enums.TimeInForce timeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;

    /// <summary>Field number for the "stop_px" field.</summary>
    public const int StopPxFieldNumber = 11;
    private bool hasStopPx;
    private double stopPx_;

    /// <summary>Field number for the "min_qty" field.</summary>
    public const int MinQtyFieldNumber = 12;
    private bool hasMinQty;
    private double minQty_;

    /// <summary>Field number for the "deprecated_max_show" field.</summary>
    public const int DeprecatedMaxShowFieldNumber = 13;
    private bool hasDeprecatedMaxShow;
    private double deprecatedMaxShow_;

    /// <summary>Field number for the "position_effect" field.</summary>
    public const int PositionEffectFieldNumber = 14;
    private bool hasPositionEffect;
    /// <summary>
    /// An unset position effect reads as close; check HasPositionEffect before acting on it.
    /// </summary>
    private global::galrotor.order.enums.PositionEffect positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;

    /// <summary>Field number for the "expire_date" field.</summary>
    public const int ExpireDateFieldNumber = 15;
    private bool hasExpireDate;
    private ulong expireDate_;

    /// <summary>Field number for the "manual_order_indicator" field.</summary>
    public const int ManualOrderIndicatorFieldNumber = 16;
    private bool hasManualOrderIndicator;
    private bool manualOrderIndicator_;

    /// <summary>Field number for the "cust_order_capacity" field.</summary>
    public const int CustOrderCapacityFieldNumber = 17;
    private bool hasCustOrderCapacity;
    /// <summary>
    /// Declared default returned while HasCustOrderCapacity is false.
    /// </summary>
    private global::galrotor.order.enums.CustOrderCapacity custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;

    /// <summary>Field number for the "order_capacity" field.</summary>
    public const int OrderCapacityFieldNumber = 18;
    private bool hasOrderCapacity;
    /// <summary>
    /// Declared default returned while HasOrderCapacity is false.
    /// </summary>
    private global::galrotor.order.enums.OrderCapacity orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;

    /// <summary>Field number for the "side" field.</summary>
    public const int SideFieldNumber = 19;
    private bool hasSide;
    /// <summary>
    /// An unset side reads as buy, so a message missing its side would look like a buy order unless
    /// HasSide is checked.
    /// </summary>
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;

    /// <summary>Field number for the "instrument_id" field.</summary>
    public const int InstrumentIdFieldNumber = 20;
    private bool hasInstrumentId;
    private ulong instrumentId_;

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 21;
    private bool hasUserId;
    private ulong userId_;

    /// <summary>Field number for the "account_id" field.</summary>
    public const int AccountIdFieldNumber = 22;
    private bool hasAccountId;
    private ulong accountId_;

    /// <summary>Field number for the "connection_id" field.</summary>
    public const int ConnectionIdFieldNumber = 23;
    private bool hasConnectionId;
    private ulong connectionId_;

    /// <summary>Field number for the "time_sent" field.</summary>
    public const int TimeSentFieldNumber = 24;
    private bool hasTimeSent;
    private ulong timeSent_;

    /// <summary>Field number for the "user_parameters" field.</summary>
    public const int UserParametersFieldNumber = 25;
    private bool hasUserParameters;
    private global::galrotor.order.UserParameters userParameters_;

    /// <summary>Field number for the "order_stimulus_received_oc" field.</summary>
    public const int OrderStimulusReceivedOcFieldNumber = 26;
    private bool hasOrderStimulusReceivedOc;
    private ulong orderStimulusReceivedOc_;

    /// <summary>Field number for the "order_stimulus_received_algo" field.</summary>
    public const int OrderStimulusReceivedAlgoFieldNumber = 27;
    private bool hasOrderStimulusReceivedAlgo;
    private ulong orderStimulusReceivedAlgo_;

    /// <summary>Field number for the "order_stimulus_response_sent_algo" field.</summary>
    public const int OrderStimulusResponseSentAlgoFieldNumber = 28;
    private bool hasOrderStimulusResponseSentAlgo;
    private ulong orderStimulusResponseSentAlgo_;

    /// <summary>Field number for the "auth_token" field.</summary>
    public const int AuthTokenFieldNumber = 31;
    private bool hasAuthToken;
    private string authToken_ = "";

    /// <summary>Field number for the "ase_order_info" field.</summary>
    public const int AseOrderInfoFieldNumber = 29;
    private bool hasAseOrderInfo;
    private global::galrotor.ase.AseOrderInfo aseOrderInfo_;

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 32;
    private bool hasSource;
    /// <summary>
    /// Enum fields without an initializer default to the enum's zero value, whatever member that
    /// is.
    /// </summary>
    private global::galrotor.order.enums.Source source_;

    /// <summary>Field number for the "security_desc" field.</summary>
    public const int SecurityDescFieldNumber = 33;
    private bool hasSecurityDesc;
    private string securityDesc_ = "";

    /// <summary>Field number for the "algo_instrument_id" field.</summary>
    public const int AlgoInstrumentIdFieldNumber = 34;
    private bool hasAlgoInstrumentId;
    private ulong algoInstrumentId_;

    /// <summary>Field number for the "exec_inst" field.</summary>
    public const int ExecInstFieldNumber = 35;
    private bool hasExecInst;
    private global::galrotor.order.enums.ExecInst execInst_;

    /// <summary>Field number for the "algo_type" field.</summary>
    public const int AlgoTypeFieldNumber = 36;
    private bool hasAlgoType;
    private global::galrotor.order.enums.AlgoType algoType_;

    /// <summary>Field number for the "algo_exec_flag" field.</summary>
    public const int AlgoExecFlagFieldNumber = 41;
    private bool hasAlgoExecFlag;
    /// <summary>
    /// Declared default returned while HasAlgoExecFlag is false.
    /// </summary>
    private global::galrotor.order.enums.AlgoExecFlag algoExecFlag_ = global::galrotor.order.enums.AlgoExecFlag.ALGO_EXEC_FLAG_DEPLOY_PAUSED;

    /// <summary>Field number for the "display_qty" field.</summary>
    public const int DisplayQtyFieldNumber = 37;
    private bool hasDisplayQty;
    private double displayQty_;

    /// <summary>Field number for the "sim_party_id" field.</summary>
    public const int SimPartyIdFieldNumber = 38;
    private bool hasSimPartyId;
    private ulong simPartyId_;

    /// <summary>Field number for the "market_id" field.</summary>
    public const int MarketIdFieldNumber = 39;
    private bool hasMarketId;
    private global::galrotor.order.enums.TTMarketID marketId_;

    /// <summary>Field number for the "price_deviation" field.</summary>
    public const int PriceDeviationFieldNumber = 40;
    private bool hasPriceDeviation;
    private int priceDeviation_;

    /// <summary>Field number for the "primary_market_id" field.</summary>
    public const int PrimaryMarketIdFieldNumber = 42;
    private bool hasPrimaryMarketId;
    private global::galrotor.order.enums.TTMarketID primaryMarketId_;

    /// <summary>Field number for the "contingency_type" field.</summary>
    public const int ContingencyTypeFieldNumber = 43;
    private bool hasContingencyType;
    private global::galrotor.order.enums.ContingencyType contingencyType_;

    /// <summary>Field number for the "no_market" field.</summary>
    public const int NoMarketFieldNumber = 44;
    private bool hasNoMarket;
    private bool noMarket_;

    /// <summary>Field number for the "non_matching" field.</summary>
    public const int NonMatchingFieldNumber = 45;
    private bool hasNonMatching;
    private bool nonMatching_;

    /// <summary>Field number for the "preferred_server" field.</summary>
    public const int PreferredServerFieldNumber = 70;
    private bool hasPreferredServer;
    private string preferredServer_ = "";

    /// <summary>Field number for the "synthetic_type" field.</summary>
    public const int SyntheticTypeFieldNumber = 71;
    private bool hasSyntheticType;
    private global::galrotor.order.enums.SyntheticOrderType syntheticType_;

    /// <summary>Field number for the "cross_id" field.</summary>
    public const int CrossIdFieldNumber = 72;
    private bool hasCrossId;
    private global::galrotor.order.Uuid crossId_;

    /// <summary>Field number for the "cross_type" field.</summary>
    public const int CrossTypeFieldNumber = 73;
    private bool hasCrossType;
    private global::galrotor.order.enums.CrossType crossType_;

    /// <summary>Field number for the "compliance_id" field.</summary>
    public const int ComplianceIdFieldNumber = 74;
    private bool hasComplianceId;
    private ulong complianceId_;

    /// <summary>Field number for the "crossing_order_prevention_action_type" field.</summary>
    public const int CrossingOrderPreventionActionTypeFieldNumber = 75;
    private bool hasCrossingOrderPreventionActionType;
    private global::galrotor.order.enums.CrossingOrderPreventionActionType crossingOrderPreventionActionType_;

    /// <summary>Field number for the "leaves_qty" field.</summary>
    public const int LeavesQtyFieldNumber = 76;
    private bool hasLeavesQty;
    private double leavesQty_;

    /// <summary>Field number for the "price_sequence" field.</summary>
    public const int PriceSequenceFieldNumber = 77;
    private bool hasPriceSequence;
    private ulong priceSequence_;

    /// <summary>Field number for the "instrument_version" field.</summary>
    public const int InstrumentVersionFieldNumber = 78;
    private bool hasInstrumentVersion;
    private ulong instrumentVersion_;

    /// <summary>Field number for the "parties" field.</summary>
    public const int PartiesFieldNumber = 79;
    /// <summary>
    /// Repeated fields carry no has-flag; an empty list means absent. A PopsicleList can be frozen
    /// once the message is built, after which it rejects changes, so edits belong on a Builder.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.Parties> parties_ = new pbc::PopsicleList<global::galrotor.order.Parties>();

    /// <summary>Field number for the "order_sequence" field.</summary>
    public const int OrderSequenceFieldNumber = 80;
    private bool hasOrderSequence;
    private ulong orderSequence_;

    /// <summary>Field number for the "suppress_qty_change" field.</summary>
    public const int SuppressQtyChangeFieldNumber = 81;
    private bool hasSuppressQtyChange;
    private bool suppressQtyChange_;

    /// <summary>Field number for the "broker_id" field.</summary>
    public const int BrokerIdFieldNumber = 82;
    private bool hasBrokerId;
    private ulong brokerId_;

    /// <summary>Field number for the "best_market_price" field.</summary>
    public const int BestMarketPriceFieldNumber = 83;
    private bool hasBestMarketPrice;
    private double bestMarketPrice_;

    /// <summary>Field number for the "mdrc_recv_time" field.</summary>
    public const int MdrcRecvTimeFieldNumber = 84;
    private bool hasMdrcRecvTime;
    private ulong mdrcRecvTime_;

    /// <summary>Field number for the "aggressor_indicator" field.</summary>
    public const int AggressorIndicatorFieldNumber = 85;
    private bool hasAggressorIndicator;
    private bool aggressorIndicator_;

    /// <summary>Field number for the "instrument_legs" field.</summary>
    public const int InstrumentLegsFieldNumber = 86;
    private pbc::PopsicleList<global::galrotor.order.InstrumentLeg> instrumentLegs_ = new pbc::PopsicleList<global::galrotor.order.InstrumentLeg>();

    /// <summary>Field number for the "staged_order_id" field.</summary>
    public const int StagedOrderIdFieldNumber = 87;
    private bool hasStagedOrderId;
    private global::galrotor.order.Uuid stagedOrderId_;

    /// <summary>Field number for the "queue_holder" field.</summary>
    public const int QueueHolderFieldNumber = 88;
    private bool hasQueueHolder;
    private global::galrotor.order.enums.QueueHolderEnabled queueHolder_;

    /// <summary>Field number for the "filter_id" field.</summary>
    public const int FilterIdFieldNumber = 89;
    private bool hasFilterId;
    private ulong filterId_;

    /// <summary>Field number for the "calculate_epiq" field.</summary>
    public const int CalculateEpiqFieldNumber = 90;
    private bool hasCalculateEpiq;
    private bool calculateEpiq_;

    /// <summary>Field number for the "text" field.</summary>
    public const int TextFieldNumber = 91;
    private bool hasText;
    private string text_ = "";

    /// <summary>Field number for the "text_tt" field.</summary>
    public const int TextTtFieldNumber = 92;
    private bool hasTextTt;
    private string textTt_ = "";

    /// <summary>Field number for the "prime" field.</summary>
    public const int PrimeFieldNumber = 93;
    private bool hasPrime;
    private bool prime_;

    /// <summary>Field number for the "trading_session_sub_id" field.</summary>
    public const int TradingSessionSubIdFieldNumber = 94;
    private bool hasTradingSessionSubId;
    private global::galrotor.order.enums.TradingSessionSubID tradingSessionSubId_;

    /// <summary>Field number for the "mock" field.</summary>
    public const int MockFieldNumber = 95;
    private bool hasMock;
    private bool mock_;

    /// <summary>Field number for the "retry_instructions" field.</summary>
    public const int RetryInstructionsFieldNumber = 96;
    private bool hasRetryInstructions;
    private global::galrotor.order.RetryInstructions retryInstructions_;

    /// <summary>Field number for the "sniper" field.</summary>
    public const int SniperFieldNumber = 97;
    private bool hasSniper;
    private global::galrotor.order.enums.SniperEnabled sniper_;

    /// <summary>Field number for the "fix_cl_ord_id" field.</summary>
    public const int FixClOrdIdFieldNumber = 98;
    private bool hasFixClOrdId;
    private string fixClOrdId_ = "";

    /// <summary>Field number for the "fix_orig_cl_ord_id" field.</summary>
    public const int FixOrigClOrdIdFieldNumber = 99;
    private bool hasFixOrigClOrdId;
    private string fixOrigClOrdId_ = "";

    /// <summary>Field number for the "account_override" field.</summary>
    public const int AccountOverrideFieldNumber = 200;
    private bool hasAccountOverride;
    private string accountOverride_ = "";

    /// <summary>Field number for the "cancel_replace_prev_order_id" field.</summary>
    public const int CancelReplacePrevOrderIdFieldNumber = 201;
    private bool hasCancelReplacePrevOrderId;
    private global::galrotor.order.Uuid cancelReplacePrevOrderId_;

    /// <summary>Field number for the "transact_time" field.</summary>
    public const int TransactTimeFieldNumber = 202;
    private bool hasTransactTime;
    private ulong transactTime_;

    /// <summary>Field number for the "order_origination" field.</summary>
    public const int OrderOriginationFieldNumber = 203;
    private bool hasOrderOrigination;
    private global::galrotor.order.enums.OrderOrigination orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;

    /// <summary>Field number for the "order_attributes" field.</summary>
    public const int OrderAttributesFieldNumber = 204;
    private pbc::PopsicleList<global::galrotor.order.OrderAttributes> orderAttributes_ = new pbc::PopsicleList<global::galrotor.order.OrderAttributes>();

    /// <summary>Field number for the "user_disconnect_action" field.</summary>
    public const int UserDisconnectActionFieldNumber = 205;
    private bool hasUserDisconnectAction;
    private global::galrotor.order.enums.UserDisconnectAction userDisconnectAction_;

    /// <summary>Field number for the "cust_defaults_profile_id" field.</summary>
    public const int CustDefaultsProfileIdFieldNumber = 206;
    private bool hasCustDefaultsProfileId;
    private ulong custDefaultsProfileId_;

    /// <summary>Field number for the "giveup" field.</summary>
    public const int GiveupFieldNumber = 207;
    private bool hasGiveup;
    private string giveup_ = "";

    /// <summary>Field number for the "fixadapter_comp_id" field.</summary>
    public const int FixadapterCompIdFieldNumber = 208;
    private bool hasFixadapterCompId;
    private string fixadapterCompId_ = "";

    /// <summary>Field number for the "text_a" field.</summary>
    public const int TextAFieldNumber = 209;
    private bool hasTextA;
    private string textA_ = "";

    /// <summary>Field number for the "text_b" field.</summary>
    public const int TextBFieldNumber = 210;
    private bool hasTextB;
    private string textB_ = "";

    /// <summary>Field number for the "text_c" field.</summary>
    public const int TextCFieldNumber = 211;
    private bool hasTextC;
    private string textC_ = "";

    /// <summary>Field number for the "echo_dc1" field.</summary>
    public const int EchoDc1FieldNumber = 212;
    private bool hasEchoDc1;
    private string echoDc1_ = "";

    /// <summary>Field number for the "echo_dc2" field.</summary>
    public const int EchoDc2FieldNumber = 213;
    private bool hasEchoDc2;
    private string echoDc2_ = "";

    /// <summary>Field number for the "echo_dc3" field.</summary>
    public const int EchoDc3FieldNumber = 214;
    private bool hasEchoDc3;
    private string echoDc3_ = "";

    /// <summary>Field number for the "echo_dc4" field.</summary>
    public const int EchoDc4FieldNumber = 215;
    private bool hasEchoDc4;
    private string echoDc4_ = "";

    /// <summary>Field number for the "echo_dc5" field.</summary>
    public const int EchoDc5FieldNumber = 216;
    private bool hasEchoDc5;
    private string echoDc5_ = "";

    /// <summary>Field number for the "echo_dc6" field.</summary>
    public const int EchoDc6FieldNumber = 217;
    private bool hasEchoDc6;
    private string echoDc6_ = "";

    /// <summary>Field number for the "echo_dc7" field.</summary>
    public const int EchoDc7FieldNumber = 218;
    private bool hasEchoDc7;
    private string echoDc7_ = "";

    /// <summary>Field number for the "echo_dc8" field.</summary>
    public const int EchoDc8FieldNumber = 219;
    private bool hasEchoDc8;
    private string echoDc8_ = "";

    /// <summary>Field number for the "echo_dc9" field.</summary>
    public const int EchoDc9FieldNumber = 220;
    private bool hasEchoDc9;
    private string echoDc9_ = "";

    /// <summary>Field number for the "echo_dc10" field.</summary>
    public const int EchoDc10FieldNumber = 221;
    private bool hasEchoDc10;
    private string echoDc10_ = "";

    /// <summary>Field number for the "self_match_prevention_id" field.</summary>
    public const int SelfMatchPreventionIdFieldNumber = 222;
    private bool hasSelfMatchPreventionId;
    private string selfMatchPreventionId_ = "";

    /// <summary>Field number for the "deprecated_smp_instruction" field.</summary>
    public const int DeprecatedSmpInstructionFieldNumber = 223;
    private bool hasDeprecatedSmpInstruction;
    private string deprecatedSmpInstruction_ = "";

    /// <summary>Field number for the "pass_to_group_id" field.</summary>
    public const int PassToGroupIdFieldNumber = 224;
    private bool hasPassToGroupId;
    private ulong passToGroupId_;

    /// <summary>Field number for the "self_match_prevention_instruction" field.</summary>
    public const int SelfMatchPreventionInstructionFieldNumber = 225;
    private bool hasSelfMatchPreventionInstruction;
    private global::galrotor.order.enums.SMPInstructionType selfMatchPreventionInstruction_;

    /// <summary>Field number for the "algo_id" field.</summary>
    public const int AlgoIdFieldNumber = 226;
    private bool hasAlgoId;
    private ulong algoId_;

    /// <summary>Field number for the "autotool_order_infos" field.</summary>
    public const int AutotoolOrderInfosFieldNumber = 227;
    private pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder> autotoolOrderInfos_ = new pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder>();

    /// <summary>Field number for the "linked_order_id" field.</summary>
    public const int LinkedOrderIdFieldNumber = 228;
    private bool hasLinkedOrderId;
    private global::galrotor.order.Uuid linkedOrderId_;

    /// <summary>Field number for the "ttint_disclosed_qty" field.</summary>
    public const int TtintDisclosedQtyFieldNumber = 229;
    private bool hasTtintDisclosedQty;
    private double ttintDisclosedQty_;

    /// <summary>Field number for the "fast_cross_id" field.</summary>
    public const int FastCrossIdFieldNumber = 230;
    private bool hasFastCrossId;
    private ulong fastCrossId_;

    /// <summary>Field number for the "handl_inst" field.</summary>
    public const int HandlInstFieldNumber = 231;
    private bool hasHandlInst;
    /// <summary>
    /// Declared default returned while HasHandlInst is false.
    /// </summary>
    private global::galrotor.order.enums.HandlInst handlInst_ = global::galrotor.order.enums.HandlInst.HANDL_INST_AUTOMATED_EXECUTION_ORDER_PRIVATE_NO_BROKER_INTERVENTION;

    /// <summary>Field number for the "reduced_change_count" field.</summary>
    public const int ReducedChangeCountFieldNumber = 232;
    private bool hasReducedChangeCount;
    private uint reducedChangeCount_;

    /// <summary>Field number for the "price_deviation_base_price" field.</summary>
    public const int PriceDeviationBasePriceFieldNumber = 233;
    private bool hasPriceDeviationBasePrice;
    private double priceDeviationBasePrice_;

    /// <summary>Field number for the "expire_time" field.</summary>
    public const int ExpireTimeFieldNumber = 234;
    private bool hasExpireTime;
    private ulong expireTime_;

    /// <summary>Field number for the "price_reasonability_info" field.</summary>
    public const int PriceReasonabilityInfoFieldNumber = 235;
    private bool hasPriceReasonabilityInfo;
    private global::galrotor.order.PriceReasonabilityInfo priceReasonabilityInfo_;

    /// <summary>Field number for the "client_ip" field.</summary>
    public const int ClientIpFieldNumber = 236;
    private bool hasClientIp;
    private uint clientIp_;

    /// <summary>Field number for the "synthetic_parent_instrument_id" field.</summary>
    public const int SyntheticParentInstrumentIdFieldNumber = 237;
    private bool hasSyntheticParentInstrumentId;
    private ulong syntheticParentInstrumentId_;

    /// <summary>Field number for the "cust_order_handling_inst" field.</summary>
    public const int CustOrderHandlingInstFieldNumber = 238;
    private bool hasCustOrderHandlingInst;
    /// <summary>
    /// Declared default returned while HasCustOrderHandlingInst is false.
    /// </summary>
    private global::galrotor.order.enums.CustOrderHandlingInst custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;

    /// <summary>Field number for the "vendor_defined_field_1" field.</summary>
    public const int VendorDefinedField1FieldNumber = 239;
    private bool hasVendorDefinedField1;
    private string vendorDefinedField1_ = "";

    /// <summary>Field number for the "vendor_defined_field_2" field.</summary>
    public const int VendorDefinedField2FieldNumber = 240;
    private bool hasVendorDefinedField2;
    private string vendorDefinedField2_ = "";

    /// <summary>Field number for the "vendor_defined_field_3" field.</summary>
    public const int VendorDefinedField3FieldNumber = 241;
    private bool hasVendorDefinedField3;
    private string vendorDefinedField3_ = "";

    /// <summary>Field number for the "vendor_defined_field_4" field.</summary>
    public const int VendorDefinedField4FieldNumber = 242;
    private bool hasVendorDefinedField4;
    private string vendorDefinedField4_ = "";

    /// <summary>Field number for the "vendor_defined_field_5" field.</summary>
    public const int VendorDefinedField5FieldNumber = 243;
    private bool hasVendorDefinedField5;
    private string vendorDefinedField5_ = "";

    /// <summary>Field number for the "synthetic_parent_user_id" field.</summary>
    public const int SyntheticParentUserIdFieldNumber = 244;
    private bool hasSyntheticParentUserId;
    private ulong syntheticParentUserId_;

    /// <summary>Field number for the "organization" field.</summary>
    public const int OrganizationFieldNumber = 245;
    private bool hasOrganization;
    private string organization_ = "";

    /// <summary>Field number for the "original_group_id" field.</summary>
    public const int OriginalGroupIdFieldNumber = 246;
    private bool hasOriginalGroupId;
    private ulong originalGroupId_;

    /// <summary>Field number for the "echo_client_data" field.</summary>
    public const int EchoClientDataFieldNumber = 247;
    private bool hasEchoClientData;
    private global::galrotor.order.EchoClientData echoClientData_;

    /// <summary>Field number for the "originating_user_id" field.</summary>
    public const int OriginatingUserIdFieldNumber = 248;
    private bool hasOriginatingUserId;
    private ulong originatingUserId_;

    /// <summary>Field number for the "curr_user_id" field.</summary>
    public const int CurrUserIdFieldNumber = 249;
    private bool hasCurrUserId;
    private ulong currUserId_;

    /// <summary>Field number for the "linked_instrument_id" field.</summary>
    public const int LinkedInstrumentIdFieldNumber = 250;
    private bool hasLinkedInstrumentId;
    private ulong linkedInstrumentId_;

    /// <summary>Field number for the "perf_attribute" field.</summary>
    public const int PerfAttributeFieldNumber = 252;
    private bool hasPerfAttribute;
    private ulong perfAttribute_;

    /// <summary>Field number for the "trading_strategy" field.</summary>
    public const int TradingStrategyFieldNumber = 253;
    private bool hasTradingStrategy;
    /// <summary>
    /// Declared default returned while HasTradingStrategy is false.
    /// </summary>
    private global::galrotor.order.enums.TradingStrategy tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;

    /// <summary>Field number for the "reverse_spread" field.</summary>
    public const int ReverseSpreadFieldNumber = 254;
    private bool hasReverseSpread;
    private global::galrotor.order.enums.ReverseSpread reverseSpread_;

    /// <summary>Field number for the "echo_dc11" field.</summary>
    public const int EchoDc11FieldNumber = 255;
    private bool hasEchoDc11;
    private string echoDc11_ = "";

    /// <summary>Field number for the "echo_dc12" field.</summary>
    public const int EchoDc12FieldNumber = 256;
    private bool hasEchoDc12;
    private string echoDc12_ = "";

    /// <summary>Field number for the "echo_dc13" field.</summary>
    public const int EchoDc13FieldNumber = 257;
    private bool hasEchoDc13;
    private string echoDc13_ = "";

    /// <summary>Field number for the "echo_dc14" field.</summary>
    public const int EchoDc14FieldNumber = 258;
    private bool hasEchoDc14;
    private string echoDc14_ = "";

    /// <summary>Field number for the "echo_dc15" field.</summary>
    public const int EchoDc15FieldNumber = 259;
    private bool hasEchoDc15;
    private string echoDc15_ = "";

    /// <summary>Field number for the "echo_dc16" field.</summary>
    public const int EchoDc16FieldNumber = 260;
    private bool hasEchoDc16;
    private string echoDc16_ = "";

    /// <summary>Field number for the "echo_dc17" field.</summary>
    public const int EchoDc17FieldNumber = 261;
    private bool hasEchoDc17;
    private string echoDc17_ = "";

    /// <summary>Field number for the "echo_dc18" field.</summary>
    public const int EchoDc18FieldNumber = 262;
    private bool hasEchoDc18;
    private string echoDc18_ = "";

    /// <summary>Field number for the "echo_dc19" field.</summary>
    public const int EchoDc19FieldNumber = 263;
    private bool hasEchoDc19;
    private string echoDc19_ = "";

    /// <summary>Field number for the "echo_dc20" field.</summary>
    public const int EchoDc20FieldNumber = 264;
    private bool hasEchoDc20;
    private string echoDc20_ = "";

    /// <summary>Field number for the "order_restriction" field.</summary>
    public const int OrderRestrictionFieldNumber = 265;
    private bool hasOrderRestriction;
    /// <summary>
    /// Declared default returned while HasOrderRestriction is false.
    /// </summary>
    private global::galrotor.order.enums.OrderRestriction orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;

    /// <summary>Field number for the "compliance_text" field.</summary>
    public const int ComplianceTextFieldNumber = 266;
    private bool hasComplianceText;
    private string complianceText_ = "";

    /// <summary>Field number for the "intent_to_cross" field.</summary>
    public const int IntentToCrossFieldNumber = 267;
    private bool hasIntentToCross;
    private bool intentToCross_;

    /// <summary>Field number for the "user_type" field.</summary>
    public const int UserTypeFieldNumber = 268;
    private bool hasUserType;
    /// <summary>
    /// Declared default returned while HasUserType is false.
    /// </summary>
    private global::galrotor.order.enums.UserType userType_ = global::galrotor.order.enums.UserType.USER_TYPE_TRADITIONAL_TRADING;

    /// <summary>
    /// -1 marks the serialized size as not computed yet; since a built message cannot change, the
    /// size is worked out once and cached.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Private so instances come only from a Builder or parsing, which keeps built messages
    /// immutable.
    /// </summary>
    private NewOrderSingle() { }
    public static NewOrderSingle DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level access to the shared default, required by the generic message base.
    /// </summary>
    public override NewOrderSingle DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override NewOrderSingle ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The descriptor comes from the generated file-level class and holds the schema used by
    /// reflection-based access.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.NewOrderSingle.internal__static_galrotor_order_NewOrderSingle__Descriptor; }
    }

    /// <summary>
    /// Table that maps fields to these accessors for reflection-style reads; it has to stay in step
    /// with the properties declared here.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<NewOrderSingle, NewOrderSingle.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.NewOrderSingle.internal__static_galrotor_order_NewOrderSingle__FieldAccessorTable; }
    }

    /// <summary>
    /// Sub-Account number that sending machine has assigned to the
    /// for the FIX OrderSingle message. For tag-value, numeric 
    /// system, e.g. 123.
    /// </summary>
    public bool HasSenderSubId {
      get { return hasSenderSubId; }
    }
    public string SenderSubId {
      get { return senderSubId_; }
    }

    /// <summary>
    /// Location value that the sending machine has assigned to the
    /// for the FIX OrderSingle message. Field is 
    /// omitted if the sending machine doesn't have a location value assigned
    /// to the Fix OrderSingle message.
    /// </summary>
    public bool HasSenderLocationId {
      get { return hasSenderLocationId; }
    }
    public string SenderLocationId {
      get { return senderLocationId_; }
    }

    /// <summary>
    /// If present, a guaranteed unique identifier within the system for the order.
    /// </summary>
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    /// <summary>
    /// Never returns null; an absent id reads as the empty Uuid default.
    /// </summary>
    public global::galrotor.order.Uuid OrderId {
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    /// <summary>
    /// Present for synthetic orders; the order id of the parent order.
    /// </summary>
    public bool HasParentOrderId {
      get { return hasParentOrderId; }
    }
    public global::galrotor.order.Uuid ParentOrderId {
      // Never null; use HasParentOrderId to tell a non-synthetic order from one with a parent.
      get { return parentOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    /// <summary>
    /// 
    /// AppId (field).
    /// 
    /// Denotes unique identifier within the order.  Used for order updates (e.g.
    /// RecvAck or RejectUpdate) in reply messages.  This is present only for
    /// order updates which also exist in the OrderUpdate topic.
    /// </summary>
    public bool HasApplId {
      get { return hasApplId; }
    }
    public global::galrotor.order.Uuid ApplId {
      // Never null; test HasApplId for presence.
      get { return applId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    /// <summary>
    /// ClOrdID (field)
    /// 
    /// Unique integer denoting the client order-id within the trading-session.
    /// Present only when OrderSingle unless OrderReplace.
    /// </summary>
    public bool HasClOrdId {
      get { return hasClOrdId; }
    }
    /// <summary>
    /// ulong is not CLS-compliant, so the attribute marks the property for languages without
    /// unsigned types.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong ClOrdId {
      get { return clOrdId_; }
    }

    /// <summary>
    /// used by FIX clients to specify the user account name to be
    /// associated with the order.
    /// 
    /// If present it will be used, otherwise it will use the username.
    /// </summary>
    public bool HasAccount {
      get { return hasAccount; }
    }
    public string Account {
      get { return account_; }
    }

    public bool HasOrdType {
      get { return hasOrdType; }
    }
    public global::galrotor.order.enums.OrdType OrdType {
      // Reads as the market default when HasOrdType is false.
      get { return ordType_; }
    }

    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      // A price of 0 is indistinguishable from an unset price without HasPrice.
      get { return price_; }
    }

    public bool HasOrderQty {
      get { return hasOrderQty; }
    }
    public double OrderQty {
      // A quantity of 0 is indistinguishable from an unset quantity without HasOrderQty.
      get { return orderQty_; }
    }

    public bool HasTimeInForce {
      get { return hasTimeInForce; }
    }
    public global::galrotor.order.enums.TimeInForce TimeInForce {
      // Reads as day when HasTimeInForce is false.
      get { return timeInForce_; }
    }

    public bool HasStopPx {
      get { return hasStopPx; }
    }
    public double StopPx {
      // 0 when unset; check HasStopPx before using it as a trigger price.
      get { return stopPx_; }
    }

    public bool HasMinQty {
      get { return hasMinQty; }
    }
    public double MinQty {
      get { return minQty_; }
    }

    public bool HasDeprecatedMaxShow {
      get { return hasDeprecatedMaxShow; }
    }
    public double DeprecatedMaxShow {
      get { return deprecatedMaxShow_; }
    }

    public bool HasPositionEffect {
      get { return hasPositionEffect; }
    }
    public global::galrotor.order.enums.PositionEffect PositionEffect {
      // Reads as close when HasPositionEffect is false.
      get { return positionEffect_; }
    }

    /// <summary>
    /// The date on which the order expires.
    /// </summary>
    public bool HasExpireDate {
      get { return hasExpireDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ExpireDate {
      get { return expireDate_; }
    }

    /// <summary>
    /// denotes that this order was manually generated by a trader 
    /// (i.e. typed in as opposed to automatically generated
    /// via a script or via a "1-click").
    /// </summary>
    public bool HasManualOrderIndicator {
      get { return hasManualOrderIndicator; }
    }
    public bool ManualOrderIndicator {
      // false both when not manual and when unset; HasManualOrderIndicator tells them apart.
      get { return manualOrderIndicator_; }
    }

    /// <summary>
    /// Used to send along additional information about the nature of the FIX order
    /// </summary>
    public bool HasCustOrderCapacity {
      get { return hasCustOrderCapacity; }
    }
    public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
      get { return custOrderCapacity_; }
    }

    /// <summary>
    /// Used to send along additional information about the  FIX order
    /// </summary>
    public bool HasOrderCapacity {
      get { return hasOrderCapacity; }
    }
    public global::galrotor.order.enums.OrderCapacity OrderCapacity {
      get { return orderCapacity_; }
    }

    public bool HasSide {
      get { return hasSide; }
    }
    public global::galrotor.order.enums.Side Side {
      // Reads as buy when HasSide is false.
      get { return side_; }
    }

    /// <summary>
    /// The unique identifier within the system of the market that the order 
    /// will be posted against.  For synthetic orders, this value
    /// represents the instrument_id of the synthetic leg.
    /// </summary>
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong InstrumentId {
      get { return instrumentId_; }
    }

    /// <summary>
    ///  The unique identifier for the user who owns the orders
    /// (i.e. who entered the order or on whose behalf the order was entered).
    ///  
    /// While all orders from a given API client should be for the same user this
    /// will not the always the case.
    /// 
    /// Note: the username field will also be attached to the order but this field
    /// should not be totally relied upon for identity purposes.
    /// </summary>
    public bool HasUserId {
      get { return hasUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong UserId {
      get { return userId_; }
    }

    /// <summary>
    /// The unique identifier within the system for the account to be
    /// associated with the order.    
    /// </summary>
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong AccountId {
      get { return accountId_; }
    }

    /// <summary>
    ///  If this OrderSingle spawned from an inbound message than this is the
    /// the unique identifier for the API connection from which the message is sent.
    /// 
    /// A single user can have n simultaneous API connections at once denoting the number
    /// of desktop API sessions at one moment.  The user can issue commands
    /// against any (or all) of the API connections owned by the user.
    /// </summary>
    public bool HasConnectionId {
      get { return hasConnectionId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ConnectionId {
      get { return connectionId_; }
    }

    /// <summary>
    /// The time at which the order was entered by the user or the puts
    /// were fired by the underlying execution algorithm.
    /// </summary>
    public bool HasTimeSent {
      get { return hasTimeSent; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TimeSent {
      get { return timeSent_; }
    }

    public bool HasUserParameters {
      get { return hasUserParameters; }
    }
    public global::galrotor.order.UserParameters UserParameters {
      // Never null; falls back to the UserParameters default instance when unset.
      get { return userParameters_ ?? global::galrotor.order.UserParameters.DefaultInstance; }
    }

    /// <summary>
    /// Three ulongs that mark an order's lifetimecycle through the trading platform.
    /// received_oc denotes the time when the API request is received by the
    /// order-controller.  
    /// received_algo denotes the time when the request is received
    /// by the algo service (if the algo service is used)
    /// response_sent_algo denotes the time when the response is send from 
    /// the algo server to the order controller.
    /// order-controller then processes the request and responds to the client
    /// with a RecvAck or a RejectUpdate.
    /// </summary>
    public bool HasOrderStimulusReceivedOc {
      // The three stimulus stamps are set independently; the algo stamps may be absent when no
      // algo service is involved, so each has its own has-flag.
      get { return hasOrderStimulusReceivedOc; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderStimulusReceivedOc {
      get { return orderStimulusReceivedOc_; }
    }

    public bool HasOrderStimulusReceivedAlgo {
      get { return hasOrderStimulusReceivedAlgo; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderStimulusReceivedAlgo {
      get { return orderStimulusReceivedAlgo_; }
    }

    public bool HasOrderStimulusResponseSentAlgo {
      get { return hasOrderStimulusResponseSentAlgo; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderStimulusResponseSentAlgo {
      get { return orderStimulusResponseSentAlgo_; }
    }

    /// <summary>
    /// An order may contain an authentication token so that it can 
    /// be authenticated by the back end systems without requiring 
    /// additional validation or to ensure the order has not
    /// been tampered with.
    /// 
    /// The token contains a hash of certain identifying pieces of 
    /// information about the order, and the application which is sending 
    /// the order. The back end systems can then authenticate that the order 
    /// came from the application, and was not tampered with en route.
    /// </summary>
    public bool HasAuthToken {
      get { return hasAuthToken; }
    }
    public string AuthToken {
      get { return authToken_; }
    }

    public bool HasAseOrderInfo {
      get { return hasAseOrderInfo; }
    }
    public global::galrotor.ase.AseOrderInfo AseOrderInfo {
      // Never null; falls back to the AseOrderInfo default instance when unset.
      get { return aseOrderInfo_ ?? global::galrotor.ase.AseOrderInfo.DefaultInstance; }
    }

    /// <summary>
    /// Where does this order originate from? This could be an order entered by a user, 
    /// an order entered by a user through a manual pricing prompt, an order entered 
    /// via a round-trade, or an order entered via a shortcut
    /// </summary>
    public bool HasSource {
      get { return hasSource; }
    }
    public global::galrotor.order.enums.Source Source {
      get { return source_; }
    }

    public bool HasSecurityDesc {
      get { return hasSecurityDesc; }
    }
    public string SecurityDesc {
      get { return securityDesc_; }
    }

    /// <summary>
    /// denotes that the id of the instrument that child puts of the order should 
    /// post against.
    /// </summary>
    public bool HasAlgoInstrumentId {
      get { return hasAlgoInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong AlgoInstrumentId {
      get { return algoInstrumentId_; }
    }

    public bool HasExecInst {
      get { return hasExecInst; }
    }
    public global::galrotor.order.enums.ExecInst ExecInst {
      get { return execInst_; }
    }

    public bool HasAlgoType {
      get { return hasAlgoType; }
    }
    public global::galrotor.order.enums.AlgoType AlgoType {
      get { return algoType_; }
    }

    public bool HasAlgoExecFlag {
      get { return hasAlgoExecFlag; }
    }
    public global::galrotor.order.enums.AlgoExecFlag AlgoExecFlag {
      // Reads as the deploy-paused default when HasAlgoExecFlag is false.
      get { return algoExecFlag_; }
    }

    public bool HasDisplayQty {
      get { return hasDisplayQty; }
    }
    public double DisplayQty {
      get { return displayQty_; }
    }

    public bool HasSimPartyId {
      get { return hasSimPartyId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SimPartyId {
      get { return simPartyId_; }
    }

    public bool HasMarketId {
      get { return hasMarketId; }
    }
    public global::galrotor.order.enums.TTMarketID MarketId {
      get { return marketId_; }
    }

    public bool HasPriceDeviation {
      get { return hasPriceDeviation; }
    }
    public int PriceDeviation {
      // Signed, unlike most numeric fields here, so it can carry negative deviations; 0 is
      // ambiguous without HasPriceDeviation.
      get { return priceDeviation_; }
    }

    public bool HasPrimaryMarketId {
      get { return hasPrimaryMarketId; }
    }
    public global::galrotor.order.enums.TTMarketID PrimaryMarketId {
      get { return primaryMarketId_; }
    }

    public bool HasContingencyType {
      get { return hasContingencyType; }
    }
    public global::galrotor.order.enums.ContingencyType ContingencyType {
      get { return contingencyType_; }
    }

    public bool HasNoMarket {
      get { return hasNoMarket; }
    }
    public bool NoMarket {
      // false is returned both for an explicit false and for an unset flag.
      get { return noMarket_; }
    }

    public bool HasNonMatching {
      get { return hasNonMatching; }
    }
    public bool NonMatching {
      get { return nonMatching_; }
    }

    public bool HasPreferredServer {
      get { return hasPreferredServer; }
    }
    public string PreferredServer {
      get { return preferredServer_; }
    }

    public bool HasSyntheticType {
      get { return hasSyntheticType; }
    }
    public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
      get { return syntheticType_; }
    }

    public bool HasCrossId {
      get { return hasCrossId; }
    }
    public global::galrotor.order.Uuid CrossId {
      // Never null; use HasCrossId for presence.
      get { return crossId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasCrossType {
      get { return hasCrossType; }
    }
    public global::galrotor.order.enums.CrossType CrossType {
      get { return crossType_; }
    }

    public bool HasComplianceId {
      get { return hasComplianceId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ComplianceId {
      get { return complianceId_; }
    }

    public bool HasCrossingOrderPreventionActionType {
      get { return hasCrossingOrderPreventionActionType; }
    }
    public global::galrotor.order.enums.CrossingOrderPreventionActionType CrossingOrderPreventionActionType {
      get { return crossingOrderPreventionActionType_; }
    }

    public bool HasLeavesQty {
      get { return hasLeavesQty; }
    }
  }
}

#endregion Designer generated code
