/*
 * OrderCancelRequest is a read-only protocol-buffer message with extension support. It holds a
 * long list of optional scalar, string, enum and nested-message fields plus three repeated message
 * lists, and every singular field pairs its value with a has-flag that alone decides whether the
 * field is written, sized and merged. Values go in only through the nested Builder, which starts
 * from a shared read-only instance, copies it into a private mutable one on the first change
 * (PrepareBuilder), then freezes that copy in BuildPartial so later edits copy again instead of
 * touching the built message. The stream MergeFrom loop maps each wire tag to a field, merges
 * repeated occurrences of a nested message, and keeps unrecognised tags and enum numbers in the
 * unknown-field set. WriteTo and SerializedSize visit the same fields in the same ascending order,
 * then extensions, then unknown fields, and the two must stay in step because an enclosing message
 * uses SerializedSize as this message's length prefix.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class OrderCancelRequest : pb::ExtendableMessage<OrderCancelRequest, OrderCancelRequest.Builder> {
    /// <summary>
    /// The constructor is private, so outside code gets instances only as DefaultInstance or from a
    /// Builder. A fresh instance has every has-flag false, every string "", every number 0, every
    /// message field null and the three lists empty, and those lists stay writable until
    /// MakeReadOnly runs on it.
    /// </summary>
    private OrderCancelRequest() { }
    /// <summary>
    /// The shared empty message, frozen while the type initialises so its three lists refuse
    /// changes. Every new Builder starts from it and every Builder.Clear returns to it, and
    /// PrepareBuilder copies it before any write, so edits made through a Builder land on a copy
    /// rather than on this instance.
    /// </summary>
    private static readonly OrderCancelRequest defaultInstance = new OrderCancelRequest().MakeReadOnly();
    public static OrderCancelRequest DefaultInstance {
      get { return defaultInstance; }
    }
    /// <summary>
    /// The instance-level route to the same shared empty message, overridden for the generic base
    /// class, which has no other way to name the concrete default.
    /// </summary>
    public override OrderCancelRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    /// <summary>
    /// Lets the generic base class get this object typed as OrderCancelRequest rather than as the
    /// base type, so shared logic can hand back the concrete type without a cast.
    /// </summary>
    protected override OrderCancelRequest ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// The descriptor comes from the static holder galrotor.order.Proto.OrderCancelRequest and
    /// supplies field names, numbers and types for reflection-style access; the number constants
    /// below have to agree with it for the reflective path and the direct code here to see the same
    /// fields.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.OrderCancelRequest.internal__static_galrotor_order_OrderCancelRequest__Descriptor; }
    }
    /// <summary>
    /// The accessor table, from the same holder, binds descriptor fields to the properties of this
    /// class and its Builder for the base class's by-descriptor reads and writes, so renaming or
    /// retyping a property here has to be matched in that table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<OrderCancelRequest, OrderCancelRequest.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.OrderCancelRequest.internal__static_galrotor_order_OrderCancelRequest__FieldAccessorTable; }
    }
    /// <summary>
    /// Each singular field follows one shape: the wire number constant, a private has-flag, a
    /// private value initialised to the field's default, and read-only getters. The flag, not the
    /// value, records presence: after SetSenderSubId("") HasSenderSubId is true and WriteTo emits
    /// tag 10 with a zero length, while an untouched field writes nothing at all.
    /// </summary>
    public const int SenderSubIdFieldNumber = 1;
    private bool hasSenderSubId;
    /// <summary>
    /// Starts as "" and the Builder's setter refuses null, so a field that was never set reads as
    /// an empty string; HasSenderSubId is the only way to tell an explicit empty string from an
    /// absent one.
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
    /// Message-typed fields stay null until a Builder stores a value; the null is internal only,
    /// because the getter below substitutes the type's default instance.
    /// </summary>
    private global::galrotor.order.Uuid orderId_;
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public global::galrotor.order.Uuid OrderId {
      // Falls back to Uuid.DefaultInstance when nothing is stored, so reading through OrderId is
      // null-free. An absent id and an explicitly empty one read the same here, so callers that
      // must know whether an id arrived have to test HasOrderId.
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int ApplIdFieldNumber = 4;
    private bool hasApplId;
    private global::galrotor.order.Uuid applId_;
    public bool HasApplId {
      get { return hasApplId; }
    }
    public global::galrotor.order.Uuid ApplId {
      get { return applId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int ClOrdIdFieldNumber = 5;
    private bool hasClOrdId;
    /// <summary>
    /// Stored as ulong and written as a base-128 varint, so size grows with magnitude: 300 takes
    /// two value bytes, while any value at or above 2^63 takes the full ten.
    /// </summary>
    private ulong clOrdId_ = 0UL;
    public bool HasClOrdId {
      get { return hasClOrdId; }
    }
    public ulong ClOrdId {
      get { return clOrdId_; }
    }
    public const int AccountIdFieldNumber = 6;
    private bool hasAccountId;
    private ulong accountId_ = 0UL;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public ulong AccountId {
      get { return accountId_; }
    }
    public const int ManualOrderIndicatorFieldNumber = 7;
    private bool hasManualOrderIndicator;
    /// <summary>
    /// A bool written as a one-byte varint; with its has-flag it has three observable states:
    /// absent, false and true.
    /// </summary>
    private bool manualOrderIndicator_ = false;
    public bool HasManualOrderIndicator {
      get { return hasManualOrderIndicator; }
    }
    public bool ManualOrderIndicator {
      get { return manualOrderIndicator_; }
    }
    public const int TimeSentFieldNumber = 8;
    private bool hasTimeSent;
    /// <summary>
    /// Although a ulong like ClOrdId, this field goes out through WriteFixed64, so it costs eight
    /// value bytes whatever its magnitude, and the parser expects wire type 1 for it (tag 65)
    /// rather than a varint tag.
    /// </summary>
    private ulong timeSent_ = 0UL;
    public bool HasTimeSent {
      get { return hasTimeSent; }
    }
    public ulong TimeSent {
      get { return timeSent_; }
    }
    public const int UserParametersFieldNumber = 9;
    private bool hasUserParameters;
    /// <summary>
    /// Nested UserParameters message, null until set; as with the other message fields, a second
    /// occurrence on the wire is merged into the first rather than replacing it.
    /// </summary>
    private global::galrotor.order.UserParameters userParameters_;
    public bool HasUserParameters {
      get { return hasUserParameters; }
    }
    public global::galrotor.order.UserParameters UserParameters {
      get { return userParameters_ ?? global::galrotor.order.UserParameters.DefaultInstance; }
    }
    public const int AseOrderInfoFieldNumber = 10;
    private bool hasAseOrderInfo;
    /// <summary>
    /// Nested message type from the galrotor.ase namespace; its own builder handles its contents,
    /// and this class stores only the reference and its presence flag.
    /// </summary>
    private global::galrotor.ase.AseOrderInfo aseOrderInfo_;
    public bool HasAseOrderInfo {
      get { return hasAseOrderInfo; }
    }
    public global::galrotor.ase.AseOrderInfo AseOrderInfo {
      get { return aseOrderInfo_ ?? global::galrotor.ase.AseOrderInfo.DefaultInstance; }
    }
    public const int ForceFieldNumber = 11;
    private bool hasForce;
    /// <summary>
    /// ClearForce resets this to false and drops the flag, so a cleared Force and a never-set Force
    /// serialise identically, which is to say not at all.
    /// </summary>
    private bool force_ = false;
    public bool HasForce {
      get { return hasForce; }
    }
    public bool Force {
      get { return force_; }
    }
    /// <summary>
    /// Numbering skips from 11 to 14; an incoming tag for field 12 or 13 matches no case in the
    /// parser, is kept in the unknown-field set, and is re-emitted after the known fields by
    /// WriteTo.
    /// </summary>
    public const int SideFieldNumber = 14;
    private bool hasSide;
    /// <summary>
    /// The default member is SIDE_BUY, so an absent Side reads as SIDE_BUY; code that must not
    /// treat a missing side as a buy has to check HasSide first.
    /// </summary>
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasSide {
      get { return hasSide; }
    }
    public global::galrotor.order.enums.Side Side {
      get { return side_; }
    }
    public const int InstrumentIdFieldNumber = 15;
    private bool hasInstrumentId;
    /// <summary>
    /// Field 15 is the last number whose tag fits in one byte: 15 &lt;&lt; 3 | 0 = 120.
    /// </summary>
    private ulong instrumentId_ = 0UL;
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    public ulong InstrumentId {
      get { return instrumentId_; }
    }
    public const int UserIdFieldNumber = 16;
    private bool hasUserId;
    /// <summary>
    /// Field 16 is the first whose tag needs two bytes (16 &lt;&lt; 3 = 128), so a present UserId
    /// costs one tag byte more than an InstrumentId with the same value.
    /// </summary>
    private ulong userId_ = 0UL;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public ulong UserId {
      get { return userId_; }
    }
    public const int CurrUserIdFieldNumber = 17;
    private bool hasCurrUserId;
    private ulong currUserId_ = 0UL;
    public bool HasCurrUserId {
      get { return hasCurrUserId; }
    }
    public ulong CurrUserId {
      get { return currUserId_; }
    }
    public const int SourceFieldNumber = 18;
    private bool hasSource;
    /// <summary>
    /// An absent Source reads as SOURCE_ASE, the same as an explicit one; only HasSource separates
    /// them.
    /// </summary>
    private global::galrotor.order.enums.Source source_ = global::galrotor.order.enums.Source.SOURCE_ASE;
    public bool HasSource {
      get { return hasSource; }
    }
    public global::galrotor.order.enums.Source Source {
      get { return source_; }
    }
    public const int SecurityDescFieldNumber = 19;
    private bool hasSecurityDesc;
    private string securityDesc_ = "";
    public bool HasSecurityDesc {
      get { return hasSecurityDesc; }
    }
    public string SecurityDesc {
      get { return securityDesc_; }
    }
    public const int SimPartyIdFieldNumber = 20;
    private bool hasSimPartyId;
    private ulong simPartyId_ = 0UL;
    public bool HasSimPartyId {
      get { return hasSimPartyId; }
    }
    public ulong SimPartyId {
      get { return simPartyId_; }
    }
    public const int MarketIdFieldNumber = 21;
    private bool hasMarketId;
    /// <summary>
    /// The fallback for an unset MarketId is TT_MARKET_ID_SYNTHETIC, and ClearMarketId restores
    /// this same member.
    /// </summary>
    private global::galrotor.order.enums.TTMarketID marketId_ = global::galrotor.order.enums.TTMarketID.TT_MARKET_ID_SYNTHETIC;
    public bool HasMarketId {
      get { return hasMarketId; }
    }
    public global::galrotor.order.enums.TTMarketID MarketId {
      get { return marketId_; }
    }
    public const int TextFieldNumber = 22;
    private bool hasText;
    private string text_ = "";
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }
    public const int ComplianceIdFieldNumber = 23;
    private bool hasComplianceId;
    private ulong complianceId_ = 0UL;
    public bool HasComplianceId {
      get { return hasComplianceId; }
    }
    public ulong ComplianceId {
      get { return complianceId_; }
    }
    public const int CrossingOrderPreventionActionTypeFieldNumber = 24;
    private bool hasCrossingOrderPreventionActionType;
    /// <summary>
    /// An unset crossing-prevention type reads as CROSSING_ORDER_PREVENTION_NONE, indistinguishable
    /// from an explicit one without the has-flag.
    /// </summary>
    private global::galrotor.order.enums.CrossingOrderPreventionActionType crossingOrderPreventionActionType_ = global::galrotor.order.enums.CrossingOrderPreventionActionType.CROSSING_ORDER_PREVENTION_NONE;
    public bool HasCrossingOrderPreventionActionType {
      get { return hasCrossingOrderPreventionActionType; }
    }
    public global::galrotor.order.enums.CrossingOrderPreventionActionType CrossingOrderPreventionActionType {
      get { return crossingOrderPreventionActionType_; }
    }
    public const int PriceFieldNumber = 25;
    private bool hasPrice;
    /// <summary>
    /// Doubles are written as eight fixed bytes, so every value, including 0, costs the same; field
    /// 25 needs the two-byte tag 201, making a present Price ten bytes on the wire.
    /// </summary>
    private double price_ = 0D;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }
    public const int LeavesQtyFieldNumber = 26;
    private bool hasLeavesQty;
    /// <summary>
    /// Same wire form as Price. A LeavesQty of 0 with HasLeavesQty false means not sent, while 0
    /// with the flag true is an explicit zero that is written and merged.
    /// </summary>
    private double leavesQty_ = 0D;
    public bool HasLeavesQty {
      get { return hasLeavesQty; }
    }
    public double LeavesQty {
      get { return leavesQty_; }
    }
    /// <summary>
    /// Numbering jumps from 26 to 77; tags from here on exceed 127 and take two bytes, e.g. 77
    /// &lt;&lt; 3 | 0 = 616.
    /// </summary>
    public const int PriceSequenceFieldNumber = 77;
    private bool hasPriceSequence;
    private ulong priceSequence_ = 0UL;
    public bool HasPriceSequence {
      get { return hasPriceSequence; }
    }
    public ulong PriceSequence {
      get { return priceSequence_; }
    }
    public const int ReleaseWorkingQtyToReservedFieldNumber = 78;
    private bool hasReleaseWorkingQtyToReserved;
    private bool releaseWorkingQtyToReserved_ = false;
    public bool HasReleaseWorkingQtyToReserved {
      get { return hasReleaseWorkingQtyToReserved; }
    }
    public bool ReleaseWorkingQtyToReserved {
      get { return releaseWorkingQtyToReserved_; }
    }
    public const int BrokerIdFieldNumber = 79;
    private bool hasBrokerId;
    private ulong brokerId_ = 0UL;
    public bool HasBrokerId {
      get { return hasBrokerId; }
    }
    public ulong BrokerId {
      get { return brokerId_; }
    }
    public const int OrderStimulusReceivedAlgoFieldNumber = 80;
    private bool hasOrderStimulusReceivedAlgo;
    /// <summary>
    /// Written as fixed64 like TimeSent, under tag 80 &lt;&lt; 3 | 1 = 641.
    /// </summary>
    private ulong orderStimulusReceivedAlgo_ = 0UL;
    public bool HasOrderStimulusReceivedAlgo {
      get { return hasOrderStimulusReceivedAlgo; }
    }
    public ulong OrderStimulusReceivedAlgo {
      get { return orderStimulusReceivedAlgo_; }
    }
    public const int StagedOrderIdFieldNumber = 81;
    private bool hasStagedOrderId;
    /// <summary>
    /// Another Uuid-typed message field, with the same null-inside, default-outside handling as
    /// OrderId.
    /// </summary>
    private global::galrotor.order.Uuid stagedOrderId_;
    public bool HasStagedOrderId {
      get { return hasStagedOrderId; }
    }
    public global::galrotor.order.Uuid StagedOrderId {
      get { return stagedOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int PartiesFieldNumber = 82;
    /// <summary>
    /// Repeated field: there is no has-flag, and presence is simply a non-empty list. The list
    /// belongs to this message; MakeReadOnly freezes it when the message is built, and a Builder
    /// adds to it only after PrepareBuilder has given that Builder a private copy of the message.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.Parties> parties_ = new pbc::PopsicleList<global::galrotor.order.Parties>();
    /// <summary>
    /// Exposes the backing list itself rather than a copy; on a built message that list is frozen,
    /// so modifying it through this property is refused by the list.
    /// </summary>
    public scg::IList<global::galrotor.order.Parties> PartiesList {
      get { return parties_; }
    }
    public int PartiesCount {
      get { return parties_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so any index outside 0 to PartiesCount - 1 throws from the
    /// list indexer.
    /// </summary>
    public global::galrotor.order.Parties GetParties(int index) {
      return parties_[index];
    }
    public const int MdrcRecvTimeFieldNumber = 83;
    private bool hasMdrcRecvTime;
    /// <summary>
    /// Another fixed64 field, under tag 83 &lt;&lt; 3 | 1 = 665.
    /// </summary>
    private ulong mdrcRecvTime_ = 0UL;
    public bool HasMdrcRecvTime {
      get { return hasMdrcRecvTime; }
    }
    public ulong MdrcRecvTime {
      get { return mdrcRecvTime_; }
    }
    public const int QueuedOrderFieldNumber = 84;
    private bool hasQueuedOrder;
    private bool queuedOrder_ = false;
    public bool HasQueuedOrder {
      get { return hasQueuedOrder; }
    }
    public bool QueuedOrder {
      get { return queuedOrder_; }
    }
    public const int TextTtFieldNumber = 85;
    private bool hasTextTt;
    private string textTt_ = "";
    public bool HasTextTt {
      get { return hasTextTt; }
    }
    public string TextTt {
      get { return textTt_; }
    }
    public const int MockFieldNumber = 86;
    private bool hasMock;
    private bool mock_ = false;
    public bool HasMock {
      get { return hasMock; }
    }
    public bool Mock {
      get { return mock_; }
    }
    public const int FixClOrdIdFieldNumber = 87;
    private bool hasFixClOrdId;
    private string fixClOrdId_ = "";
    public bool HasFixClOrdId {
      get { return hasFixClOrdId; }
    }
    public string FixClOrdId {
      get { return fixClOrdId_; }
    }
    public const int FixOrigClOrdIdFieldNumber = 88;
    private bool hasFixOrigClOrdId;
    private string fixOrigClOrdId_ = "";
    public bool HasFixOrigClOrdId {
      get { return hasFixOrigClOrdId; }
    }
    public string FixOrigClOrdId {
      get { return fixOrigClOrdId_; }
    }
    public const int TransactTimeFieldNumber = 89;
    private bool hasTransactTime;
    private ulong transactTime_ = 0UL;
    public bool HasTransactTime {
      get { return hasTransactTime; }
    }
    public ulong TransactTime {
      get { return transactTime_; }
    }
    public const int CustDefaultsProfileIdFieldNumber = 90;
    private bool hasCustDefaultsProfileId;
    private ulong custDefaultsProfileId_ = 0UL;
    public bool HasCustDefaultsProfileId {
      get { return hasCustDefaultsProfileId; }
    }
    public ulong CustDefaultsProfileId {
      get { return custDefaultsProfileId_; }
    }
    public const int OrderOriginationFieldNumber = 91;
    private bool hasOrderOrigination;
    /// <summary>
    /// An unset OrderOrigination reads as ORDER_ORIGINATION_FROM_CUSTOMER.
    /// </summary>
    private global::galrotor.order.enums.OrderOrigination orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;
    public bool HasOrderOrigination {
      get { return hasOrderOrigination; }
    }
    public global::galrotor.order.enums.OrderOrigination OrderOrigination {
      get { return orderOrigination_; }
    }
    public const int OrderAttributesFieldNumber = 92;
    /// <summary>
    /// Second repeated message list, handled like parties_: presence is Count &gt; 0, it is frozen
    /// by MakeReadOnly, and MergeFrom appends to it.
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
    public const int AlgoTypeFieldNumber = 93;
    private bool hasAlgoType;
    /// <summary>
    /// An unset AlgoType reads as ALGO_TYPE_ADL.
    /// </summary>
    private global::galrotor.order.enums.AlgoType algoType_ = global::galrotor.order.enums.AlgoType.ALGO_TYPE_ADL;
    public bool HasAlgoType {
      get { return hasAlgoType; }
    }
    public global::galrotor.order.enums.AlgoType AlgoType {
      get { return algoType_; }
    }
    public const int AseOrderCancelInfoFieldNumber = 94;
    private bool hasAseOrderCancelInfo;
    /// <summary>
    /// Nested message from galrotor.ase, null until set and merged on repeat like the other message
    /// fields.
    /// </summary>
    private global::galrotor.ase.AseOrderCancelInfo aseOrderCancelInfo_;
    public bool HasAseOrderCancelInfo {
      get { return hasAseOrderCancelInfo; }
    }
    public global::galrotor.ase.AseOrderCancelInfo AseOrderCancelInfo {
      get { return aseOrderCancelInfo_ ?? global::galrotor.ase.AseOrderCancelInfo.DefaultInstance; }
    }
    public const int FixadapterCompIdFieldNumber = 95;
    private bool hasFixadapterCompId;
    private string fixadapterCompId_ = "";
    public bool HasFixadapterCompId {
      get { return hasFixadapterCompId; }
    }
    public string FixadapterCompId {
      get { return fixadapterCompId_; }
    }
    public const int TextAFieldNumber = 96;
    private bool hasTextA;
    private string textA_ = "";
    public bool HasTextA {
      get { return hasTextA; }
    }
    public string TextA {
      get { return textA_; }
    }
    public const int TextBFieldNumber = 97;
    private bool hasTextB;
    private string textB_ = "";
    public bool HasTextB {
      get { return hasTextB; }
    }
    public string TextB {
      get { return textB_; }
    }
    public const int TextCFieldNumber = 98;
    private bool hasTextC;
    private string textC_ = "";
    public bool HasTextC {
      get { return hasTextC; }
    }
    public string TextC {
      get { return textC_; }
    }
    /// <summary>
    /// Numbering jumps from 98 to 200; fields 200 to 239 all use two-byte tags, e.g. 200 &lt;&lt; 3
    /// | 2 = 1602 for this string.
    /// </summary>
    public const int EchoDc1FieldNumber = 200;
    private bool hasEchoDc1;
    private string echoDc1_ = "";
    public bool HasEchoDc1 {
      get { return hasEchoDc1; }
    }
    public string EchoDc1 {
      get { return echoDc1_; }
    }
    public const int EchoDc2FieldNumber = 201;
    private bool hasEchoDc2;
    private string echoDc2_ = "";
    public bool HasEchoDc2 {
      get { return hasEchoDc2; }
    }
    public string EchoDc2 {
      get { return echoDc2_; }
    }
    public const int EchoDc3FieldNumber = 202;
    private bool hasEchoDc3;
    private string echoDc3_ = "";
    public bool HasEchoDc3 {
      get { return hasEchoDc3; }
    }
    public string EchoDc3 {
      get { return echoDc3_; }
    }
    public const int EchoDc4FieldNumber = 203;
    private bool hasEchoDc4;
    private string echoDc4_ = "";
    public bool HasEchoDc4 {
      get { return hasEchoDc4; }
    }
    public string EchoDc4 {
      get { return echoDc4_; }
    }
    public const int EchoDc5FieldNumber = 204;
    private bool hasEchoDc5;
    private string echoDc5_ = "";
    public bool HasEchoDc5 {
      get { return hasEchoDc5; }
    }
    public string EchoDc5 {
      get { return echoDc5_; }
    }
    public const int EchoDc6FieldNumber = 205;
    private bool hasEchoDc6;
    private string echoDc6_ = "";
    public bool HasEchoDc6 {
      get { return hasEchoDc6; }
    }
    public string EchoDc6 {
      get { return echoDc6_; }
    }
    public const int EchoDc7FieldNumber = 206;
    private bool hasEchoDc7;
    private string echoDc7_ = "";
    public bool HasEchoDc7 {
      get { return hasEchoDc7; }
    }
    public string EchoDc7 {
      get { return echoDc7_; }
    }
    public const int EchoDc8FieldNumber = 207;
    private bool hasEchoDc8;
    private string echoDc8_ = "";
    public bool HasEchoDc8 {
      get { return hasEchoDc8; }
    }
    public string EchoDc8 {
      get { return echoDc8_; }
    }
    public const int EchoDc9FieldNumber = 208;
    private bool hasEchoDc9;
    private string echoDc9_ = "";
    public bool HasEchoDc9 {
      get { return hasEchoDc9; }
    }
    public string EchoDc9 {
      get { return echoDc9_; }
    }
    public const int EchoDc10FieldNumber = 209;
    private bool hasEchoDc10;
    private string echoDc10_ = "";
    public bool HasEchoDc10 {
      get { return hasEchoDc10; }
    }
    public string EchoDc10 {
      get { return echoDc10_; }
    }
    public const int AlgoIdFieldNumber = 210;
    private bool hasAlgoId;
    private ulong algoId_ = 0UL;
    public bool HasAlgoId {
      get { return hasAlgoId; }
    }
    public ulong AlgoId {
      get { return algoId_; }
    }
    public const int ExecInstFieldNumber = 211;
    private bool hasExecInst;
    /// <summary>
    /// An unset ExecInst reads as EXEC_INST_WORK.
    /// </summary>
    private global::galrotor.order.enums.ExecInst execInst_ = global::galrotor.order.enums.ExecInst.EXEC_INST_WORK;
    public bool HasExecInst {
      get { return hasExecInst; }
    }
    public global::galrotor.order.enums.ExecInst ExecInst {
      get { return execInst_; }
    }
    public const int FastCrossIdFieldNumber = 212;
    private bool hasFastCrossId;
    private ulong fastCrossId_ = 0UL;
    public bool HasFastCrossId {
      get { return hasFastCrossId; }
    }
    public ulong FastCrossId {
      get { return fastCrossId_; }
    }
    public const int ParentOrderIdFieldNumber = 213;
    private bool hasParentOrderId;
    private global::galrotor.order.Uuid parentOrderId_;
    public bool HasParentOrderId {
      get { return hasParentOrderId; }
    }
    public global::galrotor.order.Uuid ParentOrderId {
      get { return parentOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int ClientIpFieldNumber = 214;
    private bool hasClientIp;
    /// <summary>
    /// Stored as a uint and written as a 32-bit varint, so value size grows with magnitude: 100
    /// needs one byte, 3000000000 needs five.
    /// </summary>
    private uint clientIp_ = 0;
    public bool HasClientIp {
      get { return hasClientIp; }
    }
    public uint ClientIp {
      get { return clientIp_; }
    }
    public const int SyntheticParentInstrumentIdFieldNumber = 215;
    private bool hasSyntheticParentInstrumentId;
    private ulong syntheticParentInstrumentId_ = 0UL;
    public bool HasSyntheticParentInstrumentId {
      get { return hasSyntheticParentInstrumentId; }
    }
    public ulong SyntheticParentInstrumentId {
      get { return syntheticParentInstrumentId_; }
    }
    public const int AutotoolOrderInfosFieldNumber = 216;
    /// <summary>
    /// Third repeated list, holding AutotoolOrder messages from galrotor.autotools, under the same
    /// list rules as parties_.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder> autotoolOrderInfos_ = new pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder>();
    public scg::IList<global::galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
      get { return autotoolOrderInfos_; }
    }
    public int AutotoolOrderInfosCount {
      get { return autotoolOrderInfos_.Count; }
    }
    public global::galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
      return autotoolOrderInfos_[index];
    }
    /// <summary>
    /// Number 217 is skipped, so its tag goes to the unknown-field path just as 12 and 13 do.
    /// </summary>
    public const int SyntheticTypeFieldNumber = 218;
    private bool hasSyntheticType;
    private global::galrotor.order.enums.SyntheticOrderType syntheticType_ = global::galrotor.order.enums.SyntheticOrderType.SYNTHETIC_TYPE_DEFAULT;
    public bool HasSyntheticType {
      get { return hasSyntheticType; }
    }
    public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
      get { return syntheticType_; }
    }
    public const int CustOrderHandlingInstFieldNumber = 219;
    private bool hasCustOrderHandlingInst;
    /// <summary>
    /// An unset CustOrderHandlingInst reads as CUST_ORDER_HANDLING_INST_PHONE_SIMPLE.
    /// </summary>
    private global::galrotor.order.enums.CustOrderHandlingInst custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;
    public bool HasCustOrderHandlingInst {
      get { return hasCustOrderHandlingInst; }
    }
    public global::galrotor.order.enums.CustOrderHandlingInst CustOrderHandlingInst {
      get { return custOrderHandlingInst_; }
    }
    public const int VendorDefinedField1FieldNumber = 220;
    private bool hasVendorDefinedField1;
    /// <summary>
    /// The first of five VendorDefinedField strings at numbers 220 to 224, each with its own flag
    /// and "" default.
    /// </summary>
    private string vendorDefinedField1_ = "";
    public bool HasVendorDefinedField1 {
      get { return hasVendorDefinedField1; }
    }
    public string VendorDefinedField1 {
      get { return vendorDefinedField1_; }
    }
    public const int VendorDefinedField2FieldNumber = 221;
    private bool hasVendorDefinedField2;
    private string vendorDefinedField2_ = "";
    public bool HasVendorDefinedField2 {
      get { return hasVendorDefinedField2; }
    }
    public string VendorDefinedField2 {
      get { return vendorDefinedField2_; }
    }
    public const int VendorDefinedField3FieldNumber = 222;
    private bool hasVendorDefinedField3;
    private string vendorDefinedField3_ = "";
    public bool HasVendorDefinedField3 {
      get { return hasVendorDefinedField3; }
    }
    public string VendorDefinedField3 {
      get { return vendorDefinedField3_; }
    }
    public const int VendorDefinedField4FieldNumber = 223;
    private bool hasVendorDefinedField4;
    private string vendorDefinedField4_ = "";
    public bool HasVendorDefinedField4 {
      get { return hasVendorDefinedField4; }
    }
    public string VendorDefinedField4 {
      get { return vendorDefinedField4_; }
    }
    public const int VendorDefinedField5FieldNumber = 224;
    private bool hasVendorDefinedField5;
    private string vendorDefinedField5_ = "";
    public bool HasVendorDefinedField5 {
      get { return hasVendorDefinedField5; }
    }
    public string VendorDefinedField5 {
      get { return vendorDefinedField5_; }
    }
    public const int OrganizationFieldNumber = 225;
    private bool hasOrganization;
    private string organization_ = "";
    public bool HasOrganization {
      get { return hasOrganization; }
    }
    public string Organization {
      get { return organization_; }
    }
    public const int LinkedInstrumentIdFieldNumber = 226;
    private bool hasLinkedInstrumentId;
    private ulong linkedInstrumentId_ = 0UL;
    public bool HasLinkedInstrumentId {
      get { return hasLinkedInstrumentId; }
    }
    public ulong LinkedInstrumentId {
      get { return linkedInstrumentId_; }
    }
    public const int EchoDc11FieldNumber = 227;
    private bool hasEchoDc11;
    private string echoDc11_ = "";
    public bool HasEchoDc11 {
      get { return hasEchoDc11; }
    }
    public string EchoDc11 {
      get { return echoDc11_; }
    }
    public const int EchoDc12FieldNumber = 228;
    private bool hasEchoDc12;
    private string echoDc12_ = "";
    public bool HasEchoDc12 {
      get { return hasEchoDc12; }
    }
    public string EchoDc12 {
      get { return echoDc12_; }
    }
    public const int EchoDc13FieldNumber = 229;
    private bool hasEchoDc13;
    private string echoDc13_ = "";
    public bool HasEchoDc13 {
      get { return hasEchoDc13; }
    }
    public string EchoDc13 {
      get { return echoDc13_; }
    }
    public const int EchoDc14FieldNumber = 230;
    private bool hasEchoDc14;
    private string echoDc14_ = "";
    public bool HasEchoDc14 {
      get { return hasEchoDc14; }
    }
    public string EchoDc14 {
      get { return echoDc14_; }
    }
    public const int EchoDc15FieldNumber = 231;
    private bool hasEchoDc15;
    private string echoDc15_ = "";
    public bool HasEchoDc15 {
      get { return hasEchoDc15; }
    }
    public string EchoDc15 {
      get { return echoDc15_; }
    }
    public const int EchoDc16FieldNumber = 232;
    private bool hasEchoDc16;
    private string echoDc16_ = "";
    public bool HasEchoDc16 {
      get { return hasEchoDc16; }
    }
    public string EchoDc16 {
      get { return echoDc16_; }
    }
    public const int EchoDc17FieldNumber = 233;
    private bool hasEchoDc17;
    private string echoDc17_ = "";
    public bool HasEchoDc17 {
      get { return hasEchoDc17; }
    }
    public string EchoDc17 {
      get { return echoDc17_; }
    }
    public const int EchoDc18FieldNumber = 234;
    private bool hasEchoDc18;
    private string echoDc18_ = "";
    public bool HasEchoDc18 {
      get { return hasEchoDc18; }
    }
    public string EchoDc18 {
      get { return echoDc18_; }
    }
    public const int EchoDc19FieldNumber = 235;
    private bool hasEchoDc19;
    private string echoDc19_ = "";
    public bool HasEchoDc19 {
      get { return hasEchoDc19; }
    }
    public string EchoDc19 {
      get { return echoDc19_; }
    }
    public const int EchoDc20FieldNumber = 236;
    private bool hasEchoDc20;
    private string echoDc20_ = "";
    public bool HasEchoDc20 {
      get { return hasEchoDc20; }
    }
    public string EchoDc20 {
      get { return echoDc20_; }
    }
    public const int AccountFieldNumber = 237;
    private bool hasAccount;
    private string account_ = "";
    public bool HasAccount {
      get { return hasAccount; }
    }
    public string Account {
      get { return account_; }
    }
    public const int OrderRestrictionFieldNumber = 238;
    private bool hasOrderRestriction;
    /// <summary>
    /// An unset OrderRestriction reads as ORDER_RESTRICTION_PROGRAM_TRADE; HasOrderRestriction is
    /// the only way to tell that it was not sent.
    /// </summary>
    private global::galrotor.order.enums.OrderRestriction orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;
    public bool HasOrderRestriction {
      get { return hasOrderRestriction; }
    }
    public global::galrotor.order.enums.OrderRestriction OrderRestriction {
      get { return orderRestriction_; }
    }
    public const int ComplianceTextFieldNumber = 239;
    private bool hasComplianceText;
    /// <summary>
    /// Field 239 is the highest number declared here, which is why it is the last known field
    /// WriteTo emits before extensions.
    /// </summary>
    private string complianceText_ = "";
    public bool HasComplianceText {
      get { return hasComplianceText; }
    }
    public string ComplianceText {
      get { return complianceText_; }
    }
    /// <summary>
    /// No field here is required, so the only thing that can make this message uninitialized is an
    /// extension that is itself uninitialized; an empty message reports true.
    /// </summary>
    public override bool IsInitialized {
      get {
          if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    /// <summary>
    /// Emits each present field in ascending field-number order, then extensions, then unknown
    /// fields. Presence means the has-flag for singular fields and a non-empty list for repeated
    /// ones, so a field explicitly set to its default is still written. The name strings travel
    /// with the numbers for output streams that work by field name; the binary stream keys on the
    /// number alone.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        // The extension writer is created before any field is written but only flushed at the end,
        // so all extensions appear after field 239.
        pb::ExtendableMessage<OrderCancelRequest, OrderCancelRequest.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
        if (hasSenderSubId) {
          // Strings go out as tag, byte-length varint, then UTF-8 bytes: SenderSubId "ab" becomes
          // 10, 2, 'a', 'b', four bytes in all.
          output.WriteString(1, "sender_sub_id", SenderSubId);
        }
        if (hasSenderLocationId) {
          output.WriteString(2, "sender_location_id", SenderLocationId);
        }
        if (hasOrderId) {
          // Nested messages are length-delimited: tag 26, a varint of OrderId's own serialized
          // size, then its bytes. An absent OrderId writes nothing, but one explicitly set to an
          // empty Uuid still goes out as 26, 0.
          output.WriteMessage(3, "order_id", OrderId);
        }
        if (hasApplId) {
          output.WriteMessage(4, "appl_id", ApplId);
        }
        if (hasClOrdId) {
          // ClOrdId 300 is written as 40, 0xAC, 0x02: one tag byte and two value bytes.
          output.WriteUInt64(5, "cl_ord_id", ClOrdId);
        }
        if (hasAccountId) {
          output.WriteUInt64(6, "account_id", AccountId);
        }
        if (hasManualOrderIndicator) {
          output.WriteBool(7, "manual_order_indicator", ManualOrderIndicator);
        }
        if (hasTimeSent) {
          // A fixed64 field takes the tag byte 65 plus eight value bytes, nine in all, even when
          // TimeSent is 0.
          output.WriteFixed64(8, "time_sent", TimeSent);
        }
        if (hasUserParameters) {
          output.WriteMessage(9, "user_parameters", UserParameters);
        }
        if (hasAseOrderInfo) {
          output.WriteMessage(10, "ase_order_info", AseOrderInfo);
        }
        if (hasForce) {
          output.WriteBool(11, "force", Force);
        }
        if (hasSide) {
          // Enums are written as the varint of their int value; the enum itself is passed too so
          // name-based output streams can write its name. A negative member would be sign-extended
          // to ten bytes on the binary wire.
          output.WriteEnum(14, "side", (int) Side, Side);
        }
        if (hasInstrumentId) {
          output.WriteUInt64(15, "instrument_id", InstrumentId);
        }
        if (hasUserId) {
          output.WriteUInt64(16, "user_id", UserId);
        }
        if (hasCurrUserId) {
          output.WriteUInt64(17, "curr_user_id", CurrUserId);
        }
        if (hasSource) {
          output.WriteEnum(18, "source", (int) Source, Source);
        }
        if (hasSecurityDesc) {
          output.WriteString(19, "security_desc", SecurityDesc);
        }
        if (hasSimPartyId) {
          output.WriteUInt64(20, "sim_party_id", SimPartyId);
        }
        if (hasMarketId) {
          output.WriteEnum(21, "market_id", (int) MarketId, MarketId);
        }
        if (hasText) {
          output.WriteString(22, "text", Text);
        }
        if (hasComplianceId) {
          output.WriteUInt64(23, "compliance_id", ComplianceId);
        }
        if (hasCrossingOrderPreventionActionType) {
          output.WriteEnum(24, "crossing_order_prevention_action_type", (int) CrossingOrderPreventionActionType, CrossingOrderPreventionActionType);
        }
        if (hasPrice) {
          // Price goes out as the two-byte tag 201 followed by the eight bytes of the double.
          output.WriteDouble(25, "price", Price);
        }
        if (hasLeavesQty) {
          output.WriteDouble(26, "leaves_qty", LeavesQty);
        }
        if (hasPriceSequence) {
          // From field 77 on every tag is at least two bytes; PriceSequence's tag 616 is written
          // as 0xE8, 0x04.
          output.WriteUInt64(77, "price_sequence", PriceSequence);
        }
        if (hasReleaseWorkingQtyToReserved) {
          output.WriteBool(78, "release_working_qty_to_reserved", ReleaseWorkingQtyToReserved);
        }
        if (hasBrokerId) {
          output.WriteUInt64(79, "broker_id", BrokerId);
        }
        if (hasOrderStimulusReceivedAlgo) {
          output.WriteFixed64(80, "order_stimulus_received_algo", OrderStimulusReceivedAlgo);
        }
        if (hasStagedOrderId) {
          output.WriteMessage(81, "staged_order_id", StagedOrderId);
        }
        // Repeated messages are written only when the list is non-empty; WriteMessageArray emits
        // tag 658 and a length-prefixed element for each entry in list order, so order survives a
        // round trip.
        if (parties_.Count > 0) {
          output.WriteMessageArray(82, "parties", parties_);
        }
        if (hasMdrcRecvTime) {
          output.WriteFixed64(83, "mdrc_recv_time", MdrcRecvTime);
        }
        if (hasQueuedOrder) {
          output.WriteBool(84, "queued_order", QueuedOrder);
        }
        if (hasTextTt) {
          output.WriteString(85, "text_tt", TextTt);
        }
        if (hasMock) {
          output.WriteBool(86, "mock", Mock);
        }
        if (hasFixClOrdId) {
          output.WriteString(87, "fix_cl_ord_id", FixClOrdId);
        }
        if (hasFixOrigClOrdId) {
          output.WriteString(88, "fix_orig_cl_ord_id", FixOrigClOrdId);
        }
        if (hasTransactTime) {
          output.WriteFixed64(89, "transact_time", TransactTime);
        }
        if (hasCustDefaultsProfileId) {
          output.WriteUInt64(90, "cust_defaults_profile_id", CustDefaultsProfileId);
        }
        if (hasOrderOrigination) {
          output.WriteEnum(91, "order_origination", (int) OrderOrigination, OrderOrigination);
        }
        if (orderAttributes_.Count > 0) {
          // Same rule for order attributes, each element under tag 738.
          output.WriteMessageArray(92, "order_attributes", orderAttributes_);
        }
        if (hasAlgoType) {
          output.WriteEnum(93, "algo_type", (int) AlgoType, AlgoType);
        }
        if (hasAseOrderCancelInfo) {
          output.WriteMessage(94, "ase_order_cancel_info", AseOrderCancelInfo);
        }
        if (hasFixadapterCompId) {
          output.WriteString(95, "fixadapter_comp_id", FixadapterCompId);
        }
        if (hasTextA) {
          output.WriteString(96, "text_a", TextA);
        }
        if (hasTextB) {
          output.WriteString(97, "text_b", TextB);
        }
        if (hasTextC) {
          output.WriteString(98, "text_c", TextC);
        }
        if (hasEchoDc1) {
          // The first of the twenty EchoDc strings; each goes out under its own two-byte tag, from
          // 1602 here to 1890 for EchoDc20.
          output.WriteString(200, "echo_dc_1", EchoDc1);
        }
        if (hasEchoDc2) {
          output.WriteString(201, "echo_dc_2", EchoDc2);
        }
        if (hasEchoDc3) {
          output.WriteString(202, "echo_dc_3", EchoDc3);
        }
        if (hasEchoDc4) {
          output.WriteString(203, "echo_dc_4", EchoDc4);
        }
        if (hasEchoDc5) {
          output.WriteString(204, "echo_dc_5", EchoDc5);
        }
        if (hasEchoDc6) {
          output.WriteString(205, "echo_dc_6", EchoDc6);
        }
        if (hasEchoDc7) {
          output.WriteString(206, "echo_dc_7", EchoDc7);
        }
        if (hasEchoDc8) {
          output.WriteString(207, "echo_dc_8", EchoDc8);
        }
        if (hasEchoDc9) {
          output.WriteString(208, "echo_dc_9", EchoDc9);
        }
        if (hasEchoDc10) {
          output.WriteString(209, "echo_dc_10", EchoDc10);
        }
        if (hasAlgoId) {
          output.WriteUInt64(210, "algo_id", AlgoId);
        }
        if (hasExecInst) {
          output.WriteEnum(211, "exec_inst", (int) ExecInst, ExecInst);
        }
        if (hasFastCrossId) {
          output.WriteUInt64(212, "fast_cross_id", FastCrossId);
        }
        if (hasParentOrderId) {
          output.WriteMessage(213, "parent_order_id", ParentOrderId);
        }
        if (hasClientIp) {
          // ClientIp uses the 32-bit varint writer under tag 1712, so its value part is at most
          // five bytes.
          output.WriteUInt32(214, "client_ip", ClientIp);
        }
        if (hasSyntheticParentInstrumentId) {
          output.WriteUInt64(215, "synthetic_parent_instrument_id", SyntheticParentInstrumentId);
        }
        if (autotoolOrderInfos_.Count > 0) {
          // Autotool entries go out under tag 1730 each, and only when the list is non-empty.
          output.WriteMessageArray(216, "autotool_order_infos", autotoolOrderInfos_);
        }
        if (hasSyntheticType) {
          output.WriteEnum(218, "synthetic_type", (int) SyntheticType, SyntheticType);
        }
        if (hasCustOrderHandlingInst) {
          output.WriteEnum(219, "cust_order_handling_inst", (int) CustOrderHandlingInst, CustOrderHandlingInst);
        }
        if (hasVendorDefinedField1) {
          output.WriteString(220, "vendor_defined_field_1", VendorDefinedField1);
        }
        if (hasVendorDefinedField2) {
          output.WriteString(221, "vendor_defined_field_2", VendorDefinedField2);
        }
        if (hasVendorDefinedField3) {
          output.WriteString(222, "vendor_defined_field_3", VendorDefinedField3);
        }
        if (hasVendorDefinedField4) {
          output.WriteString(223, "vendor_defined_field_4", VendorDefinedField4);
        }
        if (hasVendorDefinedField5) {
          output.WriteString(224, "vendor_defined_field_5", VendorDefinedField5);
        }
        if (hasOrganization) {
          output.WriteString(225, "organization", Organization);
        }
        if (hasLinkedInstrumentId) {
          output.WriteUInt64(226, "linked_instrument_id", LinkedInstrumentId);
        }
        if (hasEchoDc11) {
          output.WriteString(227, "echo_dc_11", EchoDc11);
        }
        if (hasEchoDc12) {
          output.WriteString(228, "echo_dc_12", EchoDc12);
        }
        if (hasEchoDc13) {
          output.WriteString(229, "echo_dc_13", EchoDc13);
        }
        if (hasEchoDc14) {
          output.WriteString(230, "echo_dc_14", EchoDc14);
        }
        if (hasEchoDc15) {
          output.WriteString(231, "echo_dc_15", EchoDc15);
        }
        if (hasEchoDc16) {
          output.WriteString(232, "echo_dc_16", EchoDc16);
        }
        if (hasEchoDc17) {
          output.WriteString(233, "echo_dc_17", EchoDc17);
        }
        if (hasEchoDc18) {
          output.WriteString(234, "echo_dc_18", EchoDc18);
        }
        if (hasEchoDc19) {
          output.WriteString(235, "echo_dc_19", EchoDc19);
        }
        if (hasEchoDc20) {
          output.WriteString(236, "echo_dc_20", EchoDc20);
        }
        if (hasAccount) {
          output.WriteString(237, "account", Account);
        }
        if (hasOrderRestriction) {
          output.WriteEnum(238, "order_restriction", (int) OrderRestriction, OrderRestriction);
        }
        if (hasComplianceText) {
          output.WriteString(239, "compliance_text", ComplianceText);
        }
        // 536870912 is 2^29, one above the largest field number protobuf allows (2^29 - 1), so
        // this call flushes every extension present; calling it after field 239 puts all
        // extensions after the known fields.
        extensionWriter.WriteUntil(536870912, output);
        // Unknown fields come last, so a message parsed with an unrecognised field between known
        // ones re-serialises with that field moved to the end; the bytes differ, but parsing them
        // again yields the same content.
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Recomputed from scratch on every read, with no cached value here, so each call walks every
    /// field again. Each branch must mirror its branch in WriteTo, with the same condition and the
    /// same encoding, or an enclosing message's length prefix would disagree with the bytes
    /// actually written.
    /// </summary>
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasSenderSubId) {
              // A string costs tag + length varint + UTF-8 byte count: "ab" at field 1 is 1 + 1 +
              // 2 = 4, while a 200-byte string needs a two-byte length, giving 1 + 2 + 200 = 203.
              size += pb::CodedOutputStream.ComputeStringSize(1, SenderSubId);
            }
            if (hasSenderLocationId) {
              size += pb::CodedOutputStream.ComputeStringSize(2, SenderLocationId);
            }
            if (hasOrderId) {
              // A nested message costs tag + length varint + its own SerializedSize, so an
              // explicitly set empty Uuid at field 3 costs 1 + 1 + 0 = 2 bytes.
              size += pb::CodedOutputStream.ComputeMessageSize(3, OrderId);
            }
            if (hasApplId) {
              size += pb::CodedOutputStream.ComputeMessageSize(4, ApplId);
            }
            if (hasClOrdId) {
              // Varint size grows with magnitude: ClOrdId 300 is 1 tag byte + 2 value bytes = 3,
              // and an explicit 0 is 1 + 1 = 2.
              size += pb::CodedOutputStream.ComputeUInt64Size(5, ClOrdId);
            }
            if (hasAccountId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(6, AccountId);
            }
            if (hasManualOrderIndicator) {
              size += pb::CodedOutputStream.ComputeBoolSize(7, ManualOrderIndicator);
            }
            if (hasTimeSent) {
              // Fixed64 size does not depend on the value: 1 tag byte + 8 = 9 for TimeSent.
              size += pb::CodedOutputStream.ComputeFixed64Size(8, TimeSent);
            }
            if (hasUserParameters) {
              size += pb::CodedOutputStream.ComputeMessageSize(9, UserParameters);
            }
            if (hasAseOrderInfo) {
              size += pb::CodedOutputStream.ComputeMessageSize(10, AseOrderInfo);
            }
            if (hasForce) {
              size += pb::CodedOutputStream.ComputeBoolSize(11, Force);
            }
            if (hasSide) {
              // Sized from the int value, as WriteEnum writes it; Side's tag 112 fits one byte, so
              // a member value from 0 to 127 costs two bytes.
              size += pb::CodedOutputStream.ComputeEnumSize(14, (int) Side);
            }
            if (hasInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(15, InstrumentId);
            }
            if (hasUserId) {
              // Tag 128 is the first two-byte tag, so UserId 1 costs 2 + 1 = 3 bytes where
              // InstrumentId 1 costs 2.
              size += pb::CodedOutputStream.ComputeUInt64Size(16, UserId);
            }
            if (hasCurrUserId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(17, CurrUserId);
            }
            if (hasSource) {
              size += pb::CodedOutputStream.ComputeEnumSize(18, (int) Source);
            }
            if (hasSecurityDesc) {
              size += pb::CodedOutputStream.ComputeStringSize(19, SecurityDesc);
            }
            if (hasSimPartyId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(20, SimPartyId);
            }
            if (hasMarketId) {
              size += pb::CodedOutputStream.ComputeEnumSize(21, (int) MarketId);
            }
            if (hasText) {
              size += pb::CodedOutputStream.ComputeStringSize(22, Text);
            }
            if (hasComplianceId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(23, ComplianceId);
            }
            if (hasCrossingOrderPreventionActionType) {
              size += pb::CodedOutputStream.ComputeEnumSize(24, (int) CrossingOrderPreventionActionType);
            }
            if (hasPrice) {
              // Price adds two tag bytes for 201 plus eight value bytes, ten in all.
              size += pb::CodedOutputStream.ComputeDoubleSize(25, Price);
            }
            if (hasLeavesQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(26, LeavesQty);
            }
            if (hasPriceSequence) {
              size += pb::CodedOutputStream.ComputeUInt64Size(77, PriceSequence);
            }
            if (hasReleaseWorkingQtyToReserved) {
              size += pb::CodedOutputStream.ComputeBoolSize(78, ReleaseWorkingQtyToReserved);
            }
            if (hasBrokerId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(79, BrokerId);
            }
            if (hasOrderStimulusReceivedAlgo) {
              // Field 80's tag 641 needs two bytes, so this fixed64 adds 2 + 8 = 10.
              size += pb::CodedOutputStream.ComputeFixed64Size(80, OrderStimulusReceivedAlgo);
            }
            if (hasStagedOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(81, StagedOrderId);
            }
            // Sums each element under tag 658 with no flag check, so an empty list adds 0 and
            // agrees with WriteTo's Count > 0 guard; three entries of 5 bytes each add 3 × (2 + 1
            // + 5) = 24.
            foreach (global::galrotor.order.Parties element in PartiesList) {
              size += pb::CodedOutputStream.ComputeMessageSize(82, element);
            }
            if (hasMdrcRecvTime) {
              size += pb::CodedOutputStream.ComputeFixed64Size(83, MdrcRecvTime);
            }
            if (hasQueuedOrder) {
              size += pb::CodedOutputStream.ComputeBoolSize(84, QueuedOrder);
            }
            if (hasTextTt) {
              size += pb::CodedOutputStream.ComputeStringSize(85, TextTt);
            }
            if (hasMock) {
              size += pb::CodedOutputStream.ComputeBoolSize(86, Mock);
            }
            if (hasFixClOrdId) {
              size += pb::CodedOutputStream.ComputeStringSize(87, FixClOrdId);
            }
            if (hasFixOrigClOrdId) {
              size += pb::CodedOutputStream.ComputeStringSize(88, FixOrigClOrdId);
            }
            if (hasTransactTime) {
              size += pb::CodedOutputStream.ComputeFixed64Size(89, TransactTime);
            }
            if (hasCustDefaultsProfileId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(90, CustDefaultsProfileId);
            }
            if (hasOrderOrigination) {
              size += pb::CodedOutputStream.ComputeEnumSize(91, (int) OrderOrigination);
            }
            foreach (global::galrotor.order.OrderAttributes element in OrderAttributesList) {
              size += pb::CodedOutputStream.ComputeMessageSize(92, element);
            }
            if (hasAlgoType) {
              size += pb::CodedOutputStream.ComputeEnumSize(93, (int) AlgoType);
            }
            if (hasAseOrderCancelInfo) {
              size += pb::CodedOutputStream.ComputeMessageSize(94, AseOrderCancelInfo);
            }
            if (hasFixadapterCompId) {
              size += pb::CodedOutputStream.ComputeStringSize(95, FixadapterCompId);
            }
            if (hasTextA) {
              size += pb::CodedOutputStream.ComputeStringSize(96, TextA);
            }
            if (hasTextB) {
              size += pb::CodedOutputStream.ComputeStringSize(97, TextB);
            }
            if (hasTextC) {
              size += pb::CodedOutputStream.ComputeStringSize(98, TextC);
            }
            if (hasEchoDc1) {
              // Each EchoDc string adds a two-byte tag on top of length and content, so EchoDc1
              // "x" costs 2 + 1 + 1 = 4.
              size += pb::CodedOutputStream.ComputeStringSize(200, EchoDc1);
            }
            if (hasEchoDc2) {
              size += pb::CodedOutputStream.ComputeStringSize(201, EchoDc2);
            }
            if (hasEchoDc3) {
              size += pb::CodedOutputStream.ComputeStringSize(202, EchoDc3);
            }
            if (hasEchoDc4) {
              size += pb::CodedOutputStream.ComputeStringSize(203, EchoDc4);
            }
            if (hasEchoDc5) {
              size += pb::CodedOutputStream.ComputeStringSize(204, EchoDc5);
            }
            if (hasEchoDc6) {
              size += pb::CodedOutputStream.ComputeStringSize(205, EchoDc6);
            }
            if (hasEchoDc7) {
              size += pb::CodedOutputStream.ComputeStringSize(206, EchoDc7);
            }
            if (hasEchoDc8) {
              size += pb::CodedOutputStream.ComputeStringSize(207, EchoDc8);
            }
            if (hasEchoDc9) {
              size += pb::CodedOutputStream.ComputeStringSize(208, EchoDc9);
            }
            if (hasEchoDc10) {
              size += pb::CodedOutputStream.ComputeStringSize(209, EchoDc10);
            }
            if (hasAlgoId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(210, AlgoId);
            }
            if (hasExecInst) {
              size += pb::CodedOutputStream.ComputeEnumSize(211, (int) ExecInst);
            }
            if (hasFastCrossId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(212, FastCrossId);
            }
            if (hasParentOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(213, ParentOrderId);
            }
            if (hasClientIp) {
              // ClientIp adds 2 tag bytes for 1712 plus 1 to 5 value bytes.
              size += pb::CodedOutputStream.ComputeUInt32Size(214, ClientIp);
            }
            if (hasSyntheticParentInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(215, SyntheticParentInstrumentId);
            }
            foreach (global::galrotor.autotools.AutotoolOrder element in AutotoolOrderInfosList) {
              size += pb::CodedOutputStream.ComputeMessageSize(216, element);
            }
            if (hasSyntheticType) {
              size += pb::CodedOutputStream.ComputeEnumSize(218, (int) SyntheticType);
            }
            if (hasCustOrderHandlingInst) {
              size += pb::CodedOutputStream.ComputeEnumSize(219, (int) CustOrderHandlingInst);
            }
            if (hasVendorDefinedField1) {
              size += pb::CodedOutputStream.ComputeStringSize(220, VendorDefinedField1);
            }
            if (hasVendorDefinedField2) {
              size += pb::CodedOutputStream.ComputeStringSize(221, VendorDefinedField2);
            }
            if (hasVendorDefinedField3) {
              size += pb::CodedOutputStream.ComputeStringSize(222, VendorDefinedField3);
            }
            if (hasVendorDefinedField4) {
              size += pb::CodedOutputStream.ComputeStringSize(223, VendorDefinedField4);
            }
            if (hasVendorDefinedField5) {
              size += pb::CodedOutputStream.ComputeStringSize(224, VendorDefinedField5);
            }
            if (hasOrganization) {
              size += pb::CodedOutputStream.ComputeStringSize(225, Organization);
            }
            if (hasLinkedInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(226, LinkedInstrumentId);
            }
            if (hasEchoDc11) {
              size += pb::CodedOutputStream.ComputeStringSize(227, EchoDc11);
            }
            if (hasEchoDc12) {
              size += pb::CodedOutputStream.ComputeStringSize(228, EchoDc12);
            }
            if (hasEchoDc13) {
              size += pb::CodedOutputStream.ComputeStringSize(229, EchoDc13);
            }
            if (hasEchoDc14) {
              size += pb::CodedOutputStream.ComputeStringSize(230, EchoDc14);
            }
            if (hasEchoDc15) {
              size += pb::CodedOutputStream.ComputeStringSize(231, EchoDc15);
            }
            if (hasEchoDc16) {
              size += pb::CodedOutputStream.ComputeStringSize(232, EchoDc16);
            }
            if (hasEchoDc17) {
              size += pb::CodedOutputStream.ComputeStringSize(233, EchoDc17);
            }
            if (hasEchoDc18) {
              size += pb::CodedOutputStream.ComputeStringSize(234, EchoDc18);
            }
            if (hasEchoDc19) {
              size += pb::CodedOutputStream.ComputeStringSize(235, EchoDc19);
            }
            if (hasEchoDc20) {
              size += pb::CodedOutputStream.ComputeStringSize(236, EchoDc20);
            }
            if (hasAccount) {
              size += pb::CodedOutputStream.ComputeStringSize(237, Account);
            }
            if (hasOrderRestriction) {
              size += pb::CodedOutputStream.ComputeEnumSize(238, (int) OrderRestriction);
            }
            if (hasComplianceText) {
              size += pb::CodedOutputStream.ComputeStringSize(239, ComplianceText);
            }
            // Extensions are counted here, after the known fields, in the same place WriteTo
            // flushes them.
            size += ExtensionsSerializedSize;
            // Unknown fields include enum numbers the parser did not recognise, so those are
            // counted here and written again by WriteTo.
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    /// <summary>
    /// Freezes the three lists. Singular fields need no freezing because the message exposes no
    /// setters for them, and only a Builder holding this instance as its private result writes to
    /// them. Returns this so it can end the DefaultInstance initialiser and BuildPartial in a
    /// single expression.
    /// </summary>
    private OrderCancelRequest MakeReadOnly() {
        parties_.MakeReadOnly();
        orderAttributes_.MakeReadOnly();
        autotoolOrderInfos_.MakeReadOnly();
      return this;
    }
    /// <summary>
    /// A fresh builder backed by the shared DefaultInstance; nothing is allocated until the first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder that shares this message read-only; the first change copies it, so nothing
    /// done through the builder alters this message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// The instance-level factory the base class can call without knowing the concrete type.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares prototype until its first change. A null prototype fails with a null
    /// reference as soon as the builder is read or changed, because both paths dereference result.
    /// </summary>
    public static Builder CreateBuilder(OrderCancelRequest prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilder<OrderCancelRequest, OrderCancelRequest.Builder> {
        /// <summary>
        /// Lets base-class builder methods return this object typed as OrderCancelRequest.Builder,
        /// so calls chain without casts.
        /// </summary>
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// A new builder points at the shared DefaultInstance and marks it read-only, so the first
        /// setter triggers the copy.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Used by CreateBuilder(prototype) and hence ToBuilder; the builder shares cloneFrom
        /// rather than copying it and relies on the read-only flag for protection.
        /// </summary>
        internal Builder(OrderCancelRequest cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// True while result may be shared: DefaultInstance, a prototype, or a message already
        /// returned by BuildPartial. Every method below that writes to result calls PrepareBuilder
        /// first, which is what keeps shared messages unchanged.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// The message being assembled; the Builder writes its private fields directly, which
        /// compiles because Builder is nested inside OrderCancelRequest.
        /// </summary>
        private OrderCancelRequest result;
        /// <summary>
        /// Copy-on-write: when result is shared, allocate a fresh message, mark it writable and
        /// copy the shared one into it; when result is already private, return it unchanged, so
        /// repeated calls cost at most one copy until the next BuildPartial or Clear.
        /// </summary>
        private OrderCancelRequest PrepareBuilder() {
          if (resultIsReadOnly) {
            OrderCancelRequest original = result;
            result = new OrderCancelRequest();
            // The flag is cleared before MergeFrom runs; MergeFrom calls PrepareBuilder itself,
            // and with the flag already false that inner call returns at once instead of copying
            // again or recursing without end.
            resultIsReadOnly = false;
            // Copying through MergeFrom carries over singular values and message references and
            // appends list elements into the fresh message's own lists, so the shared instance's
            // frozen lists are only read. Copying DefaultInstance stops at MergeFrom's first line
            // with nothing to copy.
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Reads result directly without PrepareBuilder, so checking never forces a copy.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Unlike the getters, this goes through PrepareBuilder, so code reaching the message
        /// through MessageBeingBuilt receives the private, writable copy, even when it only reads.
        /// </summary>
        protected override OrderCancelRequest MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Drops the current result without modifying it, so messages already built from this
        /// builder keep their values; the builder then shares DefaultInstance again until its next
        /// change.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Produces a second builder whose later changes do not affect this one, and vice versa.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            // While result is shared and read-only, both builders may point at it; whichever
            // changes first makes its own copy.
            return new Builder(result);
          } else {
            // A writable result must not be shared, so the clone copies it through MergeFrom into
            // the new builder's own message.
            return new Builder().MergeFrom(result);
          }
        }
        public override OrderCancelRequest DefaultInstanceForType {
          get { return OrderCancelRequest.DefaultInstance; }
        }
        /// <summary>
        /// Returns the message without checking IsInitialized. If nothing has changed since the
        /// last build or since creation, the same instance comes back, e.g. new
        /// Builder().BuildPartial() returns DefaultInstance itself.
        /// </summary>
        public override OrderCancelRequest BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          // Marking read-only before freezing hands the message over to the caller: any later
          // setter on this builder copies first, so the returned message keeps its contents.
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Merges another message into this one by protobuf rules: a present singular scalar or
        /// string in other overwrites the value here, a present nested message is merged field by
        /// field through the MergeX methods, and repeated lists are appended. Fields that other
        /// leaves unset stay as they are here.
        /// </summary>
        public override Builder MergeFrom(OrderCancelRequest other) {
          // Merging the shared empty message changes nothing, so this returns early and, if result
          // is still shared, skips the copy altogether.
          if (other == OrderCancelRequest.DefaultInstance) return this;
          // Secures a private result before the field-by-field writes; the setters below call
          // PrepareBuilder again, which is then a cheap no-op.
          PrepareBuilder();
          if (other.HasSenderSubId) {
            // Scalars and strings go through the public setters, so they get the same null check
            // and flag handling as caller code; the flag on other decides, so an explicit "" in
            // other overwrites a non-empty value here.
            SenderSubId = other.SenderSubId;
          }
          if (other.HasSenderLocationId) {
            SenderLocationId = other.SenderLocationId;
          }
          if (other.HasOrderId) {
            // Nested messages merge instead of replacing: if an OrderId is already held, fields
            // set in other's OrderId overwrite the matching ones while the rest survive.
            MergeOrderId(other.OrderId);
          }
          if (other.HasApplId) {
            MergeApplId(other.ApplId);
          }
          if (other.HasClOrdId) {
            ClOrdId = other.ClOrdId;
          }
          if (other.HasAccountId) {
            AccountId = other.AccountId;
          }
          if (other.HasManualOrderIndicator) {
            ManualOrderIndicator = other.ManualOrderIndicator;
          }
          if (other.HasTimeSent) {
            // TimeSent is copied as a plain number; the fixed64 encoding only matters on the wire.
            TimeSent = other.TimeSent;
          }
          if (other.HasUserParameters) {
            MergeUserParameters(other.UserParameters);
          }
          if (other.HasAseOrderInfo) {
            MergeAseOrderInfo(other.AseOrderInfo);
          }
          if (other.HasForce) {
            Force = other.Force;
          }
          if (other.HasSide) {
            Side = other.Side;
          }
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
          }
          if (other.HasUserId) {
            UserId = other.UserId;
          }
          if (other.HasCurrUserId) {
            CurrUserId = other.CurrUserId;
          }
          if (other.HasSource) {
            Source = other.Source;
          }
          if (other.HasSecurityDesc) {
            SecurityDesc = other.SecurityDesc;
          }
          if (other.HasSimPartyId) {
            SimPartyId = other.SimPartyId;
          }
          if (other.HasMarketId) {
            MarketId = other.MarketId;
          }
          if (other.HasText) {
            Text = other.Text;
          }
          if (other.HasComplianceId) {
            ComplianceId = other.ComplianceId;
          }
          if (other.HasCrossingOrderPreventionActionType) {
            CrossingOrderPreventionActionType = other.CrossingOrderPreventionActionType;
          }
          if (other.HasPrice) {
            // An explicit 0 price in other overwrites a non-zero price here, because HasPrice, not
            // the value, is tested.
            Price = other.Price;
          }
          if (other.HasLeavesQty) {
            LeavesQty = other.LeavesQty;
          }
          if (other.HasPriceSequence) {
            PriceSequence = other.PriceSequence;
          }
          if (other.HasReleaseWorkingQtyToReserved) {
            ReleaseWorkingQtyToReserved = other.ReleaseWorkingQtyToReserved;
          }
          if (other.HasBrokerId) {
            BrokerId = other.BrokerId;
          }
          if (other.HasOrderStimulusReceivedAlgo) {
            OrderStimulusReceivedAlgo = other.OrderStimulusReceivedAlgo;
          }
          if (other.HasStagedOrderId) {
            MergeStagedOrderId(other.StagedOrderId);
          }
          if (other.parties_.Count != 0) {
            // Repeated entries are appended: with 2 parties here and 3 in other the result holds
            // 5, in that order, and merging the same message twice repeats its entries.
            result.parties_.Add(other.parties_);
          }
          if (other.HasMdrcRecvTime) {
            MdrcRecvTime = other.MdrcRecvTime;
          }
          if (other.HasQueuedOrder) {
            QueuedOrder = other.QueuedOrder;
          }
          if (other.HasTextTt) {
            TextTt = other.TextTt;
          }
          if (other.HasMock) {
            Mock = other.Mock;
          }
          if (other.HasFixClOrdId) {
            FixClOrdId = other.FixClOrdId;
          }
          if (other.HasFixOrigClOrdId) {
            FixOrigClOrdId = other.FixOrigClOrdId;
          }
          if (other.HasTransactTime) {
            TransactTime = other.TransactTime;
          }
          if (other.HasCustDefaultsProfileId) {
            CustDefaultsProfileId = other.CustDefaultsProfileId;
          }
          if (other.HasOrderOrigination) {
            OrderOrigination = other.OrderOrigination;
          }
          if (other.orderAttributes_.Count != 0) {
            // Order attributes are appended after any already held, following the same rule as
            // parties.
            result.orderAttributes_.Add(other.orderAttributes_);
          }
          if (other.HasAlgoType) {
            AlgoType = other.AlgoType;
          }
          if (other.HasAseOrderCancelInfo) {
            MergeAseOrderCancelInfo(other.AseOrderCancelInfo);
          }
          if (other.HasFixadapterCompId) {
            FixadapterCompId = other.FixadapterCompId;
          }
          if (other.HasTextA) {
            TextA = other.TextA;
          }
          if (other.HasTextB) {
            TextB = other.TextB;
          }
          if (other.HasTextC) {
            TextC = other.TextC;
          }
          if (other.HasEchoDc1) {
            EchoDc1 = other.EchoDc1;
          }
          if (other.HasEchoDc2) {
            EchoDc2 = other.EchoDc2;
          }
          if (other.HasEchoDc3) {
            EchoDc3 = other.EchoDc3;
          }
          if (other.HasEchoDc4) {
            EchoDc4 = other.EchoDc4;
          }
          if (other.HasEchoDc5) {
            EchoDc5 = other.EchoDc5;
          }
          if (other.HasEchoDc6) {
            EchoDc6 = other.EchoDc6;
          }
          if (other.HasEchoDc7) {
            EchoDc7 = other.EchoDc7;
          }
          if (other.HasEchoDc8) {
            EchoDc8 = other.EchoDc8;
          }
          if (other.HasEchoDc9) {
            EchoDc9 = other.EchoDc9;
          }
          if (other.HasEchoDc10) {
            EchoDc10 = other.EchoDc10;
          }
          if (other.HasAlgoId) {
            AlgoId = other.AlgoId;
          }
          if (other.HasExecInst) {
            ExecInst = other.ExecInst;
          }
          if (other.HasFastCrossId) {
            FastCrossId = other.FastCrossId;
          }
          if (other.HasParentOrderId) {
            MergeParentOrderId(other.ParentOrderId);
          }
          if (other.HasClientIp) {
            ClientIp = other.ClientIp;
          }
          if (other.HasSyntheticParentInstrumentId) {
            SyntheticParentInstrumentId = other.SyntheticParentInstrumentId;
          }
          if (other.autotoolOrderInfos_.Count != 0) {
            result.autotoolOrderInfos_.Add(other.autotoolOrderInfos_);
          }
          if (other.HasSyntheticType) {
            SyntheticType = other.SyntheticType;
          }
          if (other.HasCustOrderHandlingInst) {
            CustOrderHandlingInst = other.CustOrderHandlingInst;
          }
          if (other.HasVendorDefinedField1) {
            VendorDefinedField1 = other.VendorDefinedField1;
          }
          if (other.HasVendorDefinedField2) {
            VendorDefinedField2 = other.VendorDefinedField2;
          }
          if (other.HasVendorDefinedField3) {
            VendorDefinedField3 = other.VendorDefinedField3;
          }
          if (other.HasVendorDefinedField4) {
            VendorDefinedField4 = other.VendorDefinedField4;
          }
          if (other.HasVendorDefinedField5) {
            VendorDefinedField5 = other.VendorDefinedField5;
          }
          if (other.HasOrganization) {
            Organization = other.Organization;
          }
          if (other.HasLinkedInstrumentId) {
            LinkedInstrumentId = other.LinkedInstrumentId;
          }
          if (other.HasEchoDc11) {
            EchoDc11 = other.EchoDc11;
          }
          if (other.HasEchoDc12) {
            EchoDc12 = other.EchoDc12;
          }
          if (other.HasEchoDc13) {
            EchoDc13 = other.EchoDc13;
          }
          if (other.HasEchoDc14) {
            EchoDc14 = other.EchoDc14;
          }
          if (other.HasEchoDc15) {
            EchoDc15 = other.EchoDc15;
          }
          if (other.HasEchoDc16) {
            EchoDc16 = other.EchoDc16;
          }
          if (other.HasEchoDc17) {
            EchoDc17 = other.EchoDc17;
          }
          if (other.HasEchoDc18) {
            EchoDc18 = other.EchoDc18;
          }
          if (other.HasEchoDc19) {
            EchoDc19 = other.EchoDc19;
          }
          if (other.HasEchoDc20) {
            EchoDc20 = other.EchoDc20;
          }
          if (other.HasAccount) {
            Account = other.Account;
          }
          if (other.HasOrderRestriction) {
            OrderRestriction = other.OrderRestriction;
          }
          if (other.HasComplianceText) {
            ComplianceText = other.ComplianceText;
          }
          // Unknown fields from other are merged in last, after all known fields.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Reads wire-format bytes into this builder, merging with whatever it already holds: a
        /// repeated singular scalar keeps the last value read, a repeated nested message is merged,
        /// and repeated lists grow. Each case label is a full tag, the field number shifted left
        /// three bits and OR'ed with the wire type.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          // The unknown-field builder is created only when the first unrecognised tag or enum
          // number appears, so input with none allocates nothing extra.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag returns false at the end of the input, the normal way out of the loop for a
          // top-level message.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                // Field numbers start at 1, so no field can produce tag 0; it is reported as an
                // invalid tag rather than skipped.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag means this message was being read as a group inside an outer
                // message; the loop stops there after storing any unknown fields collected so far.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  // Seeded from the unknown fields already held, so earlier ones are kept and new
                  // ones are added to them.
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Lets the base class match the tag against extensions in extensionRegistry; a tag
                // that is not a registered extension is kept in unknownFields for
                // re-serialisation.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); ReadString writes straight into
              // the private field, and its return value becomes the has-flag.
              result.hasSenderSubId = input.ReadString(ref result.senderSubId_);
              break;
            }
            case 18: {
              result.hasSenderLocationId = input.ReadString(ref result.senderLocationId_);
              break;
            }
            case 26: {
              // Tag 26 = 3 << 3 | 2. A fresh Uuid builder is seeded with any OrderId already
              // present, so a second occurrence of field 3 in the same input merges into the
              // first.
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              // Reads the length prefix, then exactly that many bytes into subBuilder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the initialization check, and assigning through the OrderId
              // property runs SetOrderId, which sets HasOrderId.
              OrderId = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasApplId) {
                subBuilder.MergeFrom(ApplId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ApplId = subBuilder.BuildPartial();
              break;
            }
            case 40: {
              // Tag 40 = 5 << 3 | 0, a varint; a later occurrence of field 5 overwrites the
              // earlier value.
              result.hasClOrdId = input.ReadUInt64(ref result.clOrdId_);
              break;
            }
            case 48: {
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            case 56: {
              result.hasManualOrderIndicator = input.ReadBool(ref result.manualOrderIndicator_);
              break;
            }
            case 65: {
              // Tag 65 = 8 << 3 | 1: wire type 1 is a fixed 64-bit value, so TimeSent is read as
              // eight bytes; the same field sent as a varint would carry tag 64 and go to the
              // unknown-field path.
              result.hasTimeSent = input.ReadFixed64(ref result.timeSent_);
              break;
            }
            case 74: {
              // Tag 74 = 9 << 3 | 2, merged into any UserParameters already held.
              global::galrotor.order.UserParameters.Builder subBuilder = global::galrotor.order.UserParameters.CreateBuilder();
              if (result.hasUserParameters) {
                subBuilder.MergeFrom(UserParameters);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserParameters = subBuilder.BuildPartial();
              break;
            }
            case 82: {
              // Tag 82 = 10 << 3 | 2, merged into any AseOrderInfo already held.
              global::galrotor.ase.AseOrderInfo.Builder subBuilder = global::galrotor.ase.AseOrderInfo.CreateBuilder();
              if (result.hasAseOrderInfo) {
                subBuilder.MergeFrom(AseOrderInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AseOrderInfo = subBuilder.BuildPartial();
              break;
            }
            case 88: {
              // Tag 88 = 11 << 3 | 0, a one-byte varint bool.
              result.hasForce = input.ReadBool(ref result.force_);
              break;
            }
            case 112: {
              object unknown;
              // Tag 112 = 14 << 3 | 0. ReadEnum succeeds only for a number that is a member of
              // Side; otherwise Side and HasSide stay as they were and the raw number comes back
              // in unknown.
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The unrecognised number is kept as a varint under field 14 so WriteTo emits it
                // again; -1 passes through int to ulong as 0xFFFFFFFFFFFFFFFF, the same ten-byte
                // varint protobuf uses for a negative int32.
                unknownFields.MergeVarintField(14, (ulong)(int)unknown);
              }
              break;
            }
            case 120: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 128: {
              result.hasUserId = input.ReadUInt64(ref result.userId_);
              break;
            }
            case 136: {
              result.hasCurrUserId = input.ReadUInt64(ref result.currUserId_);
              break;
            }
            case 144: {
              object unknown;
              // Tag 144 = 18 << 3 | 0; unrecognised Source numbers are kept under field 18 in the
              // same way.
              if(input.ReadEnum(ref result.source_, out unknown)) {
                result.hasSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(18, (ulong)(int)unknown);
              }
              break;
            }
            case 154: {
              // Tag 154 = 19 << 3 | 2.
              result.hasSecurityDesc = input.ReadString(ref result.securityDesc_);
              break;
            }
            case 160: {
              result.hasSimPartyId = input.ReadUInt64(ref result.simPartyId_);
              break;
            }
            case 168: {
              object unknown;
              // Tag 168 = 21 << 3 | 0; an unrecognised market number is kept under field 21.
              if(input.ReadEnum(ref result.marketId_, out unknown)) {
                result.hasMarketId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(21, (ulong)(int)unknown);
              }
              break;
            }
            case 178: {
              // Tag 178 = 22 << 3 | 2.
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            case 184: {
              result.hasComplianceId = input.ReadUInt64(ref result.complianceId_);
              break;
            }
            case 192: {
              object unknown;
              // Tag 192 = 24 << 3 | 0, kept under 24 when the number is not a member.
              if(input.ReadEnum(ref result.crossingOrderPreventionActionType_, out unknown)) {
                result.hasCrossingOrderPreventionActionType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(24, (ulong)(int)unknown);
              }
              break;
            }
            case 201: {
              // Tag 201 = 25 << 3 | 1, so Price is read as eight fixed bytes.
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            case 209: {
              // Tag 209 = 26 << 3 | 1, another eight-byte double.
              result.hasLeavesQty = input.ReadDouble(ref result.leavesQty_);
              break;
            }
            case 616: {
              // Tag 616 = 77 << 3 | 0; this and every later tag arrives as two varint bytes.
              result.hasPriceSequence = input.ReadUInt64(ref result.priceSequence_);
              break;
            }
            case 624: {
              result.hasReleaseWorkingQtyToReserved = input.ReadBool(ref result.releaseWorkingQtyToReserved_);
              break;
            }
            case 632: {
              result.hasBrokerId = input.ReadUInt64(ref result.brokerId_);
              break;
            }
            case 641: {
              // Tag 641 = 80 << 3 | 1, a fixed64.
              result.hasOrderStimulusReceivedAlgo = input.ReadFixed64(ref result.orderStimulusReceivedAlgo_);
              break;
            }
            case 650: {
              // Tag 650 = 81 << 3 | 2, merged into any StagedOrderId already present.
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasStagedOrderId) {
                subBuilder.MergeFrom(StagedOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StagedOrderId = subBuilder.BuildPartial();
              break;
            }
            case 658: {
              // Tag 658 = 82 << 3 | 2. Parsed Parties messages are appended to result's own list,
              // so entries from several occurrences accumulate in arrival order.
              input.ReadMessageArray(tag, field_name, result.parties_, global::galrotor.order.Parties.DefaultInstance, extensionRegistry);
              break;
            }
            case 665: {
              // Tag 665 = 83 << 3 | 1.
              result.hasMdrcRecvTime = input.ReadFixed64(ref result.mdrcRecvTime_);
              break;
            }
            case 672: {
              result.hasQueuedOrder = input.ReadBool(ref result.queuedOrder_);
              break;
            }
            case 682: {
              result.hasTextTt = input.ReadString(ref result.textTt_);
              break;
            }
            case 688: {
              result.hasMock = input.ReadBool(ref result.mock_);
              break;
            }
            case 698: {
              // Tag 698 = 87 << 3 | 2.
              result.hasFixClOrdId = input.ReadString(ref result.fixClOrdId_);
              break;
            }
            case 706: {
              result.hasFixOrigClOrdId = input.ReadString(ref result.fixOrigClOrdId_);
              break;
            }
            case 713: {
              // Tag 713 = 89 << 3 | 1.
              result.hasTransactTime = input.ReadFixed64(ref result.transactTime_);
              break;
            }
            case 720: {
              result.hasCustDefaultsProfileId = input.ReadUInt64(ref result.custDefaultsProfileId_);
              break;
            }
            case 728: {
              object unknown;
              // Tag 728 = 91 << 3 | 0; unrecognised origination numbers are kept under 91.
              if(input.ReadEnum(ref result.orderOrigination_, out unknown)) {
                result.hasOrderOrigination = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(91, (ulong)(int)unknown);
              }
              break;
            }
            case 738: {
              // Tag 738 = 92 << 3 | 2, appended to orderAttributes_.
              input.ReadMessageArray(tag, field_name, result.orderAttributes_, global::galrotor.order.OrderAttributes.DefaultInstance, extensionRegistry);
              break;
            }
            case 744: {
              object unknown;
              // Tag 744 = 93 << 3 | 0, unknown values kept under 93.
              if(input.ReadEnum(ref result.algoType_, out unknown)) {
                result.hasAlgoType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(93, (ulong)(int)unknown);
              }
              break;
            }
            case 754: {
              // Tag 754 = 94 << 3 | 2; like the other nested messages, merged with any
              // AseOrderCancelInfo already held.
              global::galrotor.ase.AseOrderCancelInfo.Builder subBuilder = global::galrotor.ase.AseOrderCancelInfo.CreateBuilder();
              if (result.hasAseOrderCancelInfo) {
                subBuilder.MergeFrom(AseOrderCancelInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AseOrderCancelInfo = subBuilder.BuildPartial();
              break;
            }
            case 762: {
              // Tag 762 = 95 << 3 | 2.
              result.hasFixadapterCompId = input.ReadString(ref result.fixadapterCompId_);
              break;
            }
            case 770: {
              result.hasTextA = input.ReadString(ref result.textA_);
              break;
            }
            case 778: {
              result.hasTextB = input.ReadString(ref result.textB_);
              break;
            }
            case 786: {
              result.hasTextC = input.ReadString(ref result.textC_);
              break;
            }
            case 1602: {
              // Tag 1602 = 200 << 3 | 2; the EchoDc cases follow in steps of 8, one field number
              // apart, up to 1674 for EchoDc10.
              result.hasEchoDc1 = input.ReadString(ref result.echoDc1_);
              break;
            }
            case 1610: {
              result.hasEchoDc2 = input.ReadString(ref result.echoDc2_);
              break;
            }
            case 1618: {
              result.hasEchoDc3 = input.ReadString(ref result.echoDc3_);
              break;
            }
            case 1626: {
              result.hasEchoDc4 = input.ReadString(ref result.echoDc4_);
              break;
            }
            case 1634: {
              result.hasEchoDc5 = input.ReadString(ref result.echoDc5_);
              break;
            }
            case 1642: {
              result.hasEchoDc6 = input.ReadString(ref result.echoDc6_);
              break;
            }
            case 1650: {
              result.hasEchoDc7 = input.ReadString(ref result.echoDc7_);
              break;
            }
            case 1658: {
              result.hasEchoDc8 = input.ReadString(ref result.echoDc8_);
              break;
            }
            case 1666: {
              result.hasEchoDc9 = input.ReadString(ref result.echoDc9_);
              break;
            }
            case 1674: {
              result.hasEchoDc10 = input.ReadString(ref result.echoDc10_);
              break;
            }
            case 1680: {
              // Tag 1680 = 210 << 3 | 0.
              result.hasAlgoId = input.ReadUInt64(ref result.algoId_);
              break;
            }
            case 1688: {
              object unknown;
              // Tag 1688 = 211 << 3 | 0, unknown values kept under 211.
              if(input.ReadEnum(ref result.execInst_, out unknown)) {
                result.hasExecInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(211, (ulong)(int)unknown);
              }
              break;
            }
            case 1696: {
              result.hasFastCrossId = input.ReadUInt64(ref result.fastCrossId_);
              break;
            }
            case 1706: {
              // Tag 1706 = 213 << 3 | 2, merged into any ParentOrderId already held.
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasParentOrderId) {
                subBuilder.MergeFrom(ParentOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ParentOrderId = subBuilder.BuildPartial();
              break;
            }
            case 1712: {
              // Tag 1712 = 214 << 3 | 0, read as a 32-bit varint into the uint field.
              result.hasClientIp = input.ReadUInt32(ref result.clientIp_);
              break;
            }
            case 1720: {
              result.hasSyntheticParentInstrumentId = input.ReadUInt64(ref result.syntheticParentInstrumentId_);
              break;
            }
            case 1730: {
              // Tag 1730 = 216 << 3 | 2, appended to autotoolOrderInfos_.
              input.ReadMessageArray(tag, field_name, result.autotoolOrderInfos_, global::galrotor.autotools.AutotoolOrder.DefaultInstance, extensionRegistry);
              break;
            }
            case 1744: {
              object unknown;
              // Tag 1744 = 218 << 3 | 0, unknown values kept under 218.
              if(input.ReadEnum(ref result.syntheticType_, out unknown)) {
                result.hasSyntheticType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(218, (ulong)(int)unknown);
              }
              break;
            }
            case 1752: {
              object unknown;
              // Tag 1752 = 219 << 3 | 0, unknown values kept under 219.
              if(input.ReadEnum(ref result.custOrderHandlingInst_, out unknown)) {
                result.hasCustOrderHandlingInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(219, (ulong)(int)unknown);
              }
              break;
            }
            case 1762: {
              // Tag 1762 = 220 << 3 | 2, the first of the five VendorDefinedField tags, 1762
              // through 1794.
              result.hasVendorDefinedField1 = input.ReadString(ref result.vendorDefinedField1_);
              break;
            }
            case 1770: {
              result.hasVendorDefinedField2 = input.ReadString(ref result.vendorDefinedField2_);
              break;
            }
            case 1778: {
              result.hasVendorDefinedField3 = input.ReadString(ref result.vendorDefinedField3_);
              break;
            }
            case 1786: {
              result.hasVendorDefinedField4 = input.ReadString(ref result.vendorDefinedField4_);
              break;
            }
            case 1794: {
              result.hasVendorDefinedField5 = input.ReadString(ref result.vendorDefinedField5_);
              break;
            }
            case 1802: {
              // Tag 1802 = 225 << 3 | 2.
              result.hasOrganization = input.ReadString(ref result.organization_);
              break;
            }
            case 1808: {
              // Tag 1808 = 226 << 3 | 0.
              result.hasLinkedInstrumentId = input.ReadUInt64(ref result.linkedInstrumentId_);
              break;
            }
            case 1818: {
              // Tag 1818 = 227 << 3 | 2; EchoDc11 to EchoDc20 continue in steps of 8 up to 1890.
              result.hasEchoDc11 = input.ReadString(ref result.echoDc11_);
              break;
            }
            case 1826: {
              result.hasEchoDc12 = input.ReadString(ref result.echoDc12_);
              break;
            }
            case 1834: {
              result.hasEchoDc13 = input.ReadString(ref result.echoDc13_);
              break;
            }
            case 1842: {
              result.hasEchoDc14 = input.ReadString(ref result.echoDc14_);
              break;
            }
            case 1850: {
              result.hasEchoDc15 = input.ReadString(ref result.echoDc15_);
              break;
            }
            case 1858: {
              result.hasEchoDc16 = input.ReadString(ref result.echoDc16_);
              break;
            }
            case 1866: {
              result.hasEchoDc17 = input.ReadString(ref result.echoDc17_);
              break;
            }
            case 1874: {
              result.hasEchoDc18 = input.ReadString(ref result.echoDc18_);
              break;
            }
            case 1882: {
              result.hasEchoDc19 = input.ReadString(ref result.echoDc19_);
              break;
            }
            case 1890: {
              result.hasEchoDc20 = input.ReadString(ref result.echoDc20_);
              break;
            }
            case 1898: {
              // Tag 1898 = 237 << 3 | 2.
              result.hasAccount = input.ReadString(ref result.account_);
              break;
            }
            case 1904: {
              object unknown;
              // Tag 1904 = 238 << 3 | 0, unknown values kept under 238.
              if(input.ReadEnum(ref result.orderRestriction_, out unknown)) {
                result.hasOrderRestriction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(238, (ulong)(int)unknown);
              }
              break;
            }
            case 1914: {
              // Tag 1914 = 239 << 3 | 2, the highest tag handled here.
              result.hasComplianceText = input.ReadString(ref result.complianceText_);
              break;
            }
            }
          }
          // Collected unknown fields are stored only when the loop ends normally; if a read throws
          // part-way, values already read stay in result, but the unknown fields gathered so far
          // are not stored.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Builder accessors follow one pattern per field: HasX and the getter read result directly
        /// without PrepareBuilder, so reading never triggers a copy, while SetX and ClearX go
        /// through PrepareBuilder first.
        /// </summary>
        public bool HasSenderSubId {
          get { return result.hasSenderSubId; }
        }
        /// <summary>
        /// The property setter routes to SetSenderSubId, so assigning null throws the same way.
        /// </summary>
        public string SenderSubId {
          get { return result.SenderSubId; }
          set { SetSenderSubId(value); }
        }
        /// <summary>
        /// Checks for null before PrepareBuilder, so a rejected value leaves the builder exactly as
        /// it was, without even the copy.
        /// </summary>
        public Builder SetSenderSubId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSenderSubId = true;
          result.senderSubId_ = value;
          return this;
        }
        /// <summary>
        /// Resets both flag and value, so the field drops out of WriteTo, SerializedSize and
        /// MergeFrom again.
        /// </summary>
        public Builder ClearSenderSubId() {
          PrepareBuilder();
          result.hasSenderSubId = false;
          result.senderSubId_ = "";
          return this;
        }
        public bool HasSenderLocationId {
          get { return result.hasSenderLocationId; }
        }
        public string SenderLocationId {
          get { return result.SenderLocationId; }
          set { SetSenderLocationId(value); }
        }
        public Builder SetSenderLocationId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSenderLocationId = true;
          result.senderLocationId_ = value;
          return this;
        }
        public Builder ClearSenderLocationId() {
          PrepareBuilder();
          result.hasSenderLocationId = false;
          result.senderLocationId_ = "";
          return this;
        }
        public bool HasOrderId {
          get { return result.hasOrderId; }
        }
        public global::galrotor.order.Uuid OrderId {
          get { return result.OrderId; }
          set { SetOrderId(value); }
        }
        /// <summary>
        /// Stores the reference as given, replacing any OrderId already held rather than merging
        /// with it.
        /// </summary>
        public Builder SetOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = value;
          return this;
        }
        /// <summary>
        /// Converts the sub-builder with Build rather than BuildPartial, so an incomplete Uuid
        /// throws here, before HasOrderId is set.
        /// </summary>
        public Builder SetOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges value into the OrderId already held instead of replacing it, the same rule
        /// MergeFrom applies to nested messages.
        /// </summary>
        public Builder MergeOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // Merging needs real content to merge onto: if no OrderId is held, or the one held is
          // the empty default instance, value is adopted as is.
          if (result.hasOrderId &&
              result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // Builds a new Uuid from the held one plus value's set fields; BuildPartial keeps the
            // merge free of initialization checks, as during parsing.
            result.orderId_ = global::galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
          } else {
            // Adopts the reference without copying, so both messages refer to the same Uuid
            // instance.
            result.orderId_ = value;
          }
          result.hasOrderId = true;
          return this;
        }
        /// <summary>
        /// Sets the field to null, after which the getter falls back to Uuid.DefaultInstance and
        /// WriteTo skips field 3.
        /// </summary>
        public Builder ClearOrderId() {
          PrepareBuilder();
          result.hasOrderId = false;
          result.orderId_ = null;
          return this;
        }
        public bool HasApplId {
          get { return result.hasApplId; }
        }
        public global::galrotor.order.Uuid ApplId {
          get { return result.ApplId; }
          set { SetApplId(value); }
        }
        public Builder SetApplId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasApplId = true;
          result.applId_ = value;
          return this;
        }
        public Builder SetApplId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasApplId = true;
          result.applId_ = builderForValue.Build();
          return this;
        }
        public Builder MergeApplId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasApplId &&
              result.applId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.applId_ = global::galrotor.order.Uuid.CreateBuilder(result.applId_).MergeFrom(value).BuildPartial();
          } else {
            result.applId_ = value;
          }
          result.hasApplId = true;
          return this;
        }
        public Builder ClearApplId() {
          PrepareBuilder();
          result.hasApplId = false;
          result.applId_ = null;
          return this;
        }
        public bool HasClOrdId {
          get { return result.hasClOrdId; }
        }
        public ulong ClOrdId {
          get { return result.ClOrdId; }
          set { SetClOrdId(value); }
        }
        /// <summary>
        /// Value-type setters need no null check; 0 is a valid, present value once set.
        /// </summary>
        public Builder SetClOrdId(ulong value) {
          PrepareBuilder();
          result.hasClOrdId = true;
          result.clOrdId_ = value;
          return this;
        }
        public Builder ClearClOrdId() {
          PrepareBuilder();
          result.hasClOrdId = false;
          result.clOrdId_ = 0UL;
          return this;
        }
        public bool HasAccountId {
          get { return result.hasAccountId; }
        }
        public ulong AccountId {
          get { return result.AccountId; }
          set { SetAccountId(value); }
        }
        public Builder SetAccountId(ulong value) {
          PrepareBuilder();
          result.hasAccountId = true;
          result.accountId_ = value;
          return this;
        }
        public Builder ClearAccountId() {
          PrepareBuilder();
          result.hasAccountId = false;
          result.accountId_ = 0UL;
          return this;
        }
        public bool HasManualOrderIndicator {
          get { return result.hasManualOrderIndicator; }
        }
        public bool ManualOrderIndicator {
          get { return result.ManualOrderIndicator; }
          set { SetManualOrderIndicator(value); }
        }
        public Builder SetManualOrderIndicator(bool value) {
          PrepareBuilder();
          result.hasManualOrderIndicator = true;
          result.manualOrderIndicator_ = value;
          return this;
        }
        public Builder ClearManualOrderIndicator() {
          PrepareBuilder();
          result.hasManualOrderIndicator = false;
          result.manualOrderIndicator_ = false;
          return this;
        }
        public bool HasTimeSent {
          get { return result.hasTimeSent; }
        }
        public ulong TimeSent {
          get { return result.TimeSent; }
          set { SetTimeSent(value); }
        }
        /// <summary>
        /// TimeSent is stored as given; WriteTo later spends eight bytes on it regardless of size.
        /// </summary>
        public Builder SetTimeSent(ulong value) {
          PrepareBuilder();
          result.hasTimeSent = true;
          result.timeSent_ = value;
          return this;
        }
        public Builder ClearTimeSent() {
          PrepareBuilder();
          result.hasTimeSent = false;
          result.timeSent_ = 0UL;
          return this;
        }
        public bool HasUserParameters {
          get { return result.hasUserParameters; }
        }
        public global::galrotor.order.UserParameters UserParameters {
          get { return result.UserParameters; }
          set { SetUserParameters(value); }
        }
        public Builder SetUserParameters(global::galrotor.order.UserParameters value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasUserParameters = true;
          result.userParameters_ = value;
          return this;
        }
        public Builder SetUserParameters(global::galrotor.order.UserParameters.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasUserParameters = true;
          result.userParameters_ = builderForValue.Build();
          return this;
        }
        public Builder MergeUserParameters(global::galrotor.order.UserParameters value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasUserParameters &&
              result.userParameters_ != global::galrotor.order.UserParameters.DefaultInstance) {
            result.userParameters_ = global::galrotor.order.UserParameters.CreateBuilder(result.userParameters_).MergeFrom(value).BuildPartial();
          } else {
            result.userParameters_ = value;
          }
          result.hasUserParameters = true;
          return this;
        }
        public Builder ClearUserParameters() {
          PrepareBuilder();
          result.hasUserParameters = false;
          result.userParameters_ = null;
          return this;
        }
        public bool HasAseOrderInfo {
          get { return result.hasAseOrderInfo; }
        }
        public global::galrotor.ase.AseOrderInfo AseOrderInfo {
          get { return result.AseOrderInfo; }
          set { SetAseOrderInfo(value); }
        }
        public Builder SetAseOrderInfo(global::galrotor.ase.AseOrderInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAseOrderInfo = true;
          result.aseOrderInfo_ = value;
          return this;
        }
        public Builder SetAseOrderInfo(global::galrotor.ase.AseOrderInfo.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAseOrderInfo = true;
          result.aseOrderInfo_ = builderForValue.Build();
          return this;
        }
        public Builder MergeAseOrderInfo(global::galrotor.ase.AseOrderInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAseOrderInfo &&
              result.aseOrderInfo_ != global::galrotor.ase.AseOrderInfo.DefaultInstance) {
            result.aseOrderInfo_ = global::galrotor.ase.AseOrderInfo.CreateBuilder(result.aseOrderInfo_).MergeFrom(value).BuildPartial();
          } else {
            result.aseOrderInfo_ = value;
          }
          result.hasAseOrderInfo = true;
          return this;
        }
        public Builder ClearAseOrderInfo() {
          PrepareBuilder();
          result.hasAseOrderInfo = false;
          result.aseOrderInfo_ = null;
          return this;
        }
        public bool HasForce {
          get { return result.hasForce; }
        }
        public bool Force {
          get { return result.Force; }
          set { SetForce(value); }
        }
        public Builder SetForce(bool value) {
          PrepareBuilder();
          result.hasForce = true;
          result.force_ = value;
          return this;
        }
        public Builder ClearForce() {
          PrepareBuilder();
          result.hasForce = false;
          result.force_ = false;
          return this;
        }
        public bool HasSide {
          get { return result.hasSide; }
        }
        public global::galrotor.order.enums.Side Side {
          get { return result.Side; }
          set { SetSide(value); }
        }
        /// <summary>
        /// Stores value as given, so a number cast to Side that is not a declared member is still
        /// kept and written as its int.
        /// </summary>
        public Builder SetSide(global::galrotor.order.enums.Side value) {
          PrepareBuilder();
          result.hasSide = true;
          result.side_ = value;
          return this;
        }
        public Builder ClearSide() {
          PrepareBuilder();
          result.hasSide = false;
          // Puts back the same default member the field initialiser uses, so a cleared Side reads
          // exactly like a never-set one.
          result.side_ = global::galrotor.order.enums.Side.SIDE_BUY;
          return this;
        }
        public bool HasInstrumentId {
          get { return result.hasInstrumentId; }
        }
        public ulong InstrumentId {
          get { return result.InstrumentId; }
          set { SetInstrumentId(value); }
        }
        public Builder SetInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasInstrumentId = true;
          result.instrumentId_ = value;
          return this;
        }
        public Builder ClearInstrumentId() {
          PrepareBuilder();
          result.hasInstrumentId = false;
          result.instrumentId_ = 0UL;
          return this;
        }
        public bool HasUserId {
          get { return result.hasUserId; }
        }
        public ulong UserId {
          get { return result.UserId; }
          set { SetUserId(value); }
        }
        public Builder SetUserId(ulong value) {
          PrepareBuilder();
          result.hasUserId = true;
          result.userId_ = value;
          return this;
        }
        public Builder ClearUserId() {
          PrepareBuilder();
          result.hasUserId = false;
          result.userId_ = 0UL;
          return this;
        }
        public bool HasCurrUserId {
          get { return result.hasCurrUserId; }
        }
        public ulong CurrUserId {
          get { return result.CurrUserId; }
          set { SetCurrUserId(value); }
        }
        public Builder SetCurrUserId(ulong value) {
          PrepareBuilder();
          result.hasCurrUserId = true;
          result.currUserId_ = value;
          return this;
        }
        public Builder ClearCurrUserId() {
          PrepareBuilder();
          result.hasCurrUserId = false;
          result.currUserId_ = 0UL;
          return this;
        }
        public bool HasSource {
          get { return result.hasSource; }
        }
        public global::galrotor.order.enums.Source Source {
          get { return result.Source; }
          set { SetSource(value); }
        }
        public Builder SetSource(global::galrotor.order.enums.Source value) {
          PrepareBuilder();
          result.hasSource = true;
          result.source_ = value;
          return this;
        }
        public Builder ClearSource() {
          PrepareBuilder();
          result.hasSource = false;
          result.source_ = global::galrotor.order.enums.Source.SOURCE_ASE;
          return this;
        }
        public bool HasSecurityDesc {
          get { return result.hasSecurityDesc; }
        }
        public string SecurityDesc {
          get { return result.SecurityDesc; }
          set { SetSecurityDesc(value); }
        }
        public Builder SetSecurityDesc(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSecurityDesc = true;
          result.securityDesc_ = value;
          return this;
        }
        public Builder ClearSecurityDesc() {
          PrepareBuilder();
          result.hasSecurityDesc = false;
          result.securityDesc_ = "";
          return this;
        }
        public bool HasSimPartyId {
          get { return result.hasSimPartyId; }
        }
        public ulong SimPartyId {
          get { return result.SimPartyId; }
          set { SetSimPartyId(value); }
        }
        public Builder SetSimPartyId(ulong value) {
          PrepareBuilder();
          result.hasSimPartyId = true;
          result.simPartyId_ = value;
          return this;
        }
        public Builder ClearSimPartyId() {
          PrepareBuilder();
          result.hasSimPartyId = false;
          result.simPartyId_ = 0UL;
          return this;
        }
        public bool HasMarketId {
          get { return result.hasMarketId; }
        }
        public global::galrotor.order.enums.TTMarketID MarketId {
          get { return result.MarketId; }
          set { SetMarketId(value); }
        }
        public Builder SetMarketId(global::galrotor.order.enums.TTMarketID value) {
          PrepareBuilder();
          result.hasMarketId = true;
          result.marketId_ = value;
          return this;
        }
        public Builder ClearMarketId() {
          PrepareBuilder();
          result.hasMarketId = false;
          // As with Side, the cleared value matches the initialiser, TT_MARKET_ID_SYNTHETIC.
          result.marketId_ = global::galrotor.order.enums.TTMarketID.TT_MARKET_ID_SYNTHETIC;
          return this;
        }
        public bool HasText {
          get { return result.hasText; }
        }
        public string Text {
          get { return result.Text; }
          set { SetText(value); }
        }
        public Builder SetText(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasText = true;
          result.text_ = value;
          return this;
        }
        public Builder ClearText() {
          PrepareBuilder();
          result.hasText = false;
          result.text_ = "";
          return this;
        }
        public bool HasComplianceId {
          get { return result.hasComplianceId; }
        }
        public ulong ComplianceId {
          get { return result.ComplianceId; }
          set { SetComplianceId(value); }
        }
        public Builder SetComplianceId(ulong value) {
          PrepareBuilder();
          result.hasComplianceId = true;
          result.complianceId_ = value;
          return this;
        }
        public Builder ClearComplianceId() {
          PrepareBuilder();
          result.hasComplianceId = false;
          result.complianceId_ = 0UL;
          return this;
        }
        public bool HasCrossingOrderPreventionActionType {
          get { return result.hasCrossingOrderPreventionActionType; }
        }
        public global::galrotor.order.enums.CrossingOrderPreventionActionType CrossingOrderPreventionActionType {
          get { return result.CrossingOrderPreventionActionType; }
          set { SetCrossingOrderPreventionActionType(value); }
        }
        public Builder SetCrossingOrderPreventionActionType(global::galrotor.order.enums.CrossingOrderPreventionActionType value) {
          PrepareBuilder();
          result.hasCrossingOrderPreventionActionType = true;
          result.crossingOrderPreventionActionType_ = value;
          return this;
        }
        public Builder ClearCrossingOrderPreventionActionType() {
          PrepareBuilder();
          result.hasCrossingOrderPreventionActionType = false;
          result.crossingOrderPreventionActionType_ = global::galrotor.order.enums.CrossingOrderPreventionActionType.CROSSING_ORDER_PREVENTION_NONE;
          return this;
        }
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        public double Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        /// <summary>
        /// Any double is accepted; WriteTo spends ten bytes on a present Price whatever its value.
        /// </summary>
        public Builder SetPrice(double value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0D;
          return this;
        }
        public bool HasLeavesQty {
          get { return result.hasLeavesQty; }
        }
        public double LeavesQty {
          get { return result.LeavesQty; }
          set { SetLeavesQty(value); }
        }
        public Builder SetLeavesQty(double value) {
          PrepareBuilder();
          result.hasLeavesQty = true;
          result.leavesQty_ = value;
          return this;
        }
        public Builder ClearLeavesQty() {
          PrepareBuilder();
          result.hasLeavesQty = false;
          result.leavesQty_ = 0D;
          return this;
        }
        public bool HasPriceSequence {
          get { return result.hasPriceSequence; }
        }
        public ulong PriceSequence {
          get { return result.PriceSequence; }
          set { SetPriceSequence(value); }
        }
        public Builder SetPriceSequence(ulong value) {
          PrepareBuilder();
          result.hasPriceSequence = true;
          result.priceSequence_ = value;
          return this;
        }
        public Builder ClearPriceSequence() {
          PrepareBuilder();
          result.hasPriceSequence = false;
          result.priceSequence_ = 0UL;
          return this;
        }
        public bool HasReleaseWorkingQtyToReserved {
          get { return result.hasReleaseWorkingQtyToReserved; }
        }
        public bool ReleaseWorkingQtyToReserved {
          get { return result.ReleaseWorkingQtyToReserved; }
          set { SetReleaseWorkingQtyToReserved(value); }
        }
        public Builder SetReleaseWorkingQtyToReserved(bool value) {
          PrepareBuilder();
          result.hasReleaseWorkingQtyToReserved = true;
          result.releaseWorkingQtyToReserved_ = value;
          return this;
        }
        public Builder ClearReleaseWorkingQtyToReserved() {
          PrepareBuilder();
          result.hasReleaseWorkingQtyToReserved = false;
          result.releaseWorkingQtyToReserved_ = false;
          return this;
        }
        public bool HasBrokerId {
          get { return result.hasBrokerId; }
        }
        public ulong BrokerId {
          get { return result.BrokerId; }
          set { SetBrokerId(value); }
        }
        public Builder SetBrokerId(ulong value) {
          PrepareBuilder();
          result.hasBrokerId = true;
          result.brokerId_ = value;
          return this;
        }
        public Builder ClearBrokerId() {
          PrepareBuilder();
          result.hasBrokerId = false;
          result.brokerId_ = 0UL;
          return this;
        }
        public bool HasOrderStimulusReceivedAlgo {
          get { return result.hasOrderStimulusReceivedAlgo; }
        }
        public ulong OrderStimulusReceivedAlgo {
          get { return result.OrderStimulusReceivedAlgo; }
          set { SetOrderStimulusReceivedAlgo(value); }
        }
        /// <summary>
        /// Stored as given and written as fixed64 under tag 641.
        /// </summary>
        public Builder SetOrderStimulusReceivedAlgo(ulong value) {
          PrepareBuilder();
          result.hasOrderStimulusReceivedAlgo = true;
          result.orderStimulusReceivedAlgo_ = value;
          return this;
        }
        public Builder ClearOrderStimulusReceivedAlgo() {
          PrepareBuilder();
          result.hasOrderStimulusReceivedAlgo = false;
          result.orderStimulusReceivedAlgo_ = 0UL;
          return this;
        }
        public bool HasStagedOrderId {
          get { return result.hasStagedOrderId; }
        }
        public global::galrotor.order.Uuid StagedOrderId {
          get { return result.StagedOrderId; }
          set { SetStagedOrderId(value); }
        }
        public Builder SetStagedOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasStagedOrderId = true;
          result.stagedOrderId_ = value;
          return this;
        }
        public Builder SetStagedOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasStagedOrderId = true;
          result.stagedOrderId_ = builderForValue.Build();
          return this;
        }
        public Builder MergeStagedOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasStagedOrderId &&
              result.stagedOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.stagedOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.stagedOrderId_).MergeFrom(value).BuildPartial();
          } else {
            result.stagedOrderId_ = value;
          }
          result.hasStagedOrderId = true;
          return this;
        }
        public Builder ClearStagedOrderId() {
          PrepareBuilder();
          result.hasStagedOrderId = false;
          result.stagedOrderId_ = null;
          return this;
        }
        /// <summary>
        /// Goes through PrepareBuilder because callers may modify the returned list directly; those
        /// changes land in the builder's private result and appear in the next built message.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.order.Parties> PartiesList {
          get { return PrepareBuilder().parties_; }
        }
        public int PartiesCount {
          // Count and element reads use result without copying.
          get { return result.PartiesCount; }
        }
        public global::galrotor.order.Parties GetParties(int index) {
          return result.GetParties(index);
        }
        /// <summary>
        /// Replaces an existing entry; index must already lie in 0 to PartiesCount - 1, since the
        /// list indexer throws otherwise.
        /// </summary>
        public Builder SetParties(int index, global::galrotor.order.Parties value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.parties_[index] = value;
          return this;
        }
        /// <summary>
        /// Converts with Build(), which rejects an uninitialized Parties before the list is
        /// touched.
        /// </summary>
        public Builder SetParties(int index, global::galrotor.order.Parties.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.parties_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends to the end, so the new entry is written last under tag 658.
        /// </summary>
        public Builder AddParties(global::galrotor.order.Parties value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.parties_.Add(value);
          return this;
        }
        public Builder AddParties(global::galrotor.order.Parties.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.parties_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends every element of values in enumeration order, after the entries already held.
        /// </summary>
        public Builder AddRangeParties(scg::IEnumerable<global::galrotor.order.Parties> values) {
          PrepareBuilder();
          result.parties_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties the list only after PrepareBuilder, so a list already frozen inside a built
        /// message is left alone.
        /// </summary>
        public Builder ClearParties() {
          PrepareBuilder();
          result.parties_.Clear();
          return this;
        }
        public bool HasMdrcRecvTime {
          get { return result.hasMdrcRecvTime; }
        }
        public ulong MdrcRecvTime {
          get { return result.MdrcRecvTime; }
          set { SetMdrcRecvTime(value); }
        }
        public Builder SetMdrcRecvTime(ulong value) {
          PrepareBuilder();
          result.hasMdrcRecvTime = true;
          result.mdrcRecvTime_ = value;
          return this;
        }
        public Builder ClearMdrcRecvTime() {
          PrepareBuilder();
          result.hasMdrcRecvTime = false;
          result.mdrcRecvTime_ = 0UL;
          return this;
        }
        public bool HasQueuedOrder {
          get { return result.hasQueuedOrder; }
        }
        public bool QueuedOrder {
          get { return result.QueuedOrder; }
          set { SetQueuedOrder(value); }
        }
        /// <summary>
        /// Stores the flag as given; an explicit false is still written once set.
        /// </summary>
        public Builder SetQueuedOrder(bool value) {
          PrepareBuilder();
          result.hasQueuedOrder = true;
          result.queuedOrder_ = value;
          return this;
        }
        public Builder ClearQueuedOrder() {
          PrepareBuilder();
          result.hasQueuedOrder = false;
          result.queuedOrder_ = false;
          return this;
        }
        public bool HasTextTt {
          get { return result.hasTextTt; }
        }
        public string TextTt {
          get { return result.TextTt; }
          set { SetTextTt(value); }
        }
        public Builder SetTextTt(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTextTt = true;
          result.textTt_ = value;
          return this;
        }
        public Builder ClearTextTt() {
          PrepareBuilder();
          result.hasTextTt = false;
          result.textTt_ = "";
          return this;
        }
        public bool HasMock {
          get { return result.hasMock; }
        }
        public bool Mock {
          get { return result.Mock; }
          set { SetMock(value); }
        }
        public Builder SetMock(bool value) {
          PrepareBuilder();
          result.hasMock = true;
          result.mock_ = value;
          return this;
        }
        public Builder ClearMock() {
          PrepareBuilder();
          result.hasMock = false;
          result.mock_ = false;
          return this;
        }
        public bool HasFixClOrdId {
          get { return result.hasFixClOrdId; }
        }
        public string FixClOrdId {
          get { return result.FixClOrdId; }
          set { SetFixClOrdId(value); }
        }
        public Builder SetFixClOrdId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFixClOrdId = true;
          result.fixClOrdId_ = value;
          return this;
        }
        public Builder ClearFixClOrdId() {
          PrepareBuilder();
          result.hasFixClOrdId = false;
          result.fixClOrdId_ = "";
          return this;
        }
        public bool HasFixOrigClOrdId {
          get { return result.hasFixOrigClOrdId; }
        }
        public string FixOrigClOrdId {
          get { return result.FixOrigClOrdId; }
          set { SetFixOrigClOrdId(value); }
        }
        public Builder SetFixOrigClOrdId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFixOrigClOrdId = true;
          result.fixOrigClOrdId_ = value;
          return this;
        }
        public Builder ClearFixOrigClOrdId() {
          PrepareBuilder();
          result.hasFixOrigClOrdId = false;
          result.fixOrigClOrdId_ = "";
          return this;
        }
        public bool HasTransactTime {
          get { return result.hasTransactTime; }
        }
        public ulong TransactTime {
          get { return result.TransactTime; }
          set { SetTransactTime(value); }
        }
        /// <summary>
        /// Stored as given and written as fixed64 under tag 713.
        /// </summary>
        public Builder SetTransactTime(ulong value) {
          PrepareBuilder();
          result.hasTransactTime = true;
          result.transactTime_ = value;
          return this;
        }
        public Builder ClearTransactTime() {
          PrepareBuilder();
          result.hasTransactTime = false;
          result.transactTime_ = 0UL;
          return this;
        }
        public bool HasCustDefaultsProfileId {
          get { return result.hasCustDefaultsProfileId; }
        }
        public ulong CustDefaultsProfileId {
          get { return result.CustDefaultsProfileId; }
          set { SetCustDefaultsProfileId(value); }
        }
        public Builder SetCustDefaultsProfileId(ulong value) {
          PrepareBuilder();
          result.hasCustDefaultsProfileId = true;
          result.custDefaultsProfileId_ = value;
          return this;
        }
        public Builder ClearCustDefaultsProfileId() {
          PrepareBuilder();
          result.hasCustDefaultsProfileId = false;
          result.custDefaultsProfileId_ = 0UL;
          return this;
        }
        public bool HasOrderOrigination {
          get { return result.hasOrderOrigination; }
        }
        public global::galrotor.order.enums.OrderOrigination OrderOrigination {
          get { return result.OrderOrigination; }
          set { SetOrderOrigination(value); }
        }
        public Builder SetOrderOrigination(global::galrotor.order.enums.OrderOrigination value) {
          PrepareBuilder();
          result.hasOrderOrigination = true;
          result.orderOrigination_ = value;
          return this;
        }
        public Builder ClearOrderOrigination() {
          PrepareBuilder();
          result.hasOrderOrigination = false;
          result.orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;
          return this;
        }
        /// <summary>
        /// Same copy-then-expose rule as PartiesList, for the order attribute list.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.order.OrderAttributes> OrderAttributesList {
          get { return PrepareBuilder().orderAttributes_; }
        }
        public int OrderAttributesCount {
          get { return result.OrderAttributesCount; }
        }
        public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
          return result.GetOrderAttributes(index);
        }
        /// <summary>
        /// index must lie within the current list, since the indexer throws otherwise.
        /// </summary>
        public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.orderAttributes_[index] = value;
          return this;
        }
        public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.orderAttributes_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddOrderAttributes(global::galrotor.order.OrderAttributes value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.orderAttributes_.Add(value);
          return this;
        }
        public Builder AddOrderAttributes(global::galrotor.order.OrderAttributes.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.orderAttributes_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends all values in order after any existing attributes.
        /// </summary>
        public Builder AddRangeOrderAttributes(scg::IEnumerable<global::galrotor.order.OrderAttributes> values) {
          PrepareBuilder();
          result.orderAttributes_.Add(values);
          return this;
        }
        /// <summary>
        /// Clears only the builder's private list, after PrepareBuilder.
        /// </summary>
        public Builder ClearOrderAttributes() {
          PrepareBuilder();
          result.orderAttributes_.Clear();
          return this;
        }
        public bool HasAlgoType {
          get { return result.hasAlgoType; }
        }
        public global::galrotor.order.enums.AlgoType AlgoType {
          get { return result.AlgoType; }
          set { SetAlgoType(value); }
        }
        public Builder SetAlgoType(global::galrotor.order.enums.AlgoType value) {
          PrepareBuilder();
          result.hasAlgoType = true;
          result.algoType_ = value;
          return this;
        }
        public Builder ClearAlgoType() {
          PrepareBuilder();
          result.hasAlgoType = false;
          result.algoType_ = global::galrotor.order.enums.AlgoType.ALGO_TYPE_ADL;
          return this;
        }
        public bool HasAseOrderCancelInfo {
          get { return result.hasAseOrderCancelInfo; }
        }
        public global::galrotor.ase.AseOrderCancelInfo AseOrderCancelInfo {
          get { return result.AseOrderCancelInfo; }
          set { SetAseOrderCancelInfo(value); }
        }
        /// <summary>
        /// Replaces any AseOrderCancelInfo already held; use MergeAseOrderCancelInfo to combine
        /// instead.
        /// </summary>
        public Builder SetAseOrderCancelInfo(global::galrotor.ase.AseOrderCancelInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAseOrderCancelInfo = true;
          result.aseOrderCancelInfo_ = value;
          return this;
        }
        public Builder SetAseOrderCancelInfo(global::galrotor.ase.AseOrderCancelInfo.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAseOrderCancelInfo = true;
          result.aseOrderCancelInfo_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges into the held AseOrderCancelInfo when one with content exists; otherwise adopts
        /// value as is, the same choice MergeOrderId makes.
        /// </summary>
        public Builder MergeAseOrderCancelInfo(global::galrotor.ase.AseOrderCancelInfo value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAseOrderCancelInfo &&
              result.aseOrderCancelInfo_ != global::galrotor.ase.AseOrderCancelInfo.DefaultInstance) {
            result.aseOrderCancelInfo_ = global::galrotor.ase.AseOrderCancelInfo.CreateBuilder(result.aseOrderCancelInfo_).MergeFrom(value).BuildPartial();
          } else {
            result.aseOrderCancelInfo_ = value;
          }
          result.hasAseOrderCancelInfo = true;
          return this;
        }
        /// <summary>
        /// Nulls the field, so the getter returns AseOrderCancelInfo.DefaultInstance and WriteTo
        /// skips field 94.
        /// </summary>
        public Builder ClearAseOrderCancelInfo() {
          PrepareBuilder();
          result.hasAseOrderCancelInfo = false;
          result.aseOrderCancelInfo_ = null;
          return this;
        }
        public bool HasFixadapterCompId {
          get { return result.hasFixadapterCompId; }
        }
        public string FixadapterCompId {
          get { return result.FixadapterCompId; }
          set { SetFixadapterCompId(value); }
        }
        public Builder SetFixadapterCompId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFixadapterCompId = true;
          result.fixadapterCompId_ = value;
          return this;
        }
        public Builder ClearFixadapterCompId() {
          PrepareBuilder();
          result.hasFixadapterCompId = false;
          result.fixadapterCompId_ = "";
          return this;
        }
        public bool HasTextA {
          get { return result.hasTextA; }
        }
        public string TextA {
          get { return result.TextA; }
          set { SetTextA(value); }
        }
        public Builder SetTextA(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTextA = true;
          result.textA_ = value;
          return this;
        }
        public Builder ClearTextA() {
          PrepareBuilder();
          result.hasTextA = false;
          result.textA_ = "";
          return this;
        }
        public bool HasTextB {
          get { return result.hasTextB; }
        }
        public string TextB {
          get { return result.TextB; }
          set { SetTextB(value); }
        }
        public Builder SetTextB(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTextB = true;
          result.textB_ = value;
          return this;
        }
        public Builder ClearTextB() {
          PrepareBuilder();
          result.hasTextB = false;
          result.textB_ = "";
          return this;
        }
        public bool HasTextC {
          get { return result.hasTextC; }
        }
        public string TextC {
          get { return result.TextC; }
          set { SetTextC(value); }
        }
        public Builder SetTextC(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTextC = true;
          result.textC_ = value;
          return this;
        }
        public Builder ClearTextC() {
          PrepareBuilder();
          result.hasTextC = false;
          result.textC_ = "";
          return this;
        }
        public bool HasEchoDc1 {
          get { return result.hasEchoDc1; }
        }
        public string EchoDc1 {
          get { return result.EchoDc1; }
          set { SetEchoDc1(value); }
        }
        /// <summary>
        /// The EchoDc setters each refuse null and mark their own flag; EchoDc1 is written under
        /// tag 1602.
        /// </summary>
        public Builder SetEchoDc1(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc1 = true;
          result.echoDc1_ = value;
          return this;
        }
        public Builder ClearEchoDc1() {
          PrepareBuilder();
          result.hasEchoDc1 = false;
          result.echoDc1_ = "";
          return this;
        }
        public bool HasEchoDc2 {
          get { return result.hasEchoDc2; }
        }
        public string EchoDc2 {
          get { return result.EchoDc2; }
          set { SetEchoDc2(value); }
        }
        public Builder SetEchoDc2(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc2 = true;
          result.echoDc2_ = value;
          return this;
        }
        public Builder ClearEchoDc2() {
          PrepareBuilder();
          result.hasEchoDc2 = false;
          result.echoDc2_ = "";
          return this;
        }
        public bool HasEchoDc3 {
          get { return result.hasEchoDc3; }
        }
        public string EchoDc3 {
          get { return result.EchoDc3; }
          set { SetEchoDc3(value); }
        }
        public Builder SetEchoDc3(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc3 = true;
          result.echoDc3_ = value;
          return this;
        }
        public Builder ClearEchoDc3() {
          PrepareBuilder();
          result.hasEchoDc3 = false;
          result.echoDc3_ = "";
          return this;
        }
        public bool HasEchoDc4 {
          get { return result.hasEchoDc4; }
        }
        public string EchoDc4 {
          get { return result.EchoDc4; }
          set { SetEchoDc4(value); }
        }
        public Builder SetEchoDc4(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc4 = true;
          result.echoDc4_ = value;
          return this;
        }
        public Builder ClearEchoDc4() {
          PrepareBuilder();
          result.hasEchoDc4 = false;
          result.echoDc4_ = "";
          return this;
        }
        public bool HasEchoDc5 {
          get { return result.hasEchoDc5; }
        }
        public string EchoDc5 {
          get { return result.EchoDc5; }
          set { SetEchoDc5(value); }
        }
        public Builder SetEchoDc5(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc5 = true;
          result.echoDc5_ = value;
          return this;
        }
        public Builder ClearEchoDc5() {
          PrepareBuilder();
          result.hasEchoDc5 = false;
          result.echoDc5_ = "";
          return this;
        }
        public bool HasEchoDc6 {
          get { return result.hasEchoDc6; }
        }
        public string EchoDc6 {
          get { return result.EchoDc6; }
          set { SetEchoDc6(value); }
        }
        public Builder SetEchoDc6(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc6 = true;
          result.echoDc6_ = value;
          return this;
        }
        public Builder ClearEchoDc6() {
          PrepareBuilder();
          result.hasEchoDc6 = false;
          result.echoDc6_ = "";
          return this;
        }
        public bool HasEchoDc7 {
          get { return result.hasEchoDc7; }
        }
        public string EchoDc7 {
          get { return result.EchoDc7; }
          set { SetEchoDc7(value); }
        }
        public Builder SetEchoDc7(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc7 = true;
          result.echoDc7_ = value;
          return this;
        }
        public Builder ClearEchoDc7() {
          PrepareBuilder();
          result.hasEchoDc7 = false;
          result.echoDc7_ = "";
          return this;
        }
        public bool HasEchoDc8 {
          get { return result.hasEchoDc8; }
        }
        public string EchoDc8 {
          get { return result.EchoDc8; }
          set { SetEchoDc8(value); }
        }
        public Builder SetEchoDc8(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc8 = true;
          result.echoDc8_ = value;
          return this;
        }
        public Builder ClearEchoDc8() {
          PrepareBuilder();
          result.hasEchoDc8 = false;
          result.echoDc8_ = "";
          return this;
        }
        public bool HasEchoDc9 {
          get { return result.hasEchoDc9; }
        }
        public string EchoDc9 {
          get { return result.EchoDc9; }
          set { SetEchoDc9(value); }
        }
        public Builder SetEchoDc9(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc9 = true;
          result.echoDc9_ = value;
          return this;
        }
        public Builder ClearEchoDc9() {
          PrepareBuilder();
          result.hasEchoDc9 = false;
          result.echoDc9_ = "";
          return this;
        }
        public bool HasEchoDc10 {
          get { return result.hasEchoDc10; }
        }
        public string EchoDc10 {
          get { return result.EchoDc10; }
          set { SetEchoDc10(value); }
        }
        public Builder SetEchoDc10(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc10 = true;
          result.echoDc10_ = value;
          return this;
        }
        public Builder ClearEchoDc10() {
          PrepareBuilder();
          result.hasEchoDc10 = false;
          result.echoDc10_ = "";
          return this;
        }
        public bool HasAlgoId {
          get { return result.hasAlgoId; }
        }
        public ulong AlgoId {
          get { return result.AlgoId; }
          set { SetAlgoId(value); }
        }
        public Builder SetAlgoId(ulong value) {
          PrepareBuilder();
          result.hasAlgoId = true;
          result.algoId_ = value;
          return this;
        }
        public Builder ClearAlgoId() {
          PrepareBuilder();
          result.hasAlgoId = false;
          result.algoId_ = 0UL;
          return this;
        }
        public bool HasExecInst {
          get { return result.hasExecInst; }
        }
        public global::galrotor.order.enums.ExecInst ExecInst {
          get { return result.ExecInst; }
          set { SetExecInst(value); }
        }
        public Builder SetExecInst(global::galrotor.order.enums.ExecInst value) {
          PrepareBuilder();
          result.hasExecInst = true;
          result.execInst_ = value;
          return this;
        }
        public Builder ClearExecInst() {
          PrepareBuilder();
          result.hasExecInst = false;
          result.execInst_ = global::galrotor.order.enums.ExecInst.EXEC_INST_WORK;
          return this;
        }
        public bool HasFastCrossId {
          get { return result.hasFastCrossId; }
        }
        public ulong FastCrossId {
          get { return result.FastCrossId; }
          set { SetFastCrossId(value); }
        }
        public Builder SetFastCrossId(ulong value) {
          PrepareBuilder();
          result.hasFastCrossId = true;
          result.fastCrossId_ = value;
          return this;
        }
        public Builder ClearFastCrossId() {
          PrepareBuilder();
          result.hasFastCrossId = false;
          result.fastCrossId_ = 0UL;
          return this;
        }
        public bool HasParentOrderId {
          get { return result.hasParentOrderId; }
        }
        public global::galrotor.order.Uuid ParentOrderId {
          get { return result.ParentOrderId; }
          set { SetParentOrderId(value); }
        }
        /// <summary>
        /// Replaces any ParentOrderId already held.
        /// </summary>
        public Builder SetParentOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasParentOrderId = true;
          result.parentOrderId_ = value;
          return this;
        }
        public Builder SetParentOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasParentOrderId = true;
          result.parentOrderId_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges into a held ParentOrderId with content; otherwise adopts value's reference.
        /// </summary>
        public Builder MergeParentOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasParentOrderId &&
              result.parentOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.parentOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.parentOrderId_).MergeFrom(value).BuildPartial();
          } else {
            result.parentOrderId_ = value;
          }
          result.hasParentOrderId = true;
          return this;
        }
        public Builder ClearParentOrderId() {
          PrepareBuilder();
          result.hasParentOrderId = false;
          result.parentOrderId_ = null;
          return this;
        }
        public bool HasClientIp {
          get { return result.hasClientIp; }
        }
        public uint ClientIp {
          get { return result.ClientIp; }
          set { SetClientIp(value); }
        }
        /// <summary>
        /// Any uint is accepted; WriteTo writes it as a 32-bit varint under tag 1712.
        /// </summary>
        public Builder SetClientIp(uint value) {
          PrepareBuilder();
          result.hasClientIp = true;
          result.clientIp_ = value;
          return this;
        }
        public Builder ClearClientIp() {
          PrepareBuilder();
          result.hasClientIp = false;
          result.clientIp_ = 0;
          return this;
        }
        public bool HasSyntheticParentInstrumentId {
          get { return result.hasSyntheticParentInstrumentId; }
        }
        public ulong SyntheticParentInstrumentId {
          get { return result.SyntheticParentInstrumentId; }
          set { SetSyntheticParentInstrumentId(value); }
        }
        public Builder SetSyntheticParentInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasSyntheticParentInstrumentId = true;
          result.syntheticParentInstrumentId_ = value;
          return this;
        }
        public Builder ClearSyntheticParentInstrumentId() {
          PrepareBuilder();
          result.hasSyntheticParentInstrumentId = false;
          result.syntheticParentInstrumentId_ = 0UL;
          return this;
        }
        /// <summary>
        /// Same copy-then-expose rule as PartiesList, for the autotool list.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
          get { return PrepareBuilder().autotoolOrderInfos_; }
        }
        public int AutotoolOrderInfosCount {
          get { return result.AutotoolOrderInfosCount; }
        }
        public global::galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
          return result.GetAutotoolOrderInfos(index);
        }
        public Builder SetAutotoolOrderInfos(int index, global::galrotor.autotools.AutotoolOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.autotoolOrderInfos_[index] = value;
          return this;
        }
        public Builder SetAutotoolOrderInfos(int index, global::galrotor.autotools.AutotoolOrder.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.autotoolOrderInfos_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddAutotoolOrderInfos(global::galrotor.autotools.AutotoolOrder value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.autotoolOrderInfos_.Add(value);
          return this;
        }
        public Builder AddAutotoolOrderInfos(global::galrotor.autotools.AutotoolOrder.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.autotoolOrderInfos_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Appends all values in order after any existing entries.
        /// </summary>
        public Builder AddRangeAutotoolOrderInfos(scg::IEnumerable<global::galrotor.autotools.AutotoolOrder> values) {
          PrepareBuilder();
          result.autotoolOrderInfos_.Add(values);
          return this;
        }
        /// <summary>
        /// Clears only the builder's private list, after PrepareBuilder.
        /// </summary>
        public Builder ClearAutotoolOrderInfos() {
          PrepareBuilder();
          result.autotoolOrderInfos_.Clear();
          return this;
        }
        public bool HasSyntheticType {
          get { return result.hasSyntheticType; }
        }
        public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
          get { return result.SyntheticType; }
          set { SetSyntheticType(value); }
        }
        public Builder SetSyntheticType(global::galrotor.order.enums.SyntheticOrderType value) {
          PrepareBuilder();
          result.hasSyntheticType = true;
          result.syntheticType_ = value;
          return this;
        }
        public Builder ClearSyntheticType() {
          PrepareBuilder();
          result.hasSyntheticType = false;
          result.syntheticType_ = global::galrotor.order.enums.SyntheticOrderType.SYNTHETIC_TYPE_DEFAULT;
          return this;
        }
        public bool HasCustOrderHandlingInst {
          get { return result.hasCustOrderHandlingInst; }
        }
        public global::galrotor.order.enums.CustOrderHandlingInst CustOrderHandlingInst {
          get { return result.CustOrderHandlingInst; }
          set { SetCustOrderHandlingInst(value); }
        }
        public Builder SetCustOrderHandlingInst(global::galrotor.order.enums.CustOrderHandlingInst value) {
          PrepareBuilder();
          result.hasCustOrderHandlingInst = true;
          result.custOrderHandlingInst_ = value;
          return this;
        }
        public Builder ClearCustOrderHandlingInst() {
          PrepareBuilder();
          result.hasCustOrderHandlingInst = false;
          // Restores CUST_ORDER_HANDLING_INST_PHONE_SIMPLE, the initialiser's member, with the
          // flag off.
          result.custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;
          return this;
        }
        public bool HasVendorDefinedField1 {
          get { return result.hasVendorDefinedField1; }
        }
        public string VendorDefinedField1 {
          get { return result.VendorDefinedField1; }
          set { SetVendorDefinedField1(value); }
        }
        public Builder SetVendorDefinedField1(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVendorDefinedField1 = true;
          result.vendorDefinedField1_ = value;
          return this;
        }
        public Builder ClearVendorDefinedField1() {
          PrepareBuilder();
          result.hasVendorDefinedField1 = false;
          result.vendorDefinedField1_ = "";
          return this;
        }
        public bool HasVendorDefinedField2 {
          get { return result.hasVendorDefinedField2; }
        }
        public string VendorDefinedField2 {
          get { return result.VendorDefinedField2; }
          set { SetVendorDefinedField2(value); }
        }
        public Builder SetVendorDefinedField2(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVendorDefinedField2 = true;
          result.vendorDefinedField2_ = value;
          return this;
        }
        public Builder ClearVendorDefinedField2() {
          PrepareBuilder();
          result.hasVendorDefinedField2 = false;
          result.vendorDefinedField2_ = "";
          return this;
        }
        public bool HasVendorDefinedField3 {
          get { return result.hasVendorDefinedField3; }
        }
        public string VendorDefinedField3 {
          get { return result.VendorDefinedField3; }
          set { SetVendorDefinedField3(value); }
        }
        public Builder SetVendorDefinedField3(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVendorDefinedField3 = true;
          result.vendorDefinedField3_ = value;
          return this;
        }
        public Builder ClearVendorDefinedField3() {
          PrepareBuilder();
          result.hasVendorDefinedField3 = false;
          result.vendorDefinedField3_ = "";
          return this;
        }
        public bool HasVendorDefinedField4 {
          get { return result.hasVendorDefinedField4; }
        }
        public string VendorDefinedField4 {
          get { return result.VendorDefinedField4; }
          set { SetVendorDefinedField4(value); }
        }
        public Builder SetVendorDefinedField4(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVendorDefinedField4 = true;
          result.vendorDefinedField4_ = value;
          return this;
        }
        public Builder ClearVendorDefinedField4() {
          PrepareBuilder();
          result.hasVendorDefinedField4 = false;
          result.vendorDefinedField4_ = "";
          return this;
        }
        public bool HasVendorDefinedField5 {
          get { return result.hasVendorDefinedField5; }
        }
        public string VendorDefinedField5 {
          get { return result.VendorDefinedField5; }
          set { SetVendorDefinedField5(value); }
        }
        public Builder SetVendorDefinedField5(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVendorDefinedField5 = true;
          result.vendorDefinedField5_ = value;
          return this;
        }
        public Builder ClearVendorDefinedField5() {
          PrepareBuilder();
          result.hasVendorDefinedField5 = false;
          result.vendorDefinedField5_ = "";
          return this;
        }
        public bool HasOrganization {
          get { return result.hasOrganization; }
        }
        public string Organization {
          get { return result.Organization; }
          set { SetOrganization(value); }
        }
        /// <summary>
        /// Refuses null; stored value is written under tag 1802.
        /// </summary>
        public Builder SetOrganization(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrganization = true;
          result.organization_ = value;
          return this;
        }
        public Builder ClearOrganization() {
          PrepareBuilder();
          result.hasOrganization = false;
          result.organization_ = "";
          return this;
        }
        public bool HasLinkedInstrumentId {
          get { return result.hasLinkedInstrumentId; }
        }
        public ulong LinkedInstrumentId {
          get { return result.LinkedInstrumentId; }
          set { SetLinkedInstrumentId(value); }
        }
        public Builder SetLinkedInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasLinkedInstrumentId = true;
          result.linkedInstrumentId_ = value;
          return this;
        }
        public Builder ClearLinkedInstrumentId() {
          PrepareBuilder();
          result.hasLinkedInstrumentId = false;
          result.linkedInstrumentId_ = 0UL;
          return this;
        }
        public bool HasEchoDc11 {
          get { return result.hasEchoDc11; }
        }
        public string EchoDc11 {
          get { return result.EchoDc11; }
          set { SetEchoDc11(value); }
        }
        public Builder SetEchoDc11(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc11 = true;
          result.echoDc11_ = value;
          return this;
        }
        public Builder ClearEchoDc11() {
          PrepareBuilder();
          result.hasEchoDc11 = false;
          result.echoDc11_ = "";
          return this;
        }
        public bool HasEchoDc12 {
          get { return result.hasEchoDc12; }
        }
        public string EchoDc12 {
          get { return result.EchoDc12; }
          set { SetEchoDc12(value); }
        }
        public Builder SetEchoDc12(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc12 = true;
          result.echoDc12_ = value;
          return this;
        }
        public Builder ClearEchoDc12() {
          PrepareBuilder();
          result.hasEchoDc12 = false;
          result.echoDc12_ = "";
          return this;
        }
        public bool HasEchoDc13 {
          get { return result.hasEchoDc13; }
        }
        public string EchoDc13 {
          get { return result.EchoDc13; }
          set { SetEchoDc13(value); }
        }
        public Builder SetEchoDc13(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc13 = true;
          result.echoDc13_ = value;
          return this;
        }
        public Builder ClearEchoDc13() {
          PrepareBuilder();
          result.hasEchoDc13 = false;
          result.echoDc13_ = "";
          return this;
        }
        public bool HasEchoDc14 {
          get { return result.hasEchoDc14; }
        }
        public string EchoDc14 {
          get { return result.EchoDc14; }
          set { SetEchoDc14(value); }
        }
        public Builder SetEchoDc14(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc14 = true;
          result.echoDc14_ = value;
          return this;
        }
        public Builder ClearEchoDc14() {
          PrepareBuilder();
          result.hasEchoDc14 = false;
          result.echoDc14_ = "";
          return this;
        }
        public bool HasEchoDc15 {
          get { return result.hasEchoDc15; }
        }
        public string EchoDc15 {
          get { return result.EchoDc15; }
          set { SetEchoDc15(value); }
        }
        public Builder SetEchoDc15(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc15 = true;
          result.echoDc15_ = value;
          return this;
        }
        public Builder ClearEchoDc15() {
          PrepareBuilder();
          result.hasEchoDc15 = false;
          result.echoDc15_ = "";
          return this;
        }
        public bool HasEchoDc16 {
          get { return result.hasEchoDc16; }
        }
        public string EchoDc16 {
          get { return result.EchoDc16; }
          set { SetEchoDc16(value); }
        }
        public Builder SetEchoDc16(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc16 = true;
          result.echoDc16_ = value;
          return this;
        }
        public Builder ClearEchoDc16() {
          PrepareBuilder();
          result.hasEchoDc16 = false;
          result.echoDc16_ = "";
          return this;
        }
        public bool HasEchoDc17 {
          get { return result.hasEchoDc17; }
        }
        public string EchoDc17 {
          get { return result.EchoDc17; }
          set { SetEchoDc17(value); }
        }
        public Builder SetEchoDc17(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc17 = true;
          result.echoDc17_ = value;
          return this;
        }
        public Builder ClearEchoDc17() {
          PrepareBuilder();
          result.hasEchoDc17 = false;
          result.echoDc17_ = "";
          return this;
        }
        public bool HasEchoDc18 {
          get { return result.hasEchoDc18; }
        }
        public string EchoDc18 {
          get { return result.EchoDc18; }
          set { SetEchoDc18(value); }
        }
        public Builder SetEchoDc18(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc18 = true;
          result.echoDc18_ = value;
          return this;
        }
        public Builder ClearEchoDc18() {
          PrepareBuilder();
          result.hasEchoDc18 = false;
          result.echoDc18_ = "";
          return this;
        }
        public bool HasEchoDc19 {
          get { return result.hasEchoDc19; }
        }
        public string EchoDc19 {
          get { return result.EchoDc19; }
          set { SetEchoDc19(value); }
        }
        public Builder SetEchoDc19(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc19 = true;
          result.echoDc19_ = value;
          return this;
        }
        public Builder ClearEchoDc19() {
          PrepareBuilder();
          result.hasEchoDc19 = false;
          result.echoDc19_ = "";
          return this;
        }
        public bool HasEchoDc20 {
          get { return result.hasEchoDc20; }
        }
        public string EchoDc20 {
          get { return result.EchoDc20; }
          set { SetEchoDc20(value); }
        }
        /// <summary>
        /// The last EchoDc setter; its value goes out under tag 1890.
        /// </summary>
        public Builder SetEchoDc20(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasEchoDc20 = true;
          result.echoDc20_ = value;
          return this;
        }
        public Builder ClearEchoDc20() {
          PrepareBuilder();
          result.hasEchoDc20 = false;
          result.echoDc20_ = "";
          return this;
        }
        public bool HasAccount {
          get { return result.hasAccount; }
        }
        public string Account {
          get { return result.Account; }
          set { SetAccount(value); }
        }
        /// <summary>
        /// Refuses null; stored value is written under tag 1898.
        /// </summary>
        public Builder SetAccount(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAccount = true;
          result.account_ = value;
          return this;
        }
        public Builder ClearAccount() {
          PrepareBuilder();
          result.hasAccount = false;
          result.account_ = "";
          return this;
        }
        public bool HasOrderRestriction {
          get { return result.hasOrderRestriction; }
        }
        public global::galrotor.order.enums.OrderRestriction OrderRestriction {
          get { return result.OrderRestriction; }
          set { SetOrderRestriction(value); }
        }
        public Builder SetOrderRestriction(global::galrotor.order.enums.OrderRestriction value) {
          PrepareBuilder();
          result.hasOrderRestriction = true;
          result.orderRestriction_ = value;
          return this;
        }
        public Builder ClearOrderRestriction() {
          PrepareBuilder();
          result.hasOrderRestriction = false;
          // Restores ORDER_RESTRICTION_PROGRAM_TRADE with the flag off, so the field is no longer
          // written.
          result.orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;
          return this;
        }
        public bool HasComplianceText {
          get { return result.hasComplianceText; }
        }
        public string ComplianceText {
          get { return result.ComplianceText; }
          set { SetComplianceText(value); }
        }
        /// <summary>
        /// Refuses null before copying; the value is written under tag 1914, the last known field
        /// before extensions.
        /// </summary>
        public Builder SetComplianceText(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasComplianceText = true;
          result.complianceText_ = value;
          return this;
        }
        /// <summary>
        /// Clearing the last field leaves extensions and unknown fields as they were.
        /// </summary>
        public Builder ClearComplianceText() {
          PrepareBuilder();
          result.hasComplianceText = false;
          result.complianceText_ = "";
          return this;
        }
    }
  }
}
#endregion Designer generated code
