/*
 * Fills in an ExecutionReport under construction, field by field. Each field gets a Has flag, a
 * property, a Set method and a Clear method. The three Uuid-typed identifiers also get Merge
 * methods, and the repeated timestamp field gets list operations. All of these act on the single
 * ExecutionReport held in result: each Set, Clear, Merge and Add method calls PrepareBuilder
 * before writing and returns this, so calls can be chained. A setter stores the value and raises
 * the field's has flag, while Clear lowers the flag and puts back a fixed default, so the flag,
 * not the stored value, tells whether a field was given.
 */
using System;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor {
    namespace order {
      public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
        public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {
          /// <summary>
          /// The message being filled in. Has getters, value getters, the timestamp count and
          /// GetOBSOLETETrdRegTimestamps read it directly without calling PrepareBuilder. Only the
          /// mutators and OBSOLETETrdRegTimestampsList go through PrepareBuilder first.
          /// </summary>
          private ExecutionReport result;

          /// <summary>
          /// Reports the flag, not the content: after SetSenderSubId("") this is true, even though
          /// the stored text then equals the "" that ClearSenderSubId leaves behind.
          /// </summary>
          public bool HasSenderSubId {
            get { return result.hasSenderSubId; }
          }
          /// <summary>
          /// Assigning routes through SetSenderSubId, so assigning null to the property fails the
          /// same null check.
          /// </summary>
          public string SenderSubId {
            get { return result.SenderSubId; }
            set { SetSenderSubId(value); }
          }
          /// <summary>
          /// ThrowIfNull rejects null before PrepareBuilder runs, so a failing call changes nothing
          /// in result. An empty string passes the check and marks the field present.
          /// </summary>
          public Builder SetSenderSubId(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasSenderSubId = true;
            result.senderSubId_ = value;
            return this;
          }
          /// <summary>
          /// The backing field is reset to "" rather than null, so string fields stay non-null
          /// after clearing, unlike the Uuid fields, whose Clear stores null.
          /// </summary>
          public Builder ClearSenderSubId() {
            PrepareBuilder();
            result.hasSenderSubId = false;
            result.senderSubId_ = "";
            return this;
          }
          
          public bool HasOrderId {
            get { return result.hasOrderId; }
          }
          /// <summary>
          /// Uuid-typed identifier with two Set overloads, a Merge and a Clear; the same
          /// four-method pattern repeats for ParentOrderId and ApplId below.
          /// </summary>
          public galrotor.order.Uuid OrderId {
            get { return result.OrderId; }
            set { SetOrderId(value); }
          }
          /// <summary>
          /// Stores the given Uuid reference as the field's value and raises HasOrderId, discarding
          /// whatever OrderId held before; use MergeOrderId to combine instead.
          /// </summary>
          public Builder SetOrderId(galrotor.order.Uuid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasOrderId = true;
            result.orderId_ = value;
            return this;
          }
          /// <summary>
          /// Accepts a Uuid builder and stores the message produced by its Build call, whereas the
          /// merge path below uses BuildPartial. A null builder is rejected before anything is
          /// written.
          /// </summary>
          public Builder SetOrderId(galrotor.order.Uuid.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasOrderId = true;
            result.orderId_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Combines value into an OrderId already present. Only when HasOrderId is true and the
          /// stored Uuid is not Uuid.DefaultInstance does it copy the stored Uuid into a new
          /// builder, merge value in with protocol buffer merge rules and keep the result.
          /// Otherwise value replaces the field outright. For example, with OrderId never set,
          /// MergeOrderId(x) stores x itself, exactly as SetOrderId(x) would. The has flag is
          /// raised in both branches.
          /// </summary>
          public Builder MergeOrderId(galrotor.order.Uuid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            // The has flag is tested first, so after ClearOrderId has left null in orderId_, the
            // && stops before that null could reach CreateBuilder.
            if (result.hasOrderId &&
                result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
              // BuildPartial skips the required-field check that Build performs, so a merged
              // OrderId is stored even if it would not pass that check.
              result.orderId_ = galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
            } else {
              result.orderId_ = value;
            }
            result.hasOrderId = true;
            return this;
          }
          /// <summary>
          /// Unlike the string and number fields, a message field is reset to null, and HasOrderId
          /// becomes false.
          /// </summary>
          public Builder ClearOrderId() {
            PrepareBuilder();
            result.hasOrderId = false;
            result.orderId_ = null;
            return this;
          }
          
          public bool HasParentOrderId {
            get { return result.hasParentOrderId; }
          }
          public galrotor.order.Uuid ParentOrderId {
            get { return result.ParentOrderId; }
            set { SetParentOrderId(value); }
          }
          /// <summary>
          /// Same rules as SetOrderId, applied to parentOrderId_ and its own has flag; OrderId is
          /// not touched.
          /// </summary>
          public Builder SetParentOrderId(galrotor.order.Uuid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasParentOrderId = true;
            result.parentOrderId_ = value;
            return this;
          }
          public Builder SetParentOrderId(galrotor.order.Uuid.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasParentOrderId = true;
            result.parentOrderId_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Same merge rule as MergeOrderId on parentOrderId_: a stored ParentOrderId that is
          /// Uuid.DefaultInstance counts as absent, so merging y into it stores y unchanged rather
          /// than a merged copy.
          /// </summary>
          public Builder MergeParentOrderId(galrotor.order.Uuid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasParentOrderId &&
                result.parentOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
              result.parentOrderId_ = galrotor.order.Uuid.CreateBuilder(result.parentOrderId_).MergeFrom(value).BuildPartial();
            } else {
              result.parentOrderId_ = value;
            }
            result.hasParentOrderId = true;
            return this;
          }
          /// <summary>
          /// Leaves null in parentOrderId_ and lowers HasParentOrderId; a later MergeParentOrderId
          /// then takes the replace branch.
          /// </summary>
          public Builder ClearParentOrderId() {
            PrepareBuilder();
            result.hasParentOrderId = false;
            result.parentOrderId_ = null;
            return this;
          }
          
          public bool HasApplId {
            get { return result.hasApplId; }
          }
          public galrotor.order.Uuid ApplId {
            get { return result.ApplId; }
            set { SetApplId(value); }
          }
          public Builder SetApplId(galrotor.order.Uuid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasApplId = true;
            result.applId_ = value;
            return this;
          }
          /// <summary>
          /// The builder overload builds the ApplId at call time with Build and stores that
          /// message; null builders are rejected first.
          /// </summary>
          public Builder SetApplId(galrotor.order.Uuid.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasApplId = true;
            result.applId_ = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Merges into applId_ under the same condition as the other two Uuid merges: present and
          /// not the default instance means merge, anything else means replace.
          /// </summary>
          public Builder MergeApplId(galrotor.order.Uuid value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            if (result.hasApplId &&
                result.applId_ != global::galrotor.order.Uuid.DefaultInstance) {
              result.applId_ = galrotor.order.Uuid.CreateBuilder(result.applId_).MergeFrom(value).BuildPartial();
            } else {
              result.applId_ = value;
            }
            result.hasApplId = true;
            return this;
          }
          /// <summary>
          /// Resets ApplId to null with its flag lowered, the same way the other two Uuid fields
          /// clear.
          /// </summary>
          public Builder ClearApplId() {
            PrepareBuilder();
            result.hasApplId = false;
            result.applId_ = null;
            return this;
          }
          
          public bool HasClOrdId {
            get { return result.hasClOrdId; }
          }
          /// <summary>
          /// ulong members carry CLSCompliant(false) because unsigned 64-bit types are outside the
          /// Common Language Specification, and the attribute marks that for callers in other .NET
          /// languages.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public ulong ClOrdId {
            get { return result.ClOrdId; }
            set { SetClOrdId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetClOrdId(ulong value) {
            PrepareBuilder();
            result.hasClOrdId = true;
            result.clOrdId_ = value;
            return this;
          }
          /// <summary>
          /// Puts back 0UL, the same number an explicit SetClOrdId(0) stores, so only HasClOrdId
          /// separates the two states.
          /// </summary>
          public Builder ClearClOrdId() {
            PrepareBuilder();
            result.hasClOrdId = false;
            result.clOrdId_ = 0UL;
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
          /// Same null rule as the other string setters; any non-null text, including "", is stored
          /// and marks the account present.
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
          
          public bool HasOrdType {
            get { return result.hasOrdType; }
          }
          public galrotor.order.enums.OrdType OrdType {
            get { return result.OrdType; }
            set { SetOrdType(value); }
          }
          /// <summary>
          /// Enum setters make no check that value is a named member of OrdType; whatever the enum
          /// type can hold, including a cast integer, is stored and flagged present.
          /// </summary>
          public Builder SetOrdType(galrotor.order.enums.OrdType value) {
            PrepareBuilder();
            result.hasOrdType = true;
            result.ordType_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is ORD_TYPE_MARKET, the same value SetOrdType(ORD_TYPE_MARKET)
          /// stores, so after clearing only HasOrdType tells a market order apart from an unset
          /// type.
          /// </summary>
          public Builder ClearOrdType() {
            PrepareBuilder();
            result.hasOrdType = false;
            result.ordType_ = galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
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
          /// No range check is made: negative numbers, zero and NaN are all stored as given and
          /// mark the price present.
          /// </summary>
          public Builder SetPrice(double value) {
            PrepareBuilder();
            result.hasPrice = true;
            result.price_ = value;
            return this;
          }
          /// <summary>
          /// The price field goes back to 0D with its flag lowered, so a cleared price and an
          /// explicit 0 differ only in HasPrice.
          /// </summary>
          public Builder ClearPrice() {
            PrepareBuilder();
            result.hasPrice = false;
            result.price_ = 0D;
            return this;
          }
          
          public bool HasLastPx {
            get { return result.hasLastPx; }
          }
          public double LastPx {
            get { return result.LastPx; }
            set { SetLastPx(value); }
          }
          /// <summary>
          /// Written independently of Price; nothing in the builder relates the two prices.
          /// </summary>
          public Builder SetLastPx(double value) {
            PrepareBuilder();
            result.hasLastPx = true;
            result.lastPx_ = value;
            return this;
          }
          public Builder ClearLastPx() {
            PrepareBuilder();
            result.hasLastPx = false;
            result.lastPx_ = 0D;
            return this;
          }
          
          public bool HasOrderQty {
            get { return result.hasOrderQty; }
          }
          public double OrderQty {
            get { return result.OrderQty; }
            set { SetOrderQty(value); }
          }
          /// <summary>
          /// Any double is accepted, with the has flag raised even for 0.
          /// </summary>
          public Builder SetOrderQty(double value) {
            PrepareBuilder();
            result.hasOrderQty = true;
            result.orderQty_ = value;
            return this;
          }
          public Builder ClearOrderQty() {
            PrepareBuilder();
            result.hasOrderQty = false;
            result.orderQty_ = 0D;
            return this;
          }
          
          public bool HasLeavesQty {
            get { return result.hasLeavesQty; }
          }
          public double LeavesQty {
            get { return result.LeavesQty; }
            set { SetLeavesQty(value); }
          }
          /// <summary>
          /// Each quantity setter writes only its own field and flag, so the builder does not keep
          /// LeavesQty, CumQty and OrderQty consistent with one another. For example, OrderQty 100
          /// with CumQty 30 does not derive LeavesQty 70.
          /// </summary>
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
          
          public bool HasCumQty {
            get { return result.hasCumQty; }
          }
          public double CumQty {
            get { return result.CumQty; }
            set { SetCumQty(value); }
          }
          /// <summary>
          /// Stores the cumulative quantity as given, with no comparison against OrderQty or
          /// LeavesQty.
          /// </summary>
          public Builder SetCumQty(double value) {
            PrepareBuilder();
            result.hasCumQty = true;
            result.cumQty_ = value;
            return this;
          }
          public Builder ClearCumQty() {
            PrepareBuilder();
            result.hasCumQty = false;
            result.cumQty_ = 0D;
            return this;
          }
          
          public bool HasTimeInForce {
            get { return result.hasTimeInForce; }
          }
          public galrotor.order.enums.TimeInForce TimeInForce {
            get { return result.TimeInForce; }
            set { SetTimeInForce(value); }
          }
          /// <summary>
          /// Any TimeInForce value is stored without validation, and HasTimeInForce becomes true.
          /// </summary>
          public Builder SetTimeInForce(galrotor.order.enums.TimeInForce value) {
            PrepareBuilder();
            result.hasTimeInForce = true;
            result.timeInForce_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is TIME_IN_FORCE_DAY, so a cleared field and an explicit day order
          /// hold the same stored value and differ only in HasTimeInForce.
          /// </summary>
          public Builder ClearTimeInForce() {
            PrepareBuilder();
            result.hasTimeInForce = false;
            result.timeInForce_ = galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
            return this;
          }
          
          public bool HasStopPx {
            get { return result.hasStopPx; }
          }
          public double StopPx {
            get { return result.StopPx; }
            set { SetStopPx(value); }
          }
          /// <summary>
          /// Stored without reference to OrdType, so a stop price can be set whatever order type is
          /// present.
          /// </summary>
          public Builder SetStopPx(double value) {
            PrepareBuilder();
            result.hasStopPx = true;
            result.stopPx_ = value;
            return this;
          }
          public Builder ClearStopPx() {
            PrepareBuilder();
            result.hasStopPx = false;
            result.stopPx_ = 0D;
            return this;
          }
          
          public bool HasMinQty {
            get { return result.hasMinQty; }
          }
          public double MinQty {
            get { return result.MinQty; }
            set { SetMinQty(value); }
          }
          /// <summary>
          /// Accepted without comparison to OrderQty or any other quantity.
          /// </summary>
          public Builder SetMinQty(double value) {
            PrepareBuilder();
            result.hasMinQty = true;
            result.minQty_ = value;
            return this;
          }
          public Builder ClearMinQty() {
            PrepareBuilder();
            result.hasMinQty = false;
            result.minQty_ = 0D;
            return this;
          }
          
          public bool HasDeprecatedMaxShow {
            get { return result.hasDeprecatedMaxShow; }
          }
          public double DeprecatedMaxShow {
            get { return result.DeprecatedMaxShow; }
            set { SetDeprecatedMaxShow(value); }
          }
          /// <summary>
          /// Handled the same way as the other double fields: set raises the flag, clear restores
          /// 0D.
          /// </summary>
          public Builder SetDeprecatedMaxShow(double value) {
            PrepareBuilder();
            result.hasDeprecatedMaxShow = true;
            result.deprecatedMaxShow_ = value;
            return this;
          }
          public Builder ClearDeprecatedMaxShow() {
            PrepareBuilder();
            result.hasDeprecatedMaxShow = false;
            result.deprecatedMaxShow_ = 0D;
            return this;
          }
          
          public bool HasPositionEffect {
            get { return result.hasPositionEffect; }
          }
          public galrotor.order.enums.PositionEffect PositionEffect {
            get { return result.PositionEffect; }
            set { SetPositionEffect(value); }
          }
          /// <summary>
          /// Any PositionEffect value is stored as given and flagged present.
          /// </summary>
          public Builder SetPositionEffect(galrotor.order.enums.PositionEffect value) {
            PrepareBuilder();
            result.hasPositionEffect = true;
            result.positionEffect_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is POSITION_EFFECT_CLOSE, not a neutral value, so consult
          /// HasPositionEffect before treating the field as meaningful.
          /// </summary>
          public Builder ClearPositionEffect() {
            PrepareBuilder();
            result.hasPositionEffect = false;
            result.positionEffect_ = galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
            return this;
          }
          
          public bool HasExpireDate {
            get { return result.hasExpireDate; }
          }
          [global::System.CLSCompliant(false)]
          public ulong ExpireDate {
            get { return result.ExpireDate; }
            set { SetExpireDate(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetExpireDate(ulong value) {
            PrepareBuilder();
            result.hasExpireDate = true;
            result.expireDate_ = value;
            return this;
          }
          public Builder ClearExpireDate() {
            PrepareBuilder();
            result.hasExpireDate = false;
            result.expireDate_ = 0UL;
            return this;
          }
          
          public bool HasManualOrderIndicator {
            get { return result.hasManualOrderIndicator; }
          }
          public bool ManualOrderIndicator {
            get { return result.ManualOrderIndicator; }
            set { SetManualOrderIndicator(value); }
          }
          /// <summary>
          /// SetManualOrderIndicator(false) and ClearManualOrderIndicator both leave false in the
          /// field, so HasManualOrderIndicator alone carries whether the indicator was supplied.
          /// </summary>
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
          
          public bool HasCustOrderCapacity {
            get { return result.hasCustOrderCapacity; }
          }
          public galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
            get { return result.CustOrderCapacity; }
            set { SetCustOrderCapacity(value); }
          }
          /// <summary>
          /// Any CustOrderCapacity value is stored as given and flagged present.
          /// </summary>
          public Builder SetCustOrderCapacity(galrotor.order.enums.CustOrderCapacity value) {
            PrepareBuilder();
            result.hasCustOrderCapacity = true;
            result.custOrderCapacity_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT,
          /// indistinguishable by value from setting that member explicitly.
          /// </summary>
          public Builder ClearCustOrderCapacity() {
            PrepareBuilder();
            result.hasCustOrderCapacity = false;
            result.custOrderCapacity_ = galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
            return this;
          }
          
          public bool HasOrderCapacity {
            get { return result.hasOrderCapacity; }
          }
          public galrotor.order.enums.OrderCapacity OrderCapacity {
            get { return result.OrderCapacity; }
            set { SetOrderCapacity(value); }
          }
          public Builder SetOrderCapacity(galrotor.order.enums.OrderCapacity value) {
            PrepareBuilder();
            result.hasOrderCapacity = true;
            result.orderCapacity_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is ORDER_CAPACITY_AGENCY, so HasOrderCapacity separates an unset
          /// capacity from an explicit agency one.
          /// </summary>
          public Builder ClearOrderCapacity() {
            PrepareBuilder();
            result.hasOrderCapacity = false;
            result.orderCapacity_ = galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
            return this;
          }
          
          public bool HasSide {
            get { return result.hasSide; }
          }
          public galrotor.order.enums.Side Side {
            get { return result.Side; }
            set { SetSide(value); }
          }
          /// <summary>
          /// Any Side value is stored as given and flagged present.
          /// </summary>
          public Builder SetSide(galrotor.order.enums.Side value) {
            PrepareBuilder();
            result.hasSide = true;
            result.side_ = value;
            return this;
          }
          /// <summary>
          /// The stored side after clearing equals SIDE_BUY, so the value alone cannot tell a
          /// cleared side from a buy; check HasSide.
          /// </summary>
          public Builder ClearSide() {
            PrepareBuilder();
            result.hasSide = false;
            result.side_ = galrotor.order.enums.Side.SIDE_BUY;
            return this;
          }
          
          public bool HasMultiLegReportingType {
            get { return result.hasMultiLegReportingType; }
          }
          public galrotor.order.enums.MultiLegReportingType MultiLegReportingType {
            get { return result.MultiLegReportingType; }
            set { SetMultiLegReportingType(value); }
          }
          public Builder SetMultiLegReportingType(galrotor.order.enums.MultiLegReportingType value) {
            PrepareBuilder();
            result.hasMultiLegReportingType = true;
            result.multiLegReportingType_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is MULTI_LEG_REPORTING_TYPE_SINGLE_SECURITY, with
          /// HasMultiLegReportingType lowered.
          /// </summary>
          public Builder ClearMultiLegReportingType() {
            PrepareBuilder();
            result.hasMultiLegReportingType = false;
            result.multiLegReportingType_ = galrotor.order.enums.MultiLegReportingType.MULTI_LEG_REPORTING_TYPE_SINGLE_SECURITY;
            return this;
          }
          
          public bool HasText {
            get { return result.hasText; }
          }
          public string Text {
            get { return result.Text; }
            set { SetText(value); }
          }
          /// <summary>
          /// Free text with the usual string rule: null is rejected, and "" is accepted and marks
          /// the field present.
          /// </summary>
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
          
          public bool HasExecType {
            get { return result.hasExecType; }
          }
          public galrotor.order.enums.ExecType ExecType {
            get { return result.ExecType; }
            set { SetExecType(value); }
          }
          /// <summary>
          /// Any ExecType value is stored as given and flagged present.
          /// </summary>
          public Builder SetExecType(galrotor.order.enums.ExecType value) {
            PrepareBuilder();
            result.hasExecType = true;
            result.execType_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is EXEC_TYPE_NEW, the same value an explicit new-type report stores.
          /// </summary>
          public Builder ClearExecType() {
            PrepareBuilder();
            result.hasExecType = false;
            result.execType_ = galrotor.order.enums.ExecType.EXEC_TYPE_NEW;
            return this;
          }
          
          public bool HasOrdStatus {
            get { return result.hasOrdStatus; }
          }
          public galrotor.order.enums.OrdStatus OrdStatus {
            get { return result.OrdStatus; }
            set { SetOrdStatus(value); }
          }
          public Builder SetOrdStatus(galrotor.order.enums.OrdStatus value) {
            PrepareBuilder();
            result.hasOrdStatus = true;
            result.ordStatus_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is ORD_STATUS_NEW; HasOrdStatus is the only signal that no status
          /// was given.
          /// </summary>
          public Builder ClearOrdStatus() {
            PrepareBuilder();
            result.hasOrdStatus = false;
            result.ordStatus_ = galrotor.order.enums.OrdStatus.ORD_STATUS_NEW;
            return this;
          }
          
          public bool HasOrdRejReason {
            get { return result.hasOrdRejReason; }
          }
          public galrotor.order.enums.OrdRejReason OrdRejReason {
            get { return result.OrdRejReason; }
            set { SetOrdRejReason(value); }
          }
          public Builder SetOrdRejReason(galrotor.order.enums.OrdRejReason value) {
            PrepareBuilder();
            result.hasOrdRejReason = true;
            result.ordRejReason_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is ORD_REJ_REASON_BROKER, a real reason value, so a reader must
          /// check HasOrdRejReason before trusting it as the reason for a rejection.
          /// </summary>
          public Builder ClearOrdRejReason() {
            PrepareBuilder();
            result.hasOrdRejReason = false;
            result.ordRejReason_ = galrotor.order.enums.OrdRejReason.ORD_REJ_REASON_BROKER;
            return this;
          }
          
          public bool HasTimeSent {
            get { return result.hasTimeSent; }
          }
          [global::System.CLSCompliant(false)]
          public ulong TimeSent {
            get { return result.TimeSent; }
            set { SetTimeSent(value); }
          }
          [global::System.CLSCompliant(false)]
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
          
          public bool HasExecRestatementReason {
            get { return result.hasExecRestatementReason; }
          }
          public galrotor.order.enums.ExecRestatementReason ExecRestatementReason {
            get { return result.ExecRestatementReason; }
            set { SetExecRestatementReason(value); }
          }
          public Builder SetExecRestatementReason(galrotor.order.enums.ExecRestatementReason value) {
            PrepareBuilder();
            result.hasExecRestatementReason = true;
            result.execRestatementReason_ = value;
            return this;
          }
          /// <summary>
          /// The cleared value is EXEC_RESTATEMENT_REASON_GT_CORPORATE_ACTION, with the flag
          /// lowered.
          /// </summary>
          public Builder ClearExecRestatementReason() {
            PrepareBuilder();
            result.hasExecRestatementReason = false;
            result.execRestatementReason_ = galrotor.order.enums.ExecRestatementReason.EXEC_RESTATEMENT_REASON_GT_CORPORATE_ACTION;
            return this;
          }
          
          public bool HasTransactTime {
            get { return result.hasTransactTime; }
          }
          [global::System.CLSCompliant(false)]
          public ulong TransactTime {
            get { return result.TransactTime; }
            set { SetTransactTime(value); }
          }
          [global::System.CLSCompliant(false)]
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
          
          public bool HasSecurityId {
            get { return result.hasSecurityId; }
          }
          public string SecurityId {
            get { return result.SecurityId; }
            set { SetSecurityId(value); }
          }
          /// <summary>
          /// Null is rejected before any write; any other string, including "", is stored.
          /// </summary>
          public Builder SetSecurityId(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasSecurityId = true;
            result.securityId_ = value;
            return this;
          }
          public Builder ClearSecurityId() {
            PrepareBuilder();
            result.hasSecurityId = false;
            result.securityId_ = "";
            return this;
          }
          
          public bool HasExecId {
            get { return result.hasExecId; }
          }
          public string ExecId {
            get { return result.ExecId; }
            set { SetExecId(value); }
          }
          /// <summary>
          /// Same string rule as the other identifiers; no format or uniqueness check is made here.
          /// </summary>
          public Builder SetExecId(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasExecId = true;
            result.execId_ = value;
            return this;
          }
          public Builder ClearExecId() {
            PrepareBuilder();
            result.hasExecId = false;
            result.execId_ = "";
            return this;
          }
          
          public bool HasTradeDate {
            get { return result.hasTradeDate; }
          }
          [global::System.CLSCompliant(false)]
          public ulong TradeDate {
            get { return result.TradeDate; }
            set { SetTradeDate(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetTradeDate(ulong value) {
            PrepareBuilder();
            result.hasTradeDate = true;
            result.tradeDate_ = value;
            return this;
          }
          public Builder ClearTradeDate() {
            PrepareBuilder();
            result.hasTradeDate = false;
            result.tradeDate_ = 0UL;
            return this;
          }
          
          public bool HasLastQty {
            get { return result.hasLastQty; }
          }
          public double LastQty {
            get { return result.LastQty; }
            set { SetLastQty(value); }
          }
          /// <summary>
          /// Any double is stored, and LastQty is not checked against OrderQty or CumQty.
          /// </summary>
          public Builder SetLastQty(double value) {
            PrepareBuilder();
            result.hasLastQty = true;
            result.lastQty_ = value;
            return this;
          }
          public Builder ClearLastQty() {
            PrepareBuilder();
            result.hasLastQty = false;
            result.lastQty_ = 0D;
            return this;
          }
          
          public bool HasSecondaryOrderId {
            get { return result.hasSecondaryOrderId; }
          }
          public string SecondaryOrderId {
            get { return result.SecondaryOrderId; }
            set { SetSecondaryOrderId(value); }
          }
          /// <summary>
          /// Same null rule as the other string identifiers.
          /// </summary>
          public Builder SetSecondaryOrderId(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasSecondaryOrderId = true;
            result.secondaryOrderId_ = value;
            return this;
          }
          public Builder ClearSecondaryOrderId() {
            PrepareBuilder();
            result.hasSecondaryOrderId = false;
            result.secondaryOrderId_ = "";
            return this;
          }
          
          public bool HasSecondaryClOrdId {
            get { return result.hasSecondaryClOrdId; }
          }
          public string SecondaryClOrdId {
            get { return result.SecondaryClOrdId; }
            set { SetSecondaryClOrdId(value); }
          }
          /// <summary>
          /// Same null rule; an empty string still marks the field present.
          /// </summary>
          public Builder SetSecondaryClOrdId(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasSecondaryClOrdId = true;
            result.secondaryClOrdId_ = value;
            return this;
          }
          public Builder ClearSecondaryClOrdId() {
            PrepareBuilder();
            result.hasSecondaryClOrdId = false;
            result.secondaryClOrdId_ = "";
            return this;
          }
          
          /// <summary>
          /// Unlike the other getters, this one goes through PrepareBuilder and returns the list
          /// field of the object it returns. The Count and indexed getters below read result
          /// without that call.
          /// </summary>
          public pbc::IPopsicleList<global::galrotor.order.TrdRegTimestamps> OBSOLETETrdRegTimestampsList {
            get { return PrepareBuilder().oBSOLETETrdRegTimestamps_; }
          }
          /// <summary>
          /// A repeated field has no has flag; a count of 0 is what an empty or cleared list
          /// reports.
          /// </summary>
          public int OBSOLETETrdRegTimestampsCount {
            get { return result.OBSOLETETrdRegTimestampsCount; }
          }
          public global::galrotor.order.TrdRegTimestamps GetOBSOLETETrdRegTimestamps(int index) {
            return result.GetOBSOLETETrdRegTimestamps(index);
          }
          /// <summary>
          /// Replaces the element at index instead of inserting, so Count is unchanged. The list's
          /// indexer decides what happens for an index outside 0 to Count-1.
          /// </summary>
          public Builder SetOBSOLETETrdRegTimestamps(int index, global::galrotor.order.TrdRegTimestamps value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.oBSOLETETrdRegTimestamps_[index] = value;
            return this;
          }
          /// <summary>
          /// Builds the message from builderForValue with Build and writes it over the element at
          /// index; a null builder is rejected first.
          /// </summary>
          public Builder SetOBSOLETETrdRegTimestamps(int index, global::galrotor.order.TrdRegTimestamps.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.oBSOLETETrdRegTimestamps_[index] = builderForValue.Build();
            return this;
          }
          /// <summary>
          /// Appends to the end: with Count 2, adding makes Count 3, and the new item sits at index
          /// 2. Null items are rejected.
          /// </summary>
          public Builder AddOBSOLETETrdRegTimestamps(global::galrotor.order.TrdRegTimestamps value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.oBSOLETETrdRegTimestamps_.Add(value);
            return this;
          }
          public Builder AddOBSOLETETrdRegTimestamps(global::galrotor.order.TrdRegTimestamps.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.oBSOLETETrdRegTimestamps_.Add(builderForValue.Build());
            return this;
          }
          /// <summary>
          /// Unlike the single-item Add, no null check is made on values here; the whole sequence
          /// is handed to the list's Add overload for sequences.
          /// </summary>
          public Builder AddRangeOBSOLETETrdRegTimestamps(scg::IEnumerable<global::galrotor.order.TrdRegTimestamps> values) {
            PrepareBuilder();
            result.oBSOLETETrdRegTimestamps_.Add(values);
            return this;
          }
          /// <summary>
          /// Empties the list; there is no flag to lower, so Count returning 0 is the only trace.
          /// </summary>
          public Builder ClearOBSOLETETrdRegTimestamps() {
            PrepareBuilder();
            result.oBSOLETETrdRegTimestamps_.Clear();
            return this;
          }
          
          public bool HasInstrumentId {
            get { return result.hasInstrumentId; }
          }
          [global::System.CLSCompliant(false)]
          public ulong InstrumentId {
            get { return result.InstrumentId; }
            set { SetInstrumentId(value); }
          }
          [global::System.CLSCompliant(false)]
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
          
          public bool HasSecurityDesc {
            get { return result.hasSecurityDesc; }
          }
          public string SecurityDesc {
            get { return result.SecurityDesc; }
            set { SetSecurityDesc(value); }
          }
          /// <summary>
          /// Same null rule as the other string fields; "" is stored and flagged present.
          /// </summary>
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
          
          /// <summary>
          /// True once a UserId has been stored, independent of the value.
          /// </summary>
          public bool HasUserId {
            get { return result.hasUserId; }
          }
          /// <summary>
          /// Assigning goes through SetUserId, the same route every other property setter takes.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public ulong UserId {
            get { return result.UserId; }
            set { SetUserId(value); }
          }
        }
      }

    }
  }
