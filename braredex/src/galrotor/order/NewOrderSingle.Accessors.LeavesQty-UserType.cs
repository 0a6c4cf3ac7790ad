/*
 * Read-only accessors for the NewOrderSingle protocol-buffer message, built on the
 * Google.ProtocolBuffers extendable-message base, plus its IsInitialized check. Most scalar,
 * string and enum fields come in pairs: a HasX property reads a presence flag and an X property
 * reads the backing field, so callers test HasX before trusting X. Nested-message getters return
 * the type's DefaultInstance when the field is null, so they never hand back null. Repeated fields
 * expose the stored list together with a Count property and an indexed getter. No setters appear
 * here; every property only reads state already held by the message instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  #region Messages

  public sealed partial class NewOrderSingle : pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    /// <summary>
    /// Unlike nearly every property below, this one has no HasLeavesQty companion beside it, so
    /// nothing in this file lets a caller tell an explicitly set quantity from the field's stored
    /// default.
    /// </summary>
    public double LeavesQty {
      get { return leavesQty_; } 
    }

    /// <summary>
    /// Presence flag for PriceSequence. The value getter below ignores this flag, so reading
    /// PriceSequence without checking here cannot distinguish "set to the stored value" from "never
    /// set".
    /// </summary>
    public bool HasPriceSequence {
      get { return hasPriceSequence; }
    }
    /// <summary>
    /// ulong is not a CLS-compliant type, so each unsigned accessor is marked non-compliant.
    /// Without the mark, languages limited to the CLS could not be warned away from it.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong PriceSequence {
      // Returns the backing field as stored, whatever HasPriceSequence says.
      get { return priceSequence_; }
    }

    public bool HasInstrumentVersion {
      get { return hasInstrumentVersion; }
    }
    [global::System.CLSCompliant(false)]
    public ulong InstrumentVersion {
      get { return instrumentVersion_; }
    }

    /// <summary>
    /// Returns the stored list object itself, so repeated reads see the same instance rather than a
    /// fresh collection.
    /// </summary>
    public scg::IList<Parties> PartiesList {
      get { return parties_; }
    }
    /// <summary>
    /// Reads Count straight from the same list PartiesList returns, so the two always agree.
    /// </summary>
    public int PartiesCount {
      get { return parties_.Count; }
    }
    /// <summary>
    /// No range check is made here. An index outside 0 to PartiesCount - 1 is handled by the list's
    /// own indexer.
    /// </summary>
    public Parties GetParties(int index) {
      return parties_[index];
    }

    public bool HasOrderSequence {
      get { return hasOrderSequence; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OrderSequence {
      get { return orderSequence_; }
    }

    /// <summary>
    /// For a bool field, the presence flag is the only way to tell an unset field from one set to
    /// false, because SuppressQtyChange alone yields a plain bool either way.
    /// </summary>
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

    public bool HasBestMarketPrice {
      get { return hasBestMarketPrice; }
    }
    public double BestMarketPrice {
      get { return bestMarketPrice_; }
    }

    public bool HasMdrcRecvTime {
      get { return hasMdrcRecvTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MdrcRecvTime {
      get { return mdrcRecvTime_; }
    }

    public bool HasAggressorIndicator {
      get { return hasAggressorIndicator; }
    }
    /// <summary>
    /// Same pairing as the other bool fields: read HasAggressorIndicator first if "not sent" must
    /// be handled differently from false.
    /// </summary>
    public bool AggressorIndicator {
      get { return aggressorIndicator_; }
    }

    /// <summary>
    /// Repeated field of InstrumentLeg messages, exposed with the same list, Count and index
    /// pattern as PartiesList.
    /// </summary>
    public scg::IList<InstrumentLeg> InstrumentLegsList {
      get { return instrumentLegs_; }
    }
    public int InstrumentLegsCount {
      get { return instrumentLegs_.Count; }
    }
    public InstrumentLeg GetInstrumentLegs(int index) {
      return instrumentLegs_[index];
    }

    public bool HasStagedOrderId {
      get { return hasStagedOrderId; }
    }
    /// <summary>
    /// Never returns null. If stagedOrderId_ is null, the shared Uuid.DefaultInstance comes back,
    /// so HasStagedOrderId is the only reliable presence test. For example, on an unset field this
    /// getter returns DefaultInstance while HasStagedOrderId is false.
    /// </summary>
    public Uuid StagedOrderId {
      get { return stagedOrderId_ ?? Uuid.DefaultInstance; }
    }

    public bool HasQueueHolder {
      get { return hasQueueHolder; }
    }
    /// <summary>
    /// Returns the stored enum value directly. Whether it was sent at all is reported only by
    /// HasQueueHolder.
    /// </summary>
    public galrotor.order.enums.QueueHolderEnabled QueueHolder {
      get { return queueHolder_; }
    }

    public bool HasFilterId {
      get { return hasFilterId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong FilterId {
      get { return filterId_; }
    }

    public bool HasCalculateEpiq {
      get { return hasCalculateEpiq; }
    }
    public bool CalculateEpiq {
      get { return calculateEpiq_; }
    }

    public bool HasText {
      get { return hasText; }
    }
    /// <summary>
    /// String presence is reported by HasText rather than by testing the returned string, since the
    /// getter returns text_ exactly as stored.
    /// </summary>
    public string Text {
      get { return text_; }
    }

    public bool HasTextTt {
      get { return hasTextTt; }
    }
    public string TextTt {
      get { return textTt_; }
    }

    public bool HasPrime {
      get { return hasPrime; }
    }
    public bool Prime {
      get { return prime_; }
    }

    public bool HasTradingSessionSubId {
      get { return hasTradingSessionSubId; }
    }
    public galrotor.order.enums.TradingSessionSubID TradingSessionSubId {
      get { return tradingSessionSubId_; }
    }

    public bool HasMock {
      get { return hasMock; }
    }
    public bool Mock {
      get { return mock_; }
    }

    public bool HasRetryInstructions {
      get { return hasRetryInstructions; }
    }
    public RetryInstructions RetryInstructions {
      // The type name is written with global:: so that the reference resolves to the
      // RetryInstructions type rather than to this same-named property. A null field again falls
      // back to that type's DefaultInstance.
      get { return retryInstructions_ ?? global::galrotor.order.RetryInstructions.DefaultInstance; }
    }

    public bool HasSniper {
      get { return hasSniper; }
    }
    public galrotor.order.enums.SniperEnabled Sniper {
      get { return sniper_; }
    }

    public bool HasFixClOrdId {
      get { return hasFixClOrdId; }
    }
    public string FixClOrdId {
      get { return fixClOrdId_; }
    }

    public bool HasFixOrigClOrdId {
      get { return hasFixOrigClOrdId; }
    }
    public string FixOrigClOrdId {
      get { return fixOrigClOrdId_; }
    }

    public bool HasAccountOverride {
      get { return hasAccountOverride; }
    }
    public string AccountOverride {
      get { return accountOverride_; }
    }

    public bool HasCancelReplacePrevOrderId {
      get { return hasCancelReplacePrevOrderId; }
    }
    /// <summary>
    /// Same null-to-DefaultInstance rule as StagedOrderId. Callers comparing Uuid values should
    /// check HasCancelReplacePrevOrderId first, or an unset field will look like the default Uuid.
    /// </summary>
    public Uuid CancelReplacePrevOrderId {
      get { return cancelReplacePrevOrderId_ ?? Uuid.DefaultInstance; }
    }

    public bool HasTransactTime {
      get { return hasTransactTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TransactTime {
      get { return transactTime_; }
    }

    public bool HasOrderOrigination {
      get { return hasOrderOrigination; }
    }
    public galrotor.order.enums.OrderOrigination OrderOrigination {
      get { return orderOrigination_; }
    }

    /// <summary>
    /// Third repeated field in the message. Its Count and index getters follow the same
    /// unchecked-index rule as GetParties.
    /// </summary>
    public scg::IList<OrderAttributes> OrderAttributesList {
      get { return orderAttributes_; }
    }
    public int OrderAttributesCount {
      get { return orderAttributes_.Count; }
    }
    public OrderAttributes GetOrderAttributes(int index) {
      return orderAttributes_[index];
    }

    public bool HasUserDisconnectAction {
      get { return hasUserDisconnectAction; }
    }
    public galrotor.order.enums.UserDisconnectAction UserDisconnectAction {
      get { return userDisconnectAction_; }
    }

    public bool HasCustDefaultsProfileId {
      get { return hasCustDefaultsProfileId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CustDefaultsProfileId {
      get { return custDefaultsProfileId_; }
    }

    public bool HasGiveup {
      get { return hasGiveup; }
    }
    public string Giveup {
      get { return giveup_; }
    }

    public bool HasFixadapterCompId {
      get { return hasFixadapterCompId; }
    }
    public string FixadapterCompId {
      get { return fixadapterCompId_; }
    }

    public bool HasTextA {
      get { return hasTextA; }
    }
    public string TextA {
      get { return textA_; }
    }

    public bool HasTextB {
      get { return hasTextB; }
    }
    public string TextB {
      get { return textB_; }
    }

    public bool HasTextC {
      get { return hasTextC; }
    }
    public string TextC {
      get { return textC_; }
    }

    /// <summary>
    /// EchoDc1 through EchoDc10, and later EchoDc11 through EchoDc20, are independent string
    /// fields. Each has its own presence flag, so one being set says nothing about the others.
    /// </summary>
    public bool HasEchoDc1 {
      get { return hasEchoDc1; }
    }
    public string EchoDc1 {
      get { return echoDc1_; }
    }

    public bool HasEchoDc2 {
      get { return hasEchoDc2; }
    }
    public string EchoDc2 {
      get { return echoDc2_; }
    }

    public bool HasEchoDc3 {
      get { return hasEchoDc3; }
    }
    public string EchoDc3 {
      get { return echoDc3_; }
    }

    public bool HasEchoDc4 {
      get { return hasEchoDc4; }
    }
    public string EchoDc4 {
      get { return echoDc4_; }
    }

    public bool HasEchoDc5 {
      get { return hasEchoDc5; }
    }
    public string EchoDc5 {
      get { return echoDc5_; }
    }

    public bool HasEchoDc6 {
      get { return hasEchoDc6; }
    }
    public string EchoDc6 {
      get { return echoDc6_; }
    }

    public bool HasEchoDc7 {
      get { return hasEchoDc7; }
    }
    public string EchoDc7 {
      get { return echoDc7_; }
    }

    public bool HasEchoDc8 {
      get { return hasEchoDc8; }
    }
    public string EchoDc8 {
      get { return echoDc8_; }
    }

    public bool HasEchoDc9 {
      get { return hasEchoDc9; }
    }
    public string EchoDc9 {
      get { return echoDc9_; }
    }

    public bool HasEchoDc10 {
      get { return hasEchoDc10; }
    }
    public string EchoDc10 {
      get { return echoDc10_; }
    }

    public bool HasSelfMatchPreventionId {
      get { return hasSelfMatchPreventionId; }
    }
    public string SelfMatchPreventionId {
      get { return selfMatchPreventionId_; }
    }

    /// <summary>
    /// Exposed alongside the enum-typed SelfMatchPreventionInstruction below. The two are separate
    /// fields with separate presence flags, and nothing here keeps them consistent.
    /// </summary>
    public bool HasDeprecatedSmpInstruction {
      get { return hasDeprecatedSmpInstruction; }
    }
    public string DeprecatedSmpInstruction {
      get { return deprecatedSmpInstruction_; }
    }

    public bool HasPassToGroupId {
      get { return hasPassToGroupId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PassToGroupId {
      get { return passToGroupId_; }
    }

    public bool HasSelfMatchPreventionInstruction {
      get { return hasSelfMatchPreventionInstruction; }
    }
    public galrotor.order.enums.SMPInstructionType SelfMatchPreventionInstruction {
      get { return selfMatchPreventionInstruction_; }
    }

    public bool HasAlgoId {
      get { return hasAlgoId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong AlgoId {
      get { return algoId_; }
    }

    /// <summary>
    /// This repeated field holds messages from the galrotor.autotools namespace rather than
    /// galrotor.order, but it is exposed with the same list, Count and index pattern.
    /// </summary>
    public scg::IList<galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
      get { return autotoolOrderInfos_; }
    }
    public int AutotoolOrderInfosCount {
      get { return autotoolOrderInfos_.Count; }
    }
    public galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
      return autotoolOrderInfos_[index];
    }

    public bool HasLinkedOrderId {
      get { return hasLinkedOrderId; }
    }
    /// <summary>
    /// Another Uuid field using the DefaultInstance fallback. HasLinkedOrderId decides whether the
    /// returned value is meaningful.
    /// </summary>
    public Uuid LinkedOrderId {
      get { return linkedOrderId_ ?? Uuid.DefaultInstance; }
    }

    public bool HasTtintDisclosedQty {
      get { return hasTtintDisclosedQty; }
    }
    public double TtintDisclosedQty {
      get { return ttintDisclosedQty_; }
    }

    public bool HasFastCrossId {
      get { return hasFastCrossId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong FastCrossId {
      get { return fastCrossId_; }
    }

    public bool HasHandlInst {
      get { return hasHandlInst; }
    }
    public galrotor.order.enums.HandlInst HandlInst {
      get { return handlInst_; }
    }

    public bool HasReducedChangeCount {
      get { return hasReducedChangeCount; }
    }
    /// <summary>
    /// A 32-bit unsigned field, marked non-compliant for the same reason as the ulong properties.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint ReducedChangeCount {
      get { return reducedChangeCount_; }
    }

    public bool HasPriceDeviationBasePrice {
      get { return hasPriceDeviationBasePrice; }
    }
    public double PriceDeviationBasePrice {
      get { return priceDeviationBasePrice_; }
    }

    public bool HasExpireTime {
      get { return hasExpireTime; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ExpireTime {
      get { return expireTime_; }
    }

    public bool HasPriceReasonabilityInfo {
      get { return hasPriceReasonabilityInfo; }
    }
    public PriceReasonabilityInfo PriceReasonabilityInfo {
      // Global-qualified for the same reason as RetryInstructions. A null field yields
      // PriceReasonabilityInfo.DefaultInstance.
      get { return priceReasonabilityInfo_ ?? global::galrotor.order.PriceReasonabilityInfo.DefaultInstance; }
    }

    public bool HasClientIp {
      get { return hasClientIp; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClientIp {
      get { return clientIp_; }
    }

    public bool HasSyntheticParentInstrumentId {
      get { return hasSyntheticParentInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SyntheticParentInstrumentId {
      get { return syntheticParentInstrumentId_; }
    }

    public bool HasCustOrderHandlingInst {
      get { return hasCustOrderHandlingInst; }
    }
    public galrotor.order.enums.CustOrderHandlingInst CustOrderHandlingInst {
      get { return custOrderHandlingInst_; }
    }

    /// <summary>
    /// VendorDefinedField1 through VendorDefinedField5 follow the plain string pattern, each with
    /// its own flag.
    /// </summary>
    public bool HasVendorDefinedField1 {
      get { return hasVendorDefinedField1; }
    }
    public string VendorDefinedField1 {
      get { return vendorDefinedField1_; }
    }

    public bool HasVendorDefinedField2 {
      get { return hasVendorDefinedField2; }
    }
    public string VendorDefinedField2 {
      get { return vendorDefinedField2_; }
    }

    public bool HasVendorDefinedField3 {
      get { return hasVendorDefinedField3; }
    }
    public string VendorDefinedField3 {
      get { return vendorDefinedField3_; }
    }

    public bool HasVendorDefinedField4 {
      get { return hasVendorDefinedField4; }
    }
    public string VendorDefinedField4 {
      get { return vendorDefinedField4_; }
    }

    public bool HasVendorDefinedField5 {
      get { return hasVendorDefinedField5; }
    }
    public string VendorDefinedField5 {
      get { return vendorDefinedField5_; }
    }

    public bool HasSyntheticParentUserId {
      get { return hasSyntheticParentUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SyntheticParentUserId {
      get { return syntheticParentUserId_; }
    }

    public bool HasOrganization {
      get { return hasOrganization; }
    }
    public string Organization {
      get { return organization_; }
    }

    public bool HasOriginalGroupId {
      get { return hasOriginalGroupId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OriginalGroupId {
      get { return originalGroupId_; }
    }

    public bool HasEchoClientData {
      get { return hasEchoClientData; }
    }
    public EchoClientData EchoClientData {
      // The EchoClientData message is a separate field from the EchoDc string fields. Setting one
      // does not affect the others' presence flags.
      get { return echoClientData_ ?? global::galrotor.order.EchoClientData.DefaultInstance; }
    }

    public bool HasOriginatingUserId {
      get { return hasOriginatingUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OriginatingUserId {
      get { return originatingUserId_; }
    }

    public bool HasCurrUserId {
      get { return hasCurrUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CurrUserId {
      get { return currUserId_; }
    }

    public bool HasLinkedInstrumentId {
      get { return hasLinkedInstrumentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong LinkedInstrumentId {
      get { return linkedInstrumentId_; }
    }

    public bool HasPerfAttribute {
      get { return hasPerfAttribute; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PerfAttribute {
      get { return perfAttribute_; }
    }

    public bool HasTradingStrategy {
      get { return hasTradingStrategy; }
    }
    public galrotor.order.enums.TradingStrategy TradingStrategy {
      get { return tradingStrategy_; }
    }

    public bool HasReverseSpread {
      get { return hasReverseSpread; }
    }
    public galrotor.order.enums.ReverseSpread ReverseSpread {
      get { return reverseSpread_; }
    }

    /// <summary>
    /// Continues the EchoDc series. Like the first ten, each field is read independently of its
    /// neighbours.
    /// </summary>
    public bool HasEchoDc11 {
      get { return hasEchoDc11; }
    }
    public string EchoDc11 {
      get { return echoDc11_; }
    }

    public bool HasEchoDc12 {
      get { return hasEchoDc12; }
    }
    public string EchoDc12 {
      get { return echoDc12_; }
    }

    public bool HasEchoDc13 {
      get { return hasEchoDc13; }
    }
    public string EchoDc13 {
      get { return echoDc13_; }
    }

    public bool HasEchoDc14 {
      get { return hasEchoDc14; }
    }
    public string EchoDc14 {
      get { return echoDc14_; }
    }

    public bool HasEchoDc15 {
      get { return hasEchoDc15; }
    }
    public string EchoDc15 {
      get { return echoDc15_; }
    }

    public bool HasEchoDc16 {
      get { return hasEchoDc16; }
    }
    public string EchoDc16 {
      get { return echoDc16_; }
    }

    public bool HasEchoDc17 {
      get { return hasEchoDc17; }
    }
    public string EchoDc17 {
      get { return echoDc17_; }
    }

    public bool HasEchoDc18 {
      get { return hasEchoDc18; }
    }
    public string EchoDc18 {
      get { return echoDc18_; }
    }

    public bool HasEchoDc19 {
      get { return hasEchoDc19; }
    }
    public string EchoDc19 {
      get { return echoDc19_; }
    }

    public bool HasEchoDc20 {
      get { return hasEchoDc20; }
    }
    public string EchoDc20 {
      get { return echoDc20_; }
    }

    public bool HasOrderRestriction {
      get { return hasOrderRestriction; }
    }
    public galrotor.order.enums.OrderRestriction OrderRestriction {
      get { return orderRestriction_; }
    }

    public bool HasComplianceText {
      get { return hasComplianceText; }
    }
    public string ComplianceText {
      get { return complianceText_; }
    }

    public bool HasIntentToCross {
      get { return hasIntentToCross; }
    }
    public bool IntentToCross {
      get { return intentToCross_; }
    }

    public bool HasUserType {
      get { return hasUserType; }
    }
    /// <summary>
    /// Last accessor pair; it follows the same enum pattern as QueueHolder and the other enum
    /// fields.
    /// </summary>
    public galrotor.order.enums.UserType UserType {
      get { return userType_; }
    }

    /// <summary>
    /// Answers whether the message and what it carries are complete. It stops and returns false at
    /// the first nested part that reports itself uninitialized, and returns true only after every
    /// check passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        // UserParameters is only inspected when present. An absent optional message cannot make
        // the whole message uninitialized.
        if (HasUserParameters) {
          if (!UserParameters.IsInitialized) return false;
        }
        // The same present-then-check rule applies to AseOrderInfo. No other nested message field
        // read in this file is consulted by this property.
        if (HasAseOrderInfo) {
          if (!AseOrderInfo.IsInitialized) return false;
        }
        // The extendable-message base reports whether the extension fields attached to this
        // message are themselves initialized. It runs after the two nested checks, so any of the
        // three can fail the result.
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
  }}
#endregion
#endregion Designer generated code
