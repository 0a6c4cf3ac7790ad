/*
 * Holds part of the mutable builder for the ExecutionReport protocol-buffer message, with fluent
 * accessors that write optional scalar, string and enum fields, single nested Uuid fields, and
 * repeated Uuid and AllocationInfo lists into the builder's result message. Every Set, Clear, Add,
 * AddRange and Merge method calls PrepareBuilder before it writes to result. The list properties
 * also call PrepareBuilder, but the Has properties, value getters, counts and indexed reads go
 * straight to result. Each optional field pairs a has-flag with a backing value: setting writes
 * both, and clearing drops the flag and restores a default. Each mutator returns this so calls can
 * be chained before the message is built.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace galrotor.order {

  #region Messages
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {
      /// <summary>
      /// Drops the has-flag and puts the stored double back to 0. A cleared price and one
      /// explicitly set to 0 therefore hold the same stored value and differ only in
      /// HasPendingChangePrice.
      /// </summary>
      public Builder ClearPendingChangePrice() {
        PrepareBuilder();
        result.hasPendingChangePrice = false;
        result.pendingChangePrice_ = (double) 0;
        return this;
      }
      #region PendingClOrdId

      /// <summary>
      /// Reads the has-flag on result rather than testing the value. After SetPendingClOrdId(0)
      /// this is true, even though the stored number equals the value a clear would leave.
      /// </summary>
      public bool HasPendingClOrdId {
        get { return result.hasPendingClOrdId; }
      }
      /// <summary>
      /// Unsigned types such as ulong are not CLS-compliant, so every member here that exposes
      /// ulong or uint carries CLSCompliant(false). Languages without unsigned integers may be
      /// unable to use them.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong PendingClOrdId {
        // The getter reads through result's public property rather than the backing field. The
        // setter routes through SetPendingClOrdId, so assigning the property sets the has-flag
        // exactly as a direct call does.
        get { return result.PendingClOrdId; }
        set { SetPendingClOrdId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPendingClOrdId(ulong value) {
        // PrepareBuilder comes before any write to result, as in every mutator here. The flag and
        // the value are then assigned together so HasPendingClOrdId and the stored number stay in
        // step.
        PrepareBuilder();
        result.hasPendingClOrdId = true;
        result.pendingClOrdId_ = value;
        return this;
      }
      public Builder ClearPendingClOrdId() {
        PrepareBuilder();
        result.hasPendingClOrdId = false;
        // Clearing leaves 0 in the backing field, so only the has-flag distinguishes a cleared id
        // from an explicit 0.
        result.pendingClOrdId_ = (ulong) 0;
        return this;
      }
      #endregion

      #region OrderProfileName

      public bool HasOrderProfileName {
        get { return result.hasOrderProfileName; }
      }
      public string OrderProfileName {
        get { return result.OrderProfileName; }
        // Because the setter delegates to SetOrderProfileName, assigning null through the property
        // throws just as a direct call does.
        set { SetOrderProfileName(value); }
      }
      public Builder SetOrderProfileName(string value) {
        // Null is rejected before PrepareBuilder runs or anything is written. An empty string
        // passes the check and marks the field present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrderProfileName = true;
        result.orderProfileName_ = value;
        return this;
      }
      public Builder ClearOrderProfileName() {
        PrepareBuilder();
        result.hasOrderProfileName = false;
        // Clearing stores the empty string rather than null, so the backing field holds a non-null
        // string after a clear. An explicitly set empty string differs from a cleared one only by
        // the has-flag.
        result.orderProfileName_ = "";
        return this;
      }
      #endregion

      #region BulkedToOrderId

      public bool HasBulkedToOrderId {
        get { return result.hasBulkedToOrderId; }
      }
      /// <summary>
      /// The getter returns whatever result.BulkedToOrderId yields. The setter takes an already
      /// built Uuid and, like the Set overloads, refuses null.
      /// </summary>
      public global::galrotor.order.Uuid BulkedToOrderId {
        get { return result.BulkedToOrderId; }
        set { SetBulkedToOrderId(value); }
      }
      /// <summary>
      /// Stores the given Uuid instance and replaces any earlier value outright, without combining
      /// fields. Combining fields is what MergeBulkedToOrderId does.
      /// </summary>
      public Builder SetBulkedToOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBulkedToOrderId = true;
        result.bulkedToOrderId_ = value;
        return this;
      }
      /// <summary>
      /// Turns the nested builder into a message with Build, which in this library checks that
      /// required fields are set, and stores that message as the field's value.
      /// </summary>
      public Builder SetBulkedToOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBulkedToOrderId = true;
        result.bulkedToOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the current BulkedToOrderId instead of replacing it. If the field is
      /// absent or holds Uuid.DefaultInstance, value is stored as is. Otherwise a builder seeded
      /// from the current Uuid merges value in, so fields set in value overwrite and fields it
      /// leaves unset keep their old contents. For example, with nothing set, merging U stores U
      /// itself; with U1 already present, the stored value is a new Uuid built from U1 and then U.
      /// </summary>
      public Builder MergeBulkedToOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBulkedToOrderId &&
            result.bulkedToOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          // BuildPartial skips the required-field check that Build performs, so merging two
          // incomplete Uuids still produces a stored value.
          result.bulkedToOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.bulkedToOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.bulkedToOrderId_ = value;
        }
        // The flag is set after either branch, so the field always counts as present once a merge
        // returns.
        result.hasBulkedToOrderId = true;
        return this;
      }

      public Builder ClearBulkedToOrderId() {
        PrepareBuilder();
        result.hasBulkedToOrderId = false;
        // Clearing stores null rather than Uuid.DefaultInstance. What a read returns for the
        // absent field is decided by result.BulkedToOrderId.
        result.bulkedToOrderId_ = null;
        return this;
      }
      #endregion

      #region BulkedFromOrderIds

      /// <summary>
      /// Returns the live list held by the message that PrepareBuilder returns, not a copy. Adds
      /// and removes made through it change this builder's contents directly, and merely reading
      /// the property triggers PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.Uuid> BulkedFromOrderIdsList {
        get { return PrepareBuilder().bulkedFromOrderIds_; }
      }
      public int BulkedFromOrderIdsCount {
        // Count and indexed reads go to result without calling PrepareBuilder, so inspecting the
        // list never prepares the builder.
        get { return result.BulkedFromOrderIdsCount; }
      }
      public global::galrotor.order.Uuid GetBulkedFromOrderIds(int index) {
        return result.GetBulkedFromOrderIds(index);
      }
      /// <summary>
      /// Replaces the element at an existing position and never grows the list; use
      /// AddBulkedFromOrderIds to append. Range checking of index is left to the list's indexer.
      /// </summary>
      public Builder SetBulkedFromOrderIds(int index, global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bulkedFromOrderIds_[index] = value;
        return this;
      }
      public Builder SetBulkedFromOrderIds(int index, global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bulkedFromOrderIds_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end, so insertion order is kept. Nothing checks for duplicates, so adding
      /// the same Uuid twice yields two entries.
      /// </summary>
      public Builder AddBulkedFromOrderIds(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bulkedFromOrderIds_.Add(value);
        return this;
      }
      public Builder AddBulkedFromOrderIds(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bulkedFromOrderIds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Unlike the single-item overloads, this does not null-check the sequence or its elements.
      /// Any such check is left to the list's Add(IEnumerable) implementation.
      /// </summary>
      public Builder AddRangeBulkedFromOrderIds(scg::IEnumerable<global::galrotor.order.Uuid> values) {
        PrepareBuilder();
        result.bulkedFromOrderIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. Repeated fields have no has-flag, so an empty list is their only absent
      /// state.
      /// </summary>
      public Builder ClearBulkedFromOrderIds() {
        PrepareBuilder();
        result.bulkedFromOrderIds_.Clear();
        return this;
      }
      #endregion

      #region OcVersion

      public bool HasOcVersion {
        get { return result.hasOcVersion; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OcVersion {
        get { return result.OcVersion; }
        set { SetOcVersion(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOcVersion(ulong value) {
        PrepareBuilder();
        result.hasOcVersion = true;
        result.ocVersion_ = value;
        return this;
      }
      public Builder ClearOcVersion() {
        PrepareBuilder();
        result.hasOcVersion = false;
        result.ocVersion_ = (ulong) 0;
        return this;
      }
      #endregion

      #region ClientIp

      public bool HasClientIp {
        get { return result.hasClientIp; }
      }
      [global::System.CLSCompliant(false)]
      public uint ClientIp {
        get { return result.ClientIp; }
        set { SetClientIp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClientIp(uint value) {
        PrepareBuilder();
        result.hasClientIp = true;
        result.clientIp_ = value;
        return this;
      }
      public Builder ClearClientIp() {
        PrepareBuilder();
        result.hasClientIp = false;
        result.clientIp_ = (uint) 0;
        return this;
      }
      #endregion

      #region AlgoServerInterfaceVersion

      public bool HasAlgoServerInterfaceVersion {
        get { return result.hasAlgoServerInterfaceVersion; }
      }
      public global::galrotor.order.enums.AlgoVersionDescription AlgoServerInterfaceVersion {
        get { return result.AlgoServerInterfaceVersion; }
        set { SetAlgoServerInterfaceVersion(value); }
      }
      /// <summary>
      /// No range check is made, so an integer cast to AlgoVersionDescription that names no member
      /// is stored as well.
      /// </summary>
      public Builder SetAlgoServerInterfaceVersion(global::galrotor.order.enums.AlgoVersionDescription value) {
        PrepareBuilder();
        result.hasAlgoServerInterfaceVersion = true;
        result.algoServerInterfaceVersion_ = value;
        return this;
      }
      public Builder ClearAlgoServerInterfaceVersion() {
        PrepareBuilder();
        result.hasAlgoServerInterfaceVersion = false;
        // After a clear the stored enum equals ALGO_VERSION_LEGACY while
        // HasAlgoServerInterfaceVersion is false. Test the Has property, not the value, to learn
        // whether a version was chosen.
        result.algoServerInterfaceVersion_ = global::galrotor.order.enums.AlgoVersionDescription.ALGO_VERSION_LEGACY;
        return this;
      }
      #endregion

      #region PendingExecutionReason

      public bool HasPendingExecutionReason {
        get { return result.hasPendingExecutionReason; }
      }
      public global::galrotor.order.enums.PendingExecutionReason PendingExecutionReason {
        get { return result.PendingExecutionReason; }
        set { SetPendingExecutionReason(value); }
      }
      public Builder SetPendingExecutionReason(global::galrotor.order.enums.PendingExecutionReason value) {
        PrepareBuilder();
        result.hasPendingExecutionReason = true;
        result.pendingExecutionReason_ = value;
        return this;
      }
      public Builder ClearPendingExecutionReason() {
        PrepareBuilder();
        result.hasPendingExecutionReason = false;
        // Clearing stores PENDING_EXECUTION_REASON_NONE, so a cleared reason and one explicitly
        // set to that member differ only in HasPendingExecutionReason.
        result.pendingExecutionReason_ = global::galrotor.order.enums.PendingExecutionReason.PENDING_EXECUTION_REASON_NONE;
        return this;
      }
      #endregion

      #region PostTradeSettleInfo

      public bool HasPostTradeSettleInfo {
        get { return result.hasPostTradeSettleInfo; }
      }
      public bool PostTradeSettleInfo {
        get { return result.PostTradeSettleInfo; }
        set { SetPostTradeSettleInfo(value); }
      }
      /// <summary>
      /// The has-flag is what separates "explicitly false" from "unset".
      /// SetPostTradeSettleInfo(false) leaves Has true and the value false, and
      /// ClearPostTradeSettleInfo leaves both false.
      /// </summary>
      public Builder SetPostTradeSettleInfo(bool value) {
        PrepareBuilder();
        result.hasPostTradeSettleInfo = true;
        result.postTradeSettleInfo_ = value;
        return this;
      }
      public Builder ClearPostTradeSettleInfo() {
        PrepareBuilder();
        result.hasPostTradeSettleInfo = false;
        result.postTradeSettleInfo_ = false;
        return this;
      }
      #endregion

      #region ExchTimeInForce

      public bool HasExchTimeInForce {
        get { return result.hasExchTimeInForce; }
      }
      public global::galrotor.order.enums.TimeInForce ExchTimeInForce {
        get { return result.ExchTimeInForce; }
        set { SetExchTimeInForce(value); }
      }
      public Builder SetExchTimeInForce(global::galrotor.order.enums.TimeInForce value) {
        PrepareBuilder();
        result.hasExchTimeInForce = true;
        result.exchTimeInForce_ = value;
        return this;
      }
      public Builder ClearExchTimeInForce() {
        PrepareBuilder();
        result.hasExchTimeInForce = false;
        // A cleared field stores TIME_IN_FORCE_DAY. Code that compares ExchTimeInForce with that
        // member cannot tell a cleared field from one set to DAY without checking
        // HasExchTimeInForce.
        result.exchTimeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
        return this;
      }
      #endregion

      #region SyntheticParentInstrumentId

      public bool HasSyntheticParentInstrumentId {
        get { return result.hasSyntheticParentInstrumentId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong SyntheticParentInstrumentId {
        get { return result.SyntheticParentInstrumentId; }
        set { SetSyntheticParentInstrumentId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSyntheticParentInstrumentId(ulong value) {
        PrepareBuilder();
        result.hasSyntheticParentInstrumentId = true;
        result.syntheticParentInstrumentId_ = value;
        return this;
      }
      public Builder ClearSyntheticParentInstrumentId() {
        PrepareBuilder();
        result.hasSyntheticParentInstrumentId = false;
        result.syntheticParentInstrumentId_ = (ulong) 0;
        return this;
      }
      #endregion

      #region VendorDefinedField1

      /// <summary>
      /// This and the following four vendor-defined string fields each have an independent
      /// has-flag. Each rejects null on set and restores the empty string on clear.
      /// </summary>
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
      #endregion

      #region VendorDefinedField2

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
      #endregion

      #region VendorDefinedField3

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
      #endregion

      #region VendorDefinedField4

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
      #endregion

      #region VendorDefinedField5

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
      #endregion

      #region CustOrderHandlingInst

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
        // Clearing stores CUST_ORDER_HANDLING_INST_PHONE_SIMPLE. As with the other enum fields,
        // HasCustOrderHandlingInst is the only reliable sign that an instruction was set.
        result.custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;
        return this;
      }
      #endregion

      #region ExchangeOrderId

      public bool HasExchangeOrderId {
        get { return result.hasExchangeOrderId; }
      }
      public string ExchangeOrderId {
        get { return result.ExchangeOrderId; }
        set { SetExchangeOrderId(value); }
      }
      public Builder SetExchangeOrderId(string value) {
        // Apart from the null check, the string is stored exactly as given, with no trimming,
        // length limit or format validation.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExchangeOrderId = true;
        result.exchangeOrderId_ = value;
        return this;
      }
      public Builder ClearExchangeOrderId() {
        PrepareBuilder();
        result.hasExchangeOrderId = false;
        result.exchangeOrderId_ = "";
        return this;
      }
      #endregion

      #region UnsolicitedRecovery

      public bool HasUnsolicitedRecovery {
        get { return result.hasUnsolicitedRecovery; }
      }
      public bool UnsolicitedRecovery {
        get { return result.UnsolicitedRecovery; }
        set { SetUnsolicitedRecovery(value); }
      }
      /// <summary>
      /// Same has-flag pattern as the other bool fields. Setting false still makes
      /// HasUnsolicitedRecovery true.
      /// </summary>
      public Builder SetUnsolicitedRecovery(bool value) {
        PrepareBuilder();
        result.hasUnsolicitedRecovery = true;
        result.unsolicitedRecovery_ = value;
        return this;
      }
      public Builder ClearUnsolicitedRecovery() {
        PrepareBuilder();
        result.hasUnsolicitedRecovery = false;
        result.unsolicitedRecovery_ = false;
        return this;
      }
      #endregion

      #region OrigClOrdId

      public bool HasOrigClOrdId {
        get { return result.hasOrigClOrdId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OrigClOrdId {
        get { return result.OrigClOrdId; }
        set { SetOrigClOrdId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOrigClOrdId(ulong value) {
        PrepareBuilder();
        result.hasOrigClOrdId = true;
        result.origClOrdId_ = value;
        return this;
      }
      public Builder ClearOrigClOrdId() {
        PrepareBuilder();
        result.hasOrigClOrdId = false;
        result.origClOrdId_ = (ulong) 0;
        return this;
      }
      #endregion

      #region Organization

      public bool HasOrganization {
        get { return result.hasOrganization; }
      }
      public string Organization {
        get { return result.Organization; }
        set { SetOrganization(value); }
      }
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
      #endregion

      #region TimeReceivedByExchange

      public bool HasTimeReceivedByExchange {
        get { return result.hasTimeReceivedByExchange; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TimeReceivedByExchange {
        get { return result.TimeReceivedByExchange; }
        set { SetTimeReceivedByExchange(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeReceivedByExchange(ulong value) {
        PrepareBuilder();
        result.hasTimeReceivedByExchange = true;
        result.timeReceivedByExchange_ = value;
        return this;
      }
      public Builder ClearTimeReceivedByExchange() {
        PrepareBuilder();
        result.hasTimeReceivedByExchange = false;
        result.timeReceivedByExchange_ = (ulong) 0;
        return this;
      }
      #endregion

      #region InternalStagedOrderUpdate

      public bool HasInternalStagedOrderUpdate {
        get { return result.hasInternalStagedOrderUpdate; }
      }
      public bool InternalStagedOrderUpdate {
        get { return result.InternalStagedOrderUpdate; }
        set { SetInternalStagedOrderUpdate(value); }
      }
      public Builder SetInternalStagedOrderUpdate(bool value) {
        PrepareBuilder();
        result.hasInternalStagedOrderUpdate = true;
        result.internalStagedOrderUpdate_ = value;
        return this;
      }
      public Builder ClearInternalStagedOrderUpdate() {
        PrepareBuilder();
        result.hasInternalStagedOrderUpdate = false;
        result.internalStagedOrderUpdate_ = false;
        return this;
      }
      #endregion

      #region PositionTransferQty

      public bool HasPositionTransferQty {
        get { return result.hasPositionTransferQty; }
      }
      public double PositionTransferQty {
        get { return result.PositionTransferQty; }
        set { SetPositionTransferQty(value); }
      }
      /// <summary>
      /// The setter performs no check, so any double is stored as given, including negative values,
      /// NaN and infinities.
      /// </summary>
      public Builder SetPositionTransferQty(double value) {
        PrepareBuilder();
        result.hasPositionTransferQty = true;
        result.positionTransferQty_ = value;
        return this;
      }
      public Builder ClearPositionTransferQty() {
        PrepareBuilder();
        result.hasPositionTransferQty = false;
        result.positionTransferQty_ = (double) 0;
        return this;
      }
      #endregion

      #region StagedOrderLocked

      public bool HasStagedOrderLocked {
        get { return result.hasStagedOrderLocked; }
      }
      public bool StagedOrderLocked {
        get { return result.StagedOrderLocked; }
        set { SetStagedOrderLocked(value); }
      }
      /// <summary>
      /// Same bool pattern. Only HasStagedOrderLocked distinguishes an explicit false from a field
      /// never set.
      /// </summary>
      public Builder SetStagedOrderLocked(bool value) {
        PrepareBuilder();
        result.hasStagedOrderLocked = true;
        result.stagedOrderLocked_ = value;
        return this;
      }
      public Builder ClearStagedOrderLocked() {
        PrepareBuilder();
        result.hasStagedOrderLocked = false;
        result.stagedOrderLocked_ = false;
        return this;
      }
      #endregion

      #region AllocationInfo

      /// <summary>
      /// Like the other repeated-field properties, this hands back the live list of the prepared
      /// message, so changes made through it go straight into the builder.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.AllocationInfo> AllocationInfoList {
        get { return PrepareBuilder().allocationInfo_; }
      }
      public int AllocationInfoCount {
        get { return result.AllocationInfoCount; }
      }
      public global::galrotor.order.AllocationInfo GetAllocationInfo(int index) {
        return result.GetAllocationInfo(index);
      }
      public Builder SetAllocationInfo(int index, global::galrotor.order.AllocationInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.allocationInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the nested AllocationInfo builder and stores the resulting message at the
      /// existing index. The required-field check of Build applies here as in the other builder
      /// overloads.
      /// </summary>
      public Builder SetAllocationInfo(int index, global::galrotor.order.AllocationInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.allocationInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAllocationInfo(global::galrotor.order.AllocationInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.allocationInfo_.Add(value);
        return this;
      }
      public Builder AddAllocationInfo(global::galrotor.order.AllocationInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.allocationInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Like the other AddRange methods, this does no null check of its own before passing the
      /// sequence to the list.
      /// </summary>
      public Builder AddRangeAllocationInfo(scg::IEnumerable<global::galrotor.order.AllocationInfo> values) {
        PrepareBuilder();
        result.allocationInfo_.Add(values);
        return this;
      }
      public Builder ClearAllocationInfo() {
        PrepareBuilder();
        result.allocationInfo_.Clear();
        return this;
      }
      #endregion

      #region StitchedToOrderId

      public bool HasStitchedToOrderId {
        get { return result.hasStitchedToOrderId; }
      }
      public global::galrotor.order.Uuid StitchedToOrderId {
        get { return result.StitchedToOrderId; }
        set { SetStitchedToOrderId(value); }
      }
      public Builder SetStitchedToOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStitchedToOrderId = true;
        result.stitchedToOrderId_ = value;
        return this;
      }
      public Builder SetStitchedToOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStitchedToOrderId = true;
        result.stitchedToOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeBulkedToOrderId. An absent or default-instance value is
      /// replaced by value; otherwise the two are merged field by field with BuildPartial.
      /// </summary>
      public Builder MergeStitchedToOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStitchedToOrderId &&
            result.stitchedToOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          result.stitchedToOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.stitchedToOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.stitchedToOrderId_ = value;
        }
        result.hasStitchedToOrderId = true;
        return this;
      }

      public Builder ClearStitchedToOrderId() {
        PrepareBuilder();
        result.hasStitchedToOrderId = false;
        // Sets the field back to null and drops the flag, matching ClearBulkedToOrderId.
        result.stitchedToOrderId_ = null;
        return this;
      }
      #endregion

      #region StitchedFromOrderIds

      /// <summary>
      /// The stitched-from list is separate from the bulked-from and split-to lists even though all
      /// three hold Uuids. Adding to one never affects the others.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.Uuid> StitchedFromOrderIdsList {
        get { return PrepareBuilder().stitchedFromOrderIds_; }
      }
      public int StitchedFromOrderIdsCount {
        get { return result.StitchedFromOrderIdsCount; }
      }
      public global::galrotor.order.Uuid GetStitchedFromOrderIds(int index) {
        return result.GetStitchedFromOrderIds(index);
      }
      public Builder SetStitchedFromOrderIds(int index, global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stitchedFromOrderIds_[index] = value;
        return this;
      }
      public Builder SetStitchedFromOrderIds(int index, global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stitchedFromOrderIds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStitchedFromOrderIds(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stitchedFromOrderIds_.Add(value);
        return this;
      }
      public Builder AddStitchedFromOrderIds(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stitchedFromOrderIds_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStitchedFromOrderIds(scg::IEnumerable<global::galrotor.order.Uuid> values) {
        PrepareBuilder();
        result.stitchedFromOrderIds_.Add(values);
        return this;
      }
      public Builder ClearStitchedFromOrderIds() {
        PrepareBuilder();
        result.stitchedFromOrderIds_.Clear();
        return this;
      }
      #endregion

      #region SplitToOrderIds

      /// <summary>
      /// Returns the live split-to list from the prepared message. Count and indexed reads below go
      /// to result directly.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.Uuid> SplitToOrderIdsList {
        get { return PrepareBuilder().splitToOrderIds_; }
      }
      public int SplitToOrderIdsCount {
        get { return result.SplitToOrderIdsCount; }
      }
      public global::galrotor.order.Uuid GetSplitToOrderIds(int index) {
        return result.GetSplitToOrderIds(index);
      }
      public Builder SetSplitToOrderIds(int index, global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.splitToOrderIds_[index] = value;
        return this;
      }
      public Builder SetSplitToOrderIds(int index, global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.splitToOrderIds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSplitToOrderIds(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.splitToOrderIds_.Add(value);
        return this;
      }
      public Builder AddSplitToOrderIds(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.splitToOrderIds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in enumeration order, after any entries already present.
      /// </summary>
      public Builder AddRangeSplitToOrderIds(scg::IEnumerable<global::galrotor.order.Uuid> values) {
        PrepareBuilder();
        result.splitToOrderIds_.Add(values);
        return this;
      }
      public Builder ClearSplitToOrderIds() {
        PrepareBuilder();
        result.splitToOrderIds_.Clear();
        return this;
      }
      #endregion

      #region SplitFromOrderId

      /// <summary>
      /// Reads only the has-flag, so it reports presence regardless of which Set overload stored
      /// the value.
      /// </summary>
      public bool HasSplitFromOrderId {
        get { return result.hasSplitFromOrderId; }
      }
      public global::galrotor.order.Uuid SplitFromOrderId {
        get { return result.SplitFromOrderId; }
        set { SetSplitFromOrderId(value); }
      }
      /// <summary>
      /// Stores the given Uuid directly, replacing any earlier split-from id, and marks the field
      /// present.
      /// </summary>
      public Builder SetSplitFromOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSplitFromOrderId = true;
        result.splitFromOrderId_ = value;
        return this;
      }
      /// <summary>
      /// Builds the nested Uuid builder with Build and stores the result. Build's required-field
      /// check applies before the value lands in the field.
      /// </summary>
      public Builder SetSplitFromOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSplitFromOrderId = true;
        result.splitFromOrderId_ = builderForValue.Build();
        return this;
      }
      #endregion
    }
  }
  #endregion

}
