/*
 * Assembles a protocol-buffers message whose builder keeps one message under construction. For
 * each repeated field the builder offers the same set of accessors: a live list view, a count, an
 * indexed read, indexed replace, append by value or by nested builder, append of a sequence, and
 * clear. Writers and list views call PrepareBuilder before they reach the result, while counts and
 * indexed reads go straight to it. Single-element writers reject null before PrepareBuilder runs.
 * The nested Country message holds an id, a code and a name, each with a presence flag, plus a
 * shared read-only default and parallel name and tag tables.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Common : pb::GeneratedMessage<Common, Common.Builder> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Common, Builder> {
      /// <summary>
      /// The message being assembled. Every writer below reaches into its private list fields
      /// directly, which a nested class may do. Each of those paths first calls PrepareBuilder, and
      /// the list getters use that call's return value, which also exposes the list fields.
      /// </summary>
      private Common result;
      /// <summary>
      /// Appends one rule at the end of the list. ThrowIfNull runs before PrepareBuilder, so a null
      /// argument throws and leaves the builder as it was. Nothing here checks for duplicates:
      /// adding the same rule twice gives two more entries, taking a count of 3 to 5.
      /// </summary>
      public Builder AddCreditCheckRules(global::galrotor.solmedex.Common.Types.CreditCheckRule value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.creditCheckRules_.Add(value);
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder at the moment of the call and appends the resulting
      /// message, not the builder. If Build throws, the list is unchanged, although PrepareBuilder
      /// has already run by then.
      /// </summary>
      public Builder AddCreditCheckRules(global::galrotor.solmedex.Common.Types.CreditCheckRule.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.creditCheckRules_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Hands the whole sequence to the list's range Add, which appends in enumeration order.
      /// Unlike the single-element overloads there is no ThrowIfNull here, so any null handling for
      /// the sequence or its elements rests with the list. An empty sequence adds nothing, but
      /// PrepareBuilder still runs.
      /// </summary>
      public Builder AddRangeCreditCheckRules(scg::IEnumerable<global::galrotor.solmedex.Common.Types.CreditCheckRule> values) {
        PrepareBuilder();
        result.creditCheckRules_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the credit check rules on the result; every other repeated field keeps its
      /// contents. After this, any index passed to an indexed read of this field is out of range.
      /// </summary>
      public Builder ClearCreditCheckRules() {
        PrepareBuilder();
        result.creditCheckRules_.Clear();
        return this;
      }
      /// <summary>
      /// Returns the result's own list object after PrepareBuilder, not a copy. Adding or removing
      /// through this view changes the message being built just as AddFixSessionTypes or
      /// ClearFixSessionTypes would, but it skips the null guard those methods apply.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.FixSessionType> FixSessionTypesList {
        get { return PrepareBuilder().fixSessionTypes_; }
      }
      /// <summary>
      /// Read straight from result without PrepareBuilder, so checking the size has no side effect
      /// on the builder.
      /// </summary>
      public int FixSessionTypesCount {
        get { return result.FixSessionTypesCount; }
      }
      /// <summary>
      /// Indexed read delegated to the result. Valid indexes run from 0 to FixSessionTypesCount -
      /// 1, so with 3 elements the last one is at index 2.
      /// </summary>
      public global::galrotor.solmedex.Common.Types.FixSessionType GetFixSessionTypes(int index) {
        return result.GetFixSessionTypes(index);
      }
      /// <summary>
      /// Replaces the element at index rather than inserting. With elements [a, b],
      /// SetFixSessionTypes(1, c) gives [a, c] and the count stays 2. Index 2 on that list is past
      /// the end and fails at the list's indexer, so use AddFixSessionTypes to grow it.
      /// </summary>
      public Builder SetFixSessionTypes(int index, global::galrotor.solmedex.Common.Types.FixSessionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fixSessionTypes_[index] = value;
        return this;
      }
      /// <summary>
      /// Same replacement, but the stored element is builderForValue.Build() taken when this call
      /// runs. C# evaluates Build before the indexer's setter is called, so an out-of-range index
      /// is found only after the build has been done.
      /// </summary>
      public Builder SetFixSessionTypes(int index, global::galrotor.solmedex.Common.Types.FixSessionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fixSessionTypes_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends after the current last element, so insertion order is kept: adding x and then y to
      /// an empty list puts x at index 0 and y at index 1.
      /// </summary>
      public Builder AddFixSessionTypes(global::galrotor.solmedex.Common.Types.FixSessionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fixSessionTypes_.Add(value);
        return this;
      }
      public Builder AddFixSessionTypes(global::galrotor.solmedex.Common.Types.FixSessionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fixSessionTypes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Range counterpart of AddFixSessionTypes. The elements land after any already present, in
      /// the order the sequence yields them.
      /// </summary>
      public Builder AddRangeFixSessionTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.FixSessionType> values) {
        PrepareBuilder();
        result.fixSessionTypes_.Add(values);
        return this;
      }
      /// <summary>
      /// Leaves the fix session type list empty but still attached to the result, so later adds and
      /// the list view keep working.
      /// </summary>
      public Builder ClearFixSessionTypes() {
        PrepareBuilder();
        result.fixSessionTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live view like the other list getters. Because PrepareBuilder runs on every access, even a
      /// purely reading use of this property goes through that step, unlike ConnectionTypesCount
      /// below.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.ConnectionType> ConnectionTypesList {
        get { return PrepareBuilder().connectionTypes_; }
      }
      public int ConnectionTypesCount {
        get { return result.ConnectionTypesCount; }
      }
      public global::galrotor.solmedex.Common.Types.ConnectionType GetConnectionTypes(int index) {
        return result.GetConnectionTypes(index);
      }
      /// <summary>
      /// The value is null-checked first, then PrepareBuilder runs, then the slot at index is
      /// overwritten, so a null value fails before the builder is touched.
      /// </summary>
      public Builder SetConnectionTypes(int index, global::galrotor.solmedex.Common.Types.ConnectionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.connectionTypes_[index] = value;
        return this;
      }
      public Builder SetConnectionTypes(int index, global::galrotor.solmedex.Common.Types.ConnectionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.connectionTypes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddConnectionTypes(global::galrotor.solmedex.Common.Types.ConnectionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.connectionTypes_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the nested builder's current state and appends the built message. Changes made to
      /// builderForValue after this call are not applied to the entry added here.
      /// </summary>
      public Builder AddConnectionTypes(global::galrotor.solmedex.Common.Types.ConnectionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.connectionTypes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// The sequence is enumerated by the list's range Add; a sequence of three connection types
      /// added to a list of two leaves five, the old two first.
      /// </summary>
      public Builder AddRangeConnectionTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.ConnectionType> values) {
        PrepareBuilder();
        result.connectionTypes_.Add(values);
        return this;
      }
      public Builder ClearConnectionTypes() {
        PrepareBuilder();
        result.connectionTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live view of the result's aotc list; PrepareBuilder is called on every read of this
      /// property, not only before writes.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.AotcType> AotcTypesList {
        get { return PrepareBuilder().aotcTypes_; }
      }
      public int AotcTypesCount {
        get { return result.AotcTypesCount; }
      }
      public global::galrotor.solmedex.Common.Types.AotcType GetAotcTypes(int index) {
        return result.GetAotcTypes(index);
      }
      /// <summary>
      /// Overwrites one existing aotc entry; on a one-element list only index 0 is valid, and the
      /// count does not change.
      /// </summary>
      public Builder SetAotcTypes(int index, global::galrotor.solmedex.Common.Types.AotcType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.aotcTypes_[index] = value;
        return this;
      }
      public Builder SetAotcTypes(int index, global::galrotor.solmedex.Common.Types.AotcType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.aotcTypes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAotcTypes(global::galrotor.solmedex.Common.Types.AotcType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.aotcTypes_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the message built from builderForValue; the null check covers the builder, and the
      /// built message is what gets stored.
      /// </summary>
      public Builder AddAotcTypes(global::galrotor.solmedex.Common.Types.AotcType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.aotcTypes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends without a per-element guard; use AddAotcTypes in a loop if each element should
      /// pass the ThrowIfNull check.
      /// </summary>
      public Builder AddRangeAotcTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.AotcType> values) {
        PrepareBuilder();
        result.aotcTypes_.Add(values);
        return this;
      }
      public Builder ClearAotcTypes() {
        PrepareBuilder();
        result.aotcTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Returns the same list object that the product symbol pattern writers below modify, so
      /// edits through either route are seen by both.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.FixProductSymbolPattern> ProductSymbolPatternsList {
        get { return PrepareBuilder().productSymbolPatterns_; }
      }
      public int ProductSymbolPatternsCount {
        get { return result.ProductSymbolPatternsCount; }
      }
      public global::galrotor.solmedex.Common.Types.FixProductSymbolPattern GetProductSymbolPatterns(int index) {
        return result.GetProductSymbolPatterns(index);
      }
      /// <summary>
      /// Replace in place: on [p0, p1, p2], SetProductSymbolPatterns(0, q) yields [q, p1, p2] with
      /// the order of the rest unchanged.
      /// </summary>
      public Builder SetProductSymbolPatterns(int index, global::galrotor.solmedex.Common.Types.FixProductSymbolPattern value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.productSymbolPatterns_[index] = value;
        return this;
      }
      public Builder SetProductSymbolPatterns(int index, global::galrotor.solmedex.Common.Types.FixProductSymbolPattern.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.productSymbolPatterns_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddProductSymbolPatterns(global::galrotor.solmedex.Common.Types.FixProductSymbolPattern value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.productSymbolPatterns_.Add(value);
        return this;
      }
      public Builder AddProductSymbolPatterns(global::galrotor.solmedex.Common.Types.FixProductSymbolPattern.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.productSymbolPatterns_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the sequence after the existing patterns in one call to the list.
      /// </summary>
      public Builder AddRangeProductSymbolPatterns(scg::IEnumerable<global::galrotor.solmedex.Common.Types.FixProductSymbolPattern> values) {
        PrepareBuilder();
        result.productSymbolPatterns_.Add(values);
        return this;
      }
      public Builder ClearProductSymbolPatterns() {
        PrepareBuilder();
        result.productSymbolPatterns_.Clear();
        return this;
      }
      /// <summary>
      /// Live list of spread definitions on the result, obtained through PrepareBuilder like every
      /// other list view here.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition> ProductSpreadDefinitionsList {
        get { return PrepareBuilder().productSpreadDefinitions_; }
      }
      public int ProductSpreadDefinitionsCount {
        get { return result.ProductSpreadDefinitionsCount; }
      }
      public global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition GetProductSpreadDefinitions(int index) {
        return result.GetProductSpreadDefinitions(index);
      }
      /// <summary>
      /// Null value throws before PrepareBuilder; otherwise the spread definition at index is
      /// replaced and the count stays the same.
      /// </summary>
      public Builder SetProductSpreadDefinitions(int index, global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.productSpreadDefinitions_[index] = value;
        return this;
      }
      public Builder SetProductSpreadDefinitions(int index, global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.productSpreadDefinitions_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddProductSpreadDefinitions(global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.productSpreadDefinitions_.Add(value);
        return this;
      }
      public Builder AddProductSpreadDefinitions(global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.productSpreadDefinitions_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeProductSpreadDefinitions(scg::IEnumerable<global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition> values) {
        PrepareBuilder();
        result.productSpreadDefinitions_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the spread definitions; the other lists, including the product symbol patterns,
      /// are left as they are.
      /// </summary>
      public Builder ClearProductSpreadDefinitions() {
        PrepareBuilder();
        result.productSpreadDefinitions_.Clear();
        return this;
      }
      /// <summary>
      /// Live view of the clearport broker list; writes through it skip the ThrowIfNull guard the
      /// Add and Set methods apply.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.ClearportBroker> ClearportBrokersList {
        get { return PrepareBuilder().clearportBrokers_; }
      }
      public int ClearportBrokersCount {
        get { return result.ClearportBrokersCount; }
      }
      public global::galrotor.solmedex.Common.Types.ClearportBroker GetClearportBrokers(int index) {
        return result.GetClearportBrokers(index);
      }
      public Builder SetClearportBrokers(int index, global::galrotor.solmedex.Common.Types.ClearportBroker value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clearportBrokers_[index] = value;
        return this;
      }
      public Builder SetClearportBrokers(int index, global::galrotor.solmedex.Common.Types.ClearportBroker.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clearportBrokers_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one broker at the end; duplicates are kept as separate entries.
      /// </summary>
      public Builder AddClearportBrokers(global::galrotor.solmedex.Common.Types.ClearportBroker value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.clearportBrokers_.Add(value);
        return this;
      }
      public Builder AddClearportBrokers(global::galrotor.solmedex.Common.Types.ClearportBroker.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.clearportBrokers_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeClearportBrokers(scg::IEnumerable<global::galrotor.solmedex.Common.Types.ClearportBroker> values) {
        PrepareBuilder();
        result.clearportBrokers_.Add(values);
        return this;
      }
      /// <summary>
      /// After this, ClearportBrokersCount reads 0 and GetClearportBrokers fails for every index.
      /// </summary>
      public Builder ClearClearportBrokers() {
        PrepareBuilder();
        result.clearportBrokers_.Clear();
        return this;
      }
      /// <summary>
      /// Unlike the other lists, these elements are galrotor.solmedex.ServiceType, not a type
      /// nested under Common.Types. Otherwise the same rules apply.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.ServiceType> ServiceTypesList {
        get { return PrepareBuilder().serviceTypes_; }
      }
      public int ServiceTypesCount {
        get { return result.ServiceTypesCount; }
      }
      public global::galrotor.solmedex.ServiceType GetServiceTypes(int index) {
        return result.GetServiceTypes(index);
      }
      /// <summary>
      /// Null-checked, then PrepareBuilder, then the service type at index is overwritten; the
      /// index must already exist.
      /// </summary>
      public Builder SetServiceTypes(int index, global::galrotor.solmedex.ServiceType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.serviceTypes_[index] = value;
        return this;
      }
      public Builder SetServiceTypes(int index, global::galrotor.solmedex.ServiceType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.serviceTypes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddServiceTypes(global::galrotor.solmedex.ServiceType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.serviceTypes_.Add(value);
        return this;
      }
      public Builder AddServiceTypes(global::galrotor.solmedex.ServiceType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.serviceTypes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// The sequence's elements must be galrotor.solmedex.ServiceType, matching the list type
      /// above, and are appended in order.
      /// </summary>
      public Builder AddRangeServiceTypes(scg::IEnumerable<global::galrotor.solmedex.ServiceType> values) {
        PrepareBuilder();
        result.serviceTypes_.Add(values);
        return this;
      }
      public Builder ClearServiceTypes() {
        PrepareBuilder();
        result.serviceTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live list of position reset types; reading this property still runs PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.PositionResetType> PositionResetTypesList {
        get { return PrepareBuilder().positionResetTypes_; }
      }
      public int PositionResetTypesCount {
        get { return result.PositionResetTypesCount; }
      }
      public global::galrotor.solmedex.Common.Types.PositionResetType GetPositionResetTypes(int index) {
        return result.GetPositionResetTypes(index);
      }
      /// <summary>
      /// Replacement only: SetPositionResetTypes on an index equal to the count fails, while
      /// AddPositionResetTypes would append there.
      /// </summary>
      public Builder SetPositionResetTypes(int index, global::galrotor.solmedex.Common.Types.PositionResetType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.positionResetTypes_[index] = value;
        return this;
      }
      public Builder SetPositionResetTypes(int index, global::galrotor.solmedex.Common.Types.PositionResetType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.positionResetTypes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPositionResetTypes(global::galrotor.solmedex.Common.Types.PositionResetType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.positionResetTypes_.Add(value);
        return this;
      }
      public Builder AddPositionResetTypes(global::galrotor.solmedex.Common.Types.PositionResetType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.positionResetTypes_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePositionResetTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.PositionResetType> values) {
        PrepareBuilder();
        result.positionResetTypes_.Add(values);
        return this;
      }
      public Builder ClearPositionResetTypes() {
        PrepareBuilder();
        result.positionResetTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live list of rule types on the result being built.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.FixRuleType> RuleTypesList {
        get { return PrepareBuilder().ruleTypes_; }
      }
      public int RuleTypesCount {
        get { return result.RuleTypesCount; }
      }
      public global::galrotor.solmedex.Common.Types.FixRuleType GetRuleTypes(int index) {
        return result.GetRuleTypes(index);
      }
      public Builder SetRuleTypes(int index, global::galrotor.solmedex.Common.Types.FixRuleType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ruleTypes_[index] = value;
        return this;
      }
      /// <summary>
      /// Build runs before the slot is assigned, so the rule type stored is the builder's state at
      /// this moment.
      /// </summary>
      public Builder SetRuleTypes(int index, global::galrotor.solmedex.Common.Types.FixRuleType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ruleTypes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRuleTypes(global::galrotor.solmedex.Common.Types.FixRuleType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ruleTypes_.Add(value);
        return this;
      }
      public Builder AddRuleTypes(global::galrotor.solmedex.Common.Types.FixRuleType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ruleTypes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Bulk append of rule types in enumeration order; an empty sequence leaves the count
      /// unchanged.
      /// </summary>
      public Builder AddRangeRuleTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.FixRuleType> values) {
        PrepareBuilder();
        result.ruleTypes_.Add(values);
        return this;
      }
      public Builder ClearRuleTypes() {
        PrepareBuilder();
        result.ruleTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live list of message types taken from PrepareBuilder's return value.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.FixMsgType> MsgTypesList {
        get { return PrepareBuilder().msgTypes_; }
      }
      public int MsgTypesCount {
        get { return result.MsgTypesCount; }
      }
      public global::galrotor.solmedex.Common.Types.FixMsgType GetMsgTypes(int index) {
        return result.GetMsgTypes(index);
      }
      public Builder SetMsgTypes(int index, global::galrotor.solmedex.Common.Types.FixMsgType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.msgTypes_[index] = value;
        return this;
      }
      public Builder SetMsgTypes(int index, global::galrotor.solmedex.Common.Types.FixMsgType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.msgTypes_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one message type; the list grows by exactly one on success and is unchanged if
      /// value is null.
      /// </summary>
      public Builder AddMsgTypes(global::galrotor.solmedex.Common.Types.FixMsgType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.msgTypes_.Add(value);
        return this;
      }
      public Builder AddMsgTypes(global::galrotor.solmedex.Common.Types.FixMsgType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.msgTypes_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMsgTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.FixMsgType> values) {
        PrepareBuilder();
        result.msgTypes_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the message type list only.
      /// </summary>
      public Builder ClearMsgTypes() {
        PrepareBuilder();
        result.msgTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live list of rule action types; edits through it act directly on the result.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.FixRuleActionType> RuleActionTypesList {
        get { return PrepareBuilder().ruleActionTypes_; }
      }
      public int RuleActionTypesCount {
        get { return result.RuleActionTypesCount; }
      }
      public global::galrotor.solmedex.Common.Types.FixRuleActionType GetRuleActionTypes(int index) {
        return result.GetRuleActionTypes(index);
      }
      public Builder SetRuleActionTypes(int index, global::galrotor.solmedex.Common.Types.FixRuleActionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ruleActionTypes_[index] = value;
        return this;
      }
      public Builder SetRuleActionTypes(int index, global::galrotor.solmedex.Common.Types.FixRuleActionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ruleActionTypes_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null-checked append of one rule action type at the end of the list.
      /// </summary>
      public Builder AddRuleActionTypes(global::galrotor.solmedex.Common.Types.FixRuleActionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ruleActionTypes_.Add(value);
        return this;
      }
      public Builder AddRuleActionTypes(global::galrotor.solmedex.Common.Types.FixRuleActionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ruleActionTypes_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRuleActionTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.FixRuleActionType> values) {
        PrepareBuilder();
        result.ruleActionTypes_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears the rule action types; rule types and rule definition types stay as they are.
      /// </summary>
      public Builder ClearRuleActionTypes() {
        PrepareBuilder();
        result.ruleActionTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live list of rule definition types backing RuleDefTypesCount and GetRuleDefTypes.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.FixRuleDefinitionType> RuleDefTypesList {
        get { return PrepareBuilder().ruleDefTypes_; }
      }
      public int RuleDefTypesCount {
        get { return result.RuleDefTypesCount; }
      }
      public global::galrotor.solmedex.Common.Types.FixRuleDefinitionType GetRuleDefTypes(int index) {
        return result.GetRuleDefTypes(index);
      }
      /// <summary>
      /// Overwrites an existing rule definition type; growing the list needs AddRuleDefTypes.
      /// </summary>
      public Builder SetRuleDefTypes(int index, global::galrotor.solmedex.Common.Types.FixRuleDefinitionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ruleDefTypes_[index] = value;
        return this;
      }
      public Builder SetRuleDefTypes(int index, global::galrotor.solmedex.Common.Types.FixRuleDefinitionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ruleDefTypes_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRuleDefTypes(global::galrotor.solmedex.Common.Types.FixRuleDefinitionType value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ruleDefTypes_.Add(value);
        return this;
      }
      public Builder AddRuleDefTypes(global::galrotor.solmedex.Common.Types.FixRuleDefinitionType.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ruleDefTypes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence after any existing rule definition types.
      /// </summary>
      public Builder AddRangeRuleDefTypes(scg::IEnumerable<global::galrotor.solmedex.Common.Types.FixRuleDefinitionType> values) {
        PrepareBuilder();
        result.ruleDefTypes_.Add(values);
        return this;
      }
      public Builder ClearRuleDefTypes() {
        PrepareBuilder();
        result.ruleDefTypes_.Clear();
        return this;
      }
      /// <summary>
      /// Live list of data centers on the result, reached through PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.DataCenter> DataCentersList {
        get { return PrepareBuilder().dataCenters_; }
      }
      public int DataCentersCount {
        get { return result.DataCentersCount; }
      }
      public global::galrotor.solmedex.Common.Types.DataCenter GetDataCenters(int index) {
        return result.GetDataCenters(index);
      }
      /// <summary>
      /// Replaces the data center at index; the null check runs before PrepareBuilder, so a null
      /// value leaves the builder untouched.
      /// </summary>
      public Builder SetDataCenters(int index, global::galrotor.solmedex.Common.Types.DataCenter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dataCenters_[index] = value;
        return this;
      }
      public Builder SetDataCenters(int index, global::galrotor.solmedex.Common.Types.DataCenter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dataCenters_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDataCenters(global::galrotor.solmedex.Common.Types.DataCenter value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.dataCenters_.Add(value);
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue; if Build throws, no data center is added.
      /// </summary>
      public Builder AddDataCenters(global::galrotor.solmedex.Common.Types.DataCenter.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.dataCenters_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDataCenters(scg::IEnumerable<global::galrotor.solmedex.Common.Types.DataCenter> values) {
        PrepareBuilder();
        result.dataCenters_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the data center list; the builder can be reused and refilled afterwards.
      /// </summary>
      public Builder ClearDataCenters() {
        PrepareBuilder();
        result.dataCenters_.Clear();
        return this;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class Country : pb::GeneratedMessage<Country, Country.Builder> {
        /// <summary>
        /// Single shared empty Country, created once through the private constructor and frozen
        /// with MakeReadOnly. DefaultInstance and DefaultInstanceForType both return this same
        /// object.
        /// </summary>
        private static readonly Country defaultInstance = new Country().MakeReadOnly();
        /// <summary>
        /// Field names in alphabetical order (code, id, name), not field-number order;
        /// _countryFieldTags pairs with this array position by position.
        /// </summary>
        private static readonly string[] _countryFieldNames = new string[] { "code", "id", "name" };
        /// <summary>
        /// Wire tags in the same order as the names. Each one is the field number times 8 plus the
        /// wire type: code is field 2, length-delimited, giving 2*8+2 = 18; id is field 1 as a
        /// varint, giving 1*8+0 = 8; name is field 3, length-delimited, giving 3*8+2 = 26.
        /// </summary>
        private static readonly uint[] _countryFieldTags = new uint[] { 18, 8, 26 };
        
        /// <summary>
        /// Field number 1 is the source of tag 8 in _countryFieldTags, so changing a field number
        /// here means changing that table as well.
        /// </summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Presence flag kept apart from id_, because 0 is both the starting value of id_ and a
        /// storable id; without it, an id of 0 could not be told from no id.
        /// </summary>
        private bool hasId;
        private ulong id_;
        public const int CodeFieldNumber = 2;
        /// <summary>
        /// Tracks whether code was set; code_ alone cannot show this because it starts with a value
        /// of its own.
        /// </summary>
        private bool hasCode;
        private string code_ = "";
        public const int NameFieldNumber = 3;
        private bool hasName;
        private string name_ = "";
        
        /// <summary>
        /// Cache for the encoded size. -1 means not yet computed, and since a real size is never
        /// negative, the marker cannot be mistaken for one.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        /// <summary>
        /// Private, so only code inside Country can create instances, such as the defaultInstance
        /// initializer above.
        /// </summary>
        private Country() { }
        
        /// <summary>
        /// Static access to the shared frozen empty Country.
        /// </summary>
        public static Country DefaultInstance {
          get { return defaultInstance; }
        }
        
        /// <summary>
        /// Overrides the base member so code holding only the generic message type can reach
        /// Country's shared default; returns the same object as DefaultInstance.
        /// </summary>
        public override Country DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        /// <summary>
        /// Returns this typed as Country, letting code in the GeneratedMessage&lt;Country,
        /// Country.Builder&gt; base work with the concrete type without a cast.
        /// </summary>
        protected override Country ThisMessage {
          get { return this; }
        }
      }
    }
  }
  #endregion
}
