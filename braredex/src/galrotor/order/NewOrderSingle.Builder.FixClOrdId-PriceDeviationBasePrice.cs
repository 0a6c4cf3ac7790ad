#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  #region Messages

  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class NewOrderSingle : pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    #region Nested types
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilder<NewOrderSingle, Builder> {
      /// <summary>
      /// The message being assembled. Every accessor below reads from it or writes to it, so its
      /// has-flags and backing fields together are the builder's whole state.
      /// </summary>
      private NewOrderSingle result;

      /// <summary>
      /// The property setter goes through SetFixClOrdId, so assigning null throws just as a direct
      /// call would. The getter reads result without calling PrepareBuilder.
      /// </summary>
      public string FixClOrdId {
        get { return result.FixClOrdId; }
        set { SetFixClOrdId(value); }
      }
      /// <summary>
      /// Sets the value and its has-flag together; the flag is what separates an explicitly set
      /// empty string from an unset field.
      /// </summary>
      public Builder SetFixClOrdId(string value) {
        // The null check runs before PrepareBuilder, so a null argument throws and leaves result
        // untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Called before every write in this builder so that result is ready to be changed. The
        // order matters: the check comes first, then PrepareBuilder, then the assignment.
        PrepareBuilder();
        result.hasFixClOrdId = true;
        result.fixClOrdId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing is the reverse of SetFixClOrdId. For example, SetFixClOrdId("A") leaves the flag
      /// true and the value "A", and a later ClearFixClOrdId leaves the flag false and the value
      /// "".
      /// </summary>
      public Builder ClearFixClOrdId() {
        PrepareBuilder();
        result.hasFixClOrdId = false;
        // The empty string is stored instead of null, so the backing field holds a non-null string
        // after a clear.
        result.fixClOrdId_ = "";
        return this;
      }

      /// <summary>
      /// Reports only the has-flag, which SetFixOrigClOrdId raises and ClearFixOrigClOrdId lowers;
      /// the string itself may be empty either way.
      /// </summary>
      public bool HasFixOrigClOrdId {
        get { return result.hasFixOrigClOrdId; }
      }
      public string FixOrigClOrdId {
        get { return result.FixOrigClOrdId; }
        set { SetFixOrigClOrdId(value); }
      }
      public Builder SetFixOrigClOrdId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixOrigClOrdId = true;
        result.fixOrigClOrdId_ = value;
        return this;
      }
      public Builder ClearFixOrigClOrdId() {
        PrepareBuilder();
        result.hasFixOrigClOrdId = false;
        result.fixOrigClOrdId_ = "";
        return this;
      }

      /// <summary>
      /// AccountOverride follows the same pattern as the FIX id fields: the setter rejects null,
      /// the clear stores "" with the flag false, and both calls return this for chaining.
      /// </summary>
      public bool HasAccountOverride {
        get { return result.hasAccountOverride; }
      }
      public string AccountOverride {
        get { return result.AccountOverride; }
        set { SetAccountOverride(value); }
      }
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

      /// <summary>
      /// This has-flag is true after either Set overload or MergeCancelReplacePrevOrderId, and
      /// false after ClearCancelReplacePrevOrderId.
      /// </summary>
      public bool HasCancelReplacePrevOrderId {
        get { return result.hasCancelReplacePrevOrderId; }
      }
      public global::galrotor.order.Uuid CancelReplacePrevOrderId {
        get { return result.CancelReplacePrevOrderId; }
        set { SetCancelReplacePrevOrderId(value); }
      }
      /// <summary>
      /// Stores the given Uuid reference as it is; no merge happens with any value set earlier.
      /// </summary>
      public Builder SetCancelReplacePrevOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCancelReplacePrevOrderId = true;
        result.cancelReplacePrevOrderId_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder on the spot with Build, so the stored Uuid reflects the builder's
      /// state at this call. Later changes to that builder do not reach this message unless it is
      /// passed in again.
      /// </summary>
      public Builder SetCancelReplacePrevOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCancelReplacePrevOrderId = true;
        // Build is the checking form of the protobuf builder, so a sub-builder with missing
        // required fields fails here before the has-flag is left half-set.
        result.cancelReplacePrevOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines the given Uuid with any value already present, instead of replacing it the way
      /// SetCancelReplacePrevOrderId does.
      /// </summary>
      public Builder MergeCancelReplacePrevOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The comparison with DefaultInstance is by reference. A field that is unset, or that
        // holds the shared default object, takes the else branch and the argument is stored
        // directly.
        if (result.hasCancelReplacePrevOrderId &&
            result.cancelReplacePrevOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // Copies the current Uuid into a new builder, applies the argument's set fields over
            // it, and uses BuildPartial, which skips the required-field check that Build performs.
            // For example, if the current value has fields x and y and the argument sets only y,
            // the result keeps x and takes the argument's y.
            result.cancelReplacePrevOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.cancelReplacePrevOrderId_).MergeFrom(value).BuildPartial();
        } else {
          // Without a meaningful existing value, the argument itself becomes the field value.
          result.cancelReplacePrevOrderId_ = value;
        }
        // The has-flag is raised after both branches, so a merge always leaves the field marked as
        // set.
        result.hasCancelReplacePrevOrderId = true;
        return this;
      }
      /// <summary>
      /// A message-typed field clears to null, unlike the string fields, which clear to "".
      /// </summary>
      public Builder ClearCancelReplacePrevOrderId() {
        PrepareBuilder();
        result.hasCancelReplacePrevOrderId = false;
        // From here on the has-flag is false and the backing field is null until a Set or Merge
        // call fills it again.
        result.cancelReplacePrevOrderId_ = null;
        return this;
      }

      public bool HasTransactTime {
        get { return result.hasTransactTime; }
      }
      /// <summary>
      /// ulong is not CLS-compliant, so the property and its setter are marked as such and
      /// languages without unsigned types may be unable to call them.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong TransactTime {
        get { return result.TransactTime; }
        set { SetTransactTime(value); }
      }
      /// <summary>
      /// Value types need no null check, so this setter goes straight to PrepareBuilder.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTransactTime(ulong value) {
        PrepareBuilder();
        result.hasTransactTime = true;
        result.transactTime_ = value;
        return this;
      }
      /// <summary>
      /// Resets the number to 0 and lowers the flag, so a stored 0 can still be told apart from an
      /// unset value through HasTransactTime.
      /// </summary>
      public Builder ClearTransactTime() {
        PrepareBuilder();
        result.hasTransactTime = false;
        result.transactTime_ = 0UL;
        return this;
      }

      /// <summary>
      /// The enum-valued fields below follow the same has-flag pattern as the scalars.
      /// </summary>
      public bool HasOrderOrigination {
        get { return result.hasOrderOrigination; }
      }
      public global::galrotor.order.enums.OrderOrigination OrderOrigination {
        get { return result.OrderOrigination; }
        set { SetOrderOrigination(value); }
      }
      /// <summary>
      /// Stores any OrderOrigination value, including ones not named in the enum, because no range
      /// check is made here.
      /// </summary>
      public Builder SetOrderOrigination(global::galrotor.order.enums.OrderOrigination value) {
        PrepareBuilder();
        result.hasOrderOrigination = true;
        result.orderOrigination_ = value;
        return this;
      }
      /// <summary>
      /// Clearing stores the named ORDER_ORIGINATION_FROM_CUSTOMER member and lowers the flag;
      /// HasOrderOrigination is what separates this from an explicit set to the same member.
      /// </summary>
      public Builder ClearOrderOrigination() {
        PrepareBuilder();
        result.hasOrderOrigination = false;
        result.orderOrigination_ = global::galrotor.order.enums.OrderOrigination.ORDER_ORIGINATION_FROM_CUSTOMER;
        return this;
      }

      /// <summary>
      /// Unlike the singular getters, this getter calls PrepareBuilder and hands back result's own
      /// list. Callers who edit that list change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.OrderAttributes> OrderAttributesList {
        get { return PrepareBuilder().orderAttributes_; }
      }
      /// <summary>
      /// Count and the indexed getter read result directly, without PrepareBuilder.
      /// </summary>
      public int OrderAttributesCount {
        get { return result.OrderAttributesCount; }
      }
      /// <summary>
      /// The index must lie in 0 to OrderAttributesCount - 1; a value outside that range fails
      /// inside the list lookup on result.
      /// </summary>
      public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
        return result.GetOrderAttributes(index);
      }
      /// <summary>
      /// Replaces the element at an existing position rather than inserting. Calling it on an index
      /// equal to the count does not append; AddOrderAttributes does that.
      /// </summary>
      public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Assignment through the list indexer, so the list length does not change.
        result.orderAttributes_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder overload builds its argument first, so the stored element is a snapshot of the
      /// sub-builder at this call.
      /// </summary>
      public Builder SetOrderAttributes(int index, global::galrotor.order.OrderAttributes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.orderAttributes_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end. For example, with two elements already present, the new element goes
      /// to index 2 and the count becomes 3.
      /// </summary>
      public Builder AddOrderAttributes(global::galrotor.order.OrderAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.orderAttributes_.Add(value);
        return this;
      }
      /// <summary>
      /// Same as the value overload, but the element comes from builderForValue.Build().
      /// </summary>
      public Builder AddOrderAttributes(global::galrotor.order.OrderAttributes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.orderAttributes_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// No null check is made on the sequence itself here; the elements are handed as a whole to
      /// the list's Add overload for sequences.
      /// </summary>
      public Builder AddRangeOrderAttributes(scg::IEnumerable<global::galrotor.order.OrderAttributes> values) {
        PrepareBuilder();
        // Appends the values in the order the sequence yields them, after any elements already
        // present.
        result.orderAttributes_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the repeated field. There is no has-flag for repeated fields, so the count becomes
      /// the only sign of whether any were given.
      /// </summary>
      public Builder ClearOrderAttributes() {
        PrepareBuilder();
        // Clears the same list object that OrderAttributesList returns, so a list reference
        // fetched earlier also shows as empty.
        result.orderAttributes_.Clear();
        return this;
      }

      /// <summary>
      /// The UserDisconnectAction pair works like the other enum fields: Set raises the flag and
      /// stores the value, Clear lowers it.
      /// </summary>
      public bool HasUserDisconnectAction {
        get { return result.hasUserDisconnectAction; }
      }
      public global::galrotor.order.enums.UserDisconnectAction UserDisconnectAction {
        get { return result.UserDisconnectAction; }
        set { SetUserDisconnectAction(value); }
      }
      public Builder SetUserDisconnectAction(global::galrotor.order.enums.UserDisconnectAction value) {
        PrepareBuilder();
        result.hasUserDisconnectAction = true;
        result.userDisconnectAction_ = value;
        return this;
      }
      public Builder ClearUserDisconnectAction() {
        PrepareBuilder();
        result.hasUserDisconnectAction = false;
        // The cleared value is the named USER_DISCONNECT_ACTION_LEAVE member.
        result.userDisconnectAction_ = global::galrotor.order.enums.UserDisconnectAction.USER_DISCONNECT_ACTION_LEAVE;
        return this;
      }

      /// <summary>
      /// Another unsigned 64-bit field: flag and value are set together, and clearing leaves 0UL
      /// with the flag false.
      /// </summary>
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

      /// <summary>
      /// Giveup and the string fields that follow each reject null in Set, store "" in Clear, and
      /// track presence only through their own has-flag.
      /// </summary>
      public bool HasGiveup {
        get { return result.hasGiveup; }
      }
      public string Giveup {
        get { return result.Giveup; }
        set { SetGiveup(value); }
      }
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

      /// <summary>
      /// Same string pattern as Giveup, applied to FixadapterCompId.
      /// </summary>
      public bool HasFixadapterCompId {
        get { return result.hasFixadapterCompId; }
      }
      public string FixadapterCompId {
        get { return result.FixadapterCompId; }
        set { SetFixadapterCompId(value); }
      }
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

      /// <summary>
      /// TextA, TextB and TextC are independent fields, and each has its own flag and backing
      /// string.
      /// </summary>
      public bool HasTextA {
        get { return result.hasTextA; }
      }
      public string TextA {
        get { return result.TextA; }
        set { SetTextA(value); }
      }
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

      /// <summary>
      /// EchoDc1 through EchoDc10 are ten separate string fields of the same shape; setting one
      /// never touches the flag or value of another.
      /// </summary>
      public bool HasEchoDc1 {
        get { return result.hasEchoDc1; }
      }
      public string EchoDc1 {
        get { return result.EchoDc1; }
        set { SetEchoDc1(value); }
      }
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

      /// <summary>
      /// The last of the numbered echo fields, with the same rules as EchoDc1.
      /// </summary>
      public bool HasEchoDc10 {
        get { return result.hasEchoDc10; }
      }
      public string EchoDc10 {
        get { return result.EchoDc10; }
        set { SetEchoDc10(value); }
      }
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

      /// <summary>
      /// A string field; the enum-typed SelfMatchPreventionInstruction below has its own separate
      /// flag and value.
      /// </summary>
      public bool HasSelfMatchPreventionId {
        get { return result.hasSelfMatchPreventionId; }
      }
      public string SelfMatchPreventionId {
        get { return result.SelfMatchPreventionId; }
        set { SetSelfMatchPreventionId(value); }
      }
      public Builder SetSelfMatchPreventionId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSelfMatchPreventionId = true;
        result.selfMatchPreventionId_ = value;
        return this;
      }
      public Builder ClearSelfMatchPreventionId() {
        PrepareBuilder();
        result.hasSelfMatchPreventionId = false;
        result.selfMatchPreventionId_ = "";
        return this;
      }

      /// <summary>
      /// A separate string field with its own flag. Setting it does not change
      /// SelfMatchPreventionInstruction, and setting that field does not change this one.
      /// </summary>
      public bool HasDeprecatedSmpInstruction {
        get { return result.hasDeprecatedSmpInstruction; }
      }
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
      public Builder ClearDeprecatedSmpInstruction() {
        PrepareBuilder();
        result.hasDeprecatedSmpInstruction = false;
        result.deprecatedSmpInstruction_ = "";
        return this;
      }

      /// <summary>
      /// Unsigned 64-bit field; clearing stores 0UL and lowers the flag.
      /// </summary>
      public bool HasPassToGroupId {
        get { return result.hasPassToGroupId; }
      }
      [global::System.CLSCompliant(false)]
      public ulong PassToGroupId {
        get { return result.PassToGroupId; }
        set { SetPassToGroupId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPassToGroupId(ulong value) {
        PrepareBuilder();
        result.hasPassToGroupId = true;
        result.passToGroupId_ = value;
        return this;
      }
      public Builder ClearPassToGroupId() {
        PrepareBuilder();
        result.hasPassToGroupId = false;
        result.passToGroupId_ = 0UL;
        return this;
      }

      /// <summary>
      /// Enum field using the SMPInstructionType values.
      /// </summary>
      public bool HasSelfMatchPreventionInstruction {
        get { return result.hasSelfMatchPreventionInstruction; }
      }
      public global::galrotor.order.enums.SMPInstructionType SelfMatchPreventionInstruction {
        get { return result.SelfMatchPreventionInstruction; }
        set { SetSelfMatchPreventionInstruction(value); }
      }
      public Builder SetSelfMatchPreventionInstruction(global::galrotor.order.enums.SMPInstructionType value) {
        PrepareBuilder();
        result.hasSelfMatchPreventionInstruction = true;
        result.selfMatchPreventionInstruction_ = value;
        return this;
      }
      public Builder ClearSelfMatchPreventionInstruction() {
        PrepareBuilder();
        result.hasSelfMatchPreventionInstruction = false;
        // The cleared value is the named SMP_INST_TYPE_NONE member, with the flag false.
        result.selfMatchPreventionInstruction_ = global::galrotor.order.enums.SMPInstructionType.SMP_INST_TYPE_NONE;
        return this;
      }

      /// <summary>
      /// Unsigned 64-bit field; as with the others, check HasAlgoId before treating 0 as
      /// meaningful.
      /// </summary>
      public bool HasAlgoId {
        get { return result.hasAlgoId; }
      }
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
      public Builder ClearAlgoId() {
        PrepareBuilder();
        result.hasAlgoId = false;
        result.algoId_ = 0UL;
        return this;
      }

      /// <summary>
      /// Second repeated field. Like OrderAttributesList, the getter calls PrepareBuilder and
      /// returns the live list from result.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
        get { return PrepareBuilder().autotoolOrderInfos_; }
      }
      public int AutotoolOrderInfosCount {
        get { return result.AutotoolOrderInfosCount; }
      }
      /// <summary>
      /// The index must be below AutotoolOrderInfosCount; the lookup reads result directly.
      /// </summary>
      public global::galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
        return result.GetAutotoolOrderInfos(index);
      }
      /// <summary>
      /// Overwrites an existing element; use AddAutotoolOrderInfos to grow the list.
      /// </summary>
      public Builder SetAutotoolOrderInfos(int index, global::galrotor.autotools.AutotoolOrder value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.autotoolOrderInfos_[index] = value;
        return this;
      }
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
      /// Appends every element of the sequence after the current ones, with no null check at this
      /// level.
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

      /// <summary>
      /// Second Uuid field. It has the same Set, builder-Set, Merge and Clear behaviour as
      /// CancelReplacePrevOrderId but its own flag and storage.
      /// </summary>
      public bool HasLinkedOrderId {
        get { return result.hasLinkedOrderId; }
      }
      public global::galrotor.order.Uuid LinkedOrderId {
        get { return result.LinkedOrderId; }
        set { SetLinkedOrderId(value); }
      }
      public Builder SetLinkedOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLinkedOrderId = true;
        result.linkedOrderId_ = value;
        return this;
      }
      public Builder SetLinkedOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLinkedOrderId = true;
        result.linkedOrderId_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing LinkedOrderId when it is set and is not the shared default
      /// instance; otherwise the argument replaces it.
      /// </summary>
      public Builder MergeLinkedOrderId(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // For example, if HasLinkedOrderId is false, a merge stores the argument as it is and
        // raises the flag.
        if (result.hasLinkedOrderId &&
            result.linkedOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.linkedOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.linkedOrderId_).MergeFrom(value).BuildPartial();
        } else {
          result.linkedOrderId_ = value;
        }
        result.hasLinkedOrderId = true;
        return this;
      }
      /// <summary>
      /// Clears to null with the flag false, the same as ClearCancelReplacePrevOrderId.
      /// </summary>
      public Builder ClearLinkedOrderId() {
        PrepareBuilder();
        result.hasLinkedOrderId = false;
        result.linkedOrderId_ = null;
        return this;
      }

      /// <summary>
      /// A double-valued field. The setter performs no range or NaN check before storing.
      /// </summary>
      public bool HasTtintDisclosedQty {
        get { return result.hasTtintDisclosedQty; }
      }
      public double TtintDisclosedQty {
        get { return result.TtintDisclosedQty; }
        set { SetTtintDisclosedQty(value); }
      }
      /// <summary>
      /// Stores the double exactly as given and raises the flag.
      /// </summary>
      public Builder SetTtintDisclosedQty(double value) {
        PrepareBuilder();
        result.hasTtintDisclosedQty = true;
        result.ttintDisclosedQty_ = value;
        return this;
      }
      public Builder ClearTtintDisclosedQty() {
        PrepareBuilder();
        result.hasTtintDisclosedQty = false;
        // Clearing stores 0D, so HasTtintDisclosedQty is the only way to tell an explicit 0.0 from
        // an unset value.
        result.ttintDisclosedQty_ = 0D;
        return this;
      }

      /// <summary>
      /// Unsigned 64-bit field with the same set and clear rules as AlgoId.
      /// </summary>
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
      public Builder ClearFastCrossId() {
        PrepareBuilder();
        result.hasFastCrossId = false;
        result.fastCrossId_ = 0UL;
        return this;
      }

      /// <summary>
      /// Enum field; the setter stores any HandlInst value without validation.
      /// </summary>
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
        // The cleared value is this named HandlInst member, with the flag false.
        result.handlInst_ = global::galrotor.order.enums.HandlInst.HANDL_INST_AUTOMATED_EXECUTION_ORDER_PRIVATE_NO_BROKER_INTERVENTION;
        return this;
      }

      /// <summary>
      /// An unsigned 32-bit field, marked non-CLS-compliant for the same reason as the ulong
      /// fields.
      /// </summary>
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
      public Builder ClearReducedChangeCount() {
        PrepareBuilder();
        result.hasReducedChangeCount = false;
        // The int literal 0 converts to uint, so clearing leaves 0 and the flag false.
        result.reducedChangeCount_ = 0;
        return this;
      }

      /// <summary>
      /// Reports whether the PriceDeviationBasePrice field is set, by reading its has-flag on
      /// result.
      /// </summary>
      public bool HasPriceDeviationBasePrice {
        get { return result.hasPriceDeviationBasePrice; }
      }
    }
    #endregion
  }
  #endregion
}
#endregion Designer generated code
