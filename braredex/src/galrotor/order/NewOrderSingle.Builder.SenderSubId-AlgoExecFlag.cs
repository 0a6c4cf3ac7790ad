/*
 * Gives the NewOrderSingle builder a presence flag and a typed value for each order field,
 * covering sender identifiers, order and parent identifiers, pricing and quantities, capacities,
 * timestamps and algorithm settings. Every property getter reads from the shared result message,
 * and every property setter shown routes through its SetX method, so the null checks and
 * PrepareBuilder call apply to both styles of assignment. Each mutator calls PrepareBuilder before
 * writing to result, then sets or clears the hasX flag together with the backing field, and
 * returns the builder so calls can be chained. Nested message fields also accept a builder, and
 * offer a MergeX that folds a new value into one already present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace galrotor.order {
  #region NewOrderSingle
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NewOrderSingle : pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilder<NewOrderSingle, Builder> {
      #region Properties
      /// <summary>
      /// Presence is carried by the flag, not the string: after ClearSenderSubId the field holds ""
      /// and HasSenderSubId is false, while SetSenderSubId("") stores the same "" with
      /// HasSenderSubId true.
      /// </summary>
      public bool HasSenderSubId {
        get { return result.hasSenderSubId; }
      }
      public string SenderSubId {
        get { return result.SenderSubId; }
        // Delegating to SetSenderSubId means builder.SenderSubId = null is rejected exactly as
        // SetSenderSubId(null) is.
        set { SetSenderSubId(value); } 
      }
      public Builder SetSenderSubId(string value) {
        // The null check runs before PrepareBuilder and before any write, so a rejected null
        // leaves both the flag and the stored value as they were.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Every mutator in this builder calls PrepareBuilder before touching result; keep that
        // order when adding or changing a field.
        PrepareBuilder();
        // The flag and the backing field are written together; updating only one would make
        // HasSenderSubId disagree with the stored value.
        result.hasSenderSubId = true;
        result.senderSubId_ = value;
        return this;
      }
      public Builder ClearSenderSubId() {
        PrepareBuilder();
        result.hasSenderSubId = false;
        // Clear writes "" instead of null, and Set rejects null, so neither path leaves a null
        // string in the field.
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
      /// <summary>
      /// Same string pattern as SenderSubId, with its own independent flag; setting one identifier
      /// does not touch the other.
      /// </summary>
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

      /// <summary>
      /// OrderId is a nested Uuid message with three ways to change it: Set replaces it, Merge
      /// combines with an existing value, Clear drops it.
      /// </summary>
      public bool HasOrderId {
        get { return result.hasOrderId; }
      }
      public galrotor.order.Uuid OrderId {
        get { return result.OrderId; }
        set { SetOrderId(value); } 
      }
      /// <summary>
      /// Stores the given Uuid instance as the new value, discarding any previous one without
      /// merging.
      /// </summary>
      public Builder SetOrderId(galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrderId = true;
        result.orderId_ = value;
        return this;
      }
      /// <summary>
      /// Only the message returned by builderForValue.Build() at this call is stored; the builder
      /// object itself is not kept, so later edits to it do not reach this field unless it is set
      /// again.
      /// </summary>
      public Builder SetOrderId(galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOrderId = true;
        result.orderId_ = builderForValue.Build();
        return this;
      }
      public Builder MergeOrderId(galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging only happens when a value is present and differs from Uuid.DefaultInstance;
        // otherwise there is nothing to combine with.
        if (result.hasOrderId &&
            result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // The current Uuid is copied into a fresh builder, the new value is merged on top, and
            // BuildPartial produces the result without the required-field check that Build
            // performs.
            result.orderId_ = galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
        } else {
          // With no usable existing value, the incoming Uuid is stored as given, so MergeOrderId
          // then behaves like SetOrderId.
          result.orderId_ = value;
        }
        // Set after either branch, so any successful merge leaves HasOrderId true.
        result.hasOrderId = true;
        return this;
      }
      public Builder ClearOrderId() {
        PrepareBuilder();
        result.hasOrderId = false;
        // Message fields are cleared to null, unlike string fields, which are cleared to "".
        result.orderId_ = null;
        return this;
      }

      /// <summary>
      /// ParentOrderId follows the OrderId pattern and keeps its own flag and value; changing one
      /// identifier never alters the other.
      /// </summary>
      public bool HasParentOrderId {
        get { return result.hasParentOrderId; }
      }
      public galrotor.order.Uuid ParentOrderId {
        get { return result.ParentOrderId; }
        set { SetParentOrderId(value); } 
      }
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
      public Builder MergeParentOrderId(galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasParentOrderId &&
            result.parentOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // Same copy, merge and BuildPartial sequence as MergeOrderId, applied to the parent
            // identifier.
            result.parentOrderId_ = galrotor.order.Uuid.CreateBuilder(result.parentOrderId_).MergeFrom(value).BuildPartial();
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

      /// <summary>
      /// ApplId is a third Uuid field with the same Set, Merge and Clear behaviour as OrderId.
      /// </summary>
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
      public Builder SetApplId(galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasApplId = true;
        result.applId_ = builderForValue.Build();
        return this;
      }
      public Builder MergeApplId(galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasApplId &&
            result.applId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // Combines the existing ApplId with the new value only when the check above found a
            // non-default value already present.
            result.applId_ = galrotor.order.Uuid.CreateBuilder(result.applId_).MergeFrom(value).BuildPartial();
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
      /// <summary>
      /// ulong is not a CLS type, so unsigned members carry CLSCompliant(false); languages without
      /// unsigned integers cannot call them.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ClOrdId {
        get { return result.ClOrdId; }
        set { SetClOrdId(value); } 
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClOrdId(ulong value) {
        // Value-type setters skip the null check, because a ulong, double, bool or enum argument
        // cannot be null.
        PrepareBuilder();
        result.hasClOrdId = true;
        result.clOrdId_ = value;
        return this;
      }
      public Builder ClearClOrdId() {
        PrepareBuilder();
        result.hasClOrdId = false;
        // Clearing resets to 0UL, so a cleared ClOrdId and SetClOrdId(0) read the same value and
        // differ only in HasClOrdId.
        result.clOrdId_ = 0UL;
        return this;
      }

      /// <summary>
      /// Account is a string field, separate from the numeric AccountId further down; each has its
      /// own flag and neither setter affects the other.
      /// </summary>
      public bool HasAccount {
        get { return result.hasAccount; }
      }
      public string Account {
        get { return result.Account; }
        set { SetAccount(value); } 
      }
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

      /// <summary>
      /// HasOrdType is the only way to tell an unset order type from one explicitly set to
      /// ORD_TYPE_MARKET, since ClearOrdType stores that member.
      /// </summary>
      public bool HasOrdType {
        get { return result.hasOrdType; }
      }
      public global::galrotor.order.enums.OrdType OrdType {
        get { return result.OrdType; }
        set { SetOrdType(value); }
      }
      public Builder SetOrdType(global::galrotor.order.enums.OrdType value) {
        PrepareBuilder();
        result.hasOrdType = true;
        result.ordType_ = value;
        return this;
      }
      public Builder ClearOrdType() {
        PrepareBuilder();
        result.hasOrdType = false;
        // After a clear, OrdType reads ORD_TYPE_MARKET with HasOrdType false; calling
        // SetOrdType(ORD_TYPE_MARKET) instead gives the same value with HasOrdType true.
        result.ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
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
      /// No range check is made here: negative, zero or NaN prices are stored exactly as passed.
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
        // Clearing stores 0D, so HasPrice is what separates a deliberate price of 0 from no price
        // at all.
        result.price_ = 0D;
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
      /// Quantity is a double and is stored unchecked, e.g. SetOrderQty(2.5) keeps 2.5 without
      /// rounding to a whole number.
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

      public bool HasTimeInForce {
        get { return result.hasTimeInForce; }
      }
      public global::galrotor.order.enums.TimeInForce TimeInForce {
        get { return result.TimeInForce; }
        set { SetTimeInForce(value); }
      }
      public Builder SetTimeInForce(global::galrotor.order.enums.TimeInForce value) {
        PrepareBuilder();
        result.hasTimeInForce = true;
        result.timeInForce_ = value;
        return this;
      }
      public Builder ClearTimeInForce() {
        PrepareBuilder();
        result.hasTimeInForce = false;
        // After a clear, TimeInForce reads TIME_IN_FORCE_DAY while HasTimeInForce is false.
        result.timeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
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
      /// StopPx has its own flag, independent of Price; setting one leaves the other and its flag
      /// untouched.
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
      /// MinQty is stored as given, with no comparison against OrderQty in this builder.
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
      /// <summary>
      /// Same double pattern as Price: cleared to 0D, with presence carried only by
      /// HasDeprecatedMaxShow.
      /// </summary>
      public double DeprecatedMaxShow {
        get { return result.DeprecatedMaxShow; }
        set { SetDeprecatedMaxShow(value); } 
      }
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
      public global::galrotor.order.enums.PositionEffect PositionEffect {
        get { return result.PositionEffect; }
        set { SetPositionEffect(value); }
      }
      public Builder SetPositionEffect(global::galrotor.order.enums.PositionEffect value) {
        PrepareBuilder();
        result.hasPositionEffect = true;
        result.positionEffect_ = value;
        return this;
      }
      public Builder ClearPositionEffect() {
        PrepareBuilder();
        result.hasPositionEffect = false;
        // After a clear, PositionEffect reads POSITION_EFFECT_CLOSE with HasPositionEffect false.
        result.positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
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
      /// For a bool, HasManualOrderIndicator is needed to tell SetManualOrderIndicator(false) from
      /// a cleared field: both leave the value false, but only the setter turns the flag on.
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
      public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
        get { return result.CustOrderCapacity; }
        set { SetCustOrderCapacity(value); }
      }
      public Builder SetCustOrderCapacity(global::galrotor.order.enums.CustOrderCapacity value) {
        PrepareBuilder();
        result.hasCustOrderCapacity = true;
        result.custOrderCapacity_ = value;
        return this;
      }
      public Builder ClearCustOrderCapacity() {
        PrepareBuilder();
        result.hasCustOrderCapacity = false;
        // After a clear, CustOrderCapacity reads the own-account member named here while
        // HasCustOrderCapacity is false.
        result.custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
        return this;
      }

      public bool HasOrderCapacity {
        get { return result.hasOrderCapacity; }
      }
      public global::galrotor.order.enums.OrderCapacity OrderCapacity {
        get { return result.OrderCapacity; }
        set { SetOrderCapacity(value); }
      }
      public Builder SetOrderCapacity(global::galrotor.order.enums.OrderCapacity value) {
        PrepareBuilder();
        result.hasOrderCapacity = true;
        result.orderCapacity_ = value;
        return this;
      }
      public Builder ClearOrderCapacity() {
        PrepareBuilder();
        result.hasOrderCapacity = false;
        // After a clear, OrderCapacity reads ORDER_CAPACITY_AGENCY with HasOrderCapacity false.
        result.orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
        return this;
      }

      public bool HasSide {
        get { return result.hasSide; }
      }
      public global::galrotor.order.enums.Side Side {
        get { return result.Side; }
        set { SetSide(value); }
      }
      public Builder SetSide(global::galrotor.order.enums.Side value) {
        PrepareBuilder();
        result.hasSide = true;
        result.side_ = value;
        return this;
      }
      public Builder ClearSide() {
        PrepareBuilder();
        result.hasSide = false;
        // Clearing leaves Side reading SIDE_BUY, so code that relies on the side of an order must
        // check HasSide rather than the value alone.
        result.side_ = global::galrotor.order.enums.Side.SIDE_BUY;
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
      /// <summary>
      /// InstrumentId is independent of AlgoInstrumentId below; each keeps its own flag and value.
      /// </summary>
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

      public bool HasUserId {
        get { return result.hasUserId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong UserId {
        get { return result.UserId; }
        set { SetUserId(value); } 
      }
      /// <summary>
      /// Same ulong pattern as ClOrdId: no check on the value, 0UL on clear.
      /// </summary>
      [global::System.CLSCompliant(false)]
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

      public bool HasAccountId {
        get { return result.hasAccountId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong AccountId {
        get { return result.AccountId; }
        set { SetAccountId(value); } 
      }
      /// <summary>
      /// AccountId is numeric and separate from the string Account field above.
      /// </summary>
      [global::System.CLSCompliant(false)]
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

      public bool HasConnectionId {
        get { return result.hasConnectionId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ConnectionId {
        get { return result.ConnectionId; }
        set { SetConnectionId(value); } 
      }
      /// <summary>
      /// ConnectionId is stored as passed, like the other ulong identifiers in this builder.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetConnectionId(ulong value) {
        PrepareBuilder();
        result.hasConnectionId = true;
        result.connectionId_ = value;
        return this;
      }
      public Builder ClearConnectionId() {
        PrepareBuilder();
        result.hasConnectionId = false;
        result.connectionId_ = 0UL;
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
      /// <summary>
      /// TimeSent is a plain ulong; this builder applies no unit or clock conversion to it.
      /// </summary>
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

      public bool HasUserParameters {
        get { return result.hasUserParameters; }
      }
      /// <summary>
      /// UserParameters is a nested message with the same Set, Merge and Clear behaviour as the
      /// Uuid fields.
      /// </summary>
      public galrotor.order.UserParameters UserParameters {
        get { return result.UserParameters; }
        set { SetUserParameters(value); } 
      }
      public Builder SetUserParameters(galrotor.order.UserParameters value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserParameters = true;
        result.userParameters_ = value;
        return this;
      }
      public Builder SetUserParameters(galrotor.order.UserParameters.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserParameters = true;
        result.userParameters_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUserParameters(galrotor.order.UserParameters value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUserParameters &&
            result.userParameters_ != global::galrotor.order.UserParameters.DefaultInstance) {
            // Combines the present, non-default UserParameters with the new value through a fresh
            // builder and BuildPartial.
            result.userParameters_ = galrotor.order.UserParameters.CreateBuilder(result.userParameters_).MergeFrom(value).BuildPartial();
        } else {
          result.userParameters_ = value;
        }
        result.hasUserParameters = true;
        return this;
      }
      public Builder ClearUserParameters() {
        PrepareBuilder();
        result.hasUserParameters = false;
        // Cleared to null, like the other message-typed fields.
        result.userParameters_ = null;
        return this;
      }

      public bool HasOrderStimulusReceivedOc {
        get { return result.hasOrderStimulusReceivedOc; }
      }
      /// <summary>
      /// The three OrderStimulus values are separate ulong fields, each with its own flag; setting
      /// one never sets the others.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong OrderStimulusReceivedOc {
        get { return result.OrderStimulusReceivedOc; }
        set { SetOrderStimulusReceivedOc(value); } 
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOrderStimulusReceivedOc(ulong value) {
        PrepareBuilder();
        result.hasOrderStimulusReceivedOc = true;
        result.orderStimulusReceivedOc_ = value;
        return this;
      }
      public Builder ClearOrderStimulusReceivedOc() {
        PrepareBuilder();
        result.hasOrderStimulusReceivedOc = false;
        result.orderStimulusReceivedOc_ = 0UL;
        return this;
      }

      public bool HasOrderStimulusReceivedAlgo {
        get { return result.hasOrderStimulusReceivedAlgo; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OrderStimulusReceivedAlgo {
        get { return result.OrderStimulusReceivedAlgo; }
        set { SetOrderStimulusReceivedAlgo(value); } 
      }
      [global::System.CLSCompliant(false)]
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

      public bool HasOrderStimulusResponseSentAlgo {
        get { return result.hasOrderStimulusResponseSentAlgo; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OrderStimulusResponseSentAlgo {
        get { return result.OrderStimulusResponseSentAlgo; }
        set { SetOrderStimulusResponseSentAlgo(value); } 
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOrderStimulusResponseSentAlgo(ulong value) {
        PrepareBuilder();
        result.hasOrderStimulusResponseSentAlgo = true;
        result.orderStimulusResponseSentAlgo_ = value;
        return this;
      }
      public Builder ClearOrderStimulusResponseSentAlgo() {
        PrepareBuilder();
        result.hasOrderStimulusResponseSentAlgo = false;
        result.orderStimulusResponseSentAlgo_ = 0UL;
        return this;
      }

      public bool HasAuthToken {
        get { return result.hasAuthToken; }
      }
      public string AuthToken {
        get { return result.AuthToken; }
        set { SetAuthToken(value); } 
      }
      /// <summary>
      /// Same string pattern as SenderSubId: null is rejected and clear writes "".
      /// </summary>
      public Builder SetAuthToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuthToken = true;
        result.authToken_ = value;
        return this;
      }
      public Builder ClearAuthToken() {
        PrepareBuilder();
        result.hasAuthToken = false;
        result.authToken_ = "";
        return this;
      }

      public bool HasAseOrderInfo {
        get { return result.hasAseOrderInfo; }
      }
      /// <summary>
      /// AseOrderInfo is a message from the galrotor.ase namespace but follows the same Set, Merge
      /// and Clear pattern as the nested order messages.
      /// </summary>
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
            // Merges into the existing AseOrderInfo only when one is present and is not
            // AseOrderInfo.DefaultInstance; otherwise the new value replaces it.
            result.aseOrderInfo_ = galrotor.ase.AseOrderInfo.CreateBuilder(result.aseOrderInfo_).MergeFrom(value).BuildPartial();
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
        // After a clear, Source reads SOURCE_ASE with HasSource false.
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
      /// <summary>
      /// Null is rejected before any change; an empty description is accepted and marks the field
      /// present.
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

      public bool HasAlgoInstrumentId {
        get { return result.hasAlgoInstrumentId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong AlgoInstrumentId {
        get { return result.AlgoInstrumentId; }
        set { SetAlgoInstrumentId(value); } 
      }
      /// <summary>
      /// AlgoInstrumentId is stored independently of InstrumentId; nothing here keeps the two in
      /// step.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAlgoInstrumentId(ulong value) {
        PrepareBuilder();
        result.hasAlgoInstrumentId = true;
        result.algoInstrumentId_ = value;
        return this;
      }
      public Builder ClearAlgoInstrumentId() {
        PrepareBuilder();
        result.hasAlgoInstrumentId = false;
        result.algoInstrumentId_ = 0UL;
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
        // After a clear, ExecInst reads EXEC_INST_WORK while HasExecInst is false.
        result.execInst_ = global::galrotor.order.enums.ExecInst.EXEC_INST_WORK;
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
        // After a clear, AlgoType reads ALGO_TYPE_ADL while HasAlgoType is false.
        result.algoType_ = global::galrotor.order.enums.AlgoType.ALGO_TYPE_ADL;
        return this;
      }

      /// <summary>
      /// Reports only the presence flag for the algorithm execution flag, read from the same result
      /// message as every other field.
      /// </summary>
      public bool HasAlgoExecFlag {
        get { return result.hasAlgoExecFlag; }
      }
      public global::galrotor.order.enums.AlgoExecFlag AlgoExecFlag {
        get { return result.AlgoExecFlag; }
        // Property assignment goes through SetAlgoExecFlag, in line with the other enum
        // properties.
        set { SetAlgoExecFlag(value); }
      }
      #endregion
    }
  }

  #endregion
  
}
#endregion

#endregion Designer generated code
