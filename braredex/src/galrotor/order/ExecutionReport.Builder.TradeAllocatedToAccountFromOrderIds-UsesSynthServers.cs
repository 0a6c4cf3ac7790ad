/*
 * Builder half of the ExecutionReport protocol buffer message: these members record field values
 * on the shared `result` message that the builder is assembling. Each optional field pairs a
 * `has…` flag with a value. Its Set method raises the flag and stores the value, and its Clear
 * method drops the flag and puts back a fixed default. Property setters go through the matching
 * Set method, while getters read `result` directly. Every mutating method here calls
 * PrepareBuilder before writing to `result`, and message-typed fields also offer a Merge that
 * combines with what is already stored.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {

      /// <summary>
      /// Replaces the element at an existing position in the repeated field; no range check is done
      /// here, so a bad index is left to the list. The builder is built once, at call time, and the
      /// built message is what gets stored.
      /// </summary>
      public Builder SetTradeAllocatedToAccountFromOrderIds(int index, global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tradeAllocatedToAccountFromOrderIds_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one identifier to the end of the repeated field, after rejecting null, so the list
      /// keeps the order of the calls.
      /// </summary>
      public Builder AddTradeAllocatedToAccountFromOrderIds(global::galrotor.order.Uuid value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tradeAllocatedToAccountFromOrderIds_.Add(value);
        return this;
      }
      /// <summary>
      /// Same append as the message overload, but the supplied builder is built at this moment and
      /// its output is appended.
      /// </summary>
      public Builder AddTradeAllocatedToAccountFromOrderIds(global::galrotor.order.Uuid.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tradeAllocatedToAccountFromOrderIds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Unlike the single-item adds, this does no null check of its own. The whole sequence is
      /// handed to the list's bulk Add, so the items arrive in enumeration order.
      /// </summary>
      public Builder AddRangeTradeAllocatedToAccountFromOrderIds(scg::IEnumerable<global::galrotor.order.Uuid> values) {
        PrepareBuilder();
        result.tradeAllocatedToAccountFromOrderIds_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the repeated field. Repeated fields have no presence flag, so an empty list is the
      /// only cleared state.
      /// </summary>
      public Builder ClearTradeAllocatedToAccountFromOrderIds() {
        PrepareBuilder();
        result.tradeAllocatedToAccountFromOrderIds_.Clear();
        return this;
      }

      /// <summary>
      /// Reports whether ExchExecType was set explicitly. This is how a caller tells an explicit
      /// EXEC_TYPE_NEW apart from a cleared field that holds the same value.
      /// </summary>
      public bool HasExchExecType {
        get { return result.hasExchExecType; }
      }
      public global::galrotor.order.enums.ExecType ExchExecType {
        get { return result.ExchExecType; }
        set { SetExchExecType(value); }
      }
      public Builder SetExchExecType(global::galrotor.order.enums.ExecType value) {
        PrepareBuilder();
        result.hasExchExecType = true;
        result.exchExecType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing stores EXEC_TYPE_NEW as well as dropping the flag.
      /// </summary>
      public Builder ClearExchExecType() {
        PrepareBuilder();
        result.hasExchExecType = false;
        result.exchExecType_ = global::galrotor.order.enums.ExecType.EXEC_TYPE_NEW;
        return this;
      }

      public bool HasScoreParameters {
        get { return result.hasScoreParameters; }
      }
      public global::galrotor.order.ScoreParameters ScoreParameters {
        get { return result.ScoreParameters; }
        set { SetScoreParameters(value); }
      }
      /// <summary>
      /// Null is rejected, so a set message field always holds an object. The flag is raised in the
      /// same step.
      /// </summary>
      public Builder SetScoreParameters(global::galrotor.order.ScoreParameters value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasScoreParameters = true;
        result.scoreParameters_ = value;
        return this;
      }
      /// <summary>
      /// The builder is built here, and the stored message is the built result rather than the
      /// builder.
      /// </summary>
      public Builder SetScoreParameters(global::galrotor.order.ScoreParameters.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasScoreParameters = true;
        result.scoreParameters_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines `value` with what is already stored. If the field is unset, or holds the
      /// DefaultInstance, `value` is stored as is. Otherwise the stored message is copied into a
      /// new builder, `value` is merged over it, and BuildPartial produces the result without an
      /// initialization check. For example, if field A is stored and `value` carries only B, the
      /// result holds both.
      /// </summary>
      public Builder MergeScoreParameters(global::galrotor.order.ScoreParameters value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasScoreParameters &&
            result.scoreParameters_ != global::galrotor.order.ScoreParameters.DefaultInstance) {
            result.scoreParameters_ = global::galrotor.order.ScoreParameters.CreateBuilder(result.scoreParameters_).MergeFrom(value).BuildPartial();
        } else {
          result.scoreParameters_ = value;
        }
        // The flag is raised in both branches, so after any merge the field counts as set.
        result.hasScoreParameters = true;
        return this;
      }
      /// <summary>
      /// Unlike the scalar clears, this stores null instead of a default value. Code outside the
      /// getter must check HasScoreParameters before using the raw field.
      /// </summary>
      public Builder ClearScoreParameters() {
        PrepareBuilder();
        result.hasScoreParameters = false;
        result.scoreParameters_ = null;
        return this;
      }

      public bool HasOrigUniqueExecId {
        get { return result.hasOrigUniqueExecId; }
      }
      public string OrigUniqueExecId {
        get { return result.OrigUniqueExecId; }
        set { SetOrigUniqueExecId(value); }
      }
      /// <summary>
      /// Null is refused, but an empty string is accepted and still marks the field as set.
      /// </summary>
      public Builder SetOrigUniqueExecId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOrigUniqueExecId = true;
        result.origUniqueExecId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing stores an empty string. HasOrigUniqueExecId is what separates an explicitly set
      /// empty value from a cleared field.
      /// </summary>
      public Builder ClearOrigUniqueExecId() {
        PrepareBuilder();
        result.hasOrigUniqueExecId = false;
        result.origUniqueExecId_ = "";
        return this;
      }

      public bool HasLastAmendmentTime {
        get { return result.hasLastAmendmentTime; }
      }
      /// <summary>
      /// ulong is not CLS-compliant, so the property and its setter carry this attribute.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong LastAmendmentTime {
        get { return result.LastAmendmentTime; }
        set { SetLastAmendmentTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastAmendmentTime(ulong value) {
        PrepareBuilder();
        result.hasLastAmendmentTime = true;
        result.lastAmendmentTime_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores 0 and drops the flag, so a value of 0 on its own does not show whether
      /// the field was ever set.
      /// </summary>
      public Builder ClearLastAmendmentTime() {
        PrepareBuilder();
        result.hasLastAmendmentTime = false;
        result.lastAmendmentTime_ = 0UL;
        return this;
      }

      public bool HasFillReleaseStrategy {
        get { return result.hasFillReleaseStrategy; }
      }
      public global::galrotor.order.enums.FillReleaseStrategy FillReleaseStrategy {
        get { return result.FillReleaseStrategy; }
        set { SetFillReleaseStrategy(value); }
      }
      public Builder SetFillReleaseStrategy(global::galrotor.order.enums.FillReleaseStrategy value) {
        PrepareBuilder();
        result.hasFillReleaseStrategy = true;
        result.fillReleaseStrategy_ = value;
        return this;
      }
      /// <summary>
      /// The default put back on clear is FILL_RELEASE_ALL_CHILD_FILLS.
      /// </summary>
      public Builder ClearFillReleaseStrategy() {
        PrepareBuilder();
        result.hasFillReleaseStrategy = false;
        result.fillReleaseStrategy_ = global::galrotor.order.enums.FillReleaseStrategy.FILL_RELEASE_ALL_CHILD_FILLS;
        return this;
      }

      public bool HasIsFullyReleased {
        get { return result.hasIsFullyReleased; }
      }
      public bool IsFullyReleased {
        get { return result.IsFullyReleased; }
        set { SetIsFullyReleased(value); }
      }
      /// <summary>
      /// Setting false still raises the presence flag, so an explicit false is different from a
      /// cleared field.
      /// </summary>
      public Builder SetIsFullyReleased(bool value) {
        PrepareBuilder();
        result.hasIsFullyReleased = true;
        result.isFullyReleased_ = value;
        return this;
      }
      public Builder ClearIsFullyReleased() {
        PrepareBuilder();
        result.hasIsFullyReleased = false;
        result.isFullyReleased_ = false;
        return this;
      }

      public bool HasTotalNumSecurities {
        get { return result.hasTotalNumSecurities; }
      }
      /// <summary>
      /// Same CLS-compliance marking as LastAmendmentTime, because the type is ulong.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong TotalNumSecurities {
        get { return result.TotalNumSecurities; }
        set { SetTotalNumSecurities(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTotalNumSecurities(ulong value) {
        PrepareBuilder();
        result.hasTotalNumSecurities = true;
        result.totalNumSecurities_ = value;
        return this;
      }
      /// <summary>
      /// Resets the count to 0 and drops the flag.
      /// </summary>
      public Builder ClearTotalNumSecurities() {
        PrepareBuilder();
        result.hasTotalNumSecurities = false;
        result.totalNumSecurities_ = 0UL;
        return this;
      }

      public bool HasTtSmpId {
        get { return result.hasTtSmpId; }
      }
      public string TtSmpId {
        get { return result.TtSmpId; }
        set { SetTtSmpId(value); }
      }
      /// <summary>
      /// Same rules as OrigUniqueExecId: null is thrown on and an empty string is kept as set.
      /// </summary>
      public Builder SetTtSmpId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTtSmpId = true;
        result.ttSmpId_ = value;
        return this;
      }
      /// <summary>
      /// Clearing stores an empty string and drops the flag.
      /// </summary>
      public Builder ClearTtSmpId() {
        PrepareBuilder();
        result.hasTtSmpId = false;
        result.ttSmpId_ = "";
        return this;
      }

      public bool HasNvdr {
        get { return result.hasNvdr; }
      }
      public bool Nvdr {
        get { return result.Nvdr; }
        set { SetNvdr(value); }
      }
      /// <summary>
      /// A bool field with a presence flag; set-false and cleared differ only in HasNvdr.
      /// </summary>
      public Builder SetNvdr(bool value) {
        PrepareBuilder();
        result.hasNvdr = true;
        result.nvdr_ = value;
        return this;
      }
      public Builder ClearNvdr() {
        PrepareBuilder();
        result.hasNvdr = false;
        result.nvdr_ = false;
        return this;
      }

      public bool HasTtf {
        get { return result.hasTtf; }
      }
      public bool Ttf {
        get { return result.Ttf; }
        set { SetTtf(value); }
      }
      /// <summary>
      /// Same pattern as Nvdr: SetTtf(false) leaves HasTtf true.
      /// </summary>
      public Builder SetTtf(bool value) {
        PrepareBuilder();
        result.hasTtf = true;
        result.ttf_ = value;
        return this;
      }
      public Builder ClearTtf() {
        PrepareBuilder();
        result.hasTtf = false;
        result.ttf_ = false;
        return this;
      }

      public bool HasUserType {
        get { return result.hasUserType; }
      }
      public global::galrotor.order.enums.UserType UserType {
        get { return result.UserType; }
        set { SetUserType(value); }
      }
      public Builder SetUserType(global::galrotor.order.enums.UserType value) {
        PrepareBuilder();
        result.hasUserType = true;
        result.userType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores USER_TYPE_TRADITIONAL_TRADING as the stored value.
      /// </summary>
      public Builder ClearUserType() {
        PrepareBuilder();
        result.hasUserType = false;
        result.userType_ = global::galrotor.order.enums.UserType.USER_TYPE_TRADITIONAL_TRADING;
        return this;
      }

      public bool HasTtSmpInstruction {
        get { return result.hasTtSmpInstruction; }
      }
      /// <summary>
      /// The enum comes from the Account types in the solmedex namespace, not from the order enums
      /// used by the other fields.
      /// </summary>
      public global::galrotor.solmedex.Account.Types.AotcBehavior TtSmpInstruction {
        get { return result.TtSmpInstruction; }
        set { SetTtSmpInstruction(value); }
      }
      public Builder SetTtSmpInstruction(global::galrotor.solmedex.Account.Types.AotcBehavior value) {
        PrepareBuilder();
        result.hasTtSmpInstruction = true;
        result.ttSmpInstruction_ = value;
        return this;
      }
      /// <summary>
      /// Clearing puts back NO_CHECKS and drops the flag.
      /// </summary>
      public Builder ClearTtSmpInstruction() {
        PrepareBuilder();
        result.hasTtSmpInstruction = false;
        result.ttSmpInstruction_ = global::galrotor.solmedex.Account.Types.AotcBehavior.NO_CHECKS;
        return this;
      }

      public bool HasIntentToCross {
        get { return result.hasIntentToCross; }
      }
      public bool IntentToCross {
        get { return result.IntentToCross; }
        set { SetIntentToCross(value); }
      }
      /// <summary>
      /// Same presence rule as the other bools: an explicit false still counts as set.
      /// </summary>
      public Builder SetIntentToCross(bool value) {
        PrepareBuilder();
        result.hasIntentToCross = true;
        result.intentToCross_ = value;
        return this;
      }
      public Builder ClearIntentToCross() {
        PrepareBuilder();
        result.hasIntentToCross = false;
        result.intentToCross_ = false;
        return this;
      }

      public bool HasTrayportParameters {
        get { return result.hasTrayportParameters; }
      }
      public global::galrotor.order.TrayportParameters TrayportParameters {
        get { return result.TrayportParameters; }
        set { SetTrayportParameters(value); }
      }
      /// <summary>
      /// Same null rule as SetScoreParameters: a set TrayportParameters is never null.
      /// </summary>
      public Builder SetTrayportParameters(global::galrotor.order.TrayportParameters value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTrayportParameters = true;
        result.trayportParameters_ = value;
        return this;
      }
      public Builder SetTrayportParameters(global::galrotor.order.TrayportParameters.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTrayportParameters = true;
        result.trayportParameters_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as MergeScoreParameters. An unset or default stored message is
      /// simply replaced. Otherwise the fields of `value` are merged over the stored copy through a
      /// builder, and the result is built with BuildPartial.
      /// </summary>
      public Builder MergeTrayportParameters(global::galrotor.order.TrayportParameters value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTrayportParameters &&
            result.trayportParameters_ != global::galrotor.order.TrayportParameters.DefaultInstance) {
            result.trayportParameters_ = global::galrotor.order.TrayportParameters.CreateBuilder(result.trayportParameters_).MergeFrom(value).BuildPartial();
        } else {
          result.trayportParameters_ = value;
        }
        result.hasTrayportParameters = true;
        return this;
      }
      /// <summary>
      /// Clearing stores null here too, so the raw field cannot be read without first checking the
      /// flag.
      /// </summary>
      public Builder ClearTrayportParameters() {
        PrepareBuilder();
        result.hasTrayportParameters = false;
        result.trayportParameters_ = null;
        return this;
      }

      public bool HasExchStopPx {
        get { return result.hasExchStopPx; }
      }
      public double ExchStopPx {
        get { return result.ExchStopPx; }
        set { SetExchStopPx(value); }
      }
      /// <summary>
      /// The double is stored as given, with no range or NaN check in this setter.
      /// </summary>
      public Builder SetExchStopPx(double value) {
        PrepareBuilder();
        result.hasExchStopPx = true;
        result.exchStopPx_ = value;
        return this;
      }
      /// <summary>
      /// Resets the price to 0.0 and drops the flag, so a stored 0 alone does not mean the field
      /// was set.
      /// </summary>
      public Builder ClearExchStopPx() {
        PrepareBuilder();
        result.hasExchStopPx = false;
        result.exchStopPx_ = 0D;
        return this;
      }

      public bool HasUsesSynthServers {
        get { return result.hasUsesSynthServers; }
      }
      public bool UsesSynthServers {
        get { return result.UsesSynthServers; }
        set { SetUsesSynthServers(value); }
      }
      /// <summary>
      /// Raises HasUsesSynthServers even when the value is false.
      /// </summary>
      public Builder SetUsesSynthServers(bool value) {
        PrepareBuilder();
        result.hasUsesSynthServers = true;
        result.usesSynthServers_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to false and unset, the same state a fresh builder reports for it.
      /// </summary>
      public Builder ClearUsesSynthServers() {
        PrepareBuilder();
        result.hasUsesSynthServers = false;
        result.usesSynthServers_ = false;
        return this;
      }
    }
    #endregion
  }

  #endregion
}

#endregion Designer generated code
