/*
 * Builds up an execution report field by field, each write going into the message held in result.
 * Setters and clears call PrepareBuilder before they change result, while Has checks, counts and
 * value getters read result without calling it. A singular field's setter stores the value and
 * sets its has flag to true, and its clear sets the flag to false and restores a fixed default.
 * The two repeated fields are edited in place through the message's own lists. Every mutator
 * returns this, so calls can be chained.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using galrotor.order.enums;

namespace galrotor.order {
  
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {

        /// <summary>
        /// The property setter goes through SetLastLiquidityIndicator, so assigning the property
        /// and calling the method mark the field present in the same way. The getter reads the
        /// message's property, not the raw field.
        /// </summary>
        public LastLiquidityInd LastLiquidityIndicator {
        get { return result.LastLiquidityIndicator; }
        set { SetLastLiquidityIndicator(value); }
      }
      /// <summary>
      /// Enum and other value-type setters have no null check because their values cannot be null.
      /// PrepareBuilder runs before the write so the change lands in the message this builder is
      /// editing.
      /// </summary>
      public Builder SetLastLiquidityIndicator(LastLiquidityInd value) {
        PrepareBuilder();
        result.hasLastLiquidityIndicator = true;
        result.lastLiquidityIndicator_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag and puts back LAST_LIQUIDITY_IND_ADDED_LIQUIDITY, which is a real
      /// member of the enum. After a clear, the raw field therefore holds a value that looks
      /// legitimate.
      /// </summary>
      public Builder ClearLastLiquidityIndicator() {
        PrepareBuilder();
        result.hasLastLiquidityIndicator = false;
        result.lastLiquidityIndicator_ = global::galrotor.order.enums.LastLiquidityInd.LAST_LIQUIDITY_IND_ADDED_LIQUIDITY;
        return this;
      }

      /// <summary>
      /// Unlike the count and index readers below, this getter calls PrepareBuilder first and
      /// returns the list stored in the message being built. Adding to or removing from the
      /// returned list changes the report directly.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.OrderAttributes> OrderAttributesList {
        get { return PrepareBuilder().orderAttributes_; }
      }
      /// <summary>
      /// The count and indexed get read result directly and never call PrepareBuilder, so reading
      /// does not change builder state. Valid indexes run from 0 to OrderAttributesCount minus 1,
      /// for example 0 to 2 when three entries are held.
      /// </summary>
      public int OrderAttributesCount {
        get { return result.OrderAttributesCount; }
      }
      public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
        return result.GetOrderAttributes(index);
      }
      /// <summary>
      /// Replaces an existing entry through the list indexer instead of appending, so index must
      /// already be in range. Null is rejected before PrepareBuilder runs, so a failed call changes
      /// nothing in the builder.
      /// </summary>
      public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.orderAttributes_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the moment of the call, not the
      /// builder itself. Build can throw for a message that is not fully initialized, and that
      /// happens before the list is touched.
      /// </summary>
      public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.orderAttributes_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one entry at the end. Nothing compares it with the existing entries, so the same
      /// value can be added more than once.
      /// </summary>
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
      /// Passes values to the list's Add overload that takes a sequence, placing its elements after
      /// any existing entries in their input order.
      /// </summary>
      public Builder AddRangeOrderAttributes(scg::IEnumerable<global::galrotor.order.OrderAttributes> values) {
        PrepareBuilder();
        result.orderAttributes_.Add(values);
        return this;
      }
      /// <summary>
      /// Repeated fields have no has flag, so an empty list is their only unset state, and this
      /// clear brings the field back to it.
      /// </summary>
      public Builder ClearOrderAttributes() {
        PrepareBuilder();
        result.orderAttributes_.Clear();
        return this;
      }

      /// <summary>
      /// The Has property returns only the flag. An empty string stored through
      /// SetTradingVenueTradeIdCode still counts as present, which is how a value set to empty
      /// differs from a cleared one.
      /// </summary>
      public bool HasTradingVenueTradeIdCode {
      get { return result.hasTradingVenueTradeIdCode; }
    }
    public string TradingVenueTradeIdCode {
      get { return result.TradingVenueTradeIdCode; }
      set { SetTradingVenueTradeIdCode(value); }
    }
    /// <summary>
    /// String setters reject null through ThrowHelper.ThrowIfNull before PrepareBuilder. The
    /// matching clear stores an empty string rather than null.
    /// </summary>
    public Builder SetTradingVenueTradeIdCode(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasTradingVenueTradeIdCode = true;
      result.tradingVenueTradeIdCode_ = value;
      return this;
    }
    public Builder ClearTradingVenueTradeIdCode() {
      PrepareBuilder();
      result.hasTradingVenueTradeIdCode = false;
      result.tradingVenueTradeIdCode_ = "";
      return this;
    }

    public bool HasGiveup {
      get { return result.hasGiveup; }
    }
    public string Giveup {
      get { return result.Giveup; }
      set { SetGiveup(value); }
    }
    /// <summary>
    /// Giveup uses the same string pattern. SetGiveup("") leaves HasGiveup true, while ClearGiveup
    /// leaves the same empty value but sets the flag to false.
    /// </summary>
    public Builder SetGiveup(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasGiveup = true;
      result.giveup_ = value;
      return this;
    }
    public Builder ClearGiveup() {
      PrepareBuilder();
      result.hasGiveup = false;
      result.giveup_ = "";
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
    /// <summary>
    /// A cleared OrderRestriction falls back to ORDER_RESTRICTION_PROGRAM_TRADE, a real enum
    /// member. HasOrderRestriction is therefore the only way to tell a cleared field from one
    /// deliberately set to that member.
    /// </summary>
    public Builder ClearOrderRestriction() {
      PrepareBuilder();
      result.hasOrderRestriction = false;
      result.orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;
      return this;
    }

    public bool HasOriginalTimeSent {
      get { return result.hasOriginalTimeSent; }
    }
    /// <summary>
    /// ulong is not a CLS-compliant type, so the property and its setter carry CLSCompliant(false).
    /// The clear method takes no ulong and carries no such attribute.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong OriginalTimeSent {
      get { return result.OriginalTimeSent; }
      set { SetOriginalTimeSent(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetOriginalTimeSent(ulong value) {
      PrepareBuilder();
      result.hasOriginalTimeSent = true;
      result.originalTimeSent_ = value;
      return this;
    }
    /// <summary>
    /// The reset value is 0UL. SetOriginalTimeSent(0) produces the same raw value but leaves
    /// HasOriginalTimeSent true.
    /// </summary>
    public Builder ClearOriginalTimeSent() {
      PrepareBuilder();
      result.hasOriginalTimeSent = false;
      result.originalTimeSent_ = 0UL;
      return this;
    }

    public bool HasFixadapterCompId {
      get { return result.hasFixadapterCompId; }
    }
    public string FixadapterCompId {
      get { return result.FixadapterCompId; }
      set { SetFixadapterCompId(value); }
    }
    /// <summary>
    /// FixadapterCompId and PrevExchOrderAssoc below are separate string fields, each with its own
    /// flag. Setting one never marks the other present.
    /// </summary>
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

    public bool HasPrevExchOrderAssoc {
      get { return result.hasPrevExchOrderAssoc; }
    }
    public string PrevExchOrderAssoc {
      get { return result.PrevExchOrderAssoc; }
      set { SetPrevExchOrderAssoc(value); }
    }
    public Builder SetPrevExchOrderAssoc(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasPrevExchOrderAssoc = true;
      result.prevExchOrderAssoc_ = value;
      return this;
    }
    public Builder ClearPrevExchOrderAssoc() {
      PrepareBuilder();
      result.hasPrevExchOrderAssoc = false;
      result.prevExchOrderAssoc_ = "";
      return this;
    }

    public bool HasNonMatching {
      get { return result.hasNonMatching; }
    }
    public bool NonMatching {
      get { return result.NonMatching; }
      set { SetNonMatching(value); }
    }
    /// <summary>
    /// For bool fields the clear stores false, the same value SetNonMatching(false) stores. Only
    /// HasNonMatching separates "set to false" from "not set".
    /// </summary>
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

    public bool HasTextA {
      get { return result.hasTextA; }
    }
    public string TextA {
      get { return result.TextA; }
      set { SetTextA(value); }
    }
    /// <summary>
    /// TextA, TextB and TextC are independent strings. Clearing one leaves the other two and their
    /// flags unchanged.
    /// </summary>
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
    /// EchoDc1 through EchoDc10 each hold their own field and flag. Setting EchoDc3, for example,
    /// marks no other EchoDc field present, so each one needed has to be set on its own.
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
    /// <summary>
    /// Like the other EchoDc setters, this one accepts any non-null string, including an empty one,
    /// with no length or content check.
    /// </summary>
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
    /// <summary>
    /// The last of the EchoDc run. Its clear resets only echoDc10_ and hasEchoDc10.
    /// </summary>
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
    [global::System.CLSCompliant(false)]
    public ulong AlgoId {
      get { return result.AlgoId; }
      set { SetAlgoId(value); }
    }
    /// <summary>
    /// AlgoId follows the ulong pattern: no null check, CLSCompliant(false) on the members that
    /// take or return ulong, and 0UL restored by the clear.
    /// </summary>
    [global::System.CLSCompliant(false)]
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

    public bool HasCancelOnDisconnect {
      get { return result.hasCancelOnDisconnect; }
    }
    public bool CancelOnDisconnect {
      get { return result.CancelOnDisconnect; }
      set { SetCancelOnDisconnect(value); }
    }
    /// <summary>
    /// CancelOnDisconnect is a bool field. Its clear stores false, so HasCancelOnDisconnect is what
    /// shows whether false was set on purpose.
    /// </summary>
    public Builder SetCancelOnDisconnect(bool value) {
      PrepareBuilder();
      result.hasCancelOnDisconnect = true;
      result.cancelOnDisconnect_ = value;
      return this;
    }
    public Builder ClearCancelOnDisconnect() {
      PrepareBuilder();
      result.hasCancelOnDisconnect = false;
      result.cancelOnDisconnect_ = false;
      return this;
    }

    public bool HasOrderPassState {
      get { return result.hasOrderPassState; }
    }
    public global::galrotor.order.enums.OrderUpdateReason OrderPassState {
      get { return result.OrderPassState; }
      set { SetOrderPassState(value); }
    }
    /// <summary>
    /// The property type is OrderUpdateReason, so only members of that enum can be stored here.
    /// </summary>
    public Builder SetOrderPassState(global::galrotor.order.enums.OrderUpdateReason value) {
      PrepareBuilder();
      result.hasOrderPassState = true;
      result.orderPassState_ = value;
      return this;
    }
    /// <summary>
    /// Clearing restores ORDER_UPDATE_REASON_ALGO_PARAMETERS and drops the flag.
    /// </summary>
    public Builder ClearOrderPassState() {
      PrepareBuilder();
      result.hasOrderPassState = false;
      result.orderPassState_ = global::galrotor.order.enums.OrderUpdateReason.ORDER_UPDATE_REASON_ALGO_PARAMETERS;
      return this;
    }

    public bool HasRecvExchSeq {
      get { return result.hasRecvExchSeq; }
    }
    [global::System.CLSCompliant(false)]
    public ulong RecvExchSeq {
      get { return result.RecvExchSeq; }
      set { SetRecvExchSeq(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetRecvExchSeq(ulong value) {
      PrepareBuilder();
      result.hasRecvExchSeq = true;
      result.recvExchSeq_ = value;
      return this;
    }
    public Builder ClearRecvExchSeq() {
      PrepareBuilder();
      result.hasRecvExchSeq = false;
      result.recvExchSeq_ = 0UL;
      return this;
    }

    public bool HasExchSeqKey {
      get { return result.hasExchSeqKey; }
    }
    public string ExchSeqKey {
      get { return result.ExchSeqKey; }
      set { SetExchSeqKey(value); }
    }
    /// <summary>
    /// ExchSeqKey is an independent string. Nothing here links it to RecvExchSeq, so setting or
    /// clearing one does not affect the other.
    /// </summary>
    public Builder SetExchSeqKey(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasExchSeqKey = true;
      result.exchSeqKey_ = value;
      return this;
    }
    public Builder ClearExchSeqKey() {
      PrepareBuilder();
      result.hasExchSeqKey = false;
      result.exchSeqKey_ = "";
      return this;
    }

    public bool HasExchOrdStatus {
      get { return result.hasExchOrdStatus; }
    }
    public global::galrotor.order.enums.OrdStatus ExchOrdStatus {
      get { return result.ExchOrdStatus; }
      set { SetExchOrdStatus(value); }
    }
    public Builder SetExchOrdStatus(global::galrotor.order.enums.OrdStatus value) {
      PrepareBuilder();
      result.hasExchOrdStatus = true;
      result.exchOrdStatus_ = value;
      return this;
    }
    /// <summary>
    /// Clearing restores ORD_STATUS_NEW, which is also a value that could be set on purpose.
    /// HasExchOrdStatus tells the two apart.
    /// </summary>
    public Builder ClearExchOrdStatus() {
      PrepareBuilder();
      result.hasExchOrdStatus = false;
      result.exchOrdStatus_ = global::galrotor.order.enums.OrdStatus.ORD_STATUS_NEW;
      return this;
    }

    public bool HasUniqueExecId {
      get { return result.hasUniqueExecId; }
    }
    public string UniqueExecId {
      get { return result.UniqueExecId; }
      set { SetUniqueExecId(value); }
    }
    /// <summary>
    /// UniqueExecId is stored as given. Uniqueness is not checked here.
    /// </summary>
    public Builder SetUniqueExecId(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasUniqueExecId = true;
      result.uniqueExecId_ = value;
      return this;
    }
    public Builder ClearUniqueExecId() {
      PrepareBuilder();
      result.hasUniqueExecId = false;
      result.uniqueExecId_ = "";
      return this;
    }

    /// <summary>
    /// Behaves like OrderAttributesList. PrepareBuilder runs first and the message's own list of
    /// galrotor.autotools.AutotoolOrder entries is returned for in-place edits.
    /// </summary>
    public pbc::IPopsicleList<global::galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
      get { return PrepareBuilder().autotoolOrderInfos_; }
    }
    public int AutotoolOrderInfosCount {
      get { return result.AutotoolOrderInfosCount; }
    }
    /// <summary>
    /// Reads result without PrepareBuilder. The index must fall between 0 and
    /// AutotoolOrderInfosCount minus 1.
    /// </summary>
    public global::galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
      return result.GetAutotoolOrderInfos(index);
    }
    public Builder SetAutotoolOrderInfos(int index, global::galrotor.autotools.AutotoolOrder value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.autotoolOrderInfos_[index] = value;
      return this;
    }
    /// <summary>
    /// Builds the message from builderForValue at call time and writes it at index. The builder
    /// itself is not kept.
    /// </summary>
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
    /// Appends every element of values after the existing entries, in input order.
    /// </summary>
    public Builder AddRangeAutotoolOrderInfos(scg::IEnumerable<global::galrotor.autotools.AutotoolOrder> values) {
      PrepareBuilder();
      result.autotoolOrderInfos_.Add(values);
      return this;
    }
    public Builder ClearAutotoolOrderInfos() {
      PrepareBuilder();
      result.autotoolOrderInfos_.Clear();
      return this;
    }

    public bool HasLinkedOrderId {
      get { return result.hasLinkedOrderId; }
    }
    public global::galrotor.order.Uuid LinkedOrderId {
      get { return result.LinkedOrderId; }
      set { SetLinkedOrderId(value); }
    }
    /// <summary>
    /// Set replaces the whole nested Uuid with value, unlike MergeLinkedOrderId, which can combine
    /// an existing value with the new one.
    /// </summary>
    public Builder SetLinkedOrderId(global::galrotor.order.Uuid value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasLinkedOrderId = true;
      result.linkedOrderId_ = value;
      return this;
    }
    /// <summary>
    /// Stores the result of builderForValue.Build() and marks the field present, just like the
    /// message overload.
    /// </summary>
    public Builder SetLinkedOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasLinkedOrderId = true;
      result.linkedOrderId_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Combines value with any LinkedOrderId already present. If nothing usable is there, value is
    /// stored as it is.
    /// </summary>
    public Builder MergeLinkedOrderId(global::galrotor.order.Uuid value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      // The merge path runs only when the flag is set and the stored message is not
      // DefaultInstance. The current value seeds a new Uuid builder, value's fields are merged
      // over it, and BuildPartial finishes without the initialization check Build makes. For
      // example, with HasLinkedOrderId false, value is simply stored.
      if (result.hasLinkedOrderId &&
          result.linkedOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.linkedOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.linkedOrderId_).MergeFrom(value).BuildPartial();
      } else {
        result.linkedOrderId_ = value;
      }
      // The flag is set after either branch, so a merge always leaves the field marked present.
      result.hasLinkedOrderId = true;
      return this;
    }
    /// <summary>
    /// Clear stores null rather than Uuid.DefaultInstance, so a cleared field holds null with its
    /// flag false. MergeLinkedOrderId tests the flag first, and because of the &amp;&amp; it does
    /// not reach the second test in that state.
    /// </summary>
    public Builder ClearLinkedOrderId() {
      PrepareBuilder();
      result.hasLinkedOrderId = false;
      result.linkedOrderId_ = null;
      return this;
    }

    public bool HasTransactionDelayIndicator {
      get { return result.hasTransactionDelayIndicator; }
    }
    public bool TransactionDelayIndicator {
      get { return result.TransactionDelayIndicator; }
      set { SetTransactionDelayIndicator(value); }
    }
    /// <summary>
    /// TransactionDelayIndicator is a bool field. Its clear stores false, the same value as an
    /// explicit set to false.
    /// </summary>
    public Builder SetTransactionDelayIndicator(bool value) {
      PrepareBuilder();
      result.hasTransactionDelayIndicator = true;
      result.transactionDelayIndicator_ = value;
      return this;
    }
    public Builder ClearTransactionDelayIndicator() {
      PrepareBuilder();
      result.hasTransactionDelayIndicator = false;
      result.transactionDelayIndicator_ = false;
      return this;
    }

    public bool HasCustDefaultsProfileId {
      get { return result.hasCustDefaultsProfileId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CustDefaultsProfileId {
      get { return result.CustDefaultsProfileId; }
      set { SetCustDefaultsProfileId(value); }
    }
    [global::System.CLSCompliant(false)]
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

    public bool HasAccountOverride {
      get { return result.hasAccountOverride; }
    }
    public string AccountOverride {
      get { return result.AccountOverride; }
      set { SetAccountOverride(value); }
    }
    /// <summary>
    /// AccountOverride rejects null like the other strings. The clear leaves an empty string and a
    /// false flag.
    /// </summary>
    public Builder SetAccountOverride(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasAccountOverride = true;
      result.accountOverride_ = value;
      return this;
    }
    public Builder ClearAccountOverride() {
      PrepareBuilder();
      result.hasAccountOverride = false;
      result.accountOverride_ = "";
      return this;
    }

    public bool HasLegCumQty {
      get { return result.hasLegCumQty; }
    }
    public double LegCumQty {
      get { return result.LegCumQty; }
      set { SetLegCumQty(value); }
    }
    /// <summary>
    /// Any double is stored unchecked, including negative values and NaN. The clear restores 0D.
    /// </summary>
    public Builder SetLegCumQty(double value) {
      PrepareBuilder();
      result.hasLegCumQty = true;
      result.legCumQty_ = value;
      return this;
    }
    public Builder ClearLegCumQty() {
      PrepareBuilder();
      result.hasLegCumQty = false;
      result.legCumQty_ = 0D;
      return this;
    }

    public bool HasExtendedStagedOrderStatus {
      get { return result.hasExtendedStagedOrderStatus; }
    }
    public global::galrotor.order.enums.ExtendedStagedOrderStatus ExtendedStagedOrderStatus {
      get { return result.ExtendedStagedOrderStatus; }
      set { SetExtendedStagedOrderStatus(value); }
    }
    public Builder SetExtendedStagedOrderStatus(global::galrotor.order.enums.ExtendedStagedOrderStatus value) {
      PrepareBuilder();
      result.hasExtendedStagedOrderStatus = true;
      result.extendedStagedOrderStatus_ = value;
      return this;
    }
    /// <summary>
    /// Clearing restores STAGED_ORDER_EXTENDED_STATUS_NONE and drops the flag.
    /// </summary>
    public Builder ClearExtendedStagedOrderStatus() {
      PrepareBuilder();
      result.hasExtendedStagedOrderStatus = false;
      result.extendedStagedOrderStatus_ = global::galrotor.order.enums.ExtendedStagedOrderStatus.STAGED_ORDER_EXTENDED_STATUS_NONE;
      return this;
    }

    public bool HasPendingChangeQty {
      get { return result.hasPendingChangeQty; }
    }
    public double PendingChangeQty {
      get { return result.PendingChangeQty; }
      set { SetPendingChangeQty(value); }
    }
    /// <summary>
    /// PendingChangeQty takes any double without checks and sets its flag. The clear below restores
    /// 0D.
    /// </summary>
    public Builder SetPendingChangeQty(double value) {
      PrepareBuilder();
      result.hasPendingChangeQty = true;
      result.pendingChangeQty_ = value;
      return this;
    }
    public Builder ClearPendingChangeQty() {
      PrepareBuilder();
      result.hasPendingChangeQty = false;
      result.pendingChangeQty_ = 0D;
      return this;
    }

    public bool HasPendingChangePrice {
      get { return result.hasPendingChangePrice; }
    }
    public double PendingChangePrice {
      get { return result.PendingChangePrice; }
      set { SetPendingChangePrice(value); }
    }
    /// <summary>
    /// Stores the double unchecked and marks it present. Because each setter returns this,
    /// builder.SetPendingChangeQty(5).SetPendingChangePrice(101.25) leaves both flags true, with 5
    /// and 101.25 stored.
    /// </summary>
    public Builder SetPendingChangePrice(double value) {
      PrepareBuilder();
      result.hasPendingChangePrice = true;
      result.pendingChangePrice_ = value;
      return this;
    }
  }
  }
}
#endregion
