#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order
{
  #region Messages
  public sealed partial class OrderCancelReplaceRequest : pb::ExtendableMessage<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<OrderCancelReplaceRequest, Builder> {

     #region SelfMatchPreventionId
      /// <summary>
      /// An empty string is accepted as a real value here: the flag becomes true even for "", so an
      /// explicitly empty id stays distinguishable from one that was never set.
      /// </summary>
      public Builder SetSelfMatchPreventionId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSelfMatchPreventionId = true;
        result.selfMatchPreventionId_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, the backing field holds "" rather than null, so code that reads the field
      /// without checking HasSelfMatchPreventionId sees an empty string, not a missing value.
      /// </summary>
      public Builder ClearSelfMatchPreventionId() {
        PrepareBuilder();
        result.hasSelfMatchPreventionId = false;
        result.selfMatchPreventionId_ = "";
        return this;
      }
      #endregion
      #region DeprecatedSmpInstruction
      public bool HasDeprecatedSmpInstruction {
        get { return result.hasDeprecatedSmpInstruction; }
      }
      /// <summary>
      /// The setter routes through SetDeprecatedSmpInstruction, so assigning null to the property
      /// throws exactly as the method does, and the presence flag is raised just as a method call
      /// would raise it.
      /// </summary>
      public string DeprecatedSmpInstruction {
        get { return result.DeprecatedSmpInstruction; }
        set { SetDeprecatedSmpInstruction(value); }
      }
      public Builder SetDeprecatedSmpInstruction(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeprecatedSmpInstruction = true;
        result.deprecatedSmpInstruction_ = value;
        return this;
      }
      /// <summary>
      /// Clearing lowers HasDeprecatedSmpInstruction and puts "" back, the same state the message
      /// has when the field was never set.
      /// </summary>
      public Builder ClearDeprecatedSmpInstruction() {
        PrepareBuilder();
        result.hasDeprecatedSmpInstruction = false;
        result.deprecatedSmpInstruction_ = "";
        return this;
      }
      #endregion
      #region SelfMatchPreventionInstruction
      public bool HasSelfMatchPreventionInstruction {
        get { return result.hasSelfMatchPreventionInstruction; }
      }
      /// <summary>
      /// Assigning through this property and calling SetSelfMatchPreventionInstruction have the
      /// same effect, because the setter only forwards the value.
      /// </summary>
      public global::galrotor.order.enums.SMPInstructionType SelfMatchPreventionInstruction {
        get { return result.SelfMatchPreventionInstruction; }
        set { SetSelfMatchPreventionInstruction(value); }
      }
      /// <summary>
      /// Enum values need no null check, and the value is not range-checked, so any value of
      /// SMPInstructionType, named or cast from an integer, is stored as given.
      /// </summary>
      public Builder SetSelfMatchPreventionInstruction(global::galrotor.order.enums.SMPInstructionType value) {
        PrepareBuilder();
        result.hasSelfMatchPreventionInstruction = true;
        result.selfMatchPreventionInstruction_ = value;
        return this;
      }
      /// <summary>
      /// The backing field is reset to SMP_INST_TYPE_NONE, the same value an explicit
      /// Set(SMP_INST_TYPE_NONE) stores, so only HasSelfMatchPreventionInstruction tells "cleared"
      /// apart from "set to none".
      /// </summary>
      public Builder ClearSelfMatchPreventionInstruction() {
        PrepareBuilder();
        result.hasSelfMatchPreventionInstruction = false;
        result.selfMatchPreventionInstruction_ = global::galrotor.order.enums.SMPInstructionType.SMP_INST_TYPE_NONE;
        return this;
      }
      #endregion
      #region AlgoId
      public bool HasAlgoId {
        get { return result.hasAlgoId; }
      }
      /// <summary>
      /// Unsigned members are marked not CLS-compliant because ulong and uint are outside the
      /// Common Language Specification, so languages without unsigned types may not be able to call
      /// them.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong AlgoId {
        get { return result.AlgoId; }
        set { SetAlgoId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAlgoId(ulong value) {
        PrepareBuilder();
        result.hasAlgoId = true;
        result.algoId_ = value;
        return this;
      }
      /// <summary>
      /// The flag and the value are reset together, so HasAlgoId is false and the field holds 0UL.
      /// </summary>
      public Builder ClearAlgoId() {
        PrepareBuilder();
        result.hasAlgoId = false;
        result.algoId_ = 0UL;
        return this;
      }
      #endregion
      #region FastCrossId
      public bool HasFastCrossId {
        get { return result.hasFastCrossId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong FastCrossId {
        get { return result.FastCrossId; }
        set { SetFastCrossId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFastCrossId(ulong value) {
        PrepareBuilder();
        result.hasFastCrossId = true;
        result.fastCrossId_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, the field reads back as 0UL, so a caller that needs to tell a real 0 from
      /// "absent" must test HasFastCrossId first.
      /// </summary>
      public Builder ClearFastCrossId() {
        PrepareBuilder();
        result.hasFastCrossId = false;
        result.fastCrossId_ = 0UL;
        return this;
      }
      #endregion
      #region ExpireTime
      public bool HasExpireTime {
        get { return result.hasExpireTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ExpireTime {
        get { return result.ExpireTime; }
        set { SetExpireTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetExpireTime(ulong value) {
        PrepareBuilder();
        result.hasExpireTime = true;
        result.expireTime_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores 0UL and lowers HasExpireTime.
      /// </summary>
      public Builder ClearExpireTime() {
        PrepareBuilder();
        result.hasExpireTime = false;
        result.expireTime_ = 0UL;
        return this;
      }
      #endregion
      #region ReducedChangeCount
      public bool HasReducedChangeCount {
        get { return result.hasReducedChangeCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReducedChangeCount {
        get { return result.ReducedChangeCount; }
        set { SetReducedChangeCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReducedChangeCount(uint value) {
        PrepareBuilder();
        result.hasReducedChangeCount = true;
        result.reducedChangeCount_ = value;
        return this;
      }
      /// <summary>
      /// The int literal 0 is a constant that fits in uint, so C# converts it implicitly to the
      /// field's uint type without a cast.
      /// </summary>
      public Builder ClearReducedChangeCount() {
        PrepareBuilder();
        result.hasReducedChangeCount = false;
        result.reducedChangeCount_ = 0;
        return this;
      }
      #endregion
      #region TtintDisclosedQty
      public bool HasTtintDisclosedQty {
        get { return result.hasTtintDisclosedQty; }
      }
      public double TtintDisclosedQty {
        get { return result.TtintDisclosedQty; }
        set { SetTtintDisclosedQty(value); }
      }
      /// <summary>
      /// Doubles are stored without validation, so negative values, NaN and infinities all reach
      /// the message unchanged.
      /// </summary>
      public Builder SetTtintDisclosedQty(double value) {
        PrepareBuilder();
        result.hasTtintDisclosedQty = true;
        result.ttintDisclosedQty_ = value;
        return this;
      }
      /// <summary>
      /// The reset value 0D is also a value a caller may pass to SetTtintDisclosedQty, so
      /// HasTtintDisclosedQty is the only sign of whether a quantity was supplied.
      /// </summary>
      public Builder ClearTtintDisclosedQty() {
        PrepareBuilder();
        result.hasTtintDisclosedQty = false;
        result.ttintDisclosedQty_ = 0D;
        return this;
      }
      #endregion
      #region PriceReasonabilityInfo
      public bool HasPriceReasonabilityInfo {
        get { return result.hasPriceReasonabilityInfo; }
      }
      /// <summary>
      /// Assigning through the property uses the message overload of SetPriceReasonabilityInfo, so
      /// a null assignment throws rather than clearing the field; use ClearPriceReasonabilityInfo
      /// to remove it.
      /// </summary>
      public global::galrotor.order.PriceReasonabilityInfo PriceReasonabilityInfo {
        get { return result.PriceReasonabilityInfo; }
        set { SetPriceReasonabilityInfo(value); }
      }
      /// <summary>
      /// Replaces any existing sub-message wholesale, unlike MergePriceReasonabilityInfo, which
      /// combines the old fields with the new ones.
      /// </summary>
      public Builder SetPriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPriceReasonabilityInfo = true;
        result.priceReasonabilityInfo_ = value;
        return this;
      }
      /// <summary>
      /// The presence flag is raised before builderForValue.Build() runs, so if Build throws,
      /// HasPriceReasonabilityInfo is already true while the stored sub-message is whatever it was
      /// before the call.
      /// </summary>
      public Builder SetPriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPriceReasonabilityInfo = true;
        result.priceReasonabilityInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default sub-message is already present, it is loaded into a new builder, value's
      /// fields are merged over it, and the result is built with BuildPartial, which skips
      /// required-field checks. Otherwise value is stored as it is. For example, with nothing set,
      /// Merge(x) stores x; with y already set, the stored value becomes y merged with x.
      /// </summary>
      public Builder MergePriceReasonabilityInfo(global::galrotor.order.PriceReasonabilityInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The comparison with DefaultInstance skips the merge when the current value is the shared
        // empty instance, because merging into it would give the same fields as value alone.
        if (result.hasPriceReasonabilityInfo &&
            result.priceReasonabilityInfo_ != global::galrotor.order.PriceReasonabilityInfo.DefaultInstance) {
          result.priceReasonabilityInfo_ = global::galrotor.order.PriceReasonabilityInfo.CreateBuilder(result.priceReasonabilityInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.priceReasonabilityInfo_ = value;
        }
        // The flag is raised on both branches, so after any successful merge
        // HasPriceReasonabilityInfo is true.
        result.hasPriceReasonabilityInfo = true;
        return this;
      }
      /// <summary>
      /// Unlike the string fields, this one is reset to null rather than an empty value, so the
      /// backing field must not be dereferenced when HasPriceReasonabilityInfo is false.
      /// </summary>
      public Builder ClearPriceReasonabilityInfo() {
        PrepareBuilder();
        result.hasPriceReasonabilityInfo = false;
        result.priceReasonabilityInfo_ = null;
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
      /// <summary>
      /// Clearing restores 0 and lowers HasClientIp, so 0 with the flag false means "not supplied".
      /// </summary>
      public Builder ClearClientIp() {
        PrepareBuilder();
        result.hasClientIp = false;
        result.clientIp_ = 0;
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
      /// <summary>
      /// Resets the field to 0UL and lowers HasSyntheticParentInstrumentId.
      /// </summary>
      public Builder ClearSyntheticParentInstrumentId() {
        PrepareBuilder();
        result.hasSyntheticParentInstrumentId = false;
        result.syntheticParentInstrumentId_ = 0UL;
        return this;
      }
      #endregion
      #region AutotoolOrderInfos
      /// <summary>
      /// Unlike the count and indexed getter, this getter calls PrepareBuilder and returns the list
      /// held by the message PrepareBuilder returns, so edits made through the returned list change
      /// the request being built.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
        get { return PrepareBuilder().autotoolOrderInfos_; }
      }
      /// <summary>
      /// Reads the count from result without calling PrepareBuilder; after ClearAutotoolOrderInfos
      /// it is 0.
      /// </summary>
      public int AutotoolOrderInfosCount {
        get { return result.AutotoolOrderInfosCount; }
      }
      /// <summary>
      /// The index must lie in 0..Count-1; the call reads from result and does not prepare the
      /// builder.
      /// </summary>
      public global::galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
        return result.GetAutotoolOrderInfos(index);
      }
      /// <summary>
      /// Replaces the element at an existing index and never appends, so an index equal to Count is
      /// rejected by the list; use AddAutotoolOrderInfos to grow it.
      /// </summary>
      public Builder SetAutotoolOrderInfos(int index, global::galrotor.autotools.AutotoolOrder value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.autotoolOrderInfos_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built at the time of the call, and the built message is what gets stored in
      /// the slot.
      /// </summary>
      public Builder SetAutotoolOrderInfos(int index, global::galrotor.autotools.AutotoolOrder.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.autotoolOrderInfos_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end in call order; the same AutotoolOrder may be added more than once,
      /// because the list does not reject duplicates.
      /// </summary>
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
      /// Appends every element of values in enumeration order through the list's range Add; the
      /// sequence itself is not null-checked in this method.
      /// </summary>
      public Builder AddRangeAutotoolOrderInfos(scg::IEnumerable<global::galrotor.autotools.AutotoolOrder> values) {
        PrepareBuilder();
        result.autotoolOrderInfos_.Add(values);
        return this;
      }
      /// <summary>
      /// A repeated field has no presence flag, so clearing just empties the list and leaves the
      /// count at 0.
      /// </summary>
      public Builder ClearAutotoolOrderInfos() {
        PrepareBuilder();
        result.autotoolOrderInfos_.Clear();
        return this;
      }
      #endregion
      #region CustOrderHandlingInst
      public bool HasCustOrderHandlingInst {
        get { return result.hasCustOrderHandlingInst; }
      }
      /// <summary>
      /// The setter forwards to SetCustOrderHandlingInst, so property assignment also raises
      /// HasCustOrderHandlingInst.
      /// </summary>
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
      /// <summary>
      /// The reset value is CUST_ORDER_HANDLING_INST_PHONE_SIMPLE, a named member rather than a
      /// "none" value, so a cleared field and one explicitly set to that member differ only in
      /// HasCustOrderHandlingInst.
      /// </summary>
      public Builder ClearCustOrderHandlingInst() {
        PrepareBuilder();
        result.hasCustOrderHandlingInst = false;
        result.custOrderHandlingInst_ = global::galrotor.order.enums.CustOrderHandlingInst.CUST_ORDER_HANDLING_INST_PHONE_SIMPLE;
        return this;
      }
      #endregion
      #region VendorDefinedField1
      public bool HasVendorDefinedField1 {
        get { return result.hasVendorDefinedField1; }
      }
      public string VendorDefinedField1 {
        get { return result.VendorDefinedField1; }
        set { SetVendorDefinedField1(value); }
      }
      /// <summary>
      /// Vendor-defined fields are free-form strings: any non-null text, including "", is stored
      /// and marks the field present.
      /// </summary>
      public Builder SetVendorDefinedField1(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVendorDefinedField1 = true;
        result.vendorDefinedField1_ = value;
        return this;
      }
      /// <summary>
      /// Resetting to "" with the flag false matches the never-set state.
      /// </summary>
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
      /// <summary>
      /// Same contract as VendorDefinedField1: null throws, any other string is stored as given.
      /// </summary>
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
      /// <summary>
      /// Same contract as the other vendor-defined fields; each of the five has its own flag and
      /// value.
      /// </summary>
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
      /// <summary>
      /// Setting this field does not touch the other vendor-defined fields.
      /// </summary>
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
      /// <summary>
      /// Stores the text unchanged and raises HasVendorDefinedField5.
      /// </summary>
      public Builder SetVendorDefinedField5(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVendorDefinedField5 = true;
        result.vendorDefinedField5_ = value;
        return this;
      }
      /// <summary>
      /// Lowers HasVendorDefinedField5 and restores "".
      /// </summary>
      public Builder ClearVendorDefinedField5() {
        PrepareBuilder();
        result.hasVendorDefinedField5 = false;
        result.vendorDefinedField5_ = "";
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
      /// <summary>
      /// The text is stored without trimming or validation.
      /// </summary>
      public Builder SetOrganization(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrganization = true;
        result.organization_ = value;
        return this;
      }
      /// <summary>
      /// Clearing lowers HasOrganization and restores "".
      /// </summary>
      public Builder ClearOrganization() {
        PrepareBuilder();
        result.hasOrganization = false;
        result.organization_ = "";
        return this;
      }
      #endregion
      #region LinkedInstrumentId
      public bool HasLinkedInstrumentId {
        get { return result.hasLinkedInstrumentId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong LinkedInstrumentId {
        get { return result.LinkedInstrumentId; }
        set { SetLinkedInstrumentId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLinkedInstrumentId(ulong value) {
        PrepareBuilder();
        result.hasLinkedInstrumentId = true;
        result.linkedInstrumentId_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0UL; check HasLinkedInstrumentId to tell a cleared field from an explicit 0.
      /// </summary>
      public Builder ClearLinkedInstrumentId() {
        PrepareBuilder();
        result.hasLinkedInstrumentId = false;
        result.linkedInstrumentId_ = 0UL;
        return this;
      }
      #endregion
      #region PerfAttribute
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
      /// <summary>
      /// Clearing restores 0UL and lowers HasPerfAttribute.
      /// </summary>
      public Builder ClearPerfAttribute() {
        PrepareBuilder();
        result.hasPerfAttribute = false;
        result.perfAttribute_ = 0UL;
        return this;
      }
      #endregion
      #region TradingStrategy
      public bool HasTradingStrategy {
        get { return result.hasTradingStrategy; }
      }
      public global::galrotor.order.enums.TradingStrategy TradingStrategy {
        get { return result.TradingStrategy; }
        set { SetTradingStrategy(value); }
      }
      /// <summary>
      /// Stores any TradingStrategy value and raises HasTradingStrategy.
      /// </summary>
      public Builder SetTradingStrategy(global::galrotor.order.enums.TradingStrategy value) {
        PrepareBuilder();
        result.hasTradingStrategy = true;
        result.tradingStrategy_ = value;
        return this;
      }
      /// <summary>
      /// The reset value is ARBITRAGE, a named strategy, so after clearing the field holds the same
      /// value as Set(ARBITRAGE); only HasTradingStrategy separates the two.
      /// </summary>
      public Builder ClearTradingStrategy() {
        PrepareBuilder();
        result.hasTradingStrategy = false;
        result.tradingStrategy_ = global::galrotor.order.enums.TradingStrategy.ARBITRAGE;
        return this;
      }
      #endregion
      #region ReverseSpread
      public bool HasReverseSpread {
        get { return result.hasReverseSpread; }
      }
      public global::galrotor.order.enums.ReverseSpread ReverseSpread {
        get { return result.ReverseSpread; }
        set { SetReverseSpread(value); }
      }
      /// <summary>
      /// Stores the enum value as given; it is not checked against other fields of the request.
      /// </summary>
      public Builder SetReverseSpread(global::galrotor.order.enums.ReverseSpread value) {
        PrepareBuilder();
        result.hasReverseSpread = true;
        result.reverseSpread_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores NO_REVERSE and lowers HasReverseSpread.
      /// </summary>
      public Builder ClearReverseSpread() {
        PrepareBuilder();
        result.hasReverseSpread = false;
        result.reverseSpread_ = global::galrotor.order.enums.ReverseSpread.NO_REVERSE;
        return this;
      }
      #endregion
      #region EchoDc11
      public bool HasEchoDc11 {
        get { return result.hasEchoDc11; }
      }
      public string EchoDc11 {
        get { return result.EchoDc11; }
        set { SetEchoDc11(value); }
      }
      /// <summary>
      /// The EchoDc11 to EchoDc20 fields share one contract: null throws, any other string is
      /// stored and marks the field present.
      /// </summary>
      public Builder SetEchoDc11(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEchoDc11 = true;
        result.echoDc11_ = value;
        return this;
      }
      /// <summary>
      /// Lowers HasEchoDc11 and restores "".
      /// </summary>
      public Builder ClearEchoDc11() {
        PrepareBuilder();
        result.hasEchoDc11 = false;
        result.echoDc11_ = "";
        return this;
      }
      #endregion
      #region EchoDc12
      public bool HasEchoDc12 {
        get { return result.hasEchoDc12; }
      }
      public string EchoDc12 {
        get { return result.EchoDc12; }
        set { SetEchoDc12(value); }
      }
      /// <summary>
      /// Same contract as EchoDc11, with its own flag and value.
      /// </summary>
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
      #endregion
      #region EchoDc13
      public bool HasEchoDc13 {
        get { return result.hasEchoDc13; }
      }
      public string EchoDc13 {
        get { return result.EchoDc13; }
        set { SetEchoDc13(value); }
      }
      /// <summary>
      /// Setting EchoDc13 does not affect any other EchoDc field.
      /// </summary>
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
      #endregion
      #region EchoDc14
      public bool HasEchoDc14 {
        get { return result.hasEchoDc14; }
      }
      public string EchoDc14 {
        get { return result.EchoDc14; }
        set { SetEchoDc14(value); }
      }
      /// <summary>
      /// Stores the string unchanged and raises HasEchoDc14.
      /// </summary>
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
      #endregion
      #region EchoDc15
      public bool HasEchoDc15 {
        get { return result.hasEchoDc15; }
      }
      public string EchoDc15 {
        get { return result.EchoDc15; }
        set { SetEchoDc15(value); }
      }
      /// <summary>
      /// Same null check and presence handling as the other EchoDc setters.
      /// </summary>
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
      #endregion
      #region EchoDc16
      public bool HasEchoDc16 {
        get { return result.hasEchoDc16; }
      }
      public string EchoDc16 {
        get { return result.EchoDc16; }
        set { SetEchoDc16(value); }
      }
      /// <summary>
      /// Stores the string unchanged and raises HasEchoDc16.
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
      #endregion
      #region EchoDc17
      public bool HasEchoDc17 {
        get { return result.hasEchoDc17; }
      }
      public string EchoDc17 {
        get { return result.EchoDc17; }
        set { SetEchoDc17(value); }
      }
      /// <summary>
      /// Same contract as the other EchoDc setters.
      /// </summary>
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
      #endregion
      #region EchoDc18
      public bool HasEchoDc18 {
        get { return result.hasEchoDc18; }
      }
      public string EchoDc18 {
        get { return result.EchoDc18; }
        set { SetEchoDc18(value); }
      }
      /// <summary>
      /// Stores the string unchanged and raises HasEchoDc18.
      /// </summary>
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
      #endregion
      #region EchoDc19
      public bool HasEchoDc19 {
        get { return result.hasEchoDc19; }
      }
      public string EchoDc19 {
        get { return result.EchoDc19; }
        set { SetEchoDc19(value); }
      }
      /// <summary>
      /// Same contract as the other EchoDc setters.
      /// </summary>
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
      #endregion
      #region EchoDc20
      public bool HasEchoDc20 {
        get { return result.hasEchoDc20; }
      }
      public string EchoDc20 {
        get { return result.EchoDc20; }
        set { SetEchoDc20(value); }
      }
      /// <summary>
      /// Stores the string unchanged and raises HasEchoDc20.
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
      #endregion
      #region OrderRestriction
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
      /// The reset value is ORDER_RESTRICTION_PROGRAM_TRADE, a named restriction, so
      /// HasOrderRestriction is the only way to tell that no restriction was supplied.
      /// </summary>
      public Builder ClearOrderRestriction() {
        PrepareBuilder();
        result.hasOrderRestriction = false;
        result.orderRestriction_ = global::galrotor.order.enums.OrderRestriction.ORDER_RESTRICTION_PROGRAM_TRADE;
        return this;
      }
      #endregion
      #region ComplianceText
      public bool HasComplianceText {
        get { return result.hasComplianceText; }
      }
      public string ComplianceText {
        get { return result.ComplianceText; }
        set { SetComplianceText(value); }
      }
      /// <summary>
      /// Stores the text as given, with no length limit or content check in the builder.
      /// </summary>
      public Builder SetComplianceText(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasComplianceText = true;
        result.complianceText_ = value;
        return this;
      }
      /// <summary>
      /// Clearing lowers HasComplianceText and restores "".
      /// </summary>
      public Builder ClearComplianceText() {
        PrepareBuilder();
        result.hasComplianceText = false;
        result.complianceText_ = "";
        return this;
      }
      #endregion
      #region IntentToCross
      public bool HasIntentToCross {
        get { return result.hasIntentToCross; }
      }
      public bool IntentToCross {
        get { return result.IntentToCross; }
        set { SetIntentToCross(value); }
      }
      /// <summary>
      /// Both true and false count as explicit values: SetIntentToCross(false) raises
      /// HasIntentToCross while storing the same value Clear leaves behind.
      /// </summary>
      public Builder SetIntentToCross(bool value) {
        PrepareBuilder();
        result.hasIntentToCross = true;
        result.intentToCross_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, the field holds false with the flag lowered, so readers must test
      /// HasIntentToCross to tell "not stated" from "explicitly false".
      /// </summary>
      public Builder ClearIntentToCross() {
        PrepareBuilder();
        result.hasIntentToCross = false;
        result.intentToCross_ = false;
        return this;
      }
      #endregion
    }
  }

  #endregion
  
}

#endregion Designer generated code
