#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  
  #region Messages
  public sealed partial class OrderCancelReplaceRequest : pb::ExtendableMessage<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<OrderCancelReplaceRequest, Builder> {
      
      #region Getting and setting message fields
      
      
      /// <summary>
      /// Reads only the flag, which SetApplId and MergeApplId raise and which only ClearApplId
      /// lowers again.
      /// </summary>
      public bool HasApplId {
        get { return result.hasApplId; }
      }
      /// <summary>
      /// Assigning to this property calls SetApplId, so assigning null fails exactly as calling the
      /// method with null would.
      /// </summary>
      public global::galrotor.order.Uuid ApplId {
        get { return result.ApplId; }
        set { SetApplId(value); }
      }
      public Builder SetApplId(global::galrotor.order.Uuid value) {
        // The null check runs before PrepareBuilder and before any field is written, so a rejected
        // call leaves the builder exactly as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Every write to result in this builder comes after a call to PrepareBuilder, and any new
        // mutator should keep that order.
        PrepareBuilder();
        result.hasApplId = true;
        result.applId_ = value;
        return this;
      }
      /// <summary>
      /// Takes a nested builder and stores the message its Build() call returns at this moment, not
      /// the builder object itself.
      /// </summary>
      public Builder SetApplId(galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasApplId = true;
        result.applId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with any ApplId already held instead of replacing it outright, as SetApplId
      /// would.
      /// </summary>
      public Builder MergeApplId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A merge happens only when the field is flagged present and is not the shared
        // DefaultInstance. Otherwise, for example after ClearApplId left applId_ null, value is
        // stored directly.
        if (result.hasApplId &&
            result.applId_ != global::galrotor.order.Uuid.DefaultInstance) {
          // Seeds a fresh builder with the held message and merges value over it using
          // protocol-buffer merge rules. BuildPartial skips the required-field check, so a partly
          // filled result is kept. Example: the held message sets fields a and b, and value sets b
          // and c; the stored result keeps a from the old message and takes b and c from value.
          result.applId_ = global::galrotor.order.Uuid.CreateBuilder(result.applId_).MergeFrom(value).BuildPartial();
        } else {
          result.applId_ = value;
        }
        // Raised after either branch, so merging even an empty message marks ApplId as present.
        result.hasApplId = true;
        return this;
      }
      public Builder ClearApplId() {
        PrepareBuilder();
        result.hasApplId = false;
        // Stores null rather than a default message; the lowered hasApplId is what marks the field
        // as absent.
        result.applId_ = null;
        return this;
      }

      /// <summary>
      /// For every scalar field in this builder, the value reads 0 both after Clear and after
      /// setting 0. Only the Has flag tells the two apart, so readers must check it.
      /// </summary>
      public bool HasClOrdId {
        get { return result.hasClOrdId; }
      }
      /// <summary>
      /// ulong is not CLS-compliant, so this attribute and its twin on SetClOrdId keep the compiler
      /// quiet about exposing it. Each ulong field below carries the same pair.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ClOrdId {
        get { return result.ClOrdId; }
        set { SetClOrdId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClOrdId(ulong value) {
        // Value-type setters need no null check; any ulong from 0 to 18446744073709551615 is
        // stored unchanged.
        PrepareBuilder();
        result.hasClOrdId = true;
        result.clOrdId_ = value;
        return this;
      }
      public Builder ClearClOrdId() {
        PrepareBuilder();
        result.hasClOrdId = false;
        // Writing 0UL drops the old number from clOrdId_, while hasClOrdId = false records that
        // the field is unset.
        result.clOrdId_ = 0UL;
        return this;
      }

      public bool HasPrice {
        get { return result.hasPrice; }
      }
      /// <summary>
      /// Doubles are stored as given with no range check, so negative values, NaN or infinities all
      /// pass through unchanged.
      /// </summary>
      public double Price {
        get { return result.Price; }
        set { SetPrice(value); }
      }
      public Builder SetPrice(double value) {
        PrepareBuilder();
        result.hasPrice = true;
        result.price_ = value;
        return this;
      }
      public Builder ClearPrice() {
        PrepareBuilder();
        result.hasPrice = false;
        // Resets to 0D. A later read of Price gives 0 even though HasPrice is false.
        result.price_ = 0D;
        return this;
      }

      public bool HasOrderQty {
        get { return result.hasOrderQty; }
      }
      /// <summary>
      /// Nothing in this builder checks OrderQty against MinQty, DisplayQty or ReduceToFillQty;
      /// each is set independently.
      /// </summary>
      public double OrderQty {
        get { return result.OrderQty; }
        set { SetOrderQty(value); }
      }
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

      /// <summary>
      /// For bool fields the flag matters most: ManualOrderIndicator reads false both when it was
      /// never set and after SetManualOrderIndicator(false).
      /// </summary>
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
        // Writes false, the same value SetManualOrderIndicator(false) would store, so only the
        // lowered flag records the clear.
        result.manualOrderIndicator_ = false;
        return this;
      }

      public bool HasCustOrderCapacity {
        get { return result.hasCustOrderCapacity; }
      }
      /// <summary>
      /// Enum setters accept any value of the enum type without validation, including numeric casts
      /// that name no declared member.
      /// </summary>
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
        // Clearing writes the member CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT. A
        // cleared field and one set to that member hold the same value and differ only in
        // HasCustOrderCapacity.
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
        // Each enum field has its own reset member; for OrderCapacity it is ORDER_CAPACITY_AGENCY.
        result.orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
        return this;
      }

      /// <summary>
      /// AccountId (a ulong) and Account (a string, below) have separate values and flags; setting
      /// or clearing one leaves the other untouched.
      /// </summary>
      public bool HasAccountId {
        get { return result.hasAccountId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong AccountId {
        get { return result.AccountId; }
        set { SetAccountId(value); }
      }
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

      /// <summary>
      /// Nested message field with the same API as ApplId: set by value, set by builder, merge, and
      /// clear.
      /// </summary>
      public bool HasUserParameters {
        get { return result.hasUserParameters; }
      }
      public global::galrotor.order.UserParameters UserParameters {
        get { return result.UserParameters; }
        set { SetUserParameters(value); }
      }
      public Builder SetUserParameters(global::galrotor.order.UserParameters value) {
        // Rejects null before PrepareBuilder, so a failed call changes neither hasUserParameters
        // nor userParameters_.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserParameters = true;
        result.userParameters_ = value;
        return this;
      }
      /// <summary>
      /// Build() runs during this call, so the stored message reflects builderForValue's state at
      /// that moment.
      /// </summary>
      public Builder SetUserParameters(galrotor.order.UserParameters.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserParameters = true;
        result.userParameters_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUserParameters(global::galrotor.order.UserParameters value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: if UserParameters was set and then cleared, hasUserParameters is false. This
        // call then takes the else branch and stores value as it is, even though a merge was asked
        // for.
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
        // Stores null, as ClearApplId does for its field.
        result.userParameters_ = null;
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
      /// Null is rejected, but an empty string is accepted and raises hasAccount like any other
      /// text.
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
        // Leaves account_ as an empty string rather than null after a clear, with hasAccount
        // lowered.
        result.account_ = "";
        return this;
      }

      /// <summary>
      /// Enum field whose reset member is TIME_IN_FORCE_DAY, as ClearTimeInForce shows.
      /// </summary>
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
        // A cleared TimeInForce holds TIME_IN_FORCE_DAY, so reading it without HasTimeInForce
        // cannot tell a cleared field from one set to that member.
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
      /// Stored on its own; nothing here checks StopPx against OrdType or Price.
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

      /// <summary>
      /// Plain double field; ClearMinQty resets it to 0D.
      /// </summary>
      public bool HasMinQty {
        get { return result.hasMinQty; }
      }
      public double MinQty {
        get { return result.MinQty; }
        set { SetMinQty(value); }
      }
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

      /// <summary>
      /// Still fully settable and clearable, with its own flag kept apart from DisplayQty below.
      /// </summary>
      public bool HasDeprecatedMaxShow {
        get { return result.hasDeprecatedMaxShow; }
      }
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

      /// <summary>
      /// Enum field whose reset member is POSITION_EFFECT_CLOSE.
      /// </summary>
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
        // Clearing writes POSITION_EFFECT_CLOSE, so only HasPositionEffect shows that no position
        // effect was given.
        result.positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
        return this;
      }

      /// <summary>
      /// Held as a raw ulong; this builder imposes no unit or encoding on it.
      /// </summary>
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

      /// <summary>
      /// Enum field whose reset member is ORD_TYPE_MARKET.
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
        // A cleared OrdType holds ORD_TYPE_MARKET; readers that skip HasOrdType would see a market
        // order type.
        result.ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
        return this;
      }

      /// <summary>
      /// Raw ulong, stored exactly as passed, with the usual flag and a 0UL reset.
      /// </summary>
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

      /// <summary>
      /// Nested message of type galrotor.ase.AseOrderInfo, handled with the same set, merge and
      /// clear pattern as ApplId.
      /// </summary>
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
      public Builder SetAseOrderInfo(galrotor.ase.AseOrderInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAseOrderInfo = true;
        result.aseOrderInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When no AseOrderInfo is held, or the held one is DefaultInstance, value itself is stored
      /// rather than a merged copy.
      /// </summary>
      public Builder MergeAseOrderInfo(global::galrotor.ase.AseOrderInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAseOrderInfo &&
            result.aseOrderInfo_ != global::galrotor.ase.AseOrderInfo.DefaultInstance) {
          // Merged fields set in value override those in the held message, and BuildPartial
          // accepts the result without a required-field check.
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
        // Stores null and lowers the flag; a later MergeAseOrderInfo then stores its argument
        // directly.
        result.aseOrderInfo_ = null;
        return this;
      }

      /// <summary>
      /// Enum field whose reset member is SIDE_BUY.
      /// </summary>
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
        // A cleared Side holds SIDE_BUY, so reading Side without checking HasSide reports a buy
        // for an order whose side was never given.
        result.side_ = global::galrotor.order.enums.Side.SIDE_BUY;
        return this;
      }

      /// <summary>
      /// Plain ulong identifier with the usual flag and a 0UL reset.
      /// </summary>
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

      /// <summary>
      /// UserId and CurrUserId below are independent fields; setting one never sets or copies the
      /// other.
      /// </summary>
      public bool HasUserId {
        get { return result.hasUserId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong UserId {
        get { return result.UserId; }
        set { SetUserId(value); }
      }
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

      /// <summary>
      /// Separate ulong field with its own flag, reset to 0UL by ClearCurrUserId.
      /// </summary>
      public bool HasCurrUserId {
        get { return result.hasCurrUserId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CurrUserId {
        get { return result.CurrUserId; }
        set { SetCurrUserId(value); }
      }
      [global::System.CLSCompliant(false)]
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

      /// <summary>
      /// Enum field whose reset member is SOURCE_ASE.
      /// </summary>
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
        // A cleared Source holds SOURCE_ASE; only HasSource shows it was not given.
        result.source_ = global::galrotor.order.enums.Source.SOURCE_ASE;
        return this;
      }

      /// <summary>
      /// String field with the same rules as Account: null is rejected and Clear writes an empty
      /// string.
      /// </summary>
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

      /// <summary>
      /// Enum field whose reset member is EXEC_INST_WORK.
      /// </summary>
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
        // Clearing writes EXEC_INST_WORK, so HasExecInst is the only sign that no instruction was
        // set.
        result.execInst_ = global::galrotor.order.enums.ExecInst.EXEC_INST_WORK;
        return this;
      }

      /// <summary>
      /// Double field set apart from OrderQty and DeprecatedMaxShow; no relation between them is
      /// enforced here.
      /// </summary>
      public bool HasDisplayQty {
        get { return result.hasDisplayQty; }
      }
      public double DisplayQty {
        get { return result.DisplayQty; }
        set { SetDisplayQty(value); }
      }
      public Builder SetDisplayQty(double value) {
        PrepareBuilder();
        result.hasDisplayQty = true;
        result.displayQty_ = value;
        return this;
      }
      public Builder ClearDisplayQty() {
        PrepareBuilder();
        result.hasDisplayQty = false;
        result.displayQty_ = 0D;
        return this;
      }

      /// <summary>
      /// Plain ulong with the usual flag and a 0UL reset.
      /// </summary>
      public bool HasSimPartyId {
        get { return result.hasSimPartyId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SimPartyId {
        get { return result.SimPartyId; }
        set { SetSimPartyId(value); }
      }
      [global::System.CLSCompliant(false)]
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

      /// <summary>
      /// Enum field whose reset member is TT_MARKET_ID_SYNTHETIC.
      /// </summary>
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
        // A cleared MarketId holds TT_MARKET_ID_SYNTHETIC, the same value an explicit set to that
        // member leaves.
        result.marketId_ = global::galrotor.order.enums.TTMarketID.TT_MARKET_ID_SYNTHETIC;
        return this;
      }

      public bool HasPriceDeviation {
        get { return result.hasPriceDeviation; }
      }
      /// <summary>
      /// The only int field here; any Int32, including negatives and zero, is stored as passed.
      /// </summary>
      public int PriceDeviation {
        get { return result.PriceDeviation; }
        set { SetPriceDeviation(value); }
      }
      public Builder SetPriceDeviation(int value) {
        PrepareBuilder();
        result.hasPriceDeviation = true;
        result.priceDeviation_ = value;
        return this;
      }
      public Builder ClearPriceDeviation() {
        PrepareBuilder();
        result.hasPriceDeviation = false;
        // Resets to 0, which matches SetPriceDeviation(0) except for the lowered flag.
        result.priceDeviation_ = 0;
        return this;
      }

      /// <summary>
      /// Double stored apart from PriceDeviation; setting one does not require or set the other.
      /// </summary>
      public bool HasPriceDeviationBasePrice {
        get { return result.hasPriceDeviationBasePrice; }
      }
      public double PriceDeviationBasePrice {
        get { return result.PriceDeviationBasePrice; }
        set { SetPriceDeviationBasePrice(value); }
      }
      public Builder SetPriceDeviationBasePrice(double value) {
        PrepareBuilder();
        result.hasPriceDeviationBasePrice = true;
        result.priceDeviationBasePrice_ = value;
        return this;
      }
      public Builder ClearPriceDeviationBasePrice() {
        PrepareBuilder();
        result.hasPriceDeviationBasePrice = false;
        result.priceDeviationBasePrice_ = 0D;
        return this;
      }

      /// <summary>
      /// Bool field: NoMarket reads false both when never set and after SetNoMarket(false).
      /// </summary>
      public bool HasNoMarket {
        get { return result.hasNoMarket; }
      }
      public bool NoMarket {
        get { return result.NoMarket; }
        set { SetNoMarket(value); }
      }
      public Builder SetNoMarket(bool value) {
        PrepareBuilder();
        result.hasNoMarket = true;
        result.noMarket_ = value;
        return this;
      }
      public Builder ClearNoMarket() {
        PrepareBuilder();
        result.hasNoMarket = false;
        result.noMarket_ = false;
        return this;
      }

      /// <summary>
      /// Bool field with the same flag rule as NoMarket; the two are independent.
      /// </summary>
      public bool HasNonMatching {
        get { return result.hasNonMatching; }
      }
      public bool NonMatching {
        get { return result.NonMatching; }
        set { SetNonMatching(value); }
      }
      public Builder SetNonMatching(bool value) {
        PrepareBuilder();
        result.hasNonMatching = true;
        result.nonMatching_ = value;
        return this;
      }
      public Builder ClearNonMatching() {
        PrepareBuilder();
        result.hasNonMatching = false;
        result.nonMatching_ = false;
        return this;
      }

      /// <summary>
      /// Enum field whose reset member is SYNTHETIC_TYPE_DEFAULT.
      /// </summary>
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
        // Clearing writes SYNTHETIC_TYPE_DEFAULT, and HasSyntheticType is lowered to mark the
        // field absent.
        result.syntheticType_ = global::galrotor.order.enums.SyntheticOrderType.SYNTHETIC_TYPE_DEFAULT;
        return this;
      }

      /// <summary>
      /// Plain ulong with the usual flag and a 0UL reset.
      /// </summary>
      public bool HasComplianceId {
        get { return result.hasComplianceId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ComplianceId {
        get { return result.ComplianceId; }
        set { SetComplianceId(value); }
      }
      [global::System.CLSCompliant(false)]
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

      /// <summary>
      /// Enum field whose reset member is CROSSING_ORDER_PREVENTION_NONE.
      /// </summary>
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
        // A cleared field holds CROSSING_ORDER_PREVENTION_NONE, so only the flag tells a clear
        // from an explicit set to that member.
        result.crossingOrderPreventionActionType_ = global::galrotor.order.enums.CrossingOrderPreventionActionType.CROSSING_ORDER_PREVENTION_NONE;
        return this;
      }

      /// <summary>
      /// Raw ulong, stored unchanged; nothing here orders or compares successive values.
      /// </summary>
      public bool HasPriceSequence {
        get { return result.hasPriceSequence; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PriceSequence {
        get { return result.PriceSequence; }
        set { SetPriceSequence(value); }
      }
      [global::System.CLSCompliant(false)]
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

      /// <summary>
      /// Double with no range check; zero, negative or NaN values are all stored.
      /// </summary>
      public bool HasReduceToFillQty {
        get { return result.hasReduceToFillQty; }
      }
      public double ReduceToFillQty {
        get { return result.ReduceToFillQty; }
        set { SetReduceToFillQty(value); }
      }
      public Builder SetReduceToFillQty(double value) {
        PrepareBuilder();
        result.hasReduceToFillQty = true;
        result.reduceToFillQty_ = value;
        return this;
      }
      public Builder ClearReduceToFillQty() {
        PrepareBuilder();
        result.hasReduceToFillQty = false;
        result.reduceToFillQty_ = 0D;
        return this;
      }

      /// <summary>
      /// Plain ulong with the usual flag and a 0UL reset.
      /// </summary>
      public bool HasBrokerId {
        get { return result.hasBrokerId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong BrokerId {
        get { return result.BrokerId; }
        set { SetBrokerId(value); }
      }
      [global::System.CLSCompliant(false)]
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

      /// <summary>
      /// Reads the presence flag for OrderStimulusReceivedAlgo the same way as the other Has
      /// properties.
      /// </summary>
      public bool HasOrderStimulusReceivedAlgo {
        get { return result.hasOrderStimulusReceivedAlgo; }
      }
      #endregion
    }
  }
  #endregion
}

#endregion Designer generated code
