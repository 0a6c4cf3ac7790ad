/*
 * Provides the builder-side accessors for a run of ListOrdGrp fields, from the client order id
 * through the maturity month and year. Each scalar field comes as a set of four members: a Has
 * property that reads a presence flag on result, a property whose getter reads result and whose
 * setter forwards to the Set method, a Set method, and a Clear method. Set and Clear both call
 * PrepareBuilder, update the flag and write the backing field, but Set first rejects null for
 * reference-typed values. Four repeated groups (Parties, PreAllocGrp, TrdgSesGrp and SecAltIDGrp)
 * instead expose a list, a count, an indexed read, replace, add, add-range and clear. The only
 * state shared across members is the result message inside the builder, and every Set, Clear, Add
 * and AddRange returns the builder so calls can be chained.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCode()]
  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {

    [global::System.Diagnostics.DebuggerNonUserCode()]
    public sealed partial class Builder : pb::GeneratedBuilder<ListOrdGrp, Builder> {

      /// <summary>
      /// Reads the presence flag on result directly rather than comparing the value to zero. An
      /// explicit SetClOrdId(0) therefore gives true, while a field that was never set, or was
      /// cleared, gives false, even though both hold 0.
      /// </summary>
      public bool HasClOrdId {
           get { return result.hasClOrdId; }
      }
      /// <summary>
      /// ulong is not part of the Common Language Specification, so the property and its setter are
      /// marked CLSCompliant(false). The same attribute appears on every ulong member below.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong ClOrdId {
        // The getter reads through result's own ClOrdId property and does not call PrepareBuilder,
        // so reading a value never triggers preparation.
        get { return result.ClOrdId; }
        // Assigning the property goes through SetClOrdId, so `builder.ClOrdId = 7` raises
        // HasClOrdId exactly as the fluent call does.
        set { SetClOrdId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClOrdId(ulong value) {
        // Each mutator in this class calls PrepareBuilder before it writes to result, so any
        // preparation it performs is complete before a field changes.
        PrepareBuilder();
        // The flag and the value are written together. Has readers trust only the flag, so the two
        // must change in step.
        result.hasClOrdId = true;
        result.clOrdId_ = value;
        // Returning the same builder allows chaining, for example
        // SetClOrdId(5).SetListSeqNo(1).SetAccount("A").
        return this;
      }
      public Builder ClearClOrdId() {
        PrepareBuilder();
        // Clearing lowers the flag and zeroes the field. After SetClOrdId(42).ClearClOrdId(),
        // HasClOrdId is false and clOrdId_ holds 0UL.
        result.hasClOrdId = false;
        result.clOrdId_ = 0UL;
        return this;
      }

      public bool HasSecondaryClOrdId {
           get { return result.hasSecondaryClOrdId; }
      }
      public string SecondaryClOrdId {
        get { return result.SecondaryClOrdId; }
        set { SetSecondaryClOrdId(value); }
      }
      public Builder SetSecondaryClOrdId(string value) {
        // A null value is rejected before PrepareBuilder runs, so a throwing call leaves result
        // untouched. To remove the value, call ClearSecondaryClOrdId instead.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecondaryClOrdId = true;
        // An empty string is accepted and marked present. SetSecondaryClOrdId("") and
        // ClearSecondaryClOrdId() leave the same "" in the field but opposite values in
        // HasSecondaryClOrdId.
        result.secondaryClOrdId_ = value;
        return this;
      }
      public Builder ClearSecondaryClOrdId() {
        PrepareBuilder();
        result.hasSecondaryClOrdId = false;
        // Clear stores "" rather than null, so the backing string stays non-null whether the field
        // is set or cleared.
        result.secondaryClOrdId_ = "";
        return this;
      }

      public bool HasListSeqNo {
           get { return result.hasListSeqNo; }
      }
      public int ListSeqNo {
        get { return result.ListSeqNo; }
        set { SetListSeqNo(value); }
      }
      /// <summary>
      /// No range check is made, so zero and negative sequence numbers are stored and flagged
      /// present like any other int.
      /// </summary>
      public Builder SetListSeqNo(int value) {
        PrepareBuilder();
        result.hasListSeqNo = true;
        result.listSeqNo_ = value;
        return this;
      }
      public Builder ClearListSeqNo() {
        PrepareBuilder();
        result.hasListSeqNo = false;
        result.listSeqNo_ = 0;
        return this;
      }

      public bool HasClOrdLinkId {
           get { return result.hasClOrdLinkId; }
      }
      public string ClOrdLinkId {
        get { return result.ClOrdLinkId; }
        set { SetClOrdLinkId(value); }
      }
      public Builder SetClOrdLinkId(string value) {
        // Applies the same null guard as the other string setters: a null value throws before the
        // builder is prepared or the flag is changed.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasClOrdLinkId = true;
        result.clOrdLinkId_ = value;
        return this;
      }
      public Builder ClearClOrdLinkId() {
        PrepareBuilder();
        result.hasClOrdLinkId = false;
        result.clOrdLinkId_ = "";
        return this;
      }

      public bool HasSettlInstMode {
           get { return result.hasSettlInstMode; }
      }
      public global::galrotor.order.enums.SettlInstMode SettlInstMode {
        get { return result.SettlInstMode; }
        set { SetSettlInstMode(value); }
      }
      /// <summary>
      /// Enum arguments are value types, so no null check is needed. A value cast from an integer
      /// that names no member is stored unchanged.
      /// </summary>
      public Builder SetSettlInstMode(global::galrotor.order.enums.SettlInstMode value) {
        PrepareBuilder();
        result.hasSettlInstMode = true;
        result.settlInstMode_ = value;
        return this;
      }
      public Builder ClearSettlInstMode() {
        PrepareBuilder();
        result.hasSettlInstMode = false;
        // Clear writes a specific named member rather than leaving the old value. A cleared field
        // and one explicitly set to that member hold the same value, so only HasSettlInstMode
        // tells them apart.
        result.settlInstMode_ = global::galrotor.order.enums.SettlInstMode.SETTL_INST_MODE_DEFAULT;
        return this;
      }

      /// <summary>
      /// Unlike the count and indexed read, this getter calls PrepareBuilder and returns the list
      /// held by the object it yields. Changes made through the returned list alter the message
      /// under construction without going through AddParties.
      /// </summary>
      public pbc::IPopsicleList<galrotor.order.Parties> PartiesList {
        get { return PrepareBuilder().parties_; }
      }
      /// <summary>
      /// The count and GetParties read result without calling PrepareBuilder, so inspecting the
      /// list does not trigger preparation.
      /// </summary>
      public int PartiesCount {
        get { return result.PartiesCount; }
      }
      public global::galrotor.order.Parties GetParties(int index) {
        return result.GetParties(index);
      }
      /// <summary>
      /// The index picks an existing slot to overwrite; appending is done by AddParties. A null
      /// value throws before anything changes.
      /// </summary>
      public Builder SetParties(int index, global::galrotor.order.Parties value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.parties_[index] = value;
        return this;
      }
      /// <summary>
      /// This overload calls Build() on the supplied builder at call time and stores the resulting
      /// message, not the builder itself.
      /// </summary>
      public Builder SetParties(int index, global::galrotor.order.Parties.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.parties_[index] = builderForValue.Build();
        return this;
      }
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
      /// Hands the whole sequence to the list's Add overload in one call after PrepareBuilder, and
      /// returns the builder as the single-item adds do.
      /// </summary>
      public Builder AddRangeParties(scg::IEnumerable<global::galrotor.order.Parties> values) {
        PrepareBuilder();
        result.parties_.Add(values);
        return this;
      }
      /// <summary>
      /// Repeated fields have no Has flag. An empty list is their unset state, and PartiesCount is
      /// 0 after this call.
      /// </summary>
      public Builder ClearParties() {
        PrepareBuilder();
        result.parties_.Clear();
        return this;
      }

      /// <summary>
      /// The date is held as a raw ulong with no conversion or validation in the builder. Because
      /// the cleared value is also 0, presence is decided by this flag, not by the number.
      /// </summary>
      public bool HasTradeOriginationDate {
           get { return result.hasTradeOriginationDate; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TradeOriginationDate {
        get { return result.TradeOriginationDate; }
        set { SetTradeOriginationDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTradeOriginationDate(ulong value) {
        PrepareBuilder();
        result.hasTradeOriginationDate = true;
        result.tradeOriginationDate_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the ulong to zero. A later SetTradeOriginationDate(0) would set
      /// HasTradeOriginationDate back to true while the stored number stays the same.
      /// </summary>
      public Builder ClearTradeOriginationDate() {
        PrepareBuilder();
        result.hasTradeOriginationDate = false;
        result.tradeOriginationDate_ = 0UL;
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
      /// <summary>
      /// Follows the same reset rule as the other ulong dates: HasTradeDate becomes false and
      /// tradeDate_ becomes 0UL.
      /// </summary>
      public Builder ClearTradeDate() {
        PrepareBuilder();
        result.hasTradeDate = false;
        result.tradeDate_ = 0UL;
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
      /// Null throws before preparation. Any non-null string, including "", becomes the account and
      /// sets HasAccount.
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

      public bool HasAcctIdSource {
           get { return result.hasAcctIdSource; }
      }
      public global::galrotor.order.enums.AcctIDSource AcctIdSource {
        get { return result.AcctIdSource; }
        set { SetAcctIdSource(value); }
      }
      public Builder SetAcctIdSource(global::galrotor.order.enums.AcctIDSource value) {
        PrepareBuilder();
        result.hasAcctIdSource = true;
        result.acctIdSource_ = value;
        return this;
      }
      /// <summary>
      /// Resets to ACCT_ID_SOURCE_BIC with the flag lowered, so AcctIdSource reads the same after
      /// Clear as after an explicit Set of that member.
      /// </summary>
      public Builder ClearAcctIdSource() {
        PrepareBuilder();
        result.hasAcctIdSource = false;
        result.acctIdSource_ = global::galrotor.order.enums.AcctIDSource.ACCT_ID_SOURCE_BIC;
        return this;
      }

      public bool HasAccountType {
           get { return result.hasAccountType; }
      }
      public global::galrotor.order.enums.AccountType AccountType {
        get { return result.AccountType; }
        set { SetAccountType(value); }
      }
      public Builder SetAccountType(global::galrotor.order.enums.AccountType value) {
        PrepareBuilder();
        result.hasAccountType = true;
        result.accountType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing puts back the named default member and lowers the flag. Callers that must know
      /// whether an account type was chosen should test HasAccountType, not the value.
      /// </summary>
      public Builder ClearAccountType() {
        PrepareBuilder();
        result.hasAccountType = false;
        result.accountType_ = global::galrotor.order.enums.AccountType.ACCOUNT_TYPE_ACCOUNT_IS_CARRIED_ON_CUSTOMER_SIDE_OF_THE_BOOKS;
        return this;
      }

      public bool HasDayBookingInst {
           get { return result.hasDayBookingInst; }
      }
      public global::galrotor.order.enums.DayBookingInst DayBookingInst {
        get { return result.DayBookingInst; }
        set { SetDayBookingInst(value); }
      }
      public Builder SetDayBookingInst(global::galrotor.order.enums.DayBookingInst value) {
        PrepareBuilder();
        result.hasDayBookingInst = true;
        result.dayBookingInst_ = value;
        return this;
      }
      /// <summary>
      /// Like the other enum fields, the cleared value is a named member, not an absent one, so
      /// HasDayBookingInst is the only record that no value was chosen.
      /// </summary>
      public Builder ClearDayBookingInst() {
        PrepareBuilder();
        result.hasDayBookingInst = false;
        result.dayBookingInst_ = global::galrotor.order.enums.DayBookingInst.DAY_BOOKING_INST_CAN_TRIGGER_BOOKING_WITHOUT_REFERENCE_TO_THE_ORDER_INITIATOR;
        return this;
      }

      public bool HasBookingUnit {
           get { return result.hasBookingUnit; }
      }
      public global::galrotor.order.enums.BookingUnit BookingUnit {
        get { return result.BookingUnit; }
        set { SetBookingUnit(value); }
      }
      public Builder SetBookingUnit(global::galrotor.order.enums.BookingUnit value) {
        PrepareBuilder();
        result.hasBookingUnit = true;
        result.bookingUnit_ = value;
        return this;
      }
      public Builder ClearBookingUnit() {
        PrepareBuilder();
        result.hasBookingUnit = false;
        result.bookingUnit_ = global::galrotor.order.enums.BookingUnit.BOOKING_UNIT_EACH_PARTIAL_EXECUTION_IS_A_BOOKABLE_UNIT;
        return this;
      }

      public bool HasAllocId {
           get { return result.hasAllocId; }
      }
      public string AllocId {
        get { return result.AllocId; }
        set { SetAllocId(value); }
      }
      /// <summary>
      /// AllocId follows the string-field pattern: a null guard before preparation, "" on clear,
      /// and a presence flag independent of whether the string is empty.
      /// </summary>
      public Builder SetAllocId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAllocId = true;
        result.allocId_ = value;
        return this;
      }
      public Builder ClearAllocId() {
        PrepareBuilder();
        result.hasAllocId = false;
        result.allocId_ = "";
        return this;
      }

      public bool HasPreallocMethod {
           get { return result.hasPreallocMethod; }
      }
      public global::galrotor.order.enums.PreallocMethod PreallocMethod {
        get { return result.PreallocMethod; }
        set { SetPreallocMethod(value); }
      }
      public Builder SetPreallocMethod(global::galrotor.order.enums.PreallocMethod value) {
        PrepareBuilder();
        result.hasPreallocMethod = true;
        result.preallocMethod_ = value;
        return this;
      }
      public Builder ClearPreallocMethod() {
        PrepareBuilder();
        result.hasPreallocMethod = false;
        result.preallocMethod_ = global::galrotor.order.enums.PreallocMethod.PREALLOC_METHOD_PRO_RATA;
        return this;
      }

      /// <summary>
      /// The pre-allocation groups are held in a separate list with the same access rules as
      /// Parties. The list getter prepares the builder, while PreAllocGrpCount and GetPreAllocGrp
      /// read result directly.
      /// </summary>
      public pbc::IPopsicleList<galrotor.order.PreAllocGrp> PreAllocGrpList {
        get { return PrepareBuilder().preAllocGrp_; }
      }
      public int PreAllocGrpCount {
        get { return result.PreAllocGrpCount; }
      }
      public global::galrotor.order.PreAllocGrp GetPreAllocGrp(int index) {
        return result.GetPreAllocGrp(index);
      }
      public Builder SetPreAllocGrp(int index, global::galrotor.order.PreAllocGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.preAllocGrp_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the moment of the call, at the
      /// given existing index.
      /// </summary>
      public Builder SetPreAllocGrp(int index, global::galrotor.order.PreAllocGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.preAllocGrp_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPreAllocGrp(global::galrotor.order.PreAllocGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.preAllocGrp_.Add(value);
        return this;
      }
      public Builder AddPreAllocGrp(global::galrotor.order.PreAllocGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.preAllocGrp_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// The sequence is appended in a single Add call on the list after PrepareBuilder, in the
      /// order it yields its elements.
      /// </summary>
      public Builder AddRangePreAllocGrp(scg::IEnumerable<global::galrotor.order.PreAllocGrp> values) {
        PrepareBuilder();
        result.preAllocGrp_.Add(values);
        return this;
      }
      public Builder ClearPreAllocGrp() {
        PrepareBuilder();
        result.preAllocGrp_.Clear();
        return this;
      }

      public bool HasSettlType {
           get { return result.hasSettlType; }
      }
      public global::galrotor.order.enums.SettlType SettlType {
        get { return result.SettlType; }
        set { SetSettlType(value); }
      }
      public Builder SetSettlType(global::galrotor.order.enums.SettlType value) {
        PrepareBuilder();
        result.hasSettlType = true;
        result.settlType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to SETTL_TYPE_REGULAR and lowers the flag. HasSettlType separates a cleared field
      /// from one set explicitly to that member.
      /// </summary>
      public Builder ClearSettlType() {
        PrepareBuilder();
        result.hasSettlType = false;
        result.settlType_ = global::galrotor.order.enums.SettlType.SETTL_TYPE_REGULAR;
        return this;
      }

      public bool HasSettlDate {
           get { return result.hasSettlDate; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SettlDate {
        get { return result.SettlDate; }
        set { SetSettlDate(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSettlDate(ulong value) {
        PrepareBuilder();
        result.hasSettlDate = true;
        result.settlDate_ = value;
        return this;
      }
      public Builder ClearSettlDate() {
        PrepareBuilder();
        result.hasSettlDate = false;
        result.settlDate_ = 0UL;
        return this;
      }

      public bool HasCashMargin {
           get { return result.hasCashMargin; }
      }
      public global::galrotor.order.enums.CashMargin CashMargin {
        get { return result.CashMargin; }
        set { SetCashMargin(value); }
      }
      public Builder SetCashMargin(global::galrotor.order.enums.CashMargin value) {
        PrepareBuilder();
        result.hasCashMargin = true;
        result.cashMargin_ = value;
        return this;
      }
      /// <summary>
      /// Restores CASH_MARGIN_CASH and lowers the flag, following the same enum-reset rule as the
      /// fields above.
      /// </summary>
      public Builder ClearCashMargin() {
        PrepareBuilder();
        result.hasCashMargin = false;
        result.cashMargin_ = global::galrotor.order.enums.CashMargin.CASH_MARGIN_CASH;
        return this;
      }

      public bool HasClearingFeeIndicator {
           get { return result.hasClearingFeeIndicator; }
      }
      public global::galrotor.order.enums.ClearingFeeIndicator ClearingFeeIndicator {
        get { return result.ClearingFeeIndicator; }
        set { SetClearingFeeIndicator(value); }
      }
      public Builder SetClearingFeeIndicator(global::galrotor.order.enums.ClearingFeeIndicator value) {
        PrepareBuilder();
        result.hasClearingFeeIndicator = true;
        result.clearingFeeIndicator_ = value;
        return this;
      }
      public Builder ClearClearingFeeIndicator() {
        PrepareBuilder();
        result.hasClearingFeeIndicator = false;
        result.clearingFeeIndicator_ = global::galrotor.order.enums.ClearingFeeIndicator.CLEARING_FEE_INDICATOR_FIRST_YEAR_DELEGATE_TRADING_FOR_OWN_ACCOUNT;
        return this;
      }

      public bool HasHandlInst {
           get { return result.hasHandlInst; }
      }
      public global::galrotor.order.enums.HandlInst HandlInst {
        get { return result.HandlInst; }
        set { SetHandlInst(value); }
      }
      public Builder SetHandlInst(global::galrotor.order.enums.HandlInst value) {
        PrepareBuilder();
        result.hasHandlInst = true;
        result.handlInst_ = value;
        return this;
      }
      public Builder ClearHandlInst() {
        PrepareBuilder();
        result.hasHandlInst = false;
        result.handlInst_ = global::galrotor.order.enums.HandlInst.HANDL_INST_AUTOMATED_EXECUTION_ORDER_PRIVATE_NO_BROKER_INTERVENTION;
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
      /// Any double is stored as given, including negative values, NaN and infinities, because this
      /// method makes no range check.
      /// </summary>
      public Builder SetMinQty(double value) {
        PrepareBuilder();
        result.hasMinQty = true;
        result.minQty_ = value;
        return this;
      }
      /// <summary>
      /// Clearing writes 0D and lowers the flag. A MinQty of 0 with HasMinQty true means it was set
      /// explicitly.
      /// </summary>
      public Builder ClearMinQty() {
        PrepareBuilder();
        result.hasMinQty = false;
        result.minQty_ = 0D;
        return this;
      }

      public bool HasMaxFloor {
           get { return result.hasMaxFloor; }
      }
      public double MaxFloor {
        get { return result.MaxFloor; }
        set { SetMaxFloor(value); }
      }
      /// <summary>
      /// Like MinQty, the floor quantity is stored unchecked. Nothing here relates it to MinQty or
      /// to any other quantity.
      /// </summary>
      public Builder SetMaxFloor(double value) {
        PrepareBuilder();
        result.hasMaxFloor = true;
        result.maxFloor_ = value;
        return this;
      }
      public Builder ClearMaxFloor() {
        PrepareBuilder();
        result.hasMaxFloor = false;
        result.maxFloor_ = 0D;
        return this;
      }

      public bool HasExDestination {
           get { return result.hasExDestination; }
      }
      public global::galrotor.order.enums.ExchangeCode ExDestination {
        get { return result.ExDestination; }
        set { SetExDestination(value); }
      }
      public Builder SetExDestination(global::galrotor.order.enums.ExchangeCode value) {
        PrepareBuilder();
        result.hasExDestination = true;
        result.exDestination_ = value;
        return this;
      }
      /// <summary>
      /// Resets to EXCHANGE_CODE_360T with the flag lowered. HasExDestination is what shows whether
      /// a destination was actually chosen.
      /// </summary>
      public Builder ClearExDestination() {
        PrepareBuilder();
        result.hasExDestination = false;
        result.exDestination_ = global::galrotor.order.enums.ExchangeCode.EXCHANGE_CODE_360T;
        return this;
      }

      /// <summary>
      /// The trading-session groups form the third repeated list, with the same rules: this getter
      /// prepares the builder and exposes the live list.
      /// </summary>
      public pbc::IPopsicleList<galrotor.order.TrdgSesGrp> TrdgSesGrpList {
        get { return PrepareBuilder().trdgSesGrp_; }
      }
      public int TrdgSesGrpCount {
        get { return result.TrdgSesGrpCount; }
      }
      public global::galrotor.order.TrdgSesGrp GetTrdgSesGrp(int index) {
        return result.GetTrdgSesGrp(index);
      }
      public Builder SetTrdgSesGrp(int index, global::galrotor.order.TrdgSesGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.trdgSesGrp_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build() on the given builder and writes the resulting message into an existing slot.
      /// The index must name an element already in the list.
      /// </summary>
      public Builder SetTrdgSesGrp(int index, global::galrotor.order.TrdgSesGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.trdgSesGrp_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTrdgSesGrp(global::galrotor.order.TrdgSesGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.trdgSesGrp_.Add(value);
        return this;
      }
      public Builder AddTrdgSesGrp(global::galrotor.order.TrdgSesGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.trdgSesGrp_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element the sequence yields in one call on the list, after PrepareBuilder,
      /// and returns the builder for chaining.
      /// </summary>
      public Builder AddRangeTrdgSesGrp(scg::IEnumerable<global::galrotor.order.TrdgSesGrp> values) {
        PrepareBuilder();
        result.trdgSesGrp_.Add(values);
        return this;
      }
      public Builder ClearTrdgSesGrp() {
        PrepareBuilder();
        result.trdgSesGrp_.Clear();
        return this;
      }

      public bool HasProcessCode {
           get { return result.hasProcessCode; }
      }
      public global::galrotor.order.enums.ProcessCode ProcessCode {
        get { return result.ProcessCode; }
        set { SetProcessCode(value); }
      }
      public Builder SetProcessCode(global::galrotor.order.enums.ProcessCode value) {
        PrepareBuilder();
        result.hasProcessCode = true;
        result.processCode_ = value;
        return this;
      }
      /// <summary>
      /// Restores PROCESS_CODE_REGULAR with the flag lowered, following the enum-reset rule.
      /// </summary>
      public Builder ClearProcessCode() {
        PrepareBuilder();
        result.hasProcessCode = false;
        result.processCode_ = global::galrotor.order.enums.ProcessCode.PROCESS_CODE_REGULAR;
        return this;
      }

      public bool HasSymbol {
           get { return result.hasSymbol; }
      }
      public string Symbol {
        get { return result.Symbol; }
        set { SetSymbol(value); }
      }
      /// <summary>
      /// Symbol is guarded against null before preparation. An empty symbol is allowed and is
      /// flagged present.
      /// </summary>
      public Builder SetSymbol(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSymbol = true;
        result.symbol_ = value;
        return this;
      }
      public Builder ClearSymbol() {
        PrepareBuilder();
        result.hasSymbol = false;
        result.symbol_ = "";
        return this;
      }

      public bool HasSymbolSfx {
           get { return result.hasSymbolSfx; }
      }
      public global::galrotor.order.enums.SymbolSfx SymbolSfx {
        get { return result.SymbolSfx; }
        set { SetSymbolSfx(value); }
      }
      public Builder SetSymbolSfx(global::galrotor.order.enums.SymbolSfx value) {
        PrepareBuilder();
        result.hasSymbolSfx = true;
        result.symbolSfx_ = value;
        return this;
      }
      /// <summary>
      /// Clearing writes a specific named suffix member, so HasSymbolSfx is needed to tell a
      /// cleared suffix from one chosen on purpose.
      /// </summary>
      public Builder ClearSymbolSfx() {
        PrepareBuilder();
        result.hasSymbolSfx = false;
        result.symbolSfx_ = global::galrotor.order.enums.SymbolSfx.SYMBOL_SFX_EUCP_WITH_LUMP_SUM_INTEREST_RATHER_THAN_DISCOUNT_PRICE;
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
      /// SecurityId follows the string pattern. Nothing in the builder checks that it agrees with
      /// SecurityIdSource.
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

      public bool HasSecurityIdSource {
           get { return result.hasSecurityIdSource; }
      }
      public global::galrotor.order.enums.SecurityIDSource SecurityIdSource {
        get { return result.SecurityIdSource; }
        set { SetSecurityIdSource(value); }
      }
      public Builder SetSecurityIdSource(global::galrotor.order.enums.SecurityIDSource value) {
        PrepareBuilder();
        result.hasSecurityIdSource = true;
        result.securityIdSource_ = value;
        return this;
      }
      public Builder ClearSecurityIdSource() {
        PrepareBuilder();
        result.hasSecurityIdSource = false;
        result.securityIdSource_ = global::galrotor.order.enums.SecurityIDSource.SECURITY_ID_SOURCE_CUSIP;
        return this;
      }

      /// <summary>
      /// The alternate security id groups are the fourth repeated list. The getter prepares the
      /// builder, while the count and indexed read use result directly.
      /// </summary>
      public pbc::IPopsicleList<galrotor.order.SecAltIDGrp> SecAltIdGrpList {
        get { return PrepareBuilder().secAltIdGrp_; }
      }
      public int SecAltIdGrpCount {
        get { return result.SecAltIdGrpCount; }
      }
      public global::galrotor.order.SecAltIDGrp GetSecAltIdGrp(int index) {
        return result.GetSecAltIdGrp(index);
      }
      public Builder SetSecAltIdGrp(int index, global::galrotor.order.SecAltIDGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.secAltIdGrp_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build() on the supplied builder and stores the resulting message at the given
      /// existing index, after the null guard on the builder argument.
      /// </summary>
      public Builder SetSecAltIdGrp(int index, global::galrotor.order.SecAltIDGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.secAltIdGrp_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSecAltIdGrp(global::galrotor.order.SecAltIDGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.secAltIdGrp_.Add(value);
        return this;
      }
      public Builder AddSecAltIdGrp(global::galrotor.order.SecAltIDGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.secAltIdGrp_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Passes the sequence to the list's Add overload in one call after PrepareBuilder, then
      /// returns the builder.
      /// </summary>
      public Builder AddRangeSecAltIdGrp(scg::IEnumerable<global::galrotor.order.SecAltIDGrp> values) {
        PrepareBuilder();
        result.secAltIdGrp_.Add(values);
        return this;
      }
      public Builder ClearSecAltIdGrp() {
        PrepareBuilder();
        result.secAltIdGrp_.Clear();
        return this;
      }

      public bool HasProduct {
           get { return result.hasProduct; }
      }
      public global::galrotor.order.enums.Product Product {
        get { return result.Product; }
        set { SetProduct(value); }
      }
      public Builder SetProduct(global::galrotor.order.enums.Product value) {
        PrepareBuilder();
        result.hasProduct = true;
        result.product_ = value;
        return this;
      }
      /// <summary>
      /// Resets to PRODUCT_AGENCY and lowers the flag, so Product reads that member whenever
      /// HasProduct is false.
      /// </summary>
      public Builder ClearProduct() {
        PrepareBuilder();
        result.hasProduct = false;
        result.product_ = global::galrotor.order.enums.Product.PRODUCT_AGENCY;
        return this;
      }

      public bool HasCfiCode {
           get { return result.hasCfiCode; }
      }
      public string CfiCode {
        get { return result.CfiCode; }
        set { SetCfiCode(value); }
      }
      /// <summary>
      /// CfiCode is stored as an opaque string. The only check is the null guard, so its format is
      /// not validated here.
      /// </summary>
      public Builder SetCfiCode(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCfiCode = true;
        result.cfiCode_ = value;
        return this;
      }
      public Builder ClearCfiCode() {
        PrepareBuilder();
        result.hasCfiCode = false;
        result.cfiCode_ = "";
        return this;
      }

      public bool HasSecurityType {
           get { return result.hasSecurityType; }
      }
      public global::galrotor.order.enums.SecurityType SecurityType {
        get { return result.SecurityType; }
        set { SetSecurityType(value); }
      }
      public Builder SetSecurityType(global::galrotor.order.enums.SecurityType value) {
        PrepareBuilder();
        result.hasSecurityType = true;
        result.securityType_ = value;
        return this;
      }
      /// <summary>
      /// Restores a specific named member and lowers the flag. HasSecurityType is the test for
      /// whether a type was chosen.
      /// </summary>
      public Builder ClearSecurityType() {
        PrepareBuilder();
        result.hasSecurityType = false;
        result.securityType_ = global::galrotor.order.enums.SecurityType.SECURITY_TYPE_ASSET_BACKED_SECURITIES;
        return this;
      }

      public bool HasSecuritySubType {
           get { return result.hasSecuritySubType; }
      }
      public string SecuritySubType {
        get { return result.SecuritySubType; }
        set { SetSecuritySubType(value); }
      }
      /// <summary>
      /// SecuritySubType is stored as any non-null string. Clearing resets it to "" and lowers
      /// HasSecuritySubType.
      /// </summary>
      public Builder SetSecuritySubType(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecuritySubType = true;
        result.securitySubType_ = value;
        return this;
      }
      public Builder ClearSecuritySubType() {
        PrepareBuilder();
        result.hasSecuritySubType = false;
        result.securitySubType_ = "";
        return this;
      }

      /// <summary>
      /// Reads the presence flag directly, so an explicit zero maturity value can be told apart
      /// from an absent one.
      /// </summary>
      public bool HasMaturityMonthYear {
           get { return result.hasMaturityMonthYear; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MaturityMonthYear {
        get { return result.MaturityMonthYear; }
        // Assignment forwards to SetMaturityMonthYear, so setting the property and making the
        // fluent call have the same effect on the flag and the value.
        set { SetMaturityMonthYear(value); }
      }
    }
  }
}
