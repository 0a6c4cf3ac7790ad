#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  
  public sealed partial class Account : pb::GeneratedMessage<Account, Account.Builder> {

    #region Nested types
    public static partial class Types {
      
      
      public sealed partial class AccountInfo : pb::GeneratedMessage<AccountInfo, AccountInfo.Builder> {
        public sealed partial class Builder : pb::GeneratedBuilder<AccountInfo, Builder> {
          /// <summary>
          /// Only the clearing half of this field's accessors is in this part; it lowers the
          /// presence flag and also stores false, so an absent field and an explicit false differ
          /// only in the flag.
          /// </summary>
          public Builder ClearAotcTypeInherited() {
            // PrepareBuilder runs first in every mutator here, so no field of result is written
            // before it has been called.
            PrepareBuilder();
            result.hasAotcTypeInherited = false;
            result.aotcTypeInherited_ = false;
            return this;
          }
          /// <summary>
          /// Presence is tracked apart from the value, so Rev reading 0 does not show whether 0 was
          /// set; HasRev answers that.
          /// </summary>
          public bool HasRev {
            get { return result.hasRev; }
          }
          /// <summary>
          /// Unsigned integer types are not CLS-compliant, so each uint and ulong member in this
          /// builder carries this attribute with false.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public uint Rev {
            get { return result.Rev; }
            // The property setter routes through SetRev, so assigning Rev = 5 raises hasRev
            // exactly as calling SetRev(5) does.
            set { SetRev(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetRev(uint value) {
            PrepareBuilder();
            // The flag is raised whatever the value, so SetRev(0) leaves hasRev true and rev_ 0,
            // which is not the same state as after ClearRev.
            result.hasRev = true;
            result.rev_ = value;
            return this;
          }
          public Builder ClearRev() {
            PrepareBuilder();
            result.hasRev = false;
            // Clearing stores 0 as well as lowering the flag, so rev_ holds no leftover number
            // after ClearRev.
            result.rev_ = 0;
            return this;
          }
          
          /// <summary>
          /// Each Has property reads result's flag directly, so it reflects every Set or Clear made
          /// through this builder so far.
          /// </summary>
          public bool HasOmsLockFill {
            get { return result.hasOmsLockFill; }
          }
          public bool OmsLockFill {
            get { return result.OmsLockFill; }
            set { SetOmsLockFill(value); }
          }
          /// <summary>
          /// For bool fields the flag carries the real difference: SetOmsLockFill(false) and
          /// ClearOmsLockFill both leave omsLockFill_ false, but only the first leaves
          /// hasOmsLockFill true.
          /// </summary>
          public Builder SetOmsLockFill(bool value) {
            PrepareBuilder();
            result.hasOmsLockFill = true;
            result.omsLockFill_ = value;
            return this;
          }
          public Builder ClearOmsLockFill() {
            PrepareBuilder();
            result.hasOmsLockFill = false;
            result.omsLockFill_ = false;
            return this;
          }
          
          public bool HasOmsCombinePrice {
            get { return result.hasOmsCombinePrice; }
          }
          public bool OmsCombinePrice {
            get { return result.OmsCombinePrice; }
            set { SetOmsCombinePrice(value); }
          }
          public Builder SetOmsCombinePrice(bool value) {
            PrepareBuilder();
            result.hasOmsCombinePrice = true;
            result.omsCombinePrice_ = value;
            return this;
          }
          public Builder ClearOmsCombinePrice() {
            PrepareBuilder();
            result.hasOmsCombinePrice = false;
            result.omsCombinePrice_ = false;
            return this;
          }
          
          /// <summary>
          /// The three OmsCombine fields are separate flag and value pairs; setting one never
          /// changes the others.
          /// </summary>
          public bool HasOmsCombineAccount {
            get { return result.hasOmsCombineAccount; }
          }
          public bool OmsCombineAccount {
            get { return result.OmsCombineAccount; }
            set { SetOmsCombineAccount(value); }
          }
          public Builder SetOmsCombineAccount(bool value) {
            PrepareBuilder();
            result.hasOmsCombineAccount = true;
            result.omsCombineAccount_ = value;
            return this;
          }
          public Builder ClearOmsCombineAccount() {
            PrepareBuilder();
            result.hasOmsCombineAccount = false;
            result.omsCombineAccount_ = false;
            return this;
          }
          
          public bool HasOmsCombineCustomer {
            get { return result.hasOmsCombineCustomer; }
          }
          public bool OmsCombineCustomer {
            get { return result.OmsCombineCustomer; }
            set { SetOmsCombineCustomer(value); }
          }
          public Builder SetOmsCombineCustomer(bool value) {
            PrepareBuilder();
            result.hasOmsCombineCustomer = true;
            result.omsCombineCustomer_ = value;
            return this;
          }
          public Builder ClearOmsCombineCustomer() {
            PrepareBuilder();
            result.hasOmsCombineCustomer = false;
            result.omsCombineCustomer_ = false;
            return this;
          }
          
          public bool HasDeleted {
            get { return result.hasDeleted; }
          }
          public bool Deleted {
            get { return result.Deleted; }
            set { SetDeleted(value); }
          }
          /// <summary>
          /// SetDeleted(false) records an explicit not-deleted state with the field present, while
          /// ClearDeleted makes the field absent.
          /// </summary>
          public Builder SetDeleted(bool value) {
            PrepareBuilder();
            result.hasDeleted = true;
            result.deleted_ = value;
            return this;
          }
          public Builder ClearDeleted() {
            PrepareBuilder();
            result.hasDeleted = false;
            result.deleted_ = false;
            return this;
          }
          
          public bool HasPreventDuplicateOrders {
            get { return result.hasPreventDuplicateOrders; }
          }
          [global::System.CLSCompliant(false)]
          public ulong PreventDuplicateOrders {
            get { return result.PreventDuplicateOrders; }
            set { SetPreventDuplicateOrders(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetPreventDuplicateOrders(ulong value) {
            PrepareBuilder();
            result.hasPreventDuplicateOrders = true;
            result.preventDuplicateOrders_ = value;
            return this;
          }
          public Builder ClearPreventDuplicateOrders() {
            PrepareBuilder();
            result.hasPreventDuplicateOrders = false;
            // 0UL matches the field's ulong type; every Clear method for a ulong field in this
            // builder resets to this same zero.
            result.preventDuplicateOrders_ = 0UL;
            return this;
          }
          
          public bool HasPreventXDuplicateOrders {
            get { return result.hasPreventXDuplicateOrders; }
          }
          [global::System.CLSCompliant(false)]
          public ulong PreventXDuplicateOrders {
            get { return result.PreventXDuplicateOrders; }
            set { SetPreventXDuplicateOrders(value); }
          }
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
          
          public bool HasTradingDisabledMicUntil {
            get { return result.hasTradingDisabledMicUntil; }
          }
          [global::System.CLSCompliant(false)]
          public ulong TradingDisabledMicUntil {
            get { return result.TradingDisabledMicUntil; }
            set { SetTradingDisabledMicUntil(value); }
          }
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
          
          public bool HasDisabledByMic {
            get { return result.hasDisabledByMic; }
          }
          public bool DisabledByMic {
            get { return result.DisabledByMic; }
            set { SetDisabledByMic(value); }
          }
          /// <summary>
          /// Setting this flag does not touch TradingDisabledMicUntil or MicCoolOff; any
          /// consistency between them is left to the caller.
          /// </summary>
          public Builder SetDisabledByMic(bool value) {
            PrepareBuilder();
            result.hasDisabledByMic = true;
            result.disabledByMic_ = value;
            return this;
          }
          public Builder ClearDisabledByMic() {
            PrepareBuilder();
            result.hasDisabledByMic = false;
            result.disabledByMic_ = false;
            return this;
          }
          
          public bool HasMicCoolOff {
            get { return result.hasMicCoolOff; }
          }
          [global::System.CLSCompliant(false)]
          public ulong MicCoolOff {
            get { return result.MicCoolOff; }
            set { SetMicCoolOff(value); }
          }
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
          
          public bool HasRestrictedView {
            get { return result.hasRestrictedView; }
          }
          public bool RestrictedView {
            get { return result.RestrictedView; }
            set { SetRestrictedView(value); }
          }
          /// <summary>
          /// Like the other bool setters, this raises the flag even for false, so HasRestrictedView
          /// true with RestrictedView false is a reachable state.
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
          
          public bool HasAvoidCrossingBehavior {
            get { return result.hasAvoidCrossingBehavior; }
          }
          public global::galrotor.solmedex.Account.Types.AotcBehavior AvoidCrossingBehavior {
            get { return result.AvoidCrossingBehavior; }
            set { SetAvoidCrossingBehavior(value); }
          }
          /// <summary>
          /// Any AotcBehavior value is stored unchecked, including an integer cast to the enum that
          /// names no member.
          /// </summary>
          public Builder SetAvoidCrossingBehavior(global::galrotor.solmedex.Account.Types.AotcBehavior value) {
            PrepareBuilder();
            result.hasAvoidCrossingBehavior = true;
            result.avoidCrossingBehavior_ = value;
            return this;
          }
          public Builder ClearAvoidCrossingBehavior() {
            PrepareBuilder();
            result.hasAvoidCrossingBehavior = false;
            // Clearing resets to the named member NO_CHECKS instead of a numeric zero, and the
            // flag still drops, so HasAvoidCrossingBehavior separates an explicit NO_CHECKS from a
            // cleared field.
            result.avoidCrossingBehavior_ = global::galrotor.solmedex.Account.Types.AotcBehavior.NO_CHECKS;
            return this;
          }
          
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
          public Builder ClearMicPreview() {
            PrepareBuilder();
            result.hasMicPreview = false;
            result.micPreview_ = false;
            return this;
          }
          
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
          public Builder ClearCompanyId() {
            PrepareBuilder();
            result.hasCompanyId = false;
            result.companyId_ = 0UL;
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
          
          public bool HasAuditTrailPlusIncludeOnFixDropCopy {
            get { return result.hasAuditTrailPlusIncludeOnFixDropCopy; }
          }
          public bool AuditTrailPlusIncludeOnFixDropCopy {
            get { return result.AuditTrailPlusIncludeOnFixDropCopy; }
            set { SetAuditTrailPlusIncludeOnFixDropCopy(value); }
          }
          /// <summary>
          /// Each mutator touches only its own flag and value pair on result, so setting this
          /// leaves AuditTrailPlusIncludeOnScore below unchanged.
          /// </summary>
          public Builder SetAuditTrailPlusIncludeOnFixDropCopy(bool value) {
            PrepareBuilder();
            result.hasAuditTrailPlusIncludeOnFixDropCopy = true;
            result.auditTrailPlusIncludeOnFixDropCopy_ = value;
            return this;
          }
          public Builder ClearAuditTrailPlusIncludeOnFixDropCopy() {
            PrepareBuilder();
            result.hasAuditTrailPlusIncludeOnFixDropCopy = false;
            result.auditTrailPlusIncludeOnFixDropCopy_ = false;
            return this;
          }
          
          public bool HasAuditTrailPlusIncludeOnScore {
            get { return result.hasAuditTrailPlusIncludeOnScore; }
          }
          public bool AuditTrailPlusIncludeOnScore {
            get { return result.AuditTrailPlusIncludeOnScore; }
            set { SetAuditTrailPlusIncludeOnScore(value); }
          }
          /// <summary>
          /// Returning this lets calls chain; for example,
          /// builder.SetCompanyId(7).SetAuditTrailPlusIncludeOnScore(true) sets both fields on the
          /// same result and raises both flags.
          /// </summary>
          public Builder SetAuditTrailPlusIncludeOnScore(bool value) {
            PrepareBuilder();
            result.hasAuditTrailPlusIncludeOnScore = true;
            result.auditTrailPlusIncludeOnScore_ = value;
            return this;
          }
          /// <summary>
          /// Like every Clear method here, this returns the builder after resetting, so a clear can
          /// sit in the middle of a chain of setters.
          /// </summary>
          public Builder ClearAuditTrailPlusIncludeOnScore() {
            PrepareBuilder();
            result.hasAuditTrailPlusIncludeOnScore = false;
            result.auditTrailPlusIncludeOnScore_ = false;
            return this;
          }
        }
      }
      
    }
    #endregion
    
  }
  
}

#endregion Designer generated code
