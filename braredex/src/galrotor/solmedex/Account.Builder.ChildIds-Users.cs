/*
 * Fluent readers and writers of Account.Builder for the Account message's repeated id lists,
 * repeated message lists, optional scalars and optional nested messages. Every write first calls
 * PrepareBuilder and then changes fields of result, the message under construction. Counts,
 * indexed gets and scalar gets read result directly, without that call. Each writer returns the
 * builder itself, so calls chain, as in builder.AddUserIds(5).SetMicPreview(true). Message-valued
 * members reject null and turn a passed builder into a message with Build at call time. For single
 * nested messages, Merge combines the argument with a value already present instead of replacing
 * it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  
  public sealed partial class Account : pb::GeneratedMessage<Account, Account.Builder> {
    

    public sealed partial class Builder : pb::GeneratedBuilder<Account, Builder> {
      #region Repeated fields support
      /// <summary>
      /// Number of entries in the child id list, read from result; it only reads, so unlike the
      /// writers below it makes no PrepareBuilder call.
      /// </summary>
      public int ChildIdsCount {
        get { return result.ChildIdsCount; }
      }
      /// <summary>
      /// Reads entry index of the child id list from result. CLSCompliant(false) is needed on every
      /// ulong member in this class because ulong is not a CLS type; the int-valued counts carry no
      /// such mark.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong GetChildIds(int index) {
        return result.GetChildIds(index);
      }
      /// <summary>
      /// Replaces the child id at an existing position, so index must lie in 0..ChildIdsCount-1;
      /// the list indexer does not append. PrepareBuilder runs before the write so that the write
      /// goes to a result the builder may change.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetChildIds(int index, ulong value) {
        PrepareBuilder();
        result.childIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddChildIds(ulong value) {
        PrepareBuilder();
        result.childIds_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeChildIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.childIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the child id list. Afterwards ChildIdsCount is 0, and any index used earlier with
      /// GetChildIds or SetChildIds no longer names an element.
      /// </summary>
      public Builder ClearChildIds() {
        PrepareBuilder();
        result.childIds_.Clear();
        return this;
      }
      #endregion
      
      #region Repeated fields support
      /// <summary>
      /// Returns the user id list field itself, reached through PrepareBuilder's return value, so
      /// changes the caller makes through it go into the message being built. Even a read-only use
      /// of this property calls PrepareBuilder.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> UserIdsList {
        get { return PrepareBuilder().userIds_; }
      }
      public int UserIdsCount {
        get { return result.UserIdsCount; }
      }
      /// <summary>
      /// Reads the user id at index from result; index follows the same 0..UserIdsCount-1 range
      /// that SetUserIds uses.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong GetUserIds(int index) {
        return result.GetUserIds(index);
      }
      /// <summary>
      /// Overwrites one user id in place; growing the list is done with AddUserIds or
      /// AddRangeUserIds.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetUserIds(int index, ulong value) {
        PrepareBuilder();
        result.userIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddUserIds(ulong value) {
        PrepareBuilder();
        result.userIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Bulk form of AddUserIds. Example: with ids [1, 2] already held, passing [3, 3] gives [1,
      /// 2, 3, 3] and UserIdsCount 4.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeUserIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.userIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears only the user ids; the other lists and the optional fields of result keep their
      /// contents.
      /// </summary>
      public Builder ClearUserIds() {
        PrepareBuilder();
        result.userIds_.Clear();
        return this;
      }
      #endregion
      
      #region Repeated fields support
      /// <summary>
      /// Live connection id list taken from PrepareBuilder. ConnectionIdsCount, below, reads result
      /// without preparing it, but reaching this property always calls PrepareBuilder first.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> ConnectionIdsList {
        get { return PrepareBuilder().connectionIds_; }
      }
      public int ConnectionIdsCount {
        get { return result.ConnectionIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetConnectionIds(int index) {
        return result.GetConnectionIds(index);
      }
      /// <summary>
      /// Same index rule as the other id setters: in a list of three ids, index 0 replaces the
      /// first, while index 3 names no element.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetConnectionIds(int index, ulong value) {
        PrepareBuilder();
        result.connectionIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddConnectionIds(ulong value) {
        PrepareBuilder();
        result.connectionIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Adds all connection ids from values, in order, after those already present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeConnectionIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.connectionIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the connection id list; the user, child and other id lists are separate
      /// fields of result.
      /// </summary>
      public Builder ClearConnectionIds() {
        PrepareBuilder();
        result.connectionIds_.Clear();
        return this;
      }
      #endregion
      
      #region Repeated fields support
      /// <summary>
      /// Service id list as stored in result, handed out after PrepareBuilder so that edits through
      /// it reach the message being built.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> ServiceIdsList {
        get { return PrepareBuilder().serviceIds_; }
      }
      public int ServiceIdsCount {
        get { return result.ServiceIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetServiceIds(int index) {
        return result.GetServiceIds(index);
      }
      /// <summary>
      /// Replaces the service id at an existing index; the list size does not change.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetServiceIds(int index, ulong value) {
        PrepareBuilder();
        result.serviceIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddServiceIds(ulong value) {
        PrepareBuilder();
        result.serviceIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every service id in values; an id already present is added again, not skipped.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeServiceIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.serviceIds_.Add(values);
        return this;
      }
      public Builder ClearServiceIds() {
        PrepareBuilder();
        result.serviceIds_.Clear();
        return this;
      }
      #endregion
      
      #region Repeated fields support
      /// <summary>
      /// Server id list, shaped like the service, connection and user id groups above: a live list,
      /// a count, an indexed get, and Set, Add, AddRange and Clear writers that each call
      /// PrepareBuilder before touching result.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> ServerIdsList {
        get { return PrepareBuilder().serverIds_; }
      }
      public int ServerIdsCount {
        get { return result.ServerIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetServerIds(int index) {
        return result.GetServerIds(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetServerIds(int index, ulong value) {
        PrepareBuilder();
        result.serverIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddServerIds(ulong value) {
        PrepareBuilder();
        result.serverIds_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeServerIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        // Range append of server ids into serverIds_ through the list's own Add overload for
        // sequences.
        result.serverIds_.Add(values);
        return this;
      }
      public Builder ClearServerIds() {
        PrepareBuilder();
        result.serverIds_.Clear();
        return this;
      }
      #endregion
      #region Repeated fields support
      
      /// <summary>
      /// Live list of CounterParty messages taken from PrepareBuilder; the typed Set and Add
      /// methods below add null checks and builder overloads on top of it.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.CounterParty> CounterpartiesList {
        get { return PrepareBuilder().counterparties_; }
      }
      public int CounterpartiesCount {
        get { return result.CounterpartiesCount; }
      }
      public global::galrotor.solmedex.CounterParty GetCounterparties(int index) {
        return result.GetCounterparties(index);
      }
      /// <summary>
      /// Stores value at an existing index. ThrowIfNull runs before PrepareBuilder, so a null
      /// argument is rejected before the builder is touched.
      /// </summary>
      public Builder SetCounterparties(int index, global::galrotor.solmedex.CounterParty value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.counterparties_[index] = value;
        return this;
      }
      /// <summary>
      /// Builder overload: builderForValue.Build() is called here, once, and only the message it
      /// returns is stored, not the builder. Build, rather than BuildPartial, is used, so the
      /// library's check for unset required fields applies at this call.
      /// </summary>
      public Builder SetCounterparties(int index, global::galrotor.solmedex.CounterParty.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.counterparties_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a non-null CounterParty at the end of the list.
      /// </summary>
      public Builder AddCounterparties(global::galrotor.solmedex.CounterParty value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.counterparties_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the message built from builderForValue; the null check applies to the builder, and
      /// the build happens before the append.
      /// </summary>
      public Builder AddCounterparties(global::galrotor.solmedex.CounterParty.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.counterparties_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Range form for counterparties; unlike the single-item adders, neither values nor its items
      /// pass through ThrowIfNull here.
      /// </summary>
      public Builder AddRangeCounterparties(scg::IEnumerable<global::galrotor.solmedex.CounterParty> values) {
        PrepareBuilder();
        result.counterparties_.Add(values);
        return this;
      }
      public Builder ClearCounterparties() {
        PrepareBuilder();
        result.counterparties_.Clear();
        return this;
      }
      #endregion
      
      #region Repeated fields support
      /// <summary>
      /// A repeated id list kept in its own field, allChildIds_, distinct from childIds_; writing
      /// to one of the two lists never changes the other.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> AllChildIdsList {
        get { return PrepareBuilder().allChildIds_; }
      }
      public int AllChildIdsCount {
        get { return result.AllChildIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetAllChildIds(int index) {
        return result.GetAllChildIds(index);
      }
      /// <summary>
      /// Replaces one entry of the all-child-ids list; index must name an existing element.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAllChildIds(int index, ulong value) {
        PrepareBuilder();
        result.allChildIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddAllChildIds(ulong value) {
        PrepareBuilder();
        result.allChildIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends each value of the sequence to allChildIds_, keeping their order.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeAllChildIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.allChildIds_.Add(values);
        return this;
      }
      public Builder ClearAllChildIds() {
        PrepareBuilder();
        result.allChildIds_.Clear();
        return this;
      }
      #endregion
      
      #region Repeated fields support
      /// <summary>
      /// Risk group id list handed out live after PrepareBuilder, in the same way as the other id
      /// lists.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> RiskGroupIdsList {
        get { return PrepareBuilder().riskGroupIds_; }
      }
      public int RiskGroupIdsCount {
        get { return result.RiskGroupIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetRiskGroupIds(int index) {
        return result.GetRiskGroupIds(index);
      }
      /// <summary>
      /// Overwrites one risk group id at an existing index.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRiskGroupIds(int index, ulong value) {
        PrepareBuilder();
        result.riskGroupIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRiskGroupIds(ulong value) {
        PrepareBuilder();
        result.riskGroupIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the given risk group ids after those already stored.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeRiskGroupIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.riskGroupIds_.Add(values);
        return this;
      }
      public Builder ClearRiskGroupIds() {
        PrepareBuilder();
        result.riskGroupIds_.Clear();
        return this;
      }
      #endregion
      
      #region Optional fields support
      /// <summary>
      /// True only after SetPreventDuplicateOrders, directly or through the property setter, and
      /// false again after ClearPreventDuplicateOrders. It reads the flag field, not the value, so
      /// an explicit 0 still reports true.
      /// </summary>
      public bool HasPreventDuplicateOrders {
        get { return result.hasPreventDuplicateOrders; }
      }
      /// <summary>
      /// The getter reads result's property; the setter goes through SetPreventDuplicateOrders, so
      /// assigning also marks the field present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong PreventDuplicateOrders {
        get { return result.PreventDuplicateOrders; }
        set { SetPreventDuplicateOrders(value); }
      }
      /// <summary>
      /// Writes the presence flag and then the value, both after PrepareBuilder. Example:
      /// SetPreventDuplicateOrders(0) leaves Has true with value 0; a later Clear leaves Has false
      /// with value 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetPreventDuplicateOrders(ulong value) {
        PrepareBuilder();
        result.hasPreventDuplicateOrders = true;
        result.preventDuplicateOrders_ = value;
        return this;
      }
      /// <summary>
      /// Resets both halves of the optional field, the flag to false and the stored value to 0UL,
      /// so no earlier value stays in the field.
      /// </summary>
      public Builder ClearPreventDuplicateOrders() {
        PrepareBuilder();
        result.hasPreventDuplicateOrders = false;
        result.preventDuplicateOrders_ = 0UL;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// A separate optional field with its own flag and value; setting or clearing
      /// PreventDuplicateOrders does not change it, and the reverse also holds.
      /// </summary>
      public bool HasPreventXDuplicateOrders {
        get { return result.hasPreventXDuplicateOrders; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PreventXDuplicateOrders {
        get { return result.PreventXDuplicateOrders; }
        set { SetPreventXDuplicateOrders(value); }
      }
      /// <summary>
      /// Marks PreventXDuplicateOrders present and stores value; any ulong, including 0, counts as
      /// set.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetPreventXDuplicateOrders(ulong value) {
        PrepareBuilder();
        result.hasPreventXDuplicateOrders = true;
        result.preventXDuplicateOrders_ = value;
        return this;
      }
      public Builder ClearPreventXDuplicateOrders() {
        PrepareBuilder();
        result.hasPreventXDuplicateOrders = false;
        result.preventXDuplicateOrders_ = 0UL;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence of TradingDisabledMicUntil, kept apart from its value so that a stored 0 can be
      /// told apart from no value.
      /// </summary>
      public bool HasTradingDisabledMicUntil {
        get { return result.hasTradingDisabledMicUntil; }
      }
      [global::System.CLSCompliant(false)]
      public ulong TradingDisabledMicUntil {
        get { return result.TradingDisabledMicUntil; }
        set { SetTradingDisabledMicUntil(value); }
      }
      /// <summary>
      /// Stores a raw ulong with no range or unit check. Any value from 0 to ulong.MaxValue is
      /// accepted and marks the field present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTradingDisabledMicUntil(ulong value) {
        PrepareBuilder();
        result.hasTradingDisabledMicUntil = true;
        result.tradingDisabledMicUntil_ = value;
        return this;
      }
      public Builder ClearTradingDisabledMicUntil() {
        PrepareBuilder();
        result.hasTradingDisabledMicUntil = false;
        result.tradingDisabledMicUntil_ = 0UL;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Boolean optional field. The flag is what tells SetDisabledByMic(false) apart from never
      /// setting it, since in both cases the stored value is false.
      /// </summary>
      public bool HasDisabledByMic {
        get { return result.hasDisabledByMic; }
      }
      public bool DisabledByMic {
        get { return result.DisabledByMic; }
        set { SetDisabledByMic(value); }
      }
      public Builder SetDisabledByMic(bool value) {
        PrepareBuilder();
        result.hasDisabledByMic = true;
        result.disabledByMic_ = value;
        return this;
      }
      /// <summary>
      /// Sets the flag to false and the value back to false, the same state the field has when it
      /// was never set.
      /// </summary>
      public Builder ClearDisabledByMic() {
        PrepareBuilder();
        result.hasDisabledByMic = false;
        result.disabledByMic_ = false;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence flag of MicCoolOff; it reads true after SetMicCoolOff or an assignment to the
      /// property, whatever the value.
      /// </summary>
      public bool HasMicCoolOff {
        get { return result.hasMicCoolOff; }
      }
      [global::System.CLSCompliant(false)]
      public ulong MicCoolOff {
        get { return result.MicCoolOff; }
        set { SetMicCoolOff(value); }
      }
      /// <summary>
      /// Marks MicCoolOff present and stores value; ClearMicCoolOff is the only member in this
      /// class that resets the flag.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetMicCoolOff(ulong value) {
        PrepareBuilder();
        result.hasMicCoolOff = true;
        result.micCoolOff_ = value;
        return this;
      }
      public Builder ClearMicCoolOff() {
        PrepareBuilder();
        result.hasMicCoolOff = false;
        result.micCoolOff_ = 0UL;
        return this;
      }
      #endregion

      #region Repeated fields support
      
      /// <summary>
      /// Live SharingInfo list from PrepareBuilder; the typed SetSharingInfo and AddSharingInfo
      /// overloads add null checks on top of it.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.SharingInfo> SharingInfoList {
        get { return PrepareBuilder().sharingInfo_; }
      }
      public int SharingInfoCount {
        get { return result.SharingInfoCount; }
      }
      public global::galrotor.solmedex.SharingInfo GetSharingInfo(int index) {
        return result.GetSharingInfo(index);
      }
      /// <summary>
      /// Replaces the SharingInfo at an existing index after checking value for null.
      /// </summary>
      public Builder SetSharingInfo(int index, global::galrotor.solmedex.SharingInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sharingInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at this call and stores the resulting message at index.
      /// </summary>
      public Builder SetSharingInfo(int index, global::galrotor.solmedex.SharingInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sharingInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSharingInfo(global::galrotor.solmedex.SharingInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sharingInfo_.Add(value);
        return this;
      }
      public Builder AddSharingInfo(global::galrotor.solmedex.SharingInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sharingInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every SharingInfo in values, in order; this range form makes no ThrowIfNull call.
      /// </summary>
      public Builder AddRangeSharingInfo(scg::IEnumerable<global::galrotor.solmedex.SharingInfo> values) {
        PrepareBuilder();
        result.sharingInfo_.Add(values);
        return this;
      }
      public Builder ClearSharingInfo() {
        PrepareBuilder();
        result.sharingInfo_.Clear();
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence flag of RestrictedView; as with DisabledByMic, it separates an explicit false
      /// from no value.
      /// </summary>
      public bool HasRestrictedView {
        get { return result.hasRestrictedView; }
      }
      public bool RestrictedView {
        get { return result.RestrictedView; }
        set { SetRestrictedView(value); }
      }
      /// <summary>
      /// Sets presence and stores the boolean; both false and true count as set.
      /// </summary>
      public Builder SetRestrictedView(bool value) {
        PrepareBuilder();
        result.hasRestrictedView = true;
        result.restrictedView_ = value;
        return this;
      }
      public Builder ClearRestrictedView() {
        PrepareBuilder();
        result.hasRestrictedView = false;
        result.restrictedView_ = false;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// True once a mask was stored by Set or Merge, false after ClearEffectiveMask.
      /// </summary>
      public bool HasEffectiveMask {
        get { return result.hasEffectiveMask; }
      }
      /// <summary>
      /// The setter routes to the message overload of SetEffectiveMask, so a null assignment is
      /// rejected by ThrowIfNull rather than clearing the field; ClearEffectiveMask is the member
      /// that removes it.
      /// </summary>
      public global::galrotor.solmedex.EffectiveMask EffectiveMask {
        get { return result.EffectiveMask; }
        set { SetEffectiveMask(value); }
      }
      /// <summary>
      /// Replaces any current mask with value as given, without merging, and sets the presence flag
      /// along with it.
      /// </summary>
      public Builder SetEffectiveMask(global::galrotor.solmedex.EffectiveMask value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEffectiveMask = true;
        result.effectiveMask_ = value;
        return this;
      }
      public Builder SetEffectiveMask(global::galrotor.solmedex.EffectiveMask.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEffectiveMask = true;
        result.effectiveMask_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the mask already held instead of replacing it. Example: with no mask
      /// yet, MergeEffectiveMask(m) stores m itself; with a mask a present, it stores a merged with
      /// m, where fields set in m take over single fields of a and repeated fields are appended.
      /// </summary>
      public Builder MergeEffectiveMask(global::galrotor.solmedex.EffectiveMask value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The DefaultInstance test sends an empty default mask to the plain-assignment branch, so
        // merging into it just stores value.
        if (result.hasEffectiveMask &&
            result.effectiveMask_ != global::galrotor.solmedex.EffectiveMask.DefaultInstance) {
          // A builder is created from the current mask, value is merged into it, and BuildPartial
          // produces the stored message; BuildPartial skips the required-field check that Build
          // makes.
          result.effectiveMask_ = global::galrotor.solmedex.EffectiveMask.CreateBuilder(result.effectiveMask_).MergeFrom(value).BuildPartial();
        } else {
          result.effectiveMask_ = value;
        }
        // Presence is set on both branches, after the value, so after any merge HasEffectiveMask
        // is true.
        result.hasEffectiveMask = true;
        return this;
      }
      /// <summary>
      /// Unlike the scalar clears, the stored message field becomes null rather than a default
      /// value, with the flag set to false.
      /// </summary>
      public Builder ClearEffectiveMask() {
        PrepareBuilder();
        result.hasEffectiveMask = false;
        result.effectiveMask_ = null;
        return this;
      }
      #endregion
      #region Repeated fields support
      /// <summary>
      /// Live list of FIX session ids from PrepareBuilder, backed by fixSessionIds_.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> FixSessionIdsList {
        get { return PrepareBuilder().fixSessionIds_; }
      }
      public int FixSessionIdsCount {
        get { return result.FixSessionIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetFixSessionIds(int index) {
        return result.GetFixSessionIds(index);
      }
      /// <summary>
      /// Replaces the FIX session id at an existing index; index must be below FixSessionIdsCount.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetFixSessionIds(int index, ulong value) {
        PrepareBuilder();
        result.fixSessionIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddFixSessionIds(ulong value) {
        PrepareBuilder();
        result.fixSessionIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends each FIX session id of the sequence after those already present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeFixSessionIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.fixSessionIds_.Add(values);
        return this;
      }
      public Builder ClearFixSessionIds() {
        PrepareBuilder();
        result.fixSessionIds_.Clear();
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence flag of the nested LimitSettings message for the risk group.
      /// </summary>
      public bool HasRiskGroupLimitSettings {
        get { return result.hasRiskGroupLimitSettings; }
      }
      public global::galrotor.solmedex.LimitSettings RiskGroupLimitSettings {
        get { return result.RiskGroupLimitSettings; }
        set { SetRiskGroupLimitSettings(value); }
      }
      /// <summary>
      /// Stores a non-null LimitSettings as given and marks it present, discarding any earlier
      /// value.
      /// </summary>
      public Builder SetRiskGroupLimitSettings(global::galrotor.solmedex.LimitSettings value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRiskGroupLimitSettings = true;
        result.riskGroupLimitSettings_ = value;
        return this;
      }
      public Builder SetRiskGroupLimitSettings(global::galrotor.solmedex.LimitSettings.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRiskGroupLimitSettings = true;
        result.riskGroupLimitSettings_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as MergeEffectiveMask, applied to LimitSettings: a present, non-default
      /// value is combined with value through CreateBuilder, MergeFrom and BuildPartial; otherwise
      /// value is stored as is.
      /// </summary>
      public Builder MergeRiskGroupLimitSettings(global::galrotor.solmedex.LimitSettings value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRiskGroupLimitSettings &&
            result.riskGroupLimitSettings_ != global::galrotor.solmedex.LimitSettings.DefaultInstance) {
          result.riskGroupLimitSettings_ = global::galrotor.solmedex.LimitSettings.CreateBuilder(result.riskGroupLimitSettings_).MergeFrom(value).BuildPartial();
        } else {
          result.riskGroupLimitSettings_ = value;
        }
        result.hasRiskGroupLimitSettings = true;
        return this;
      }
      /// <summary>
      /// Sets the stored LimitSettings to null and its flag to false.
      /// </summary>
      public Builder ClearRiskGroupLimitSettings() {
        PrepareBuilder();
        result.hasRiskGroupLimitSettings = false;
        result.riskGroupLimitSettings_ = null;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence flag of the nested RiskLimits message.
      /// </summary>
      public bool HasRiskGroupLimits {
        get { return result.hasRiskGroupLimits; }
      }
      public global::galrotor.solmedex.RiskLimits RiskGroupLimits {
        get { return result.RiskGroupLimits; }
        set { SetRiskGroupLimits(value); }
      }
      public Builder SetRiskGroupLimits(global::galrotor.solmedex.RiskLimits value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRiskGroupLimits = true;
        result.riskGroupLimits_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue now and stores the resulting RiskLimits; later calls on that
      /// builder are not made by this method.
      /// </summary>
      public Builder SetRiskGroupLimits(global::galrotor.solmedex.RiskLimits.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRiskGroupLimits = true;
        result.riskGroupLimits_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the RiskLimits already held, or stores value itself when none is present
      /// or the held one is RiskLimits.DefaultInstance; presence is true afterwards in both cases.
      /// </summary>
      public Builder MergeRiskGroupLimits(global::galrotor.solmedex.RiskLimits value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRiskGroupLimits &&
            result.riskGroupLimits_ != global::galrotor.solmedex.RiskLimits.DefaultInstance) {
          result.riskGroupLimits_ = global::galrotor.solmedex.RiskLimits.CreateBuilder(result.riskGroupLimits_).MergeFrom(value).BuildPartial();
        } else {
          result.riskGroupLimits_ = value;
        }
        result.hasRiskGroupLimits = true;
        return this;
      }
      public Builder ClearRiskGroupLimits() {
        PrepareBuilder();
        result.hasRiskGroupLimits = false;
        result.riskGroupLimits_ = null;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence flag of the nested AccountUserSettings message.
      /// </summary>
      public bool HasAccountSettings {
        get { return result.hasAccountSettings; }
      }
      public global::galrotor.solmedex.AccountUserSettings AccountSettings {
        get { return result.AccountSettings; }
        set { SetAccountSettings(value); }
      }
      /// <summary>
      /// Replaces the account settings with a non-null value; there is no merge with what was held
      /// before.
      /// </summary>
      public Builder SetAccountSettings(global::galrotor.solmedex.AccountUserSettings value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAccountSettings = true;
        result.accountSettings_ = value;
        return this;
      }
      public Builder SetAccountSettings(global::galrotor.solmedex.AccountUserSettings.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAccountSettings = true;
        result.accountSettings_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for AccountUserSettings: the held settings, if present and not the default instance,
      /// are rebuilt with value merged in; otherwise value becomes the settings.
      /// </summary>
      public Builder MergeAccountSettings(global::galrotor.solmedex.AccountUserSettings value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAccountSettings &&
            result.accountSettings_ != global::galrotor.solmedex.AccountUserSettings.DefaultInstance) {
          result.accountSettings_ = global::galrotor.solmedex.AccountUserSettings.CreateBuilder(result.accountSettings_).MergeFrom(value).BuildPartial();
        } else {
          result.accountSettings_ = value;
        }
        result.hasAccountSettings = true;
        return this;
      }
      /// <summary>
      /// Sets the settings field to null and clears its flag.
      /// </summary>
      public Builder ClearAccountSettings() {
        PrepareBuilder();
        result.hasAccountSettings = false;
        result.accountSettings_ = null;
        return this;
      }
      #endregion
      #region Repeated fields support
      
      /// <summary>
      /// Live list of SecondaryAccount messages from PrepareBuilder; the Set and Add overloads
      /// below add null checks.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.SecondaryAccount> SecondaryAccountsList {
        get { return PrepareBuilder().secondaryAccounts_; }
      }
      public int SecondaryAccountsCount {
        get { return result.SecondaryAccountsCount; }
      }
      public global::galrotor.solmedex.SecondaryAccount GetSecondaryAccounts(int index) {
        return result.GetSecondaryAccounts(index);
      }
      /// <summary>
      /// Replaces the secondary account at an existing index after checking value for null.
      /// </summary>
      public Builder SetSecondaryAccounts(int index, global::galrotor.solmedex.SecondaryAccount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.secondaryAccounts_[index] = value;
        return this;
      }
      public Builder SetSecondaryAccounts(int index, global::galrotor.solmedex.SecondaryAccount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.secondaryAccounts_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSecondaryAccounts(global::galrotor.solmedex.SecondaryAccount value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.secondaryAccounts_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the message built from builderForValue; Build runs before the append, so its check
      /// on required fields happens first.
      /// </summary>
      public Builder AddSecondaryAccounts(global::galrotor.solmedex.SecondaryAccount.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.secondaryAccounts_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all secondary accounts in values, in order, with no ThrowIfNull call here.
      /// </summary>
      public Builder AddRangeSecondaryAccounts(scg::IEnumerable<global::galrotor.solmedex.SecondaryAccount> values) {
        PrepareBuilder();
        result.secondaryAccounts_.Add(values);
        return this;
      }
      public Builder ClearSecondaryAccounts() {
        PrepareBuilder();
        result.secondaryAccounts_.Clear();
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence flag of the nested AccountInfo message, whose type is declared in Account.Types.
      /// </summary>
      public bool HasInfo {
        get { return result.hasInfo; }
      }
      public global::galrotor.solmedex.Account.Types.AccountInfo Info {
        get { return result.Info; }
        set { SetInfo(value); }
      }
      /// <summary>
      /// Stores a non-null AccountInfo as the info field and marks it present.
      /// </summary>
      public Builder SetInfo(global::galrotor.solmedex.Account.Types.AccountInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInfo = true;
        result.info_ = value;
        return this;
      }
      public Builder SetInfo(global::galrotor.solmedex.Account.Types.AccountInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInfo = true;
        result.info_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the AccountInfo already held when one is present and is not
      /// AccountInfo.DefaultInstance; otherwise value itself is stored. Either way, HasInfo is true
      /// afterwards.
      /// </summary>
      public Builder MergeInfo(global::galrotor.solmedex.Account.Types.AccountInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInfo &&
            result.info_ != global::galrotor.solmedex.Account.Types.AccountInfo.DefaultInstance) {
          result.info_ = global::galrotor.solmedex.Account.Types.AccountInfo.CreateBuilder(result.info_).MergeFrom(value).BuildPartial();
        } else {
          result.info_ = value;
        }
        result.hasInfo = true;
        return this;
      }
      /// <summary>
      /// Sets the info field to null and its flag to false.
      /// </summary>
      public Builder ClearInfo() {
        PrepareBuilder();
        result.hasInfo = false;
        result.info_ = null;
        return this;
      }
      #endregion
      #region Optional fields support
      /// <summary>
      /// Presence flag of MicPreview; together with the stored value it tells an explicit false
      /// apart from no value.
      /// </summary>
      public bool HasMicPreview {
        get { return result.hasMicPreview; }
      }
      public bool MicPreview {
        get { return result.MicPreview; }
        set { SetMicPreview(value); }
      }
      public Builder SetMicPreview(bool value) {
        PrepareBuilder();
        result.hasMicPreview = true;
        result.micPreview_ = value;
        return this;
      }
      /// <summary>
      /// Resets MicPreview to not present and false.
      /// </summary>
      public Builder ClearMicPreview() {
        PrepareBuilder();
        result.hasMicPreview = false;
        result.micPreview_ = false;
        return this;
      }
      #endregion

      #region Repeated fields support
      
      /// <summary>
      /// Repeated User messages held in users_, a list separate from the user id list, so adding a
      /// User here does not add its id to UserIdsList.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.User> UsersList {
        get { return PrepareBuilder().users_; }
      }
      public int UsersCount {
        get { return result.UsersCount; }
      }
      public global::galrotor.solmedex.User GetUsers(int index) {
        return result.GetUsers(index);
      }
      /// <summary>
      /// Replaces the User at an existing index after checking value for null.
      /// </summary>
      public Builder SetUsers(int index, global::galrotor.solmedex.User value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.users_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at this call and stores the resulting User at index.
      /// </summary>
      public Builder SetUsers(int index, global::galrotor.solmedex.User.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.users_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends a non-null User at the end of the list; UsersCount grows by one.
      /// </summary>
      public Builder AddUsers(global::galrotor.solmedex.User value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.users_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the User built from builderForValue; the null check applies to the builder, before
      /// PrepareBuilder and Build run.
      /// </summary>
      public Builder AddUsers(global::galrotor.solmedex.User.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.users_.Add(builderForValue.Build());
        return this;
      }
	  #endregion
	}
  }
  
}

#endregion
