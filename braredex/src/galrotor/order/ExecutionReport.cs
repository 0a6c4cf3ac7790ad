/*
 * Holds one order execution report as an immutable protocol buffers message built on the
 * Google.ProtocolBuffers extendable message base, paired with ExecutionReport.Builder. Each
 * scalar, string and enum field pairs a Has flag with a getter. The flag says whether a value was
 * set, and the getter returns either the stored value or the field's declared default, so callers
 * must check the flag to tell an explicit value from an absent one. Nested message fields never
 * return null: an absent value falls back to that type's shared DefaultInstance. Repeated fields
 * are kept in PopsicleList collections and exposed as a list, a count and an indexed getter. The
 * descriptor and field accessor table come from the galrotor.order.Proto.ExecutionReport holder
 * class, which the base class relies on to reach fields by descriptor.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace galrotor.order
{
  #region Messages
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    /// <summary>
    /// Because the constructor is private, instances can only be created from inside this type or
    /// its nested types. Outside code gets one through DefaultInstance or other members of the
    /// type, never with new.
    /// </summary>
    private ExecutionReport() { }

    /// <summary>
    /// Returns one static instance shared by every caller. Getting this object back only says the
    /// caller holds that exact instance; a different report can still have every Has flag false.
    /// </summary>
    public static ExecutionReport DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// Instance-level route to the same shared default. Base-class code that only holds some
    /// ExecutionReport can reach the empty message without naming the static property.
    /// </summary>
    public override ExecutionReport DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Hands the base class this object typed as ExecutionReport, so generic base-class methods can
    /// return the concrete message type instead of the base type without casting.
    /// </summary>
    protected override ExecutionReport ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// The descriptor is stored in the Proto.ExecutionReport holder rather than in this class, so
    /// the message and its builder read the same descriptor object.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Proto.ExecutionReport.internal__static_galrotor_order_ExecutionReport__Descriptor; }
    }

    /// <summary>
    /// The accessor table the base class uses to read fields by descriptor. It comes from the same
    /// holder as Descriptor, so its field list has to stay in line with the fields declared in this
    /// class.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ExecutionReport, ExecutionReport.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Proto.ExecutionReport.internal__static_galrotor_order_ExecutionReport__FieldAccessorTable; }
    }

    /// <summary>
    /// String fields start as "" rather than null. A report without a sender sub id reads
    /// HasSenderSubId as false and SenderSubId as "", while an explicitly stored "" reads true and
    /// "". Only the flag separates the two cases.
    /// </summary>
    private string senderSubId_ = "";
    public bool HasSenderSubId {
      get { return hasSenderSubId; }
    }
    public string SenderSubId {
      get { return senderSubId_; }
    }

    public bool HasOrderId {
      get { return hasOrderId; }
    }
    /// <summary>
    /// The ?? fallback means this getter never yields null. An unset order id returns the shared
    /// empty Uuid, so test HasOrderId rather than comparing the result with null.
    /// </summary>
    public global::galrotor.order.Uuid OrderId {
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasParentOrderId {
      get { return hasParentOrderId; }
    }
    /// <summary>
    /// Same fallback as OrderId: with no parent order id set, the shared empty Uuid comes back
    /// instead of null.
    /// </summary>
    public global::galrotor.order.Uuid ParentOrderId {
      get { return parentOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasApplId {
      get { return hasApplId; }
    }
    public global::galrotor.order.Uuid ApplId {
      get { return applId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasClOrdId {
      get { return hasClOrdId; }
    }
    /// <summary>
    /// ulong is not a CLS type. Marking the getter CLSCompliant(false) lets the assembly claim CLS
    /// compliance while still exposing unsigned 64-bit values. The same holds for every ulong and
    /// uint getter below.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong ClOrdId {
      get { return clOrdId_; }
    }

    private string account_ = "";
    public bool HasAccount {
      get { return hasAccount; }
    }
    public string Account {
      get { return account_; }
    }

    /// <summary>
    /// An unset order type reads as ORD_TYPE_MARKET. Reading OrdType without checking HasOrdType
    /// makes a report that never carried a type look like a market order.
    /// </summary>
    private global::galrotor.order.enums.OrdType ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
    public bool HasOrdType {
      get { return hasOrdType; }
    }
    public global::galrotor.order.enums.OrdType OrdType {
      get { return ordType_; }
    }

    /// <summary>
    /// HasPrice is the only way to tell an absent price from one stored with the getter's default
    /// value. The same holds for the other double fields that follow.
    /// </summary>
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }

    public bool HasLastPx {
      get { return hasLastPx; }
    }
    public double LastPx {
      get { return lastPx_; }
    }

    public bool HasOrderQty {
      get { return hasOrderQty; }
    }
    public double OrderQty {
      get { return orderQty_; }
    }

    public bool HasLeavesQty {
      get { return hasLeavesQty; }
    }
    public double LeavesQty {
      get { return leavesQty_; }
    }

    public bool HasCumQty {
      get { return hasCumQty; }
    }
    public double CumQty {
      get { return cumQty_; }
    }

    /// <summary>
    /// An unset time in force reads as TIME_IN_FORCE_DAY, which can't be told apart from an
    /// explicit day order without HasTimeInForce.
    /// </summary>
    private global::galrotor.order.enums.TimeInForce timeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
    public bool HasTimeInForce {
      get { return hasTimeInForce; }
    }
    public global::galrotor.order.enums.TimeInForce TimeInForce {
      get { return timeInForce_; }
    }

    public bool HasStopPx {
      get { return hasStopPx; }
    }
    public double StopPx {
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

    /// <summary>
    /// An unset position effect reads as POSITION_EFFECT_CLOSE.
    /// </summary>
    private global::galrotor.order.enums.PositionEffect positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
    public bool HasPositionEffect {
      get { return hasPositionEffect; }
    }
    public global::galrotor.order.enums.PositionEffect PositionEffect {
      get { return positionEffect_; }
    }

    public bool HasExpireDate {
      get { return hasExpireDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ExpireDate {
      get { return expireDate_; }
    }

    /// <summary>
    /// For bool fields the Has flag separates an explicitly stored value from the default the
    /// getter returns when nothing was set.
    /// </summary>
    public bool HasManualOrderIndicator {
      get { return hasManualOrderIndicator; }
    }
    public bool ManualOrderIndicator {
      get { return manualOrderIndicator_; }
    }

    /// <summary>
    /// An unset customer order capacity reads as the member-trading-for-own-account value.
    /// </summary>
    private global::galrotor.order.enums.CustOrderCapacity custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
    public bool HasCustOrderCapacity {
      get { return hasCustOrderCapacity; }
    }
    public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
      get { return custOrderCapacity_; }
    }

    /// <summary>
    /// An unset order capacity reads as ORDER_CAPACITY_AGENCY.
    /// </summary>
    private global::galrotor.order.enums.OrderCapacity orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
    public bool HasOrderCapacity {
      get { return hasOrderCapacity; }
    }
    public global::galrotor.order.enums.OrderCapacity OrderCapacity {
      get { return orderCapacity_; }
    }

    /// <summary>
    /// An unset side reads as SIDE_BUY. A report carrying no side is therefore indistinguishable
    /// from a buy unless HasSide is checked first.
    /// </summary>
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasSide {
      get { return hasSide; }
    }
    public global::galrotor.order.enums.Side Side {
      get { return side_; }
    }

    /// <summary>
    /// An unset multi-leg reporting type reads as the single-security value.
    /// </summary>
    private global::galrotor.order.enums.MultiLegReportingType multiLegReportingType_ = global::galrotor.order.enums.MultiLegReportingType.MULTI_LEG_REPORTING_TYPE_SINGLE_SECURITY;
    public bool HasMultiLegReportingType {
      get { return hasMultiLegReportingType; }
    }
    public global::galrotor.order.enums.MultiLegReportingType MultiLegReportingType {
      get { return multiLegReportingType_; }
    }

    private string text_ = "";
    public bool HasText {
      get { return hasText; }
    }
    public string Text {
      get { return text_; }
    }

    /// <summary>
    /// Both execution type and order status default to their NEW values. A report with neither
    /// field set reads as EXEC_TYPE_NEW and ORD_STATUS_NEW.
    /// </summary>
    private global::galrotor.order.enums.ExecType execType_ = global::galrotor.order.enums.ExecType.EXEC_TYPE_NEW;
    public bool HasExecType {
      get { return hasExecType; }
    }
    public global::galrotor.order.enums.ExecType ExecType {
      get { return execType_; }
    }

    private global::galrotor.order.enums.OrdStatus ordStatus_ = global::galrotor.order.enums.OrdStatus.ORD_STATUS_NEW;
    public bool HasOrdStatus {
      get { return hasOrdStatus; }
    }
    public global::galrotor.order.enums.OrdStatus OrdStatus {
      get { return ordStatus_; }
    }

    /// <summary>
    /// An unset reject reason reads as ORD_REJ_REASON_BROKER. Check HasOrdRejReason before treating
    /// the value as a real rejection cause.
    /// </summary>
    private global::galrotor.order.enums.OrdRejReason ordRejReason_ = global::galrotor.order.enums.OrdRejReason.ORD_REJ_REASON_BROKER;
    public bool HasOrdRejReason {
      get { return hasOrdRejReason; }
    }
    public global::galrotor.order.enums.OrdRejReason OrdRejReason {
      get { return ordRejReason_; }
    }

    public bool HasTimeSent {
      get { return hasTimeSent; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TimeSent {
      get { return timeSent_; }
    }

    /// <summary>
    /// An unset restatement reason reads as the corporate-action value.
    /// </summary>
    private global::galrotor.order.enums.ExecRestatementReason execRestatementReason_ = global::galrotor.order.enums.ExecRestatementReason.EXEC_RESTATEMENT_REASON_GT_CORPORATE_ACTION;
    public bool HasExecRestatementReason {
      get { return hasExecRestatementReason; }
    }
    public global::galrotor.order.enums.ExecRestatementReason ExecRestatementReason {
      get { return execRestatementReason_; }
    }

    public bool HasTransactTime {
      get { return hasTransactTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TransactTime {
      get { return transactTime_; }
    }

    private string securityId_ = "";
    public bool HasSecurityId {
      get { return hasSecurityId; }
    }
    public string SecurityId {
      get { return securityId_; }
    }

    private string execId_ = "";
    public bool HasExecId {
      get { return hasExecId; }
    }
    public string ExecId {
      get { return execId_; }
    }

    public bool HasTradeDate {
      get { return hasTradeDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TradeDate {
      get { return tradeDate_; }
    }

    public bool HasLastQty {
      get { return hasLastQty; }
    }
    public double LastQty {
      get { return lastQty_; }
    }

    private string secondaryOrderId_ = "";
    public bool HasSecondaryOrderId {
      get { return hasSecondaryOrderId; }
    }
    public string SecondaryOrderId {
      get { return secondaryOrderId_; }
    }

    private string secondaryClOrdId_ = "";
    public bool HasSecondaryClOrdId {
      get { return hasSecondaryClOrdId; }
    }
    public string SecondaryClOrdId {
      get { return secondaryClOrdId_; }
    }

    /// <summary>
    /// The getter hands out the backing PopsicleList itself, not a copy, so every caller sees the
    /// same instance. The field is initialised per instance and is never null; an absent repeated
    /// field is simply an empty list.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.TrdRegTimestamps> oBSOLETETrdRegTimestamps_ = new pbc::PopsicleList<global::galrotor.order.TrdRegTimestamps>();
    public scg::IList<global::galrotor.order.TrdRegTimestamps> OBSOLETETrdRegTimestampsList {
      get { return oBSOLETETrdRegTimestamps_; }
    }
    /// <summary>
    /// Count of the same backing list, so it always agrees with OBSOLETETrdRegTimestampsList.Count.
    /// </summary>
    public int OBSOLETETrdRegTimestampsCount {
      get { return oBSOLETETrdRegTimestamps_.Count; }
    }
    /// <summary>
    /// Reads straight from the backing list. An index outside 0 to Count - 1 throws from the list
    /// indexer rather than returning a default.
    /// </summary>
    public global::galrotor.order.TrdRegTimestamps GetOBSOLETETrdRegTimestamps(int index) {
      return oBSOLETETrdRegTimestamps_[index];
    }

    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong InstrumentId {
      get { return instrumentId_; }
    }

    private string securityDesc_ = "";
    public bool HasSecurityDesc {
      get { return hasSecurityDesc; }
    }
    public string SecurityDesc {
      get { return securityDesc_; }
    }

    public bool HasUserId {
      get { return hasUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong UserId {
      get { return userId_; }
    }

    public bool HasAccountId {
      get { return hasAccountId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong AccountId {
      get { return accountId_; }
    }

    public bool HasConnectionId {
      get { return hasConnectionId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ConnectionId {
      get { return connectionId_; }
    }

    public bool HasOrderSequence {
      get { return hasOrderSequence; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderSequence {
      get { return orderSequence_; }
    }

    public bool HasLegFillSequence {
      get { return hasLegFillSequence; }
    }
    [global::System.CLSCompliant(false)]
    public ulong LegFillSequence {
      get { return legFillSequence_; }
    }

    public bool HasDeltaQty {
      get { return hasDeltaQty; }
    }
    public double DeltaQty {
      get { return deltaQty_; }
    }

    public bool HasParentInstrumentId {
      get { return hasParentInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ParentInstrumentId {
      get { return parentInstrumentId_; }
    }

    private string exchOrderAssoc_ = "";
    public bool HasExchOrderAssoc {
      get { return hasExchOrderAssoc; }
    }
    public string ExchOrderAssoc {
      get { return exchOrderAssoc_; }
    }

    public bool HasUserParameters {
      get { return hasUserParameters; }
    }
    /// <summary>
    /// With no user parameters set, the shared empty UserParameters instance comes back, never
    /// null.
    /// </summary>
    public global::galrotor.order.UserParameters UserParameters {
      get { return userParameters_ ?? global::galrotor.order.UserParameters.DefaultInstance; }
    }

    public bool HasReceivedFromExchange {
      get { return hasReceivedFromExchange; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ReceivedFromExchange {
      get { return receivedFromExchange_; }
    }

    public bool HasOrderStimulusReceivedOc {
      get { return hasOrderStimulusReceivedOc; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderStimulusReceivedOc {
      get { return orderStimulusReceivedOc_; }
    }

    public bool HasOrderStimulusResponseSentOc {
      get { return hasOrderStimulusResponseSentOc; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderStimulusResponseSentOc {
      get { return orderStimulusResponseSentOc_; }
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

    public bool HasSource {
      get { return hasSource; }
    }
    public global::galrotor.order.enums.Source Source {
      get { return source_; }
    }

    private string correlationClOrdId_ = "";
    public bool HasCorrelationClOrdId {
      get { return hasCorrelationClOrdId; }
    }
    public string CorrelationClOrdId {
      get { return correlationClOrdId_; }
    }

    public bool HasCurrUserId {
      get { return hasCurrUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CurrUserId {
      get { return currUserId_; }
    }

    public bool HasManualFill {
      get { return hasManualFill; }
    }
    public bool ManualFill {
      get { return manualFill_; }
    }

    public bool HasAlgoInstrumentId {
      get { return hasAlgoInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong AlgoInstrumentId {
      get { return algoInstrumentId_; }
    }

    public bool HasRejectSource {
      get { return hasRejectSource; }
    }
    public global::galrotor.order.enums.RejectSource RejectSource {
      get { return rejectSource_; }
    }

    public bool HasExtendedRejectReason {
      get { return hasExtendedRejectReason; }
    }
    /// <summary>
    /// With no extended reject reason set, the shared empty RejectReason instance comes back.
    /// HasExtendedRejectReason tells whether a reason was actually supplied.
    /// </summary>
    public global::galrotor.order.RejectReason ExtendedRejectReason {
      get { return extendedRejectReason_ ?? global::galrotor.order.RejectReason.DefaultInstance; }
    }

    public bool HasOrderReceivedOc {
      get { return hasOrderReceivedOc; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderReceivedOc {
      get { return orderReceivedOc_; }
    }

    public bool HasTimeSentExchange {
      get { return hasTimeSentExchange; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TimeSentExchange {
      get { return timeSentExchange_; }
    }

    public bool HasDisplayQty {
      get { return hasDisplayQty; }
    }
    public double DisplayQty {
      get { return displayQty_; }
    }

    public bool HasRefreshQty {
      get { return hasRefreshQty; }
    }
    public double RefreshQty {
      get { return refreshQty_; }
    }

    public bool HasSynthStatus {
      get { return hasSynthStatus; }
    }
    public global::galrotor.order.enums.SynthStatus SynthStatus {
      get { return synthStatus_; }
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

    /// <summary>
    /// Parties entries are kept in the order they appear in the list. PartiesCount and GetParties
    /// read the same list that PartiesList returns.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.Parties> parties_ = new pbc::PopsicleList<global::galrotor.order.Parties>();
    public scg::IList<global::galrotor.order.Parties> PartiesList {
      get { return parties_; }
    }
    public int PartiesCount {
      get { return parties_.Count; }
    }
    /// <summary>
    /// An index outside 0 to PartiesCount - 1 throws from the list indexer.
    /// </summary>
    public global::galrotor.order.Parties GetParties(int index) {
      return parties_[index];
    }

    public bool HasOrderState {
      get { return hasOrderState; }
    }
    /// <summary>
    /// A uint getter, so it also carries CLSCompliant(false).
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint OrderState {
      get { return orderState_; }
    }

    public bool HasSyntheticType {
      get { return hasSyntheticType; }
    }
    public global::galrotor.order.enums.SyntheticOrderType SyntheticType {
      get { return syntheticType_; }
    }

    private string execRefId_ = "";
    public bool HasExecRefId {
      get { return hasExecRefId; }
    }
    public string ExecRefId {
      get { return execRefId_; }
    }

    private string secondaryExecId_ = "";
    public bool HasSecondaryExecId {
      get { return hasSecondaryExecId; }
    }
    public string SecondaryExecId {
      get { return secondaryExecId_; }
    }

    public bool HasExchOrderQty {
      get { return hasExchOrderQty; }
    }
    public double ExchOrderQty {
      get { return exchOrderQty_; }
    }

    public bool HasExchLeavesQty {
      get { return hasExchLeavesQty; }
    }
    public double ExchLeavesQty {
      get { return exchLeavesQty_; }
    }

    public bool HasExchCumQty {
      get { return hasExchCumQty; }
    }
    public double ExchCumQty {
      get { return exchCumQty_; }
    }

    private string selfMatchPreventionId_ = "";
    public bool HasSelfMatchPreventionId {
      get { return hasSelfMatchPreventionId; }
    }
    public string SelfMatchPreventionId {
      get { return selfMatchPreventionId_; }
    }

    /// <summary>
    /// Fill groups are exposed the same way as parties. The list returned by FillsGrpList is the
    /// one GetFillsGrp and FillsGrpCount read.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.FillsGrp> fillsGrp_ = new pbc::PopsicleList<global::galrotor.order.FillsGrp>();
    public scg::IList<global::galrotor.order.FillsGrp> FillsGrpList {
      get { return fillsGrp_; }
    }
    public int FillsGrpCount {
      get { return fillsGrp_.Count; }
    }
    /// <summary>
    /// An index outside 0 to FillsGrpCount - 1 throws from the list indexer.
    /// </summary>
    public global::galrotor.order.FillsGrp GetFillsGrp(int index) {
      return fillsGrp_[index];
    }

    public bool HasAlgoType {
      get { return hasAlgoType; }
    }
    public global::galrotor.order.enums.AlgoType AlgoType {
      get { return algoType_; }
    }

    public bool HasExecInst {
      get { return hasExecInst; }
    }
    public global::galrotor.order.enums.ExecInst ExecInst {
      get { return execInst_; }
    }

    public bool HasContingencyType {
      get { return hasContingencyType; }
    }
    public global::galrotor.order.enums.ContingencyType ContingencyType {
      get { return contingencyType_; }
    }

    public bool HasCrossId {
      get { return hasCrossId; }
    }
    /// <summary>
    /// With no cross id set, the shared empty Uuid comes back instead of null.
    /// </summary>
    public global::galrotor.order.Uuid CrossId {
      get { return crossId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasCrossType {
      get { return hasCrossType; }
    }
    public global::galrotor.order.enums.CrossType CrossType {
      get { return crossType_; }
    }

    public bool HasRevisionNo {
      get { return hasRevisionNo; }
    }
    [global::System.CLSCompliant(false)]
    public ulong RevisionNo {
      get { return revisionNo_; }
    }

    public bool HasPrimaryMarketId {
      get { return hasPrimaryMarketId; }
    }
    public global::galrotor.order.enums.TTMarketID PrimaryMarketId {
      get { return primaryMarketId_; }
    }

    public bool HasTradeReportId {
      get { return hasTradeReportId; }
    }
    /// <summary>
    /// With no trade report id set, the shared empty Uuid comes back instead of null.
    /// </summary>
    public global::galrotor.order.Uuid TradeReportId {
      get { return tradeReportId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasOtcIndicator {
      get { return hasOtcIndicator; }
    }
    public bool OtcIndicator {
      get { return otcIndicator_; }
    }

    /// <summary>
    /// Starts as the library's empty ByteString rather than null. An unset ApplMsgId reads as zero
    /// bytes, and only HasApplMsgId shows whether it was stored.
    /// </summary>
    private pb::ByteString applMsgId_ = pb::ByteString.Empty;
    public bool HasApplMsgId {
      get { return hasApplMsgId; }
    }
    public pb::ByteString ApplMsgId {
      get { return applMsgId_; }
    }

    private string secondaryReportId_ = "";
    public bool HasSecondaryReportId {
      get { return hasSecondaryReportId; }
    }
    public string SecondaryReportId {
      get { return secondaryReportId_; }
    }

    public bool HasOrderProperties {
      get { return hasOrderProperties; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderProperties {
      get { return orderProperties_; }
    }

    public bool HasTradeType {
      get { return hasTradeType; }
    }
    public global::galrotor.order.enums.TrdType TradeType {
      get { return tradeType_; }
    }

    public bool HasComplianceId {
      get { return hasComplianceId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ComplianceId {
      get { return complianceId_; }
    }

    public bool HasPersistent {
      get { return hasPersistent; }
    }
    public bool Persistent {
      get { return persistent_; }
    }

    /// <summary>
    /// The creation date is kept as a string and starts as "", so no date parsing happens inside
    /// this class.
    /// </summary>
    private string creationDate_ = "";
    public bool HasCreationDate {
      get { return hasCreationDate; }
    }
    public string CreationDate {
      get { return creationDate_; }
    }

    public bool HasCrossingOrderPreventionActionType {
      get { return hasCrossingOrderPreventionActionType; }
    }
    public global::galrotor.order.enums.CrossingOrderPreventionActionType CrossingOrderPreventionActionType {
      get { return crossingOrderPreventionActionType_; }
    }

    public bool HasClientTimeSent {
      get { return hasClientTimeSent; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ClientTimeSent {
      get { return clientTimeSent_; }
    }

    public bool HasLastParPx {
      get { return hasLastParPx; }
    }
    public double LastParPx {
      get { return lastParPx_; }
    }

    public bool HasAvgPx {
      get { return hasAvgPx; }
    }
    public double AvgPx {
      get { return avgPx_; }
    }

    public bool HasExchSequence {
      get { return hasExchSequence; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ExchSequence {
      get { return exchSequence_; }
    }

    private string trdMatchId_ = "";
    public bool HasTrdMatchId {
      get { return hasTrdMatchId; }
    }
    public string TrdMatchId {
      get { return trdMatchId_; }
    }

    /// <summary>
    /// Starts with the same market default as ordType_, so an unset exchange order type and an
    /// unset order type read alike.
    /// </summary>
    private global::galrotor.order.enums.OrdType exchOrdType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;

    /// <summary>
    /// Instrument legs start as an empty list owned by this instance, so the field is never null.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.InstrumentLegExec> instrumentLegs_ = new pbc::PopsicleList<global::galrotor.order.InstrumentLegExec>();

    public bool HasReleaseWorkingQtyToReserved {
      get { return hasReleaseWorkingQtyToReserved; }
    }
    public bool ReleaseWorkingQtyToReserved {
      get { return releaseWorkingQtyToReserved_; }
    }

    public bool HasSuppressQtyChange {
      get { return hasSuppressQtyChange; }
    }
    public bool SuppressQtyChange {
      get { return suppressQtyChange_; }
    }

    public bool HasBrokerId {
      get { return hasBrokerId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong BrokerId {
      get { return brokerId_; }
    }

    public bool HasInternalOcData {
      get { return hasInternalOcData; }
    }
    [global::System.CLSCompliant(false)]
    public ulong InternalOcData {
      get { return internalOcData_; }
    }

    public bool HasOmaParentOrderId {
      get { return hasOmaParentOrderId; }
    }
    /// <summary>
    /// With no OMA parent order id set, the shared empty Uuid comes back instead of null.
    /// </summary>
    public global::galrotor.order.Uuid OmaParentOrderId {
      get { return omaParentOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasAggressorIndicator {
      get { return hasAggressorIndicator; }
    }
    public bool AggressorIndicator {
      get { return aggressorIndicator_; }
    }

    public bool HasWorkingQty {
      get { return hasWorkingQty; }
    }
    public double WorkingQty {
      get { return workingQty_; }
    }

    /// <summary>
    /// Starts as "", like the other string fields, so it is never null.
    /// </summary>
    private string stagedOrderMsg_ = "";

    /// <summary>
    /// The handling instruction starts at the automated, private, no-broker-intervention value.
    /// </summary>
    private global::galrotor.order.enums.HandlInst handlInst_ = global::galrotor.order.enums.HandlInst.HANDL_INST_AUTOMATED_EXECUTION_ORDER_PRIVATE_NO_BROKER_INTERVENTION;

    private string senderLocationId_ = "";

    /// <summary>
    /// The security id source starts at SECURITY_ID_SOURCE_CUSIP when unset.
    /// </summary>
    private global::galrotor.order.enums.SecurityIDSource securityIdSource_ = global::galrotor.order.enums.SecurityIDSource.SECURITY_ID_SOURCE_CUSIP;

    private string textTt_ = "";

    private string allocId_ = "";

    private string fixClOrdId_ = "";

    private string fixOrigClOrdId_ = "";

    private string marketSubtype_ = "";

    private string relatedExecId_ = "";

    /// <summary>
    /// Order origination starts at ORDER_ORIGINATION_FROM_CUSTOMER and last liquidity at the
    /// added-liquidity value when unset.
    /// </summary>
    private global::galrotor.order.enums.OrderOrigination orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;

    private global::galrotor.order.enums.LastLiquidityInd lastLiquidityIndicator_ = global::galrotor.order.enums.LastLiquidityInd.LAST_LIQUIDITY_IND_ADDED_LIQUIDITY;

    /// <summary>
    /// Order attributes start as an empty list owned by this instance.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.OrderAttributes> orderAttributes_ = new pbc::PopsicleList<global::galrotor.order.OrderAttributes>();

    private string tradingVenueTradeIdCode_ = "";

    private string giveup_ = "";

    /// <summary>
    /// Order restriction starts at ORDER_RESTRICTION_PROGRAM_TRADE when unset.
    /// </summary>
    private global::galrotor.order.enums.OrderRestriction orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;

    private string fixadapterCompId_ = "";

    private string prevExchOrderAssoc_ = "";

    private string textA_ = "";

    private string textB_ = "";

    private string textC_ = "";

    /// <summary>
    /// echoDc1_ through echoDc10_, and later echoDc11_ through echoDc20_, each start as "". None of
    /// them is ever null before a value is stored.
    /// </summary>
    private string echoDc1_ = "";

    private string echoDc2_ = "";

    private string echoDc3_ = "";

    private string echoDc4_ = "";

    private string echoDc5_ = "";

    private string echoDc6_ = "";

    private string echoDc7_ = "";

    private string echoDc8_ = "";

    private string echoDc9_ = "";

    private string echoDc10_ = "";

    private string exchSeqKey_ = "";

    /// <summary>
    /// Starts with the same NEW default as ordStatus_, so an unset exchange status reads like a new
    /// order.
    /// </summary>
    private global::galrotor.order.enums.OrdStatus exchOrdStatus_ = global::galrotor.order.enums.OrdStatus.ORD_STATUS_NEW;

    private string uniqueExecId_ = "";

    private string sideTradeId_ = "";

    private string secondaryCrossId_ = "";

    /// <summary>
    /// Trading strategy starts at ARBITRAGE when unset.
    /// </summary>
    private global::galrotor.order.enums.TradingStrategy tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;

    private string echoDc11_ = "";

    private string echoDc12_ = "";

    private string echoDc13_ = "";

    private string echoDc14_ = "";

    private string echoDc15_ = "";

    private string echoDc16_ = "";

    private string echoDc17_ = "";

    private string echoDc18_ = "";

    private string echoDc19_ = "";

    private string echoDc20_ = "";

    private string accountType_ = "";

    private string complianceText_ = "";

    /// <summary>
    /// Each of the Uuid lists here and below starts empty and belongs to this instance alone. No
    /// two messages share one of these lists by default.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.Uuid> tradeAllocatedToAccountFromOrderIds_ = new pbc::PopsicleList<global::galrotor.order.Uuid>();

    /// <summary>
    /// Starts with the same NEW default as execType_.
    /// </summary>
    private global::galrotor.order.enums.ExecType exchExecType_ = global::galrotor.order.enums.ExecType.EXEC_TYPE_NEW;

    private string origUniqueExecId_ = "";

    /// <summary>
    /// Volatility quoted leg type and fill release strategy start at the values shown when unset.
    /// </summary>
    private global::galrotor.order.enums.VolatilityQuotedLegType volatilityQuotedLegType_ = global::galrotor.order.enums.VolatilityQuotedLegType.VOL_QUOTED_OPTION_FILL_VOL_QUOTED;

    private global::galrotor.order.enums.FillReleaseStrategy fillReleaseStrategy_ = global::galrotor.order.enums.FillReleaseStrategy.FILL_RELEASE_ALL_CHILD_FILLS;

    private string ttSmpId_ = "";

    public bool HasClaimingUserId {
      get { return hasClaimingUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ClaimingUserId {
      get { return claimingUserId_; }
    }

    public bool HasStagedOrderIndicator {
      get { return hasStagedOrderIndicator; }
    }
    public bool StagedOrderIndicator {
      get { return stagedOrderIndicator_; }
    }

    /// <summary>
    /// User type starts at USER_TYPE_TRADITIONAL_TRADING when unset.
    /// </summary>
    private global::galrotor.order.enums.UserType userType_ = global::galrotor.order.enums.UserType.USER_TYPE_TRADITIONAL_TRADING;

    private string orderProfileName_ = "";

    private string accountOverride_ = "";

    /// <summary>
    /// Stitched, split and bulked order id lists all start empty and are owned by this instance.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.Uuid> stitchedFromOrderIds_ = new pbc::PopsicleList<global::galrotor.order.Uuid>();

    private pbc::PopsicleList<global::galrotor.order.Uuid> splitToOrderIds_ = new pbc::PopsicleList<global::galrotor.order.Uuid>();

    private pbc::PopsicleList<global::galrotor.order.Uuid> bulkedFromOrderIds_ = new pbc::PopsicleList<global::galrotor.order.Uuid>();

    public bool HasMdrcRecvTime {
      get { return hasMdrcRecvTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MdrcRecvTime {
      get { return mdrcRecvTime_; }
    }

    /// <summary>
    /// The extended staged order status starts at its NONE value.
    /// </summary>
    private global::galrotor.order.enums.ExtendedStagedOrderStatus extendedStagedOrderStatus_ = global::galrotor.order.enums.ExtendedStagedOrderStatus.STAGED_ORDER_EXTENDED_STATUS_NONE;

    /// <summary>
    /// Starts with the same DAY default as timeInForce_. The five vendor-defined strings that
    /// follow start as "".
    /// </summary>
    private global::galrotor.order.enums.TimeInForce exchTimeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
    private string vendorDefinedField1_ = "";
    private string vendorDefinedField2_ = "";
    private string vendorDefinedField3_ = "";
    private string vendorDefinedField4_ = "";
    private string vendorDefinedField5_ = "";

    /// <summary>
    /// Customer order handling instruction starts at the phone simple value when unset.
    /// </summary>
    private global::galrotor.order.enums.CustOrderHandlingInst custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;

    private string exchangeOrderId_ = "";

    private string organization_ = "";

    /// <summary>
    /// Allocation info and autotool order infos start as empty per-instance lists. The latter holds
    /// messages from the galrotor.autotools namespace.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.AllocationInfo> allocationInfo_ = new pbc::PopsicleList<global::galrotor.order.AllocationInfo>();

    private pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder> autotoolOrderInfos_ = new pbc::PopsicleList<global::galrotor.autotools.AutotoolOrder>();

    /// <summary>
    /// A value of -1 marks the serialized size as not yet computed. A valid byte count is never
    /// negative, so the sentinel can't be mistaken for a real size.
    /// </summary>
    private int memoizedSerializedSize = -1;
  }

  #endregion

}
