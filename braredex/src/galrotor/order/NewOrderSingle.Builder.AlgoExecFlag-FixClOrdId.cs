/*
 * Provides the mutators of the NewOrderSingle builder for a run of optional order fields, from the
 * algo execution flag through the sniper setting, plus the presence check for FixClOrdId. Each
 * singular field follows one pattern: a Has property and a value getter that read from result, a
 * property setter that forwards to SetX, SetX which writes the value and raises the has flag, and
 * ClearX which lowers the flag and writes a fixed default back. Every write calls PrepareBuilder
 * before touching result, while the reads go to result directly. Message-typed fields add a
 * builder overload and a Merge method, and the two repeated fields, Parties and InstrumentLegs,
 * expose list operations instead of a has flag.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  #region Messages
  public sealed partial class NewOrderSingle : pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<NewOrderSingle, Builder> {
      /// <summary>
      /// Raises hasAlgoExecFlag together with storing the value, so the field counts as present
      /// even when the value equals the one ClearAlgoExecFlag writes; returning this is what allows
      /// chains such as SetAlgoExecFlag(x).SetDisplayQty(5).
      /// </summary>
      public Builder SetAlgoExecFlag(galrotor.order.enums.AlgoExecFlag value) {
        // PrepareBuilder comes before the write here as in every other mutator in this class,
        // while the Has and value getters read result without calling it.
        PrepareBuilder();
        result.hasAlgoExecFlag = true;
        result.algoExecFlag_ = value;
        return this;
      }
      public Builder ClearAlgoExecFlag() {
        PrepareBuilder();
        result.hasAlgoExecFlag = false;
        // Clearing writes ALGO_EXEC_FLAG_DEPLOY_PAUSED back instead of leaving the old value, so
        // after a clear the stored value is that member and the has flag is false.
        result.algoExecFlag_ = galrotor.order.enums.AlgoExecFlag.ALGO_EXEC_FLAG_DEPLOY_PAUSED;
        return this;
      }
      /// <summary>
      /// The has flag is the only way to tell an explicit zero from an unset field:
      /// SetDisplayQty(0) leaves the flag true and the value 0, ClearDisplayQty leaves it false and
      /// the value 0D, so the value alone is identical in both cases.
      /// </summary>
      public bool HasDisplayQty {
        get { return result.hasDisplayQty; }
      }
      public double DisplayQty {
        get { return result.DisplayQty; }
        // Assigning the property goes through SetDisplayQty, so builder.DisplayQty = 5 also raises
        // hasDisplayQty, exactly like the method call.
        set { SetDisplayQty(value); }
      }
      public Builder SetDisplayQty(double value) {
        PrepareBuilder();
        result.hasDisplayQty = true;
        // No range check is made; negative, zero or NaN quantities are stored exactly as given.
        result.displayQty_ = value;
        return this;
      }
      public Builder ClearDisplayQty() {
        PrepareBuilder();
        result.hasDisplayQty = false;
        result.displayQty_ = 0D;
        return this;
      }
      
      public bool HasSimPartyId {
        get { return result.hasSimPartyId; }
      }
      /// <summary>
      /// ulong is not a CLS-compliant type, so the property and its setter carry
      /// CLSCompliant(false); ClearSimPartyId takes no ulong and needs no attribute.
      /// </summary>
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
        // Resets to 0UL, the same value an explicit SetSimPartyId(0) would store, which is why
        // HasSimPartyId has to be consulted to tell the two apart.
        result.simPartyId_ = 0UL;
        return this;
      }
      
      public bool HasMarketId {
        get { return result.hasMarketId; }
      }
      public galrotor.order.enums.TTMarketID MarketId {
        get { return result.MarketId; }
        set { SetMarketId(value); }
      }
      public Builder SetMarketId(galrotor.order.enums.TTMarketID value) {
        PrepareBuilder();
        result.hasMarketId = true;
        result.marketId_ = value;
        return this;
      }
      public Builder ClearMarketId() {
        PrepareBuilder();
        result.hasMarketId = false;
        // Clearing writes TT_MARKET_ID_SYNTHETIC back; ClearPrimaryMarketId below uses the same
        // member for its own field.
        result.marketId_ = galrotor.order.enums.TTMarketID.TT_MARKET_ID_SYNTHETIC;
        return this;
      }
      
      public bool HasPriceDeviation {
        get { return result.hasPriceDeviation; }
      }
      public int PriceDeviation {
        get { return result.PriceDeviation; }
        set { SetPriceDeviation(value); }
      }
      /// <summary>
      /// Any int, negative values included, is stored unchanged.
      /// </summary>
      public Builder SetPriceDeviation(int value) {
        PrepareBuilder();
        result.hasPriceDeviation = true;
        result.priceDeviation_ = value;
        return this;
      }
      public Builder ClearPriceDeviation() {
        PrepareBuilder();
        result.hasPriceDeviation = false;
        result.priceDeviation_ = 0;
        return this;
      }
      
      public bool HasPrimaryMarketId {
        get { return result.hasPrimaryMarketId; }
      }
      public galrotor.order.enums.TTMarketID PrimaryMarketId {
        get { return result.PrimaryMarketId; }
        set { SetPrimaryMarketId(value); }
      }
      /// <summary>
      /// PrimaryMarketId is kept in its own field and flag, so setting or clearing it leaves
      /// MarketId untouched and the reverse.
      /// </summary>
      public Builder SetPrimaryMarketId(galrotor.order.enums.TTMarketID value) {
        PrepareBuilder();
        result.hasPrimaryMarketId = true;
        result.primaryMarketId_ = value;
        return this;
      }
      public Builder ClearPrimaryMarketId() {
        PrepareBuilder();
        result.hasPrimaryMarketId = false;
        result.primaryMarketId_ = galrotor.order.enums.TTMarketID.TT_MARKET_ID_SYNTHETIC;
        return this;
      }
      
      public bool HasContingencyType {
        get { return result.hasContingencyType; }
      }
      public galrotor.order.enums.ContingencyType ContingencyType {
        get { return result.ContingencyType; }
        set { SetContingencyType(value); }
      }
      public Builder SetContingencyType(galrotor.order.enums.ContingencyType value) {
        PrepareBuilder();
        result.hasContingencyType = true;
        result.contingencyType_ = value;
        return this;
      }
      public Builder ClearContingencyType() {
        PrepareBuilder();
        result.hasContingencyType = false;
        // Resets to CONTINGENCY_TYPE_NONE along with lowering the has flag.
        result.contingencyType_ = galrotor.order.enums.ContingencyType.CONTINGENCY_TYPE_NONE;
        return this;
      }
      
      public bool HasNoMarket {
        get { return result.hasNoMarket; }
      }
      public bool NoMarket {
        get { return result.NoMarket; }
        set { SetNoMarket(value); }
      }
      /// <summary>
      /// For bool fields SetNoMarket(false) and ClearNoMarket store the same value and differ only
      /// in hasNoMarket.
      /// </summary>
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
      
      public bool HasNonMatching {
        get { return result.hasNonMatching; }
      }
      public bool NonMatching {
        get { return result.NonMatching; }
        set { SetNonMatching(value); }
      }
      /// <summary>
      /// Same bool pattern as NoMarket: false with the flag raised means explicitly set, false with
      /// the flag lowered means cleared.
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
      
      public bool HasPreferredServer {
        get { return result.hasPreferredServer; }
      }
      public string PreferredServer {
        get { return result.PreferredServer; }
        set { SetPreferredServer(value); }
      }
      public Builder SetPreferredServer(string value) {
        // The null check runs before PrepareBuilder, so a null argument throws before any builder
        // state is touched; an empty string passes and marks the field present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPreferredServer = true;
        result.preferredServer_ = value;
        return this;
      }
      public Builder ClearPreferredServer() {
        PrepareBuilder();
        result.hasPreferredServer = false;
        // Clearing stores "" rather than null, so through these mutators the string field never
        // holds null.
        result.preferredServer_ = "";
        return this;
      }
      
      public bool HasSyntheticType {
        get { return result.hasSyntheticType; }
      }
      public galrotor.order.enums.SyntheticOrderType SyntheticType {
        get { return result.SyntheticType; }
        set { SetSyntheticType(value); }
      }
      public Builder SetSyntheticType(galrotor.order.enums.SyntheticOrderType value) {
        PrepareBuilder();
        result.hasSyntheticType = true;
        result.syntheticType_ = value;
        return this;
      }
      public Builder ClearSyntheticType() {
        PrepareBuilder();
        result.hasSyntheticType = false;
        // Resets to SYNTHETIC_TYPE_DEFAULT.
        result.syntheticType_ = galrotor.order.enums.SyntheticOrderType.SYNTHETIC_TYPE_DEFAULT;
        return this;
      }
      
      public bool HasCrossId {
        get { return result.hasCrossId; }
      }
      /// <summary>
      /// Assigning the property uses the SetCrossId(Uuid) overload, so the same null check applies.
      /// </summary>
      public global::galrotor.order.Uuid CrossId {
        get { return result.CrossId; }
        set { SetCrossId(value); }
      }
      public Builder SetCrossId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCrossId = true;
        result.crossId_ = value;
        return this;
      }
      /// <summary>
      /// The builder is built at the time of this call and the resulting message is what gets
      /// stored, not the builder itself.
      /// </summary>
      public Builder SetCrossId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCrossId = true;
        result.crossId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into any CrossId already present rather than replacing it; when nothing is
      /// set yet, value is stored as is, and merging into an existing id combines both messages
      /// through the Uuid builder's MergeFrom.
      /// </summary>
      public Builder MergeCrossId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions must hold for a real merge: the has flag must be set and the stored
        // message must not be Uuid.DefaultInstance when compared with !=; otherwise merging would
        // have nothing to merge into.
        if (result.hasCrossId &&
            result.crossId_ != global::galrotor.order.Uuid.DefaultInstance) {
          // A builder is created from the current id, value is merged on top, and BuildPartial
          // produces the stored message.
          result.crossId_ = global::galrotor.order.Uuid.CreateBuilder(result.crossId_).MergeFrom(value).BuildPartial();
        } else {
          // With nothing to merge into, the argument object itself becomes the stored id.
          result.crossId_ = value;
        }
        // The flag is raised after either branch, so a merge always leaves the field marked
        // present.
        result.hasCrossId = true;
        return this;
      }
      public Builder ClearCrossId() {
        PrepareBuilder();
        result.hasCrossId = false;
        // Message-typed fields are cleared to null rather than to a default instance, unlike the
        // scalar fields, which get a concrete default value.
        result.crossId_ = null;
        return this;
      }
      
      public bool HasCrossType {
        get { return result.hasCrossType; }
      }
      public galrotor.order.enums.CrossType CrossType {
        get { return result.CrossType; }
        set { SetCrossType(value); }
      }
      public Builder SetCrossType(galrotor.order.enums.CrossType value) {
        PrepareBuilder();
        result.hasCrossType = true;
        result.crossType_ = value;
        return this;
      }
      public Builder ClearCrossType() {
        PrepareBuilder();
        result.hasCrossType = false;
        // Resets to CROSS_TYPE_NONE.
        result.crossType_ = galrotor.order.enums.CrossType.CROSS_TYPE_NONE;
        return this;
      }
      
      public bool HasComplianceId {
        get { return result.hasComplianceId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ComplianceId {
        get { return result.ComplianceId; }
        set { SetComplianceId(value); }
      }
      /// <summary>
      /// Same ulong pattern as SimPartyId, including the CLSCompliant(false) attribute on the
      /// property and setter.
      /// </summary>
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
      
      public bool HasCrossingOrderPreventionActionType {
        get { return result.hasCrossingOrderPreventionActionType; }
      }
      public galrotor.order.enums.CrossingOrderPreventionActionType CrossingOrderPreventionActionType {
        get { return result.CrossingOrderPreventionActionType; }
        set { SetCrossingOrderPreventionActionType(value); }
      }
      public Builder SetCrossingOrderPreventionActionType(galrotor.order.enums.CrossingOrderPreventionActionType value) {
        PrepareBuilder();
        result.hasCrossingOrderPreventionActionType = true;
        result.crossingOrderPreventionActionType_ = value;
        return this;
      }
      public Builder ClearCrossingOrderPreventionActionType() {
        PrepareBuilder();
        result.hasCrossingOrderPreventionActionType = false;
        // Resets to CROSSING_ORDER_PREVENTION_NONE.
        result.crossingOrderPreventionActionType_ = galrotor.order.enums.CrossingOrderPreventionActionType.CROSSING_ORDER_PREVENTION_NONE;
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
      /// Stored as given, with no check against DisplayQty or any other quantity in this builder.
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
      /// Unlike the count and indexed getters, this property calls PrepareBuilder and hands back
      /// the list object held by the message, so adding to or removing from the returned list
      /// changes the builder's contents directly.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.Parties> PartiesList {
        get { return PrepareBuilder().parties_; }
      }
      /// <summary>
      /// Repeated fields have no has flag; a count of zero is what an empty or cleared Parties
      /// field looks like.
      /// </summary>
      public int PartiesCount {
        get { return result.PartiesCount; }
      }
      /// <summary>
      /// The index is passed straight to the message's GetParties, reading without PrepareBuilder.
      /// </summary>
      public global::galrotor.order.Parties GetParties(int index) {
        return result.GetParties(index);
      }
      /// <summary>
      /// Replaces the element at an existing position through the list indexer; it does not append,
      /// so AddParties is needed to grow the list.
      /// </summary>
      public Builder SetParties(int index, global::galrotor.order.Parties value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.parties_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built when this is called and the built message is placed at index.
      /// </summary>
      public Builder SetParties(int index, global::galrotor.order.Parties.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.parties_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end; the list does no duplicate check here, so adding the same Parties
      /// twice yields two entries.
      /// </summary>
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
      /// Appends every element of values, in enumeration order, through the list's Add overload
      /// that takes a sequence.
      /// </summary>
      public Builder AddRangeParties(scg::IEnumerable<global::galrotor.order.Parties> values) {
        PrepareBuilder();
        result.parties_.Add(values);
        return this;
      }
      public Builder ClearParties() {
        PrepareBuilder();
        // Empties the list in place; there is no flag to lower for a repeated field.
        result.parties_.Clear();
        return this;
      }
      
      public bool HasOrderSequence {
        get { return result.hasOrderSequence; }
      }
      [global::System.CLSCompliant(false)]
      public ulong OrderSequence {
        get { return result.OrderSequence; }
        set { SetOrderSequence(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOrderSequence(ulong value) {
        PrepareBuilder();
        result.hasOrderSequence = true;
        result.orderSequence_ = value;
        return this;
      }
      public Builder ClearOrderSequence() {
        PrepareBuilder();
        result.hasOrderSequence = false;
        result.orderSequence_ = 0UL;
        return this;
      }
      
      public bool HasSuppressQtyChange {
        get { return result.hasSuppressQtyChange; }
      }
      public bool SuppressQtyChange {
        get { return result.SuppressQtyChange; }
        set { SetSuppressQtyChange(value); }
      }
      /// <summary>
      /// SetSuppressQtyChange(false) and ClearSuppressQtyChange store the same value and differ
      /// only in the has flag.
      /// </summary>
      public Builder SetSuppressQtyChange(bool value) {
        PrepareBuilder();
        result.hasSuppressQtyChange = true;
        result.suppressQtyChange_ = value;
        return this;
      }
      public Builder ClearSuppressQtyChange() {
        PrepareBuilder();
        result.hasSuppressQtyChange = false;
        result.suppressQtyChange_ = false;
        return this;
      }
      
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
      
      public bool HasBestMarketPrice {
        get { return result.hasBestMarketPrice; }
      }
      public double BestMarketPrice {
        get { return result.BestMarketPrice; }
        set { SetBestMarketPrice(value); }
      }
      /// <summary>
      /// Any double, negative or NaN included, is stored unchanged.
      /// </summary>
      public Builder SetBestMarketPrice(double value) {
        PrepareBuilder();
        result.hasBestMarketPrice = true;
        result.bestMarketPrice_ = value;
        return this;
      }
      public Builder ClearBestMarketPrice() {
        PrepareBuilder();
        result.hasBestMarketPrice = false;
        result.bestMarketPrice_ = 0D;
        return this;
      }
      
      public bool HasMdrcRecvTime {
        get { return result.hasMdrcRecvTime; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MdrcRecvTime {
        get { return result.MdrcRecvTime; }
        set { SetMdrcRecvTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMdrcRecvTime(ulong value) {
        PrepareBuilder();
        result.hasMdrcRecvTime = true;
        result.mdrcRecvTime_ = value;
        return this;
      }
      public Builder ClearMdrcRecvTime() {
        PrepareBuilder();
        result.hasMdrcRecvTime = false;
        result.mdrcRecvTime_ = 0UL;
        return this;
      }
      
      public bool HasAggressorIndicator {
        get { return result.hasAggressorIndicator; }
      }
      public bool AggressorIndicator {
        get { return result.AggressorIndicator; }
        set { SetAggressorIndicator(value); }
      }
      /// <summary>
      /// Same bool pattern as NoMarket: the has flag is what separates explicit false from cleared.
      /// </summary>
      public Builder SetAggressorIndicator(bool value) {
        PrepareBuilder();
        result.hasAggressorIndicator = true;
        result.aggressorIndicator_ = value;
        return this;
      }
      public Builder ClearAggressorIndicator() {
        PrepareBuilder();
        result.hasAggressorIndicator = false;
        result.aggressorIndicator_ = false;
        return this;
      }
      
      /// <summary>
      /// As with PartiesList, this calls PrepareBuilder and returns the live list, so changes to it
      /// show up in the built message.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.InstrumentLeg> InstrumentLegsList {
        get { return PrepareBuilder().instrumentLegs_; }
      }
      public int InstrumentLegsCount {
        get { return result.InstrumentLegsCount; }
      }
      public global::galrotor.order.InstrumentLeg GetInstrumentLegs(int index) {
        return result.GetInstrumentLegs(index);
      }
      /// <summary>
      /// Overwrites an existing leg by position; use AddInstrumentLegs to extend the list.
      /// </summary>
      public Builder SetInstrumentLegs(int index, global::galrotor.order.InstrumentLeg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.instrumentLegs_[index] = value;
        return this;
      }
      public Builder SetInstrumentLegs(int index, global::galrotor.order.InstrumentLeg.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.instrumentLegs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddInstrumentLegs(global::galrotor.order.InstrumentLeg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.instrumentLegs_.Add(value);
        return this;
      }
      public Builder AddInstrumentLegs(global::galrotor.order.InstrumentLeg.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.instrumentLegs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all legs from values in order, after any already present.
      /// </summary>
      public Builder AddRangeInstrumentLegs(scg::IEnumerable<global::galrotor.order.InstrumentLeg> values) {
        PrepareBuilder();
        result.instrumentLegs_.Add(values);
        return this;
      }
      public Builder ClearInstrumentLegs() {
        PrepareBuilder();
        // Empties the legs list in place; InstrumentLegsCount then reads zero.
        result.instrumentLegs_.Clear();
        return this;
      }
      
      public bool HasStagedOrderId {
        get { return result.hasStagedOrderId; }
      }
      public global::galrotor.order.Uuid StagedOrderId {
        get { return result.StagedOrderId; }
        set { SetStagedOrderId(value); }
      }
      /// <summary>
      /// Same shape as SetCrossId: null throws before PrepareBuilder and the flag is raised with
      /// the store.
      /// </summary>
      public Builder SetStagedOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStagedOrderId = true;
        result.stagedOrderId_ = value;
        return this;
      }
      public Builder SetStagedOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStagedOrderId = true;
        result.stagedOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same merge rule as MergeCrossId: value is stored directly unless a non-default
      /// id is already set, in which case the two are merged through the Uuid builder and
      /// BuildPartial.
      /// </summary>
      public Builder MergeStagedOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStagedOrderId &&
            result.stagedOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
          result.stagedOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.stagedOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.stagedOrderId_ = value;
        }
        result.hasStagedOrderId = true;
        return this;
      }
      public Builder ClearStagedOrderId() {
        PrepareBuilder();
        result.hasStagedOrderId = false;
        // Cleared to null, matching the other message-typed fields in this class.
        result.stagedOrderId_ = null;
        return this;
      }
      
      public bool HasQueueHolder {
        get { return result.hasQueueHolder; }
      }
      public galrotor.order.enums.QueueHolderEnabled QueueHolder {
        get { return result.QueueHolder; }
        set { SetQueueHolder(value); }
      }
      public Builder SetQueueHolder(galrotor.order.enums.QueueHolderEnabled value) {
        PrepareBuilder();
        result.hasQueueHolder = true;
        result.queueHolder_ = value;
        return this;
      }
      public Builder ClearQueueHolder() {
        PrepareBuilder();
        result.hasQueueHolder = false;
        // Resets to QUEUE_HOLDER_ENABLED_NO.
        result.queueHolder_ = galrotor.order.enums.QueueHolderEnabled.QUEUE_HOLDER_ENABLED_NO;
        return this;
      }
      
      public bool HasFilterId {
        get { return result.hasFilterId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong FilterId {
        get { return result.FilterId; }
        set { SetFilterId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFilterId(ulong value) {
        PrepareBuilder();
        result.hasFilterId = true;
        result.filterId_ = value;
        return this;
      }
      public Builder ClearFilterId() {
        PrepareBuilder();
        result.hasFilterId = false;
        result.filterId_ = 0UL;
        return this;
      }
      
      public bool HasCalculateEpiq {
        get { return result.hasCalculateEpiq; }
      }
      public bool CalculateEpiq {
        get { return result.CalculateEpiq; }
        set { SetCalculateEpiq(value); }
      }
      /// <summary>
      /// Same bool pattern; only hasCalculateEpiq separates explicit false from cleared.
      /// </summary>
      public Builder SetCalculateEpiq(bool value) {
        PrepareBuilder();
        result.hasCalculateEpiq = true;
        result.calculateEpiq_ = value;
        return this;
      }
      public Builder ClearCalculateEpiq() {
        PrepareBuilder();
        result.hasCalculateEpiq = false;
        result.calculateEpiq_ = false;
        return this;
      }
      
      public bool HasText {
        get { return result.hasText; }
      }
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      public Builder SetText(string value) {
        // Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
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
      
      public bool HasTextTt {
        get { return result.hasTextTt; }
      }
      public string TextTt {
        get { return result.TextTt; }
        set { SetTextTt(value); }
      }
      /// <summary>
      /// TextTt has its own field and flag, so setting it does not affect Text or HasText.
      /// </summary>
      public Builder SetTextTt(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTextTt = true;
        result.textTt_ = value;
        return this;
      }
      public Builder ClearTextTt() {
        PrepareBuilder();
        result.hasTextTt = false;
        result.textTt_ = "";
        return this;
      }
      
      public bool HasPrime {
        get { return result.hasPrime; }
      }
      public bool Prime {
        get { return result.Prime; }
        set { SetPrime(value); }
      }
      /// <summary>
      /// Same bool pattern as the others in this class.
      /// </summary>
      public Builder SetPrime(bool value) {
        PrepareBuilder();
        result.hasPrime = true;
        result.prime_ = value;
        return this;
      }
      public Builder ClearPrime() {
        PrepareBuilder();
        result.hasPrime = false;
        result.prime_ = false;
        return this;
      }
      
      public bool HasTradingSessionSubId {
        get { return result.hasTradingSessionSubId; }
      }
      public galrotor.order.enums.TradingSessionSubID TradingSessionSubId {
        get { return result.TradingSessionSubId; }
        set { SetTradingSessionSubId(value); }
      }
      public Builder SetTradingSessionSubId(galrotor.order.enums.TradingSessionSubID value) {
        PrepareBuilder();
        result.hasTradingSessionSubId = true;
        result.tradingSessionSubId_ = value;
        return this;
      }
      public Builder ClearTradingSessionSubId() {
        PrepareBuilder();
        result.hasTradingSessionSubId = false;
        // Resets to TRADING_SESSION_SUB_ID_NONE.
        result.tradingSessionSubId_ = galrotor.order.enums.TradingSessionSubID.TRADING_SESSION_SUB_ID_NONE;
        return this;
      }
      
      public bool HasMock {
        get { return result.hasMock; }
      }
      public bool Mock {
        get { return result.Mock; }
        set { SetMock(value); }
      }
      /// <summary>
      /// Same bool pattern; SetMock(false) still marks the field present.
      /// </summary>
      public Builder SetMock(bool value) {
        PrepareBuilder();
        result.hasMock = true;
        result.mock_ = value;
        return this;
      }
      public Builder ClearMock() {
        PrepareBuilder();
        result.hasMock = false;
        result.mock_ = false;
        return this;
      }
      
      public bool HasRetryInstructions {
        get { return result.hasRetryInstructions; }
      }
      public global::galrotor.order.RetryInstructions RetryInstructions {
        get { return result.RetryInstructions; }
        set { SetRetryInstructions(value); }
      }
      /// <summary>
      /// Same shape as the other message-typed setters: null check first, then PrepareBuilder, then
      /// flag and value.
      /// </summary>
      public Builder SetRetryInstructions(global::galrotor.order.RetryInstructions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRetryInstructions = true;
        result.retryInstructions_ = value;
        return this;
      }
      public Builder SetRetryInstructions(global::galrotor.order.RetryInstructions.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRetryInstructions = true;
        result.retryInstructions_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default RetryInstructions through its builder and
      /// BuildPartial; otherwise value itself is stored, and in both branches the has flag ends up
      /// true.
      /// </summary>
      public Builder MergeRetryInstructions(global::galrotor.order.RetryInstructions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRetryInstructions &&
            result.retryInstructions_ != global::galrotor.order.RetryInstructions.DefaultInstance) {
          result.retryInstructions_ = global::galrotor.order.RetryInstructions.CreateBuilder(result.retryInstructions_).MergeFrom(value).BuildPartial();
        } else {
          result.retryInstructions_ = value;
        }
        result.hasRetryInstructions = true;
        return this;
      }
      public Builder ClearRetryInstructions() {
        PrepareBuilder();
        result.hasRetryInstructions = false;
        // Cleared to null, like CrossId and StagedOrderId.
        result.retryInstructions_ = null;
        return this;
      }
      
      public bool HasSniper {
        get { return result.hasSniper; }
      }
      public galrotor.order.enums.SniperEnabled Sniper {
        get { return result.Sniper; }
        set { SetSniper(value); }
      }
      public Builder SetSniper(galrotor.order.enums.SniperEnabled value) {
        PrepareBuilder();
        result.hasSniper = true;
        result.sniper_ = value;
        return this;
      }
      public Builder ClearSniper() {
        PrepareBuilder();
        result.hasSniper = false;
        // Resets to SNIPER_ENABLED_NO.
        result.sniper_ = galrotor.order.enums.SniperEnabled.SNIPER_ENABLED_NO;
        return this;
      }

      /// <summary>
      /// Reads hasFixClOrdId from result without calling PrepareBuilder, like the other Has
      /// properties.
      /// </summary>
      public bool HasFixClOrdId {
        get { return result.hasFixClOrdId; }
      }
    }
  }
    
  #endregion
  
}
