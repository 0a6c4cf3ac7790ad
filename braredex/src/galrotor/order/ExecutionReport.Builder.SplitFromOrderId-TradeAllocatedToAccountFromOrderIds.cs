/*
 * Adds accessors to ExecutionReport.Builder for a run of optional fields and one repeated Uuid
 * field. Each optional field has a Has flag, a property, a Set and a Clear. Uuid and
 * EchoClientData fields also get a Set that takes a builder and a Merge. Every mutator runs
 * PrepareBuilder before it writes into the shared result message, changes the field's has flag and
 * backing value together, and returns this so calls can chain. Has checks, property getters, Count
 * and indexed Get read result without calling PrepareBuilder. The repeated-list getter calls it
 * and hands back result's own list.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using System;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using enums = global::galrotor.order.enums;
namespace galrotor.order {
  #region Messages
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {

      /// <summary>
      /// Combines value into SplitFromOrderId with protobuf merge rules instead of replacing it. A
      /// null value throws before PrepareBuilder runs, so a rejected call leaves the builder
      /// untouched. If the field is unset or holds DefaultInstance, value itself is stored.
      /// Otherwise the current Uuid is loaded into a new builder, value is merged over it, and the
      /// merged message replaces the field.
      /// </summary>
      public Builder MergeSplitFromOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both tests matter. After ClearSplitFromOrderId the backing value is null, and the has
        // test keeps that null out of CreateBuilder. The DefaultInstance test skips a merge that
        // would only reproduce value.
        if (result.hasSplitFromOrderId && result.splitFromOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          // BuildPartial skips the initialization check that Build runs, so the merged Uuid is
          // stored even if fields it needs are still unset. Under protobuf merge rules, fields
          // that value sets overwrite the stored ones, and fields that value leaves unset keep the
          // stored content.
          result.splitFromOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.splitFromOrderId_).MergeFrom(value).BuildPartial();
        } else {
          // The caller's instance is stored as is, so with no prior value this call acts exactly
          // like SetSplitFromOrderId(value).
          result.splitFromOrderId_ = value;
        }
        // The flag is raised after either branch, so HasSplitFromOrderId becomes true even when
        // value has none of its own fields set.
        result.hasSplitFromOrderId = true;
        return this;
      }
      /// <summary>
      /// Clearing stores null, not DefaultInstance, with the flag false. Because the has test in
      /// MergeSplitFromOrderId comes first, a later merge takes the plain-store branch and never
      /// passes this null to CreateBuilder.
      /// </summary>
      public Builder ClearSplitFromOrderId() {
        PrepareBuilder();
        result.hasSplitFromOrderId = false;
        result.splitFromOrderId_ = null;
        return this;
      }

      /// <summary>
      /// The has flag is what tells an explicit 0 from an unset field. SetReleasedQty(0) and
      /// ClearReleasedQty both leave releasedQty_ at 0, but only SetReleasedQty(0) leaves this
      /// true.
      /// </summary>
      public bool HasReleasedQty {
        get { return result.hasReleasedQty; }
      }
      /// <summary>
      /// The property setter routes through SetReleasedQty, so a plain assignment also runs
      /// PrepareBuilder and raises the has flag.
      /// </summary>
      public double ReleasedQty {
        get { return result.ReleasedQty; }
        set { SetReleasedQty(value); }
      }
      /// <summary>
      /// Any double is stored as given, including negatives, NaN and infinities; nothing here
      /// checks the range.
      /// </summary>
      public Builder SetReleasedQty(double value) {
        PrepareBuilder();
        result.hasReleasedQty = true;
        result.releasedQty_ = value;
        return this;
      }
      public Builder ClearReleasedQty() {
        PrepareBuilder();
        result.hasReleasedQty = false;
        result.releasedQty_ = 0D;
        return this;
      }

      public bool HasEchoClientData {
        get { return result.hasEchoClientData; }
      }
      /// <summary>
      /// Reads come from result's EchoClientData property. Assigning goes through the message
      /// overload of SetEchoClientData, so a null assignment throws.
      /// </summary>
      public global::galrotor.order.EchoClientData EchoClientData {
        get { return result.EchoClientData; }
        set { SetEchoClientData(value); }
      }
      /// <summary>
      /// Stores the given instance after a null check and discards whatever EchoClientData was
      /// there. Use MergeEchoClientData to combine with it instead.
      /// </summary>
      public Builder SetEchoClientData(global::galrotor.order.EchoClientData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoClientData = true;
        result.echoClientData_ = value;
        return this;
      }
      /// <summary>
      /// This builder overload calls Build rather than BuildPartial, so the library's
      /// initialization check applies here but not in MergeEchoClientData. The built message is
      /// immutable, so later edits to builderForValue do not reach this field unless Set is called
      /// again.
      /// </summary>
      public Builder SetEchoClientData(global::galrotor.order.EchoClientData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEchoClientData = true;
        result.echoClientData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same rule as MergeSplitFromOrderId. The stored EchoClientData is merged with
      /// value only when the field is set and is not DefaultInstance; otherwise value is stored
      /// unchanged and the flag is raised.
      /// </summary>
      public Builder MergeEchoClientData(global::galrotor.order.EchoClientData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEchoClientData && result.echoClientData_ != global::galrotor.order.EchoClientData.DefaultInstance) {
          result.echoClientData_ = global::galrotor.order.EchoClientData.CreateBuilder(result.echoClientData_).MergeFrom(value).BuildPartial();
        } else {
          result.echoClientData_ = value;
        }
        result.hasEchoClientData = true;
        return this;
      }
      /// <summary>
      /// As with the other message fields, clearing leaves null in echoClientData_ with the flag
      /// false. The has test in MergeEchoClientData keeps that null out of CreateBuilder.
      /// </summary>
      public Builder ClearEchoClientData() {
        PrepareBuilder();
        result.hasEchoClientData = false;
        result.echoClientData_ = null;
        return this;
      }

      /// <summary>
      /// For a bool, the has flag is the only way to tell an explicit false from a cleared field,
      /// because ClearUnconfirmedExchangeStatus also stores false.
      /// </summary>
      public bool HasUnconfirmedExchangeStatus {
        get { return result.hasUnconfirmedExchangeStatus; }
      }
      public bool UnconfirmedExchangeStatus {
        get { return result.UnconfirmedExchangeStatus; }
        set { SetUnconfirmedExchangeStatus(value); }
      }
      public Builder SetUnconfirmedExchangeStatus(bool value) {
        PrepareBuilder();
        result.hasUnconfirmedExchangeStatus = true;
        result.unconfirmedExchangeStatus_ = value;
        return this;
      }
      public Builder ClearUnconfirmedExchangeStatus() {
        PrepareBuilder();
        result.hasUnconfirmedExchangeStatus = false;
        result.unconfirmedExchangeStatus_ = false;
        return this;
      }

      public bool HasVolatilityQuotedLegType {
        get { return result.hasVolatilityQuotedLegType; }
      }
      public global::galrotor.order.enums.VolatilityQuotedLegType VolatilityQuotedLegType {
        get { return result.VolatilityQuotedLegType; }
        set { SetVolatilityQuotedLegType(value); }
      }
      /// <summary>
      /// Any value of the enum type is stored without a check against its defined members, so an
      /// integer cast to VolatilityQuotedLegType outside those members is kept as is.
      /// </summary>
      public Builder SetVolatilityQuotedLegType(global::galrotor.order.enums.VolatilityQuotedLegType value) {
        PrepareBuilder();
        result.hasVolatilityQuotedLegType = true;
        result.volatilityQuotedLegType_ = value;
        return this;
      }
      public Builder ClearVolatilityQuotedLegType() {
        PrepareBuilder();
        result.hasVolatilityQuotedLegType = false;
        // Clear puts VOL_QUOTED_OPTION_FILL_VOL_QUOTED back into the backing field. The same
        // member can also be set explicitly, so only HasVolatilityQuotedLegType shows whether the
        // field was cleared.
        result.volatilityQuotedLegType_ = global::galrotor.order.enums.VolatilityQuotedLegType.VOL_QUOTED_OPTION_FILL_VOL_QUOTED;
        return this;
      }

      public bool HasOriginatingUserId {
        get { return result.hasOriginatingUserId; }
      }
      /// <summary>
      /// ulong is not CLS-compliant, so the property and its setter are marked CLSCompliant(false).
      /// ClearOriginatingUserId has no ulong in its signature and carries no mark.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong OriginatingUserId {
        get { return result.OriginatingUserId; }
        set { SetOriginatingUserId(value); }
      }
      /// <summary>
      /// The whole ulong range is accepted. 0 is a valid stored value, and only the has flag
      /// separates it from a cleared field.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetOriginatingUserId(ulong value) {
        PrepareBuilder();
        result.hasOriginatingUserId = true;
        result.originatingUserId_ = value;
        return this;
      }
      public Builder ClearOriginatingUserId() {
        PrepareBuilder();
        result.hasOriginatingUserId = false;
        result.originatingUserId_ = 0UL;
        return this;
      }

      public bool HasLegAvgPx {
        get { return result.hasLegAvgPx; }
      }
      public double LegAvgPx {
        get { return result.LegAvgPx; }
        set { SetLegAvgPx(value); }
      }
      /// <summary>
      /// Stored as given with no range check. SetLegAvgPx(0) and ClearLegAvgPx differ only in the
      /// has flag.
      /// </summary>
      public Builder SetLegAvgPx(double value) {
        PrepareBuilder();
        result.hasLegAvgPx = true;
        result.legAvgPx_ = value;
        return this;
      }
      public Builder ClearLegAvgPx() {
        PrepareBuilder();
        result.hasLegAvgPx = false;
        result.legAvgPx_ = 0D;
        return this;
      }

      public bool HasReviewStatus {
        get { return result.hasReviewStatus; }
      }
      public global::galrotor.order.enums.ReviewStatus ReviewStatus {
        get { return result.ReviewStatus; }
        set { SetReviewStatus(value); }
      }
      /// <summary>
      /// Like the other enum setters, this stores any value of the type without validation and
      /// marks the field present.
      /// </summary>
      public Builder SetReviewStatus(global::galrotor.order.enums.ReviewStatus value) {
        PrepareBuilder();
        result.hasReviewStatus = true;
        result.reviewStatus_ = value;
        return this;
      }
      public Builder ClearReviewStatus() {
        PrepareBuilder();
        result.hasReviewStatus = false;
        // Clear stores REVIEW_STATUS_NONE with the flag false. SetReviewStatus(REVIEW_STATUS_NONE)
        // stores the same member with the flag true, so a reader has to check HasReviewStatus to
        // tell them apart.
        result.reviewStatus_ = global::galrotor.order.enums.ReviewStatus.REVIEW_STATUS_NONE;
        return this;
      }

      public bool HasReviewUserId {
        get { return result.hasReviewUserId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ReviewUserId {
        get { return result.ReviewUserId; }
        set { SetReviewUserId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReviewUserId(ulong value) {
        PrepareBuilder();
        result.hasReviewUserId = true;
        result.reviewUserId_ = value;
        return this;
      }
      public Builder ClearReviewUserId() {
        PrepareBuilder();
        result.hasReviewUserId = false;
        result.reviewUserId_ = 0UL;
        return this;
      }

      public bool HasPerfAttribute {
        get { return result.hasPerfAttribute; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PerfAttribute {
        get { return result.PerfAttribute; }
        set { SetPerfAttribute(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPerfAttribute(ulong value) {
        PrepareBuilder();
        result.hasPerfAttribute = true;
        result.perfAttribute_ = value;
        return this;
      }
      public Builder ClearPerfAttribute() {
        PrepareBuilder();
        result.hasPerfAttribute = false;
        result.perfAttribute_ = 0UL;
        return this;
      }

      public bool HasSideTradeId {
        get { return result.hasSideTradeId; }
      }
      public string SideTradeId {
        get { return result.SideTradeId; }
        set { SetSideTradeId(value); }
      }
      /// <summary>
      /// A null string throws from ThrowIfNull before PrepareBuilder runs. The empty string is
      /// accepted and still marks the field present.
      /// </summary>
      public Builder SetSideTradeId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSideTradeId = true;
        result.sideTradeId_ = value;
        return this;
      }
      public Builder ClearSideTradeId() {
        PrepareBuilder();
        result.hasSideTradeId = false;
        // Clear stores the empty string with the flag false. A call to SetSideTradeId with the
        // empty string differs from a cleared field only by HasSideTradeId.
        result.sideTradeId_ = "";
        return this;
      }

      public bool HasSecondaryCrossId {
        get { return result.hasSecondaryCrossId; }
      }
      public string SecondaryCrossId {
        get { return result.SecondaryCrossId; }
        set { SetSecondaryCrossId(value); }
      }
      /// <summary>
      /// Same rules as SetSideTradeId: null throws before any change, and any other string, the
      /// empty one included, is stored and marks the field present.
      /// </summary>
      public Builder SetSecondaryCrossId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecondaryCrossId = true;
        result.secondaryCrossId_ = value;
        return this;
      }
      public Builder ClearSecondaryCrossId() {
        PrepareBuilder();
        result.hasSecondaryCrossId = false;
        result.secondaryCrossId_ = "";
        return this;
      }

      public bool HasTradingStrategy {
        get { return result.hasTradingStrategy; }
      }
      public global::galrotor.order.enums.TradingStrategy TradingStrategy {
        get { return result.TradingStrategy; }
        set { SetTradingStrategy(value); }
      }
      public Builder SetTradingStrategy(global::galrotor.order.enums.TradingStrategy value) {
        PrepareBuilder();
        result.hasTradingStrategy = true;
        result.tradingStrategy_ = value;
        return this;
      }
      public Builder ClearTradingStrategy() {
        PrepareBuilder();
        result.hasTradingStrategy = false;
        // Clear stores ARBITRAGE in the backing field. A cleared field and one explicitly set to
        // ARBITRAGE hold the same member, and only HasTradingStrategy tells them apart.
        result.tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;
        return this;
      }

      public bool HasReverseSpread {
        get { return result.hasReverseSpread; }
      }
      public global::galrotor.order.enums.ReverseSpread ReverseSpread {
        get { return result.ReverseSpread; }
        set { SetReverseSpread(value); }
      }
      public Builder SetReverseSpread(global::galrotor.order.enums.ReverseSpread value) {
        PrepareBuilder();
        result.hasReverseSpread = true;
        result.reverseSpread_ = value;
        return this;
      }
      public Builder ClearReverseSpread() {
        PrepareBuilder();
        result.hasReverseSpread = false;
        // Clear stores NO_REVERSE with the flag false, so HasReverseSpread separates a cleared
        // field from an explicit NO_REVERSE.
        result.reverseSpread_ = global::galrotor.order.enums.ReverseSpread.NO_REVERSE;
        return this;
      }

      public bool HasInstrumentVersion {
        get { return result.hasInstrumentVersion; }
      }
      [global::System.CLSCompliant(false)]
      public ulong InstrumentVersion {
        get { return result.InstrumentVersion; }
        set { SetInstrumentVersion(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInstrumentVersion(ulong value) {
        PrepareBuilder();
        result.hasInstrumentVersion = true;
        result.instrumentVersion_ = value;
        return this;
      }
      public Builder ClearInstrumentVersion() {
        PrepareBuilder();
        result.hasInstrumentVersion = false;
        result.instrumentVersion_ = 0UL;
        return this;
      }

      /// <summary>
      /// EchoDc11 through EchoDc20 share one pattern: a null-checked string Set, a Clear that
      /// restores the empty string, and a has flag per field, so changing one never touches the
      /// others.
      /// </summary>
      public bool HasEchoDc11 {
        get { return result.hasEchoDc11; }
      }
      public string EchoDc11 {
        get { return result.EchoDc11; }
        set { SetEchoDc11(value); }
      }
      /// <summary>
      /// Null throws before PrepareBuilder; the empty string is stored and counts as present.
      /// </summary>
      public Builder SetEchoDc11(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc11 = true;
        result.echoDc11_ = value;
        return this;
      }
      /// <summary>
      /// The flag drops to false and the empty string is restored, the same value an explicit empty
      /// Set leaves behind.
      /// </summary>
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
      /// <summary>
      /// Same as the other EchoDc setters: null is rejected up front, and any other string replaces
      /// the old value and raises HasEchoDc16.
      /// </summary>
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
      /// The last of the EchoDc run, with the same rules. A null argument throws, leaving echoDc20_
      /// and its flag as they were.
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

      public bool HasOfuTextTtModifierId {
        get { return result.hasOfuTextTtModifierId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OfuTextTtModifierId {
        get { return result.OfuTextTtModifierId; }
        set { SetOfuTextTtModifierId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOfuTextTtModifierId(ulong value) {
        PrepareBuilder();
        result.hasOfuTextTtModifierId = true;
        result.ofuTextTtModifierId_ = value;
        return this;
      }
      public Builder ClearOfuTextTtModifierId() {
        PrepareBuilder();
        result.hasOfuTextTtModifierId = false;
        result.ofuTextTtModifierId_ = 0UL;
        return this;
      }

      public bool HasAccountType {
        get { return result.hasAccountType; }
      }
      public string AccountType {
        get { return result.AccountType; }
        set { SetAccountType(value); }
      }
      /// <summary>
      /// Null throws before any change. The string is stored without trimming or checking its
      /// content, so the empty string counts as a set AccountType.
      /// </summary>
      public Builder SetAccountType(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAccountType = true;
        result.accountType_ = value;
        return this;
      }
      public Builder ClearAccountType() {
        PrepareBuilder();
        result.hasAccountType = false;
        result.accountType_ = "";
        return this;
      }

      public bool HasOtdRequestOverridesMask {
        get { return result.hasOtdRequestOverridesMask; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OtdRequestOverridesMask {
        get { return result.OtdRequestOverridesMask; }
        set { SetOtdRequestOverridesMask(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOtdRequestOverridesMask(ulong value) {
        PrepareBuilder();
        result.hasOtdRequestOverridesMask = true;
        result.otdRequestOverridesMask_ = value;
        return this;
      }
      public Builder ClearOtdRequestOverridesMask() {
        PrepareBuilder();
        result.hasOtdRequestOverridesMask = false;
        result.otdRequestOverridesMask_ = 0UL;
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
      /// Null is rejected before PrepareBuilder. Any other text, empty or not, replaces the
      /// previous ComplianceText.
      /// </summary>
      public Builder SetComplianceText(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComplianceText = true;
        result.complianceText_ = value;
        return this;
      }
      public Builder ClearComplianceText() {
        PrepareBuilder();
        result.hasComplianceText = false;
        result.complianceText_ = "";
        return this;
      }

      public bool HasTradeAllocatedToAccountFromOrderId {
        get { return result.hasTradeAllocatedToAccountFromOrderId; }
      }
      public global::galrotor.order.Uuid TradeAllocatedToAccountFromOrderId {
        get { return result.TradeAllocatedToAccountFromOrderId; }
        set { SetTradeAllocatedToAccountFromOrderId(value); }
      }
      /// <summary>
      /// This single Uuid is a separate field from the repeated TradeAllocatedToAccountFromOrderIds
      /// list further down. Setting it changes neither that list nor its count.
      /// </summary>
      public Builder SetTradeAllocatedToAccountFromOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTradeAllocatedToAccountFromOrderId = true;
        result.tradeAllocatedToAccountFromOrderId_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload: Build runs the library's initialization check, and the message it
      /// returns is stored, so later edits to builderForValue do not reach this field.
      /// </summary>
      public Builder SetTradeAllocatedToAccountFromOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTradeAllocatedToAccountFromOrderId = true;
        result.tradeAllocatedToAccountFromOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeSplitFromOrderId. With the field unset or holding DefaultInstance,
      /// value is stored directly. Otherwise the stored Uuid and value are merged through a fresh
      /// builder and BuildPartial.
      /// </summary>
      public Builder MergeTradeAllocatedToAccountFromOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTradeAllocatedToAccountFromOrderId && result.tradeAllocatedToAccountFromOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          result.tradeAllocatedToAccountFromOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.tradeAllocatedToAccountFromOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.tradeAllocatedToAccountFromOrderId_ = value;
        }
        result.hasTradeAllocatedToAccountFromOrderId = true;
        return this;
      }
      /// <summary>
      /// Nulls the backing field with the flag false. The has test in
      /// MergeTradeAllocatedToAccountFromOrderId then sends the next merge down the plain-store
      /// branch.
      /// </summary>
      public Builder ClearTradeAllocatedToAccountFromOrderId() {
        PrepareBuilder();
        result.hasTradeAllocatedToAccountFromOrderId = false;
        result.tradeAllocatedToAccountFromOrderId_ = null;
        return this;
      }

      public bool HasRootAlgoOrderId {
        get { return result.hasRootAlgoOrderId; }
      }
      public global::galrotor.order.Uuid RootAlgoOrderId {
        get { return result.RootAlgoOrderId; }
        set { SetRootAlgoOrderId(value); }
      }
      public Builder SetRootAlgoOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRootAlgoOrderId = true;
        result.rootAlgoOrderId_ = value;
        return this;
      }
      public Builder SetRootAlgoOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRootAlgoOrderId = true;
        result.rootAlgoOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into RootAlgoOrderId the same way as the other Uuid fields here, with BuildPartial
      /// on the merged result and a plain store when the field is unset or holds DefaultInstance.
      /// </summary>
      public Builder MergeRootAlgoOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRootAlgoOrderId && result.rootAlgoOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          result.rootAlgoOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.rootAlgoOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.rootAlgoOrderId_ = value;
        }
        result.hasRootAlgoOrderId = true;
        return this;
      }
      public Builder ClearRootAlgoOrderId() {
        PrepareBuilder();
        result.hasRootAlgoOrderId = false;
        result.rootAlgoOrderId_ = null;
        return this;
      }

      public bool HasDequeueToExchange {
        get { return result.hasDequeueToExchange; }
      }
      [global::System.CLSCompliant(false)]
      public ulong DequeueToExchange {
        get { return result.DequeueToExchange; }
        set { SetDequeueToExchange(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDequeueToExchange(ulong value) {
        PrepareBuilder();
        result.hasDequeueToExchange = true;
        result.dequeueToExchange_ = value;
        return this;
      }
      public Builder ClearDequeueToExchange() {
        PrepareBuilder();
        result.hasDequeueToExchange = false;
        result.dequeueToExchange_ = 0UL;
        return this;
      }

      public bool HasDequeueFromExchange {
        get { return result.hasDequeueFromExchange; }
      }
      [global::System.CLSCompliant(false)]
      public ulong DequeueFromExchange {
        get { return result.DequeueFromExchange; }
        set { SetDequeueFromExchange(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDequeueFromExchange(ulong value) {
        PrepareBuilder();
        result.hasDequeueFromExchange = true;
        result.dequeueFromExchange_ = value;
        return this;
      }
      public Builder ClearDequeueFromExchange() {
        PrepareBuilder();
        result.hasDequeueFromExchange = false;
        result.dequeueFromExchange_ = 0UL;
        return this;
      }

      public bool HasAccountAllocationId {
        get { return result.hasAccountAllocationId; }
      }
      public global::galrotor.order.Uuid AccountAllocationId {
        get { return result.AccountAllocationId; }
        set { SetAccountAllocationId(value); }
      }
      public Builder SetAccountAllocationId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAccountAllocationId = true;
        result.accountAllocationId_ = value;
        return this;
      }
      public Builder SetAccountAllocationId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAccountAllocationId = true;
        result.accountAllocationId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the shared Uuid merge rule. Calling it with the field unset gives the same outcome
      /// as SetAccountAllocationId(value), apart from the BuildPartial path used only when a
      /// non-default value is already stored.
      /// </summary>
      public Builder MergeAccountAllocationId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAccountAllocationId && result.accountAllocationId_ != global::galrotor.order.Uuid.DefaultInstance) {
          result.accountAllocationId_ = global::galrotor.order.Uuid.CreateBuilder(result.accountAllocationId_).MergeFrom(value).BuildPartial();
        } else {
          result.accountAllocationId_ = value;
        }
        result.hasAccountAllocationId = true;
        return this;
      }
      public Builder ClearAccountAllocationId() {
        PrepareBuilder();
        result.hasAccountAllocationId = false;
        result.accountAllocationId_ = null;
        return this;
      }

      /// <summary>
      /// Unlike the other readers, this getter calls PrepareBuilder and returns the
      /// tradeAllocatedToAccountFromOrderIds_ list of the message PrepareBuilder yields. Edits made
      /// through that list therefore go straight into the message this builder is assembling.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.Uuid> TradeAllocatedToAccountFromOrderIdsList {
        get { return PrepareBuilder().tradeAllocatedToAccountFromOrderIds_; }
      }
      /// <summary>
      /// Count and indexed Get read result directly without PrepareBuilder. A repeated field has no
      /// has flag, so the count is the only way to see whether entries exist.
      /// </summary>
      public int TradeAllocatedToAccountFromOrderIdsCount {
        get { return result.TradeAllocatedToAccountFromOrderIdsCount; }
      }
      public global::galrotor.order.Uuid GetTradeAllocatedToAccountFromOrderIds(int index) {
        return result.GetTradeAllocatedToAccountFromOrderIds(index);
      }
      /// <summary>
      /// Replaces an existing element and never appends, so index must lie between 0 and Count - 1.
      /// With two entries, index 1 replaces the second and index 2 is not an append; what the
      /// list's indexer does then is left to it. A null value throws before PrepareBuilder, so this
      /// path never puts a null into the list.
      /// </summary>
      public Builder SetTradeAllocatedToAccountFromOrderIds(int index, global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tradeAllocatedToAccountFromOrderIds_[index] = value;
        return this;
      }
    }
  }

  #endregion
}
