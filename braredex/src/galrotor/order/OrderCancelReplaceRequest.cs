/*
 * Holds an order cancel-replace request as a protocol buffer message on the Google.ProtocolBuffers
 * runtime, exposing every field through get-only properties. Each field has a number constant for
 * its wire identity, a private has-flag, and a backing value. The has-flag tells an explicitly set
 * value apart from one left unset, while the getter returns the stored value or a fallback: an
 * empty string, a numeric zero, a named enum default, or the nested type's DefaultInstance for
 * message fields. Repeated fields live in PopsicleList instances returned directly as IList views.
 * Type metadata comes from static tables on galrotor.order.Proto.OrderCancelReplaceRequest.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace galrotor.order {
  #region Messages

  public sealed partial class OrderCancelReplaceRequest : pb::ExtendableMessage<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> {
    /// <summary>
    /// One static instance shared by every caller of DefaultInstance and DefaultInstanceForType; as
    /// a static readonly field it cannot be swapped after type initialization, so every reader sees
    /// the same object.
    /// </summary>
    private static readonly OrderCancelReplaceRequest defaultInstance;

    #region Constructors
    /// <summary>
    /// The private constructor stops outside code from using new, so instances come only from
    /// inside the class: the shared default, or the Builder named in the base type's generic
    /// arguments.
    /// </summary>
    private OrderCancelReplaceRequest() { }
    #endregion


    /// <summary>
    /// Static entry point for the shared default, usable without an instance, for example to start
    /// from an empty message or to compare against one.
    /// </summary>
    public static OrderCancelReplaceRequest DefaultInstance {
        get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level route to the same static default, so the generic ExtendableMessage base can
    /// reach it through any instance without naming the concrete type.
    /// </summary>
    public override OrderCancelReplaceRequest DefaultInstanceForType {
        get { return DefaultInstance; }
    }

    /// <summary>
    /// Hands the base class a reference typed as OrderCancelReplaceRequest rather than as the
    /// generic base, so base members can return the concrete type without a cast.
    /// </summary>
    protected override OrderCancelReplaceRequest ThisMessage {
        get { return this; }
    }

    /// <summary>
    /// Reads the message descriptor from a static field on the
    /// galrotor.order.Proto.OrderCancelReplaceRequest holder class, so all instances share one
    /// descriptor rather than each building its own.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.OrderCancelReplaceRequest.internal__static_galrotor_order_OrderCancelReplaceRequest__Descriptor; }
    }

    /// <summary>
    /// Supplies the runtime with the shared accessor table from the same holder class; the base
    /// class uses it to read and set fields by descriptor instead of by the named properties below.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.OrderCancelReplaceRequest.internal__static_galrotor_order_OrderCancelReplaceRequest__FieldAccessorTable; }
    }

    #region Nested types
    #endregion

    #region Fields
    /// <summary>
    /// A field number is the field's identity in encoded data, and the wire tag is (number &lt;&lt;
    /// 3) | wire type. For this string field, wire type 2 gives (1 &lt;&lt; 3) | 2 = 10, a one-byte
    /// tag. Renumbering a field makes data encoded under the old number unreadable as that field.
    /// </summary>
    public const int SenderSubIdFieldNumber = 1;
    /// <summary>
    /// Presence flag. SenderSubId returns "" both when the field was never set and when it was set
    /// to an empty string; only this flag tells the two apart.
    /// </summary>
    private bool hasSenderSubId;
    /// <summary>
    /// Starts as "" rather than null, so the getter never hands back null for an unset string; this
    /// holds for every string field in the class.
    /// </summary>
    private string senderSubId_ = "";
    public bool HasSenderSubId {
      get { return hasSenderSubId; }
    }
    public string SenderSubId {
      get { return senderSubId_; }
    }

    public const int SenderLocationIdFieldNumber = 2;
    private bool hasSenderLocationId;
    private string senderLocationId_ = "";
    public bool HasSenderLocationId {
      get { return hasSenderLocationId; }
    }
    public string SenderLocationId {
      get { return senderLocationId_; }
    }

    public const int OrderIdFieldNumber = 3;
    private bool hasOrderId;
    /// <summary>
    /// Stays null until a value is stored; the getter below hides that null behind
    /// Uuid.DefaultInstance.
    /// </summary>
    private global::galrotor.order.Uuid orderId_;
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public global::galrotor.order.Uuid OrderId {
      // The null-coalescing fallback means callers never get null. An unset OrderId reads as
      // Uuid.DefaultInstance, so check HasOrderId rather than comparing the result to null.
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public const int ParentOrderIdFieldNumber = 4;
    private bool hasParentOrderId;
    private global::galrotor.order.Uuid parentOrderId_;
    public bool HasParentOrderId {
      get { return hasParentOrderId; }
    }
    public global::galrotor.order.Uuid ParentOrderId {
      get { return parentOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public const int ApplIdFieldNumber = 5;
    private bool hasApplId;
    private global::galrotor.order.Uuid applId_;
    public bool HasApplId {
      get { return hasApplId; }
    }
    public global::galrotor.order.Uuid ApplId {
      get { return applId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public const int ClOrdIdFieldNumber = 6;
    private bool hasClOrdId;
    private ulong clOrdId_;
    public bool HasClOrdId {
      get { return hasClOrdId; }
    }
    /// <summary>
    /// ulong is not CLS-compliant, so the attribute marks this property as exempt. That lets a
    /// CLS-compliant assembly expose it without a warning, though languages without unsigned 64-bit
    /// integers may not be able to use it. Every ulong property in the class carries the same
    /// attribute.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong ClOrdId {
      get { return clOrdId_; }
    }

    /// <summary>
    /// Doubles always use the 64-bit fixed wire type 1, so field 7 gets tag (7 &lt;&lt; 3) | 1 =
    /// 57, still one byte.
    /// </summary>
    public const int PriceFieldNumber = 7;
    /// <summary>
    /// A price of 0.0 is a legal value, so the getter cannot signal absence by itself. With
    /// hasPrice false, Price still returns 0.0, and only HasPrice shows that no price was given.
    /// </summary>
    private bool hasPrice;
    private double price_;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }

    public const int OrderQtyFieldNumber = 8;
    private bool hasOrderQty;
    private double orderQty_;
    public bool HasOrderQty {
      get { return hasOrderQty; }
    }
    public double OrderQty {
      get { return orderQty_; }
    }

    public const int ManualOrderIndicatorFieldNumber = 9;
    private bool hasManualOrderIndicator;
    /// <summary>
    /// Together with its has-flag, this bool carries three states: unset (flag false, value false),
    /// set false (flag true, value false), and set true.
    /// </summary>
    private bool manualOrderIndicator_;
    public bool HasManualOrderIndicator {
      get { return hasManualOrderIndicator; }
    }
    public bool ManualOrderIndicator {
      get { return manualOrderIndicator_; }
    }

    public const int CustOrderCapacityFieldNumber = 10;
    private bool hasCustOrderCapacity;
    /// <summary>
    /// Unlike the zero default of numeric fields, an unset CustOrderCapacity reads as this named
    /// member, so a caller that skips HasCustOrderCapacity receives this value as though it had
    /// been sent.
    /// </summary>
    private global::galrotor.order.enums.CustOrderCapacity custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
    public bool HasCustOrderCapacity {
      get { return hasCustOrderCapacity; }
    }
    public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
      get { return custOrderCapacity_; }
    }

    public const int OrderCapacityFieldNumber = 11;
    private bool hasOrderCapacity;
    /// <summary>
    /// Unset OrderCapacity reads as ORDER_CAPACITY_AGENCY; HasOrderCapacity is the only way to tell
    /// that from an explicit value.
    /// </summary>
    private global::galrotor.order.enums.OrderCapacity orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
    public bool HasOrderCapacity {
      get { return hasOrderCapacity; }
    }
    public global::galrotor.order.enums.OrderCapacity OrderCapacity {
      get { return orderCapacity_; }
    }

    public const int AccountIdFieldNumber = 12;
    private bool hasAccountId;
    private ulong accountId_;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong AccountId {
      get { return accountId_; }
    }

    /// <summary>
    /// Field numbers 16 and above no longer fit a one-byte tag. For this message field, (16
    /// &lt;&lt; 3) | 2 = 130, which exceeds 127 and encodes as the two varint bytes 0x82 0x01. The
    /// numbering here jumps from 12 to 16; field numbers need to be unique, not consecutive.
    /// </summary>
    public const int UserParametersFieldNumber = 16;
    private bool hasUserParameters;
    private global::galrotor.order.UserParameters userParameters_;
    public bool HasUserParameters {
      get { return hasUserParameters; }
    }
    /// <summary>
    /// As with the Uuid fields, an unset value reads as UserParameters.DefaultInstance rather than
    /// null.
    /// </summary>
    public global::galrotor.order.UserParameters UserParameters {
      get { return userParameters_ ?? global::galrotor.order.UserParameters.DefaultInstance; }
    }

    public const int AccountFieldNumber = 17;
    private bool hasAccount;
    private string account_ = "";
    public bool HasAccount {
      get { return hasAccount; }
    }
    public string Account {
      get { return account_; }
    }

    public const int TimeInForceFieldNumber = 18;
    private bool hasTimeInForce;
    /// <summary>
    /// Unset TimeInForce reads as TIME_IN_FORCE_DAY, not as a zero-valued member.
    /// </summary>
    private global::galrotor.order.enums.TimeInForce timeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
    public bool HasTimeInForce {
      get { return hasTimeInForce; }
    }
    public global::galrotor.order.enums.TimeInForce TimeInForce {
      get { return timeInForce_; }
    }

    public const int StopPxFieldNumber = 19;
    private bool hasStopPx;
    private double stopPx_;
    public bool HasStopPx {
      get { return hasStopPx; }
    }
    public double StopPx {
      get { return stopPx_; }
    }

    public const int MinQtyFieldNumber = 20;
    private bool hasMinQty;
    private double minQty_;
    public bool HasMinQty {
      get { return hasMinQty; }
    }
    public double MinQty {
      get { return minQty_; }
    }

    public const int DeprecatedMaxShowFieldNumber = 21;
    private bool hasDeprecatedMaxShow;
    private double deprecatedMaxShow_;
    public bool HasDeprecatedMaxShow {
      get { return hasDeprecatedMaxShow; }
    }
    public double DeprecatedMaxShow {
      get { return deprecatedMaxShow_; }
    }

    public const int PositionEffectFieldNumber = 24;
    private bool hasPositionEffect;
    /// <summary>
    /// Unset PositionEffect reads as POSITION_EFFECT_CLOSE, so code that acts on this value without
    /// checking HasPositionEffect treats an absent field as this member.
    /// </summary>
    private global::galrotor.order.enums.PositionEffect positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
    public bool HasPositionEffect {
      get { return hasPositionEffect; }
    }
    public global::galrotor.order.enums.PositionEffect PositionEffect {
      get { return positionEffect_; }
    }

    public const int ExpireDateFieldNumber = 25;
    private bool hasExpireDate;
    private ulong expireDate_;
    public bool HasExpireDate {
      get { return hasExpireDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ExpireDate {
      get { return expireDate_; }
    }

    public const int OrdTypeFieldNumber = 26;
    private bool hasOrdType;
    /// <summary>
    /// Unset OrdType reads as ORD_TYPE_MARKET; checking HasOrdType is the only way to tell a
    /// missing order type from an explicit market order.
    /// </summary>
    private global::galrotor.order.enums.OrdType ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
    public bool HasOrdType {
      get { return hasOrdType; }
    }
    public global::galrotor.order.enums.OrdType OrdType {
      get { return ordType_; }
    }

    public const int TimeSentFieldNumber = 27;
    private bool hasTimeSent;
    private ulong timeSent_;
    public bool HasTimeSent {
      get { return hasTimeSent; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TimeSent {
      get { return timeSent_; }
    }

    public const int AseOrderInfoFieldNumber = 28;
    private bool hasAseOrderInfo;
    private global::galrotor.ase.AseOrderInfo aseOrderInfo_;
    public bool HasAseOrderInfo {
      get { return hasAseOrderInfo; }
    }
    public global::galrotor.ase.AseOrderInfo AseOrderInfo {
      // The nested type comes from the galrotor.ase namespace, but it follows the same rule: an
      // unset value reads as that type's DefaultInstance.
      get { return aseOrderInfo_ ?? global::galrotor.ase.AseOrderInfo.DefaultInstance; }
    }

    public const int SideFieldNumber = 30;
    private bool hasSide;
    /// <summary>
    /// Unset Side reads as SIDE_BUY, so reading Side without HasSide turns a missing side into a
    /// buy.
    /// </summary>
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasSide {
      get { return hasSide; }
    }
    public global::galrotor.order.enums.Side Side {
      get { return side_; }
    }

    public const int InstrumentIdFieldNumber = 31;
    private bool hasInstrumentId;
    private ulong instrumentId_;
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong InstrumentId {
      get { return instrumentId_; }
    }

    public const int UserIdFieldNumber = 32;
    private bool hasUserId;
    private ulong userId_;
    public bool HasUserId {
      get { return hasUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong UserId {
      get { return userId_; }
    }

    public const int CurrUserIdFieldNumber = 33;
    private bool hasCurrUserId;
    private ulong currUserId_;
    public bool HasCurrUserId {
      get { return hasCurrUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CurrUserId {
      get { return currUserId_; }
    }

    public const int SourceFieldNumber = 34;
    private bool hasSource;
    /// <summary>
    /// With no initializer, this field holds the enum's zero value until set, so Source returns
    /// whatever member is numbered 0. The same applies to every enum field below declared without a
    /// default.
    /// </summary>
    private global::galrotor.order.enums.Source source_;
    public bool HasSource {
      get { return hasSource; }
    }
    public global::galrotor.order.enums.Source Source {
      get { return source_; }
    }

    public const int SecurityDescFieldNumber = 35;
    private bool hasSecurityDesc;
    private string securityDesc_ = "";
    public bool HasSecurityDesc {
      get { return hasSecurityDesc; }
    }
    public string SecurityDesc {
      get { return securityDesc_; }
    }

    public const int ExecInstFieldNumber = 36;
    private bool hasExecInst;
    private global::galrotor.order.enums.ExecInst execInst_;
    public bool HasExecInst {
      get { return hasExecInst; }
    }
    public global::galrotor.order.enums.ExecInst ExecInst {
      get { return execInst_; }
    }

    public const int DisplayQtyFieldNumber = 37;
    private bool hasDisplayQty;
    private double displayQty_;
    public bool HasDisplayQty {
      get { return hasDisplayQty; }
    }
    public double DisplayQty {
      get { return displayQty_; }
    }

    public const int SimPartyIdFieldNumber = 38;
    private bool hasSimPartyId;
    private ulong simPartyId_;
    public bool HasSimPartyId {
      get { return hasSimPartyId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SimPartyId {
      get { return simPartyId_; }
    }

    public const int MarketIdFieldNumber = 39;
    private bool hasMarketId;
    private global::galrotor.order.enums.TTMarketID marketId_;
    public bool HasMarketId {
      get { return hasMarketId; }
    }
    public global::galrotor.order.enums.TTMarketID MarketId {
      get { return marketId_; }
    }

    public const int PriceDeviationFieldNumber = 40;
    private bool hasPriceDeviation;
    /// <summary>
    /// Signed 32-bit, unlike the many ulong fields, so negative deviations can be stored. An unset
    /// value reads as 0.
    /// </summary>
    private int priceDeviation_;
    public bool HasPriceDeviation {
      get { return hasPriceDeviation; }
    }
    public int PriceDeviation {
      get { return priceDeviation_; }
    }

    public const int PriceDeviationBasePriceFieldNumber = 41;
    private bool hasPriceDeviationBasePrice;
    private double priceDeviationBasePrice_;
    public bool HasPriceDeviationBasePrice {
      get { return hasPriceDeviationBasePrice; }
    }
    public double PriceDeviationBasePrice {
      get { return priceDeviationBasePrice_; }
    }

    public const int NoMarketFieldNumber = 44;
    private bool hasNoMarket;
    private bool noMarket_;
    public bool HasNoMarket {
      get { return hasNoMarket; }
    }
    public bool NoMarket {
      get { return noMarket_; }
    }

    public const int NonMatchingFieldNumber = 45;
    private bool hasNonMatching;
    private bool nonMatching_;
    public bool HasNonMatching {
      get { return hasNonMatching; }
    }
    public bool NonMatching {
      get { return nonMatching_; }
    }

    public const int SyntheticTypeFieldNumber = 71;
    private bool hasSyntheticType;
    private global::galrotor.order.enums.SyntheticOrderType syntheticType_;
    public bool HasSyntheticType {
      get { return hasSyntheticType; }
    }
    public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
      get { return syntheticType_; }
    }

    public const int ComplianceIdFieldNumber = 72;
    private bool hasComplianceId;
    private ulong complianceId_;
    public bool HasComplianceId {
      get { return hasComplianceId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ComplianceId {
      get { return complianceId_; }
    }

    public const int CrossingOrderPreventionActionTypeFieldNumber = 73;
    private bool hasCrossingOrderPreventionActionType;
    private global::galrotor.order.enums.CrossingOrderPreventionActionType crossingOrderPreventionActionType_;
    public bool HasCrossingOrderPreventionActionType {
      get { return hasCrossingOrderPreventionActionType; }
    }
    public global::galrotor.order.enums.CrossingOrderPreventionActionType CrossingOrderPreventionActionType {
      get { return crossingOrderPreventionActionType_; }
    }

    public const int PriceSequenceFieldNumber = 77;
    private bool hasPriceSequence;
    private ulong priceSequence_;
    public bool HasPriceSequence {
      get { return hasPriceSequence; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PriceSequence {
      get { return priceSequence_; }
    }

    public const int ReduceToFillQtyFieldNumber = 78;
    private bool hasReduceToFillQty;
    private double reduceToFillQty_;
    public bool HasReduceToFillQty {
      get { return hasReduceToFillQty; }
    }
    public double ReduceToFillQty {
      get { return reduceToFillQty_; }
    }

    public const int BrokerIdFieldNumber = 79;
    private bool hasBrokerId;
    private ulong brokerId_;
    public bool HasBrokerId {
      get { return hasBrokerId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong BrokerId {
      get { return brokerId_; }
    }

    public const int OrderStimulusReceivedAlgoFieldNumber = 80;
    private bool hasOrderStimulusReceivedAlgo;
    private ulong orderStimulusReceivedAlgo_;
    public bool HasOrderStimulusReceivedAlgo {
      get { return hasOrderStimulusReceivedAlgo; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderStimulusReceivedAlgo {
      get { return orderStimulusReceivedAlgo_; }
    }

    public const int LeavesQtyFieldNumber = 81;
    private bool hasLeavesQty;
    private double leavesQty_;
    public bool HasLeavesQty {
      get { return hasLeavesQty; }
    }
    public double LeavesQty {
      get { return leavesQty_; }
    }

    public const int OmaParentOrderIdFieldNumber = 82;
    private bool hasOmaParentOrderId;
    private global::galrotor.order.Uuid omaParentOrderId_;
    public bool HasOmaParentOrderId {
      get { return hasOmaParentOrderId; }
    }
    public global::galrotor.order.Uuid OmaParentOrderId {
      get { return omaParentOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public const int MdrcRecvTimeFieldNumber = 83;
    private bool hasMdrcRecvTime;
    private ulong mdrcRecvTime_;
    public bool HasMdrcRecvTime {
      get { return hasMdrcRecvTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MdrcRecvTime {
      get { return mdrcRecvTime_; }
    }

    public const int InstrumentLegsFieldNumber = 84;
    /// <summary>
    /// Created eagerly, so the list is never null. An absent repeated field is simply an empty list
    /// with Count 0, and repeated fields carry no has-flag.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.InstrumentLeg> instrumentLegs_ = new pbc::PopsicleList<global::galrotor.order.InstrumentLeg>();
    public scg::IList<global::galrotor.order.InstrumentLeg> InstrumentLegsList {
      // Returns the backing list itself rather than a copy, so callers see the same collection the
      // message holds.
      get { return instrumentLegs_; }
    }
    public int InstrumentLegsCount {
      // Count of the backing list; 0 when no legs were supplied.
      get { return instrumentLegs_.Count; }
    }
    public global::galrotor.order.InstrumentLeg GetInstrumentLegs(int index) {
      // Indexes straight into the backing list, so an index outside 0 to InstrumentLegsCount - 1
      // throws as a list indexer does, rather than returning a default.
      return instrumentLegs_[index];
    }

    public const int StagedOrderIdFieldNumber = 85;
    private bool hasStagedOrderId;
    private global::galrotor.order.Uuid stagedOrderId_;
    public bool HasStagedOrderId {
      get { return hasStagedOrderId; }
    }
    public global::galrotor.order.Uuid StagedOrderId {
      get { return stagedOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public const int PartiesFieldNumber = 86;
    /// <summary>
    /// Same eager, never-null list arrangement as instrumentLegs_; the Parties accessors below
    /// follow the same rules.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.Parties> parties_ = new pbc::PopsicleList<global::galrotor.order.Parties>();
    public scg::IList<global::galrotor.order.Parties> PartiesList {
      get { return parties_; }
    }
    public int PartiesCount {
      get { return parties_.Count; }
    }
    public global::galrotor.order.Parties GetParties(int index) {
      // As with GetInstrumentLegs, an out-of-range index throws rather than returning a default.
      return parties_[index];
    }

    public const int QueuedOrderFieldNumber = 87;
    private bool hasQueuedOrder;
    private bool queuedOrder_;
    public bool HasQueuedOrder {
      get { return hasQueuedOrder; }
    }
    public bool QueuedOrder {
      get { return queuedOrder_; }
    }

    public const int TextTtFieldNumber = 88;
    private bool hasTextTt;
    private string textTt_ = "";
    public bool HasTextTt {
      get { return hasTextTt; }
    }
    public string TextTt {
      get { return textTt_; }
    }

    public const int MockFieldNumber = 89;
    private bool hasMock;
    private bool mock_;
    public bool HasMock {
      get { return hasMock; }
    }
    public bool Mock {
      get { return mock_; }
    }

    public const int FixClOrdIdFieldNumber = 90;
    private bool hasFixClOrdId;
    private string fixClOrdId_ = "";
    public bool HasFixClOrdId {
      get { return hasFixClOrdId; }
    }
    public string FixClOrdId {
      get { return fixClOrdId_; }
    }

    public const int FixOrigClOrdIdFieldNumber = 91;
    private bool hasFixOrigClOrdId;
    private string fixOrigClOrdId_ = "";
    public bool HasFixOrigClOrdId {
      get { return hasFixOrigClOrdId; }
    }
    public string FixOrigClOrdId {
      get { return fixOrigClOrdId_; }
    }

    public const int AccountOverrideFieldNumber = 92;
    private bool hasAccountOverride;
    private string accountOverride_ = "";
    public bool HasAccountOverride {
      get { return hasAccountOverride; }
    }
    public string AccountOverride {
      get { return accountOverride_; }
    }

    public const int BestMarketPriceFieldNumber = 93;
    private bool hasBestMarketPrice;
    private double bestMarketPrice_;
    public bool HasBestMarketPrice {
      get { return hasBestMarketPrice; }
    }
    public double BestMarketPrice {
      get { return bestMarketPrice_; }
    }

    public const int TransactTimeFieldNumber = 94;
    private bool hasTransactTime;
    private ulong transactTime_;
    public bool HasTransactTime {
      get { return hasTransactTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TransactTime {
      get { return transactTime_; }
    }

    public const int OrderAttributesFieldNumber = 95;
    /// <summary>
    /// A third repeated field with the same pattern: never null, exposed directly, indexed with a
    /// range check by the list.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.OrderAttributes> orderAttributes_ = new pbc::PopsicleList<global::galrotor.order.OrderAttributes>();
    public scg::IList<global::galrotor.order.OrderAttributes> OrderAttributesList {
      get { return orderAttributes_; }
    }
    public int OrderAttributesCount {
      get { return orderAttributes_.Count; }
    }
    public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
      return orderAttributes_[index];
    }

    public const int CustDefaultsProfileIdFieldNumber = 96;
    private bool hasCustDefaultsProfileId;
    private ulong custDefaultsProfileId_;
    public bool HasCustDefaultsProfileId {
      get { return hasCustDefaultsProfileId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CustDefaultsProfileId {
      get { return custDefaultsProfileId_; }
    }

    public const int GiveupFieldNumber = 97;
    private bool hasGiveup;
    private string giveup_ = "";
    public bool HasGiveup {
      get { return hasGiveup; }
    }
    public string Giveup {
      get { return giveup_; }
    }

    public const int OrderOriginationFieldNumber = 98;
    private bool hasOrderOrigination;
    /// <summary>
    /// Unset OrderOrigination reads as ORDER_ORIGINATION_FROM_CUSTOMER instead of a zero member.
    /// </summary>
    private global::galrotor.order.enums.OrderOrigination orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;
    public bool HasOrderOrigination {
      get { return hasOrderOrigination; }
    }
    public global::galrotor.order.enums.OrderOrigination OrderOrigination {
      get { return orderOrigination_; }
    }

    public const int AlgoTypeFieldNumber = 99;
    private bool hasAlgoType;
    private global::galrotor.order.enums.AlgoType algoType_;
    public bool HasAlgoType {
      get { return hasAlgoType; }
    }
    public global::galrotor.order.enums.AlgoType AlgoType {
      get { return algoType_; }
    }

    /// <summary>
    /// Numbers from 200 up take a longer tag. For this string field, (200 &lt;&lt; 3) | 2 = 1602;
    /// since 1602 lies between 128 and 16383, it encodes as two varint bytes, 0xC2 0x0C.
    /// </summary>
    public const int FixadapterCompIdFieldNumber = 200;
    private bool hasFixadapterCompId;
    private string fixadapterCompId_ = "";
    public bool HasFixadapterCompId {
      get { return hasFixadapterCompId; }
    }
    public string FixadapterCompId {
      get { return fixadapterCompId_; }
    }

    /// <summary>
    /// TextA, TextB and TextC take consecutive numbers 201 to 203 and share the string pattern:
    /// default "" and a has-flag for presence.
    /// </summary>
    public const int TextAFieldNumber = 201;
    private bool hasTextA;
    private string textA_ = "";
    public bool HasTextA {
      get { return hasTextA; }
    }
    public string TextA {
      get { return textA_; }
    }

    public const int TextBFieldNumber = 202;
    private bool hasTextB;
    private string textB_ = "";
    public bool HasTextB {
      get { return hasTextB; }
    }
    public string TextB {
      get { return textB_; }
    }

    public const int TextCFieldNumber = 203;
    private bool hasTextC;
    private string textC_ = "";
    public bool HasTextC {
      get { return hasTextC; }
    }
    public string TextC {
      get { return textC_; }
    }

    /// <summary>
    /// EchoDc1 to EchoDc10 take consecutive numbers 204 to 213, but EchoDc11 to EchoDc20 continue
    /// at 238 to 247. The suffix on the name therefore does not map to a fixed offset from the
    /// field number.
    /// </summary>
    public const int EchoDc1FieldNumber = 204;
    private bool hasEchoDc1;
    private string echoDc1_ = "";
    public bool HasEchoDc1 {
      get { return hasEchoDc1; }
    }
    public string EchoDc1 {
      get { return echoDc1_; }
    }

    public const int EchoDc2FieldNumber = 205;
    private bool hasEchoDc2;
    private string echoDc2_ = "";
    public bool HasEchoDc2 {
      get { return hasEchoDc2; }
    }
    public string EchoDc2 {
      get { return echoDc2_; }
    }

    public const int EchoDc3FieldNumber = 206;
    private bool hasEchoDc3;
    private string echoDc3_ = "";
    public bool HasEchoDc3 {
      get { return hasEchoDc3; }
    }
    public string EchoDc3 {
      get { return echoDc3_; }
    }

    public const int EchoDc4FieldNumber = 207;
    private bool hasEchoDc4;
    private string echoDc4_ = "";
    public bool HasEchoDc4 {
      get { return hasEchoDc4; }
    }
    public string EchoDc4 {
      get { return echoDc4_; }
    }

    public const int EchoDc5FieldNumber = 208;
    private bool hasEchoDc5;
    private string echoDc5_ = "";
    public bool HasEchoDc5 {
      get { return hasEchoDc5; }
    }
    public string EchoDc5 {
      get { return echoDc5_; }
    }

    public const int EchoDc6FieldNumber = 209;
    private bool hasEchoDc6;
    private string echoDc6_ = "";
    public bool HasEchoDc6 {
      get { return hasEchoDc6; }
    }
    public string EchoDc6 {
      get { return echoDc6_; }
    }

    public const int EchoDc7FieldNumber = 210;
    private bool hasEchoDc7;
    private string echoDc7_ = "";
    public bool HasEchoDc7 {
      get { return hasEchoDc7; }
    }
    public string EchoDc7 {
      get { return echoDc7_; }
    }

    public const int EchoDc8FieldNumber = 211;
    private bool hasEchoDc8;
    private string echoDc8_ = "";
    public bool HasEchoDc8 {
      get { return hasEchoDc8; }
    }
    public string EchoDc8 {
      get { return echoDc8_; }
    }

    public const int EchoDc9FieldNumber = 212;
    private bool hasEchoDc9;
    private string echoDc9_ = "";
    public bool HasEchoDc9 {
      get { return hasEchoDc9; }
    }
    public string EchoDc9 {
      get { return echoDc9_; }
    }

    public const int EchoDc10FieldNumber = 213;
    private bool hasEchoDc10;
    /// <summary>
    /// Like the other string fields, it starts as "", so it is never null before being set.
    /// </summary>
    private string echoDc10_ = "";

    public const int SelfMatchPreventionIdFieldNumber = 214;
    private bool hasSelfMatchPreventionId;
    /// <summary>
    /// The self-match-prevention id, the deprecated instruction string at 215 and the typed
    /// instruction at 216 are three distinct fields, each with its own number and has-flag.
    /// </summary>
    private string selfMatchPreventionId_ = "";

    public const int DeprecatedSmpInstructionFieldNumber = 215;
    private bool hasDeprecatedSmpInstruction;
    private string deprecatedSmpInstruction_ = "";

    public const int SelfMatchPreventionInstructionFieldNumber = 216;
    private bool hasSelfMatchPreventionInstruction;
    /// <summary>
    /// With no initializer, it holds the zero member of SMPInstructionType until set.
    /// </summary>
    private global::galrotor.order.enums.SMPInstructionType selfMatchPreventionInstruction_;

    public const int AlgoIdFieldNumber = 217;
    private bool hasAlgoId;
    private ulong algoId_;

    public const int FastCrossIdFieldNumber = 218;
    private bool hasFastCrossId;
    private ulong fastCrossId_;

    public const int ExpireTimeFieldNumber = 219;
    private bool hasExpireTime;
    private ulong expireTime_;

    public const int ReducedChangeCountFieldNumber = 220;
    private bool hasReducedChangeCount;
    /// <summary>
    /// Unsigned 32-bit, so it ranges from 0 to 4294967295 and cannot hold a negative count; unset
    /// it is 0.
    /// </summary>
    private uint reducedChangeCount_;

    public const int TtintDisclosedQtyFieldNumber = 221;
    private bool hasTtintDisclosedQty;
    /// <summary>
    /// A double with its own has-flag, so a stored 0.0 differs from an absent value only through
    /// hasTtintDisclosedQty.
    /// </summary>
    private double ttintDisclosedQty_;

    public const int PriceReasonabilityInfoFieldNumber = 222;
    private bool hasPriceReasonabilityInfo;
    /// <summary>
    /// A message field that stays null until set, like the Uuid and UserParameters fields above.
    /// </summary>
    private global::galrotor.order.PriceReasonabilityInfo priceReasonabilityInfo_;

    public const int ClientIpFieldNumber = 223;
    private bool hasClientIp;
    /// <summary>
    /// An unsigned 32-bit value that is 0 when unset; hasClientIp is what separates an absent value
    /// from a stored 0.
    /// </summary>
    private uint clientIp_;

    public const int SyntheticParentInstrumentIdFieldNumber = 224;
    private bool hasSyntheticParentInstrumentId;
    private ulong syntheticParentInstrumentId_;

    public const int AutotoolOrderInfosFieldNumber = 225;
    /// <summary>
    /// Created eagerly like the other repeated fields, so it is never null and holds zero entries
    /// when the field is absent.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder> autotoolOrderInfos_ = new pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder>();

    public const int CustOrderHandlingInstFieldNumber = 226;
    private bool hasCustOrderHandlingInst;
    /// <summary>
    /// An unset value holds CUST_ORDER_HANDLING_INST_PHONE_SIMPLE rather than the enum's zero
    /// member.
    /// </summary>
    private global::galrotor.order.enums.CustOrderHandlingInst custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;

    public const int VendorDefinedField1FieldNumber = 227;
    private bool hasVendorDefinedField1;
    /// <summary>
    /// VendorDefinedField1 to VendorDefinedField5 take consecutive numbers 227 to 231, each with ""
    /// as its default.
    /// </summary>
    private string vendorDefinedField1_ = "";

    public const int VendorDefinedField2FieldNumber = 228;
    private bool hasVendorDefinedField2;
    private string vendorDefinedField2_ = "";

    public const int VendorDefinedField3FieldNumber = 229;
    private bool hasVendorDefinedField3;
    private string vendorDefinedField3_ = "";

    public const int VendorDefinedField4FieldNumber = 230;
    private bool hasVendorDefinedField4;
    private string vendorDefinedField4_ = "";

    public const int VendorDefinedField5FieldNumber = 231;
    private bool hasVendorDefinedField5;
    private string vendorDefinedField5_ = "";

    public const int OrganizationFieldNumber = 232;
    private bool hasOrganization;
    private string organization_ = "";

    public const int LinkedInstrumentIdFieldNumber = 233;
    private bool hasLinkedInstrumentId;
    private ulong linkedInstrumentId_;

    /// <summary>
    /// Numbering skips 234 between LinkedInstrumentId at 233 and PerfAttribute at 235; field
    /// numbers must be unique but may leave gaps.
    /// </summary>
    public const int PerfAttributeFieldNumber = 235;
    private bool hasPerfAttribute;
    private ulong perfAttribute_;

    public const int TradingStrategyFieldNumber = 236;
    private bool hasTradingStrategy;
    /// <summary>
    /// An unset value holds ARBITRAGE, a named member rather than the enum's zero value.
    /// </summary>
    private global::galrotor.order.enums.TradingStrategy tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;

    public const int ReverseSpreadFieldNumber = 237;
    private bool hasReverseSpread;
    /// <summary>
    /// With no initializer, it holds the zero member of ReverseSpread until set.
    /// </summary>
    private global::galrotor.order.enums.ReverseSpread reverseSpread_;

    public const int EchoDc11FieldNumber = 238;
    private bool hasEchoDc11;
    private string echoDc11_ = "";

    public const int EchoDc12FieldNumber = 239;
    private bool hasEchoDc12;
    private string echoDc12_ = "";

    public const int EchoDc13FieldNumber = 240;
    private bool hasEchoDc13;
    private string echoDc13_ = "";

    public const int EchoDc14FieldNumber = 241;
    private bool hasEchoDc14;
    private string echoDc14_ = "";

    public const int EchoDc15FieldNumber = 242;
    private bool hasEchoDc15;
    private string echoDc15_ = "";

    public const int EchoDc16FieldNumber = 243;
    private bool hasEchoDc16;
    private string echoDc16_ = "";

    public const int EchoDc17FieldNumber = 244;
    private bool hasEchoDc17;
    private string echoDc17_ = "";

    public const int EchoDc18FieldNumber = 245;
    private bool hasEchoDc18;
    private string echoDc18_ = "";

    public const int EchoDc19FieldNumber = 246;
    private bool hasEchoDc19;
    private string echoDc19_ = "";

    public const int EchoDc20FieldNumber = 247;
    private bool hasEchoDc20;
    private string echoDc20_ = "";

    public const int OrderRestrictionFieldNumber = 248;
    private bool hasOrderRestriction;
    /// <summary>
    /// An unset value holds ORDER_RESTRICTION_PROGRAM_TRADE, so code that reads it without checking
    /// hasOrderRestriction treats an absent field as this restriction.
    /// </summary>
    private global::galrotor.order.enums.OrderRestriction orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;

    public const int ComplianceTextFieldNumber = 249;
    private bool hasComplianceText;
    private string complianceText_ = "";

    public const int IntentToCrossFieldNumber = 250;
    private bool hasIntentToCross;
    /// <summary>
    /// Paired with hasIntentToCross, this bool carries the same three states as the other bool
    /// fields: unset, set false, and set true.
    /// </summary>
    private bool intentToCross_;

    /// <summary>
    /// Cache for the encoded byte size. It starts at -1, a value no byte count can take, so it can
    /// mark the size as not yet computed; any computed size is 0 or greater.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
  }
  #endregion
}
