/*
 * Mutators and accessors for the User message's builder, covering its MarketData lists, unsigned
 * id lists, IPRange, UserAppKey, CustomField, Connection and Environment lists, scalar flags and
 * embedded sub-messages. Every method that changes a value calls PrepareBuilder and then writes
 * straight into the builder's result object, which holds all the shared state. Readers such as
 * HasX, XCount and GetX read result without that call. Setters and Clear methods return the
 * builder, so calls can be chained, for example builder.SetRev(3).AddAccountIds(7).ClearDeleted().
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  
  #region Messages
  public sealed partial class User : pb::GeneratedMessage<User, User.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<User, Builder> {
      #region Repeated fields - mirror ExchangeProductGroups[]

      /// <summary>
      /// Appends one finished MarketData to the list. A null value throws before PrepareBuilder
      /// runs, so a rejected call leaves the builder untouched.
      /// </summary>
      public Builder AddExchangeProductGroups(global::galrotor.solmedex.MarketData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.exchangeProductGroups_.Add(value);
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder at the time of this call and stores the built message.
      /// Changes made to builderForValue afterwards do not reach this list. If Build throws,
      /// nothing is appended.
      /// </summary>
      public Builder AddExchangeProductGroups(global::galrotor.solmedex.MarketData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.exchangeProductGroups_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds every element of values in order. Unlike the single-item overloads, this method makes
      /// no ThrowIfNull check of its own, so null handling for the sequence and its elements is
      /// left to the list's Add.
      /// </summary>
      public Builder AddRangeExchangeProductGroups(scg::IEnumerable<global::galrotor.solmedex.MarketData> values) {
        PrepareBuilder();
        result.exchangeProductGroups_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list but keeps the same list object. A list previously obtained through a List
      /// getter therefore sees the clear.
      /// </summary>
      public Builder ClearExchangeProductGroups() {
        PrepareBuilder();
        result.exchangeProductGroups_.Clear();
        return this;
      }
      #endregion

      #region Repeated fields - mirror FixExchangeProductGroups[]

      /// <summary>
      /// Runs PrepareBuilder before handing out the list, because the caller can add to or remove
      /// from it directly. Those edits bypass the null checks that the Add and Set methods perform.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.MarketData> FixExchangeProductGroupsList {
        get { return PrepareBuilder().fixExchangeProductGroups_; }
      }
      /// <summary>
      /// Read-only paths such as this count and GetFixExchangeProductGroups query result without
      /// calling PrepareBuilder, because they make no change.
      /// </summary>
      public int FixExchangeProductGroupsCount {
        get { return result.FixExchangeProductGroupsCount; }
      }
      /// <summary>
      /// The index must be within 0 to Count minus 1. The lookup is delegated to the message's own
      /// accessor.
      /// </summary>
      public global::galrotor.solmedex.MarketData GetFixExchangeProductGroups(int index) {
        return result.GetFixExchangeProductGroups(index);
      }
      /// <summary>
      /// Replaces the element at an existing index. It does not grow the list, so to place a value
      /// at position Count, use AddFixExchangeProductGroups instead.
      /// </summary>
      public Builder SetFixExchangeProductGroups(int index, global::galrotor.solmedex.MarketData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fixExchangeProductGroups_[index] = value;
        return this;
      }
      /// <summary>
      /// Takes a snapshot of builderForValue through Build and writes it into an existing slot. The
      /// null check comes first, so a null argument throws without touching the list.
      /// </summary>
      public Builder SetFixExchangeProductGroups(int index, global::galrotor.solmedex.MarketData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fixExchangeProductGroups_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFixExchangeProductGroups(global::galrotor.solmedex.MarketData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fixExchangeProductGroups_.Add(value);
        return this;
      }
      public Builder AddFixExchangeProductGroups(global::galrotor.solmedex.MarketData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fixExchangeProductGroups_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeFixExchangeProductGroups(scg::IEnumerable<global::galrotor.solmedex.MarketData> values) {
        PrepareBuilder();
        result.fixExchangeProductGroups_.Add(values);
        return this;
      }
      public Builder ClearFixExchangeProductGroups() {
        PrepareBuilder();
        result.fixExchangeProductGroups_.Clear();
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror Rev

      /// <summary>
      /// True only after SetRev, or after a Rev property assignment, has run. ClearRev resets it.
      /// This flag is the only way to tell an explicit 0 from an unset field.
      /// </summary>
      public bool HasRev {
        get { return result.hasRev; }
      }
      /// <summary>
      /// Unsigned types are not CLS-compliant, so each uint and ulong member here is marked
      /// CLSCompliant(false).
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint Rev {
        get { return result.Rev; }
        set { SetRev(value); }
      }
      /// <summary>
      /// Sets the has flag and the value together, so HasRev and Rev stay in step. The property
      /// setter above routes through this method for the same reason.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRev(uint value) {
        PrepareBuilder();
        result.hasRev = true;
        result.rev_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the stored value to 0U. Once cleared, HasRev is false and the
      /// stored value equals the zero a fresh builder holds.
      /// </summary>
      public Builder ClearRev() {
        PrepareBuilder();
        result.hasRev = false;
        result.rev_ = 0U;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror Deleted

      public bool HasDeleted {
        get { return result.hasDeleted; }
      }
      /// <summary>
      /// Assigning this property marks the field present even when the value is false. For example,
      /// Deleted = false makes HasDeleted true.
      /// </summary>
      public bool Deleted {
        get { return result.Deleted; }
        set { SetDeleted(value); }
      }
      /// <summary>
      /// Any bool is accepted. The has flag turns true on every call, whatever the value.
      /// </summary>
      public Builder SetDeleted(bool value) {
        PrepareBuilder();
        result.hasDeleted = true;
        result.deleted_ = value;
        return this;
      }
      /// <summary>
      /// After this call, HasDeleted is false and the stored value is false, which matches an
      /// untouched builder.
      /// </summary>
      public Builder ClearDeleted() {
        PrepareBuilder();
        result.hasDeleted = false;
        result.deleted_ = false;
        return this;
      }
      #endregion

      #region Repeated fields - mirror UserGroupIds[]

      /// <summary>
      /// Returns the live list of ulong user group ids after PrepareBuilder. Values are plain
      /// numbers, so no null check applies to single elements.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> UserGroupIdsList {
        get { return PrepareBuilder().userGroupIds_; }
      }
      /// <summary>
      /// Counts entries in result directly. Duplicate ids are kept and counted, because the Add
      /// methods here never check for existing values.
      /// </summary>
      public int UserGroupIdsCount {
        get { return result.UserGroupIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetUserGroupIds(int index) {
        return result.GetUserGroupIds(index);
      }
      /// <summary>
      /// Overwrites one id in place. The index must already exist, and the order of the other ids
      /// is unchanged.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetUserGroupIds(int index, ulong value) {
        PrepareBuilder();
        result.userGroupIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddUserGroupIds(ulong value) {
        PrepareBuilder();
        result.userGroupIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the ids in the order the sequence yields them. For example, adding {5, 5, 9} to an
      /// empty list gives a count of 3.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeUserGroupIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.userGroupIds_.Add(values);
        return this;
      }
      public Builder ClearUserGroupIds() {
        PrepareBuilder();
        result.userGroupIds_.Clear();
        return this;
      }
      #endregion

      #region Repeated fields - mirror AccountIds[]

      /// <summary>
      /// Same pattern as UserGroupIdsList: the list is live and edits made through it go straight
      /// into result.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> AccountIdsList {
        get { return PrepareBuilder().accountIds_; }
      }
      public int AccountIdsCount {
        get { return result.AccountIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetAccountIds(int index) {
        return result.GetAccountIds(index);
      }
      /// <summary>
      /// Replaces the account id at an existing position. For example, with the list {10, 20},
      /// calling SetAccountIds(1, 30) gives {10, 30}.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetAccountIds(int index, ulong value) {
        PrepareBuilder();
        result.accountIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddAccountIds(ulong value) {
        PrepareBuilder();
        result.accountIds_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeAccountIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.accountIds_.Add(values);
        return this;
      }
      public Builder ClearAccountIds() {
        PrepareBuilder();
        result.accountIds_.Clear();
        return this;
      }
      #endregion

      #region Repeated fields - mirror DirectTraderIds[]

      /// <summary>
      /// Returns the live direct-trader id list after PrepareBuilder. Callers may edit it directly.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<ulong> DirectTraderIdsList {
        get { return PrepareBuilder().directTraderIds_; }
      }
      public int DirectTraderIdsCount {
        get { return result.DirectTraderIdsCount; }
      }
      [global::System.CLSCompliant(false)]
      public ulong GetDirectTraderIds(int index) {
        return result.GetDirectTraderIds(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDirectTraderIds(int index, ulong value) {
        PrepareBuilder();
        result.directTraderIds_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddDirectTraderIds(ulong value) {
        PrepareBuilder();
        result.directTraderIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends each id from values to the direct-trader list. The method performs no
      /// deduplication or validation of the ids.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeDirectTraderIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.directTraderIds_.Add(values);
        return this;
      }
      public Builder ClearDirectTraderIds() {
        PrepareBuilder();
        result.directTraderIds_.Clear();
        return this;
      }
      #endregion

      #region Repeated fields - mirror ServiceIds[]

      /// <summary>
      /// Live service id list. It follows the same rules as the other ulong id lists in this
      /// builder.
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
      /// Index-based replacement of a service id. It does not append when the index equals the
      /// count.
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

      #region Repeated fields - mirror ServerIds[]

      /// <summary>
      /// Live server id list, prepared before it is returned so that caller edits land in result.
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
      /// <summary>
      /// Bulk-appends server ids in the order they are yielded. It is equivalent to calling
      /// AddServerIds once for each value.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeServerIds(scg::IEnumerable<ulong> values) {
        PrepareBuilder();
        result.serverIds_.Add(values);
        return this;
      }
      public Builder ClearServerIds() {
        PrepareBuilder();
        result.serverIds_.Clear();
        return this;
      }
      #endregion

      #region Repeated fields - mirror FixSessionIds[]

      /// <summary>
      /// Live FIX session id list. The same copy-before-edit step as the other List getters applies
      /// here.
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
      /// Overwrites the FIX session id at an existing index. The list keeps the same count.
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

      #region Optional/Required fields - mirror UserIprSettingId

      /// <summary>
      /// This flag, not a non-zero UserIprSettingId, shows whether the id was set. Setting the id
      /// to 0 still makes this flag true.
      /// </summary>
      public bool HasUserIprSettingId {
        get { return result.hasUserIprSettingId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong UserIprSettingId {
        get { return result.UserIprSettingId; }
        set { SetUserIprSettingId(value); }
      }
      /// <summary>
      /// Records the id and marks it present in one step.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetUserIprSettingId(ulong value) {
        PrepareBuilder();
        result.hasUserIprSettingId = true;
        result.userIprSettingId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing stores 0UL and drops the has flag. A later read of HasUserIprSettingId returns
      /// false.
      /// </summary>
      public Builder ClearUserIprSettingId() {
        PrepareBuilder();
        result.hasUserIprSettingId = false;
        result.userIprSettingId_ = 0UL;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror UseCompanyIpr

      /// <summary>
      /// Reports whether UseCompanyIpr was explicitly set on this builder.
      /// </summary>
      public bool HasUseCompanyIpr {
        get { return result.hasUseCompanyIpr; }
      }
      public bool UseCompanyIpr {
        get { return result.UseCompanyIpr; }
        set { SetUseCompanyIpr(value); }
      }
      public Builder SetUseCompanyIpr(bool value) {
        PrepareBuilder();
        result.hasUseCompanyIpr = true;
        result.useCompanyIpr_ = value;
        return this;
      }
      /// <summary>
      /// Returns UseCompanyIpr to the unset state, with both the flag and the value false.
      /// </summary>
      public Builder ClearUseCompanyIpr() {
        PrepareBuilder();
        result.hasUseCompanyIpr = false;
        result.useCompanyIpr_ = false;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror UseCustomIpr

      /// <summary>
      /// Reports whether UseCustomIpr was explicitly set. The presence flag and the value are
      /// stored separately, as with UseCompanyIpr.
      /// </summary>
      public bool HasUseCustomIpr {
        get { return result.hasUseCustomIpr; }
      }
      public bool UseCustomIpr {
        get { return result.UseCustomIpr; }
        set { SetUseCustomIpr(value); }
      }
      /// <summary>
      /// Marks UseCustomIpr as present and stores the given value, even when that value is false.
      /// </summary>
      public Builder SetUseCustomIpr(bool value) {
        PrepareBuilder();
        result.hasUseCustomIpr = true;
        result.useCustomIpr_ = value;
        return this;
      }
      public Builder ClearUseCustomIpr() {
        PrepareBuilder();
        result.hasUseCustomIpr = false;
        result.useCustomIpr_ = false;
        return this;
      }
      #endregion

      #region Repeated fields - mirror IpRange[]

      /// <summary>
      /// Live list of IPRange messages. Unlike the single Add and Set methods, edits made through
      /// this list skip their null checks.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.IPRange> IpRangeList {
        get { return PrepareBuilder().ipRange_; }
      }
      public int IpRangeCount {
        get { return result.IpRangeCount; }
      }
      public global::galrotor.solmedex.IPRange GetIpRange(int index) {
        return result.GetIpRange(index);
      }
      /// <summary>
      /// Replaces an IPRange at an existing index. A null value throws before PrepareBuilder runs.
      /// </summary>
      public Builder SetIpRange(int index, global::galrotor.solmedex.IPRange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ipRange_[index] = value;
        return this;
      }
      public Builder SetIpRange(int index, global::galrotor.solmedex.IPRange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ipRange_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddIpRange(global::galrotor.solmedex.IPRange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.ipRange_.Add(value);
        return this;
      }
      public Builder AddIpRange(global::galrotor.solmedex.IPRange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.ipRange_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each IPRange from the sequence in order. It makes no ThrowIfNull call of its own.
      /// </summary>
      public Builder AddRangeIpRange(scg::IEnumerable<global::galrotor.solmedex.IPRange> values) {
        PrepareBuilder();
        result.ipRange_.Add(values);
        return this;
      }
      public Builder ClearIpRange() {
        PrepareBuilder();
        result.ipRange_.Clear();
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror EnableAipr

      /// <summary>
      /// Presence flag for EnableAipr. It is separate from the value, so false-but-set and unset
      /// can be told apart.
      /// </summary>
      public bool HasEnableAipr {
        get { return result.hasEnableAipr; }
      }
      public bool EnableAipr {
        get { return result.EnableAipr; }
        set { SetEnableAipr(value); }
      }
      public Builder SetEnableAipr(bool value) {
        PrepareBuilder();
        result.hasEnableAipr = true;
        result.enableAipr_ = value;
        return this;
      }
      /// <summary>
      /// Resets EnableAipr to unset and false.
      /// </summary>
      public Builder ClearEnableAipr() {
        PrepareBuilder();
        result.hasEnableAipr = false;
        result.enableAipr_ = false;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror UserOwnPermissions

      /// <summary>
      /// True after a Set or Merge call on UserOwnPermissions, and false after
      /// ClearUserOwnPermissions.
      /// </summary>
      public bool HasUserOwnPermissions {
        get { return result.hasUserOwnPermissions; }
      }
      /// <summary>
      /// The setter goes through SetUserOwnPermissions, so assigning null throws instead of
      /// clearing. Call ClearUserOwnPermissions to remove the value.
      /// </summary>
      public global::galrotor.solmedex.UserPermissions UserOwnPermissions {
        get { return result.UserOwnPermissions; }
        set { SetUserOwnPermissions(value); }
      }
      /// <summary>
      /// Stores the given message as it is, replacing any earlier value outright with no merge of
      /// fields.
      /// </summary>
      public Builder SetUserOwnPermissions(global::galrotor.solmedex.UserPermissions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUserOwnPermissions = true;
        result.userOwnPermissions_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-message now and stores the result. Any later edits to builderForValue are
      /// not reflected.
      /// </summary>
      public Builder SetUserOwnPermissions(global::galrotor.solmedex.UserPermissions.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUserOwnPermissions = true;
        result.userOwnPermissions_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the stored permissions, where a plain Set would replace them.
      /// </summary>
      public Builder MergeUserOwnPermissions(global::galrotor.solmedex.UserPermissions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A merge is only needed when a real value is already present. If the field is unset, or
        // holds the DefaultInstance, there is nothing to keep, and value is stored directly.
        if (result.hasUserOwnPermissions &&
            result.userOwnPermissions_ != global::galrotor.solmedex.UserPermissions.DefaultInstance) {
          // Copies the current message into a new builder, applies protobuf merge rules with
          // value, and then uses BuildPartial, which skips the required-field check that Build
          // makes. For example, if the current message has field A set to 1 and value sets only B
          // to 2, the result has A=1 and B=2. Repeated fields are appended.
          result.userOwnPermissions_ = global::galrotor.solmedex.UserPermissions.CreateBuilder(result.userOwnPermissions_).MergeFrom(value).BuildPartial();
        } else {
          // With nothing to merge into, the incoming message itself becomes the stored value.
          result.userOwnPermissions_ = value;
        }
        // The flag is set after both branches, so a merge always leaves the field present.
        result.hasUserOwnPermissions = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than DefaultInstance. HasUserOwnPermissions is the flag that records
      /// the field's absence.
      /// </summary>
      public Builder ClearUserOwnPermissions() {
        PrepareBuilder();
        result.hasUserOwnPermissions = false;
        result.userOwnPermissions_ = null;
        return this;
      }
      #endregion

      #region Repeated fields - mirror UserAppKeys[]

      /// <summary>
      /// Live UserAppKey list, prepared before it is handed out. Callers can edit it in place.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.UserAppKey> UserAppKeysList {
        get { return PrepareBuilder().userAppKeys_; }
      }
      public int UserAppKeysCount {
        get { return result.UserAppKeysCount; }
      }
      public global::galrotor.solmedex.UserAppKey GetUserAppKeys(int index) {
        return result.GetUserAppKeys(index);
      }
      /// <summary>
      /// Replaces a UserAppKey at an existing index. The null check comes before any change is
      /// made.
      /// </summary>
      public Builder SetUserAppKeys(int index, global::galrotor.solmedex.UserAppKey value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userAppKeys_[index] = value;
        return this;
      }
      public Builder SetUserAppKeys(int index, global::galrotor.solmedex.UserAppKey.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userAppKeys_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddUserAppKeys(global::galrotor.solmedex.UserAppKey value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.userAppKeys_.Add(value);
        return this;
      }
      public Builder AddUserAppKeys(global::galrotor.solmedex.UserAppKey.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.userAppKeys_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the UserAppKey values in sequence order, with no null check made here.
      /// </summary>
      public Builder AddRangeUserAppKeys(scg::IEnumerable<global::galrotor.solmedex.UserAppKey> values) {
        PrepareBuilder();
        result.userAppKeys_.Add(values);
        return this;
      }
      public Builder ClearUserAppKeys() {
        PrepareBuilder();
        result.userAppKeys_.Clear();
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror Party

      /// <summary>
      /// Presence flag for the embedded Party message.
      /// </summary>
      public bool HasParty {
        get { return result.hasParty; }
      }
      public global::galrotor.solmedex.Party Party {
        get { return result.Party; }
        set { SetParty(value); }
      }
      /// <summary>
      /// Stores the given Party message and marks the field present.
      /// </summary>
      public Builder SetParty(global::galrotor.solmedex.Party value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasParty = true;
        result.party_ = value;
        return this;
      }
      public Builder SetParty(global::galrotor.solmedex.Party.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasParty = true;
        result.party_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the current Party using the same rules as MergeUserOwnPermissions.
      /// </summary>
      public Builder MergeParty(global::galrotor.solmedex.Party value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If the field is unset, or holds the DefaultInstance, the branch falls through to a
        // direct store, so no builder is created for an empty message.
        if (result.hasParty &&
            result.party_ != global::galrotor.solmedex.Party.DefaultInstance) {
          result.party_ = global::galrotor.solmedex.Party.CreateBuilder(result.party_).MergeFrom(value).BuildPartial();
        } else {
          result.party_ = value;
        }
        result.hasParty = true;
        return this;
      }
      /// <summary>
      /// Drops the Party reference to null and clears its flag.
      /// </summary>
      public Builder ClearParty() {
        PrepareBuilder();
        result.hasParty = false;
        result.party_ = null;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror IprApplyToMobile

      /// <summary>
      /// Presence flag for IprApplyToMobile, kept separately from its bool value.
      /// </summary>
      public bool HasIprApplyToMobile {
        get { return result.hasIprApplyToMobile; }
      }
      public bool IprApplyToMobile {
        get { return result.IprApplyToMobile; }
        set { SetIprApplyToMobile(value); }
      }
      public Builder SetIprApplyToMobile(bool value) {
        PrepareBuilder();
        result.hasIprApplyToMobile = true;
        result.iprApplyToMobile_ = value;
        return this;
      }
      /// <summary>
      /// Returns IprApplyToMobile to the unset state, with both the flag and the value false.
      /// </summary>
      public Builder ClearIprApplyToMobile() {
        PrepareBuilder();
        result.hasIprApplyToMobile = false;
        result.iprApplyToMobile_ = false;
        return this;
      }
      #endregion

      #region Repeated fields - mirror CustomFields[]

      /// <summary>
      /// Live CustomField list. Caller edits go straight into result.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.CustomField> CustomFieldsList {
        get { return PrepareBuilder().customFields_; }
      }
      public int CustomFieldsCount {
        get { return result.CustomFieldsCount; }
      }
      public global::galrotor.solmedex.CustomField GetCustomFields(int index) {
        return result.GetCustomFields(index);
      }
      public Builder SetCustomFields(int index, global::galrotor.solmedex.CustomField value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.customFields_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the CustomField from builderForValue and writes it into an existing slot.
      /// </summary>
      public Builder SetCustomFields(int index, global::galrotor.solmedex.CustomField.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.customFields_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCustomFields(global::galrotor.solmedex.CustomField value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.customFields_.Add(value);
        return this;
      }
      public Builder AddCustomFields(global::galrotor.solmedex.CustomField.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.customFields_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCustomFields(scg::IEnumerable<global::galrotor.solmedex.CustomField> values) {
        PrepareBuilder();
        result.customFields_.Add(values);
        return this;
      }
      public Builder ClearCustomFields() {
        PrepareBuilder();
        result.customFields_.Clear();
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror Person

      /// <summary>
      /// Presence flag for the embedded Person message.
      /// </summary>
      public bool HasPerson {
        get { return result.hasPerson; }
      }
      public global::galrotor.solmedex.Person Person {
        get { return result.Person; }
        set { SetPerson(value); }
      }
      /// <summary>
      /// Sets Person directly and replaces any earlier Person. No fields are merged.
      /// </summary>
      public Builder SetPerson(global::galrotor.solmedex.Person value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPerson = true;
        result.person_ = value;
        return this;
      }
      public Builder SetPerson(global::galrotor.solmedex.Person.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPerson = true;
        result.person_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Field-wise merge into Person. The outcome is the same as with the other Merge methods in
      /// this builder.
      /// </summary>
      public Builder MergePerson(global::galrotor.solmedex.Person value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge path runs only when a non-default Person is already stored. Otherwise, value
        // is stored as it is.
        if (result.hasPerson &&
            result.person_ != global::galrotor.solmedex.Person.DefaultInstance) {
          result.person_ = global::galrotor.solmedex.Person.CreateBuilder(result.person_).MergeFrom(value).BuildPartial();
        } else {
          result.person_ = value;
        }
        result.hasPerson = true;
        return this;
      }
      /// <summary>
      /// Null and a false flag together mean that Person is not set.
      /// </summary>
      public Builder ClearPerson() {
        PrepareBuilder();
        result.hasPerson = false;
        result.person_ = null;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror TradingDisabled

      /// <summary>
      /// Presence flag for TradingDisabled.
      /// </summary>
      public bool HasTradingDisabled {
        get { return result.hasTradingDisabled; }
      }
      public bool TradingDisabled {
        get { return result.TradingDisabled; }
        set { SetTradingDisabled(value); }
      }
      public Builder SetTradingDisabled(bool value) {
        PrepareBuilder();
        result.hasTradingDisabled = true;
        result.tradingDisabled_ = value;
        return this;
      }
      /// <summary>
      /// Clears TradingDisabled back to unset and false.
      /// </summary>
      public Builder ClearTradingDisabled() {
        PrepareBuilder();
        result.hasTradingDisabled = false;
        result.tradingDisabled_ = false;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror CompanyId

      /// <summary>
      /// Shows whether CompanyId was set, because 0 is a legal stored value and cannot signal
      /// absence.
      /// </summary>
      public bool HasCompanyId {
        get { return result.hasCompanyId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong CompanyId {
        get { return result.CompanyId; }
        set { SetCompanyId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCompanyId(ulong value) {
        PrepareBuilder();
        result.hasCompanyId = true;
        result.companyId_ = value;
        return this;
      }
      /// <summary>
      /// Resets CompanyId to 0UL and marks it absent.
      /// </summary>
      public Builder ClearCompanyId() {
        PrepareBuilder();
        result.hasCompanyId = false;
        result.companyId_ = 0UL;
        return this;
      }
      #endregion

      #region Optional/Required fields - mirror SharedCompany

      /// <summary>
      /// Presence flag for the embedded SharedCompany message, of type UserCompany.
      /// </summary>
      public bool HasSharedCompany {
        get { return result.hasSharedCompany; }
      }
      public global::galrotor.solmedex.UserCompany SharedCompany {
        get { return result.SharedCompany; }
        set { SetSharedCompany(value); }
      }
      public Builder SetSharedCompany(global::galrotor.solmedex.UserCompany value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSharedCompany = true;
        result.sharedCompany_ = value;
        return this;
      }
      public Builder SetSharedCompany(global::galrotor.solmedex.UserCompany.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSharedCompany = true;
        result.sharedCompany_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the stored UserCompany, or stores value directly when none is present or the
      /// stored value is the DefaultInstance.
      /// </summary>
      public Builder MergeSharedCompany(global::galrotor.solmedex.UserCompany value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSharedCompany &&
            result.sharedCompany_ != global::galrotor.solmedex.UserCompany.DefaultInstance) {
          result.sharedCompany_ = global::galrotor.solmedex.UserCompany.CreateBuilder(result.sharedCompany_).MergeFrom(value).BuildPartial();
        } else {
          result.sharedCompany_ = value;
        }
        result.hasSharedCompany = true;
        return this;
      }
      /// <summary>
      /// Removes SharedCompany by nulling the reference and clearing its flag.
      /// </summary>
      public Builder ClearSharedCompany() {
        PrepareBuilder();
        result.hasSharedCompany = false;
        result.sharedCompany_ = null;
        return this;
      }
      #endregion

      #region Repeated fields - mirror Connections[]

      /// <summary>
      /// Live Connection list, prepared before it is returned.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Connection> ConnectionsList {
        get { return PrepareBuilder().connections_; }
      }
      public int ConnectionsCount {
        get { return result.ConnectionsCount; }
      }
      public global::galrotor.solmedex.Connection GetConnections(int index) {
        return result.GetConnections(index);
      }
      /// <summary>
      /// Replaces the Connection at an existing index. A null value throws before any change is
      /// made.
      /// </summary>
      public Builder SetConnections(int index, global::galrotor.solmedex.Connection value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.connections_[index] = value;
        return this;
      }
      public Builder SetConnections(int index, global::galrotor.solmedex.Connection.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.connections_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddConnections(global::galrotor.solmedex.Connection value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.connections_.Add(value);
        return this;
      }
      public Builder AddConnections(global::galrotor.solmedex.Connection.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.connections_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each Connection in order, with no ThrowIfNull call of its own.
      /// </summary>
      public Builder AddRangeConnections(scg::IEnumerable<global::galrotor.solmedex.Connection> values) {
        PrepareBuilder();
        result.connections_.Add(values);
        return this;
      }
      public Builder ClearConnections() {
        PrepareBuilder();
        result.connections_.Clear();
        return this;
      }
      #endregion

      #region Repeated fields - mirror Environments[]

      /// <summary>
      /// Live list of Common.Types.Environment messages. Edits made through it bypass the null
      /// checks of AddEnvironments and SetEnvironments.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.solmedex.Common.Types.Environment> EnvironmentsList {
        get { return PrepareBuilder().environments_; }
      }
      public int EnvironmentsCount {
        get { return result.EnvironmentsCount; }
      }
      /// <summary>
      /// Reads from result with no preparation step, and the index must be within range.
      /// </summary>
      public global::galrotor.solmedex.Common.Types.Environment GetEnvironments(int index) {
        return result.GetEnvironments(index);
      }
      /// <summary>
      /// Overwrites an Environment at an existing index, after rejecting null.
      /// </summary>
      public Builder SetEnvironments(int index, global::galrotor.solmedex.Common.Types.Environment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.environments_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores a snapshot built from builderForValue at the given index.
      /// </summary>
      public Builder SetEnvironments(int index, global::galrotor.solmedex.Common.Types.Environment.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.environments_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one Environment after the null check and PrepareBuilder. The builder is returned
      /// so calls can be chained.
      /// </summary>
      public Builder AddEnvironments(global::galrotor.solmedex.Common.Types.Environment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.environments_.Add(value);
        return this;
      }
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
