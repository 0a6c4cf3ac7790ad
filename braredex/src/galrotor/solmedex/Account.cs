/*
 * Holds one account record as an immutable protocol-buffer message on the Google.ProtocolBuffers
 * runtime, whose GeneratedMessage base pairs it with the nested Account.Builder type. Each
 * singular field is a private value plus a private has-flag, and read-only properties expose both,
 * so callers can tell an unset field from one set to its default. Repeated fields sit in
 * PopsicleList instances: the scalar id lists are handed out through read-only wrappers, while
 * message lists are returned as the list itself. Reflection-style access goes through a descriptor
 * and field-accessor table held in Resources, and nested Account lists let one record carry a tree
 * of accounts.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace galrotor.solmedex {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Account : pb::GeneratedMessage<Account, Account.Builder> {
    /// <summary>
    /// Private so that only code inside the class can create instances, including the nested
    /// Builder, which C# lets reach private members; outside callers start from DefaultInstance or
    /// a builder.
    /// </summary>
    private Account() { }
    /// <summary>
    /// Shared empty message returned wherever a typed default is needed; being static readonly, it
    /// is set once during type initialization and its has-flags stay false.
    /// </summary>
    private static readonly Account defaultInstance;
    /// <summary>
    /// Static table of field names, readonly so it is fixed once the type is initialized; it sits
    /// beside the tag table below.
    /// </summary>
    private static readonly string[] _accountFieldNames;
    /// <summary>
    /// Protocol-buffer tags combine a field number with a wire type as (number &lt;&lt; 3) | type;
    /// for example, field 1 with varint type 0 gives 8, and field 2 with length-delimited type 2
    /// gives 18.
    /// </summary>
    private static readonly uint[] _accountFieldTags;

    /// <summary>
    /// Returns the same shared object on every call, so comparing a message by reference against it
    /// is reliable.
    /// </summary>
    public static Account DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level route to the same default, letting code that holds only an Account, or the
    /// generic base type, reach the empty message without naming the class.
    /// </summary>
    public override Account DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Gives the generic base class a strongly typed reference to this object, since the base knows
    /// the message only through its type parameter.
    /// </summary>
    protected override Account ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Schema of the message as held in a static on Resources; reflection over fields reads it, so
    /// its field numbers must agree with the constants declared in this class.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_Account__Descriptor; }
    }
    
    /// <summary>
    /// Table the base class uses to read fields by descriptor instead of through the typed
    /// properties; one table is shared by all instances.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Account, Account.Builder> InternalFieldAccessors {
      get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_Account__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field numbers are the keys written on the wire, so changing one breaks reading of data
    /// written earlier; they are not contiguous and need not follow declaration order, as
    /// TradingAllowed is 4 while the next declared field is 34.
    /// </summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Set only when the field is present; it lets a reader tell an absent Id from an Id of zero,
    /// since both read back as 0 from the Id property.
    /// </summary>
    private bool hasId;
    private ulong id_;
    public bool HasId {
      get { return hasId; }
    }
    /// <summary>
    /// Unsigned types are outside the Common Language Specification, so this attribute marks the
    /// property as possibly unusable from languages without them; the same holds for every uint and
    /// ulong member below.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Id {
      get { return id_; }
    }
    
    /// <summary>
    /// Name is field 2 and, as a string, is written length-delimited on the wire, unlike the
    /// varint-encoded numeric and boolean fields around it.
    /// </summary>
    public const int NameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts non-null so that Name returns a string even when HasName is false; check HasName, not
    /// the text, to know whether a name was sent.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    /// <summary>
    /// Booleans read false both when unset and when sent as false; only HasTradingAllowed tells
    /// these apart, and the same pattern repeats for each flag below, such as TradingAllowedSubs
    /// and TradingAllowedSelf.
    /// </summary>
    public const int TradingAllowedFieldNumber = 4;
    private bool hasTradingAllowed;
    private bool tradingAllowed_;
    public bool HasTradingAllowed {
      get { return hasTradingAllowed; }
    }
    public bool TradingAllowed {
      get { return tradingAllowed_; }
    }
    
    public const int TradingDisabledAutoLiquidateFieldNumber = 34;
    private bool hasTradingDisabledAutoLiquidate;
    private bool tradingDisabledAutoLiquidate_;
    public bool HasTradingDisabledAutoLiquidate {
      get { return hasTradingDisabledAutoLiquidate; }
    }
    public bool TradingDisabledAutoLiquidate {
      get { return tradingDisabledAutoLiquidate_; }
    }
    
    public const int DisabledByOrderLimitFieldNumber = 44;
    private bool hasDisabledByOrderLimit;
    private bool disabledByOrderLimit_;
    public bool HasDisabledByOrderLimit {
      get { return hasDisabledByOrderLimit; }
    }
    public bool DisabledByOrderLimit {
      get { return disabledByOrderLimit_; }
    }
    
    public const int TradingAllowedSubsFieldNumber = 21;
    private bool hasTradingAllowedSubs;
    private bool tradingAllowedSubs_;
    public bool HasTradingAllowedSubs {
      get { return hasTradingAllowedSubs; }
    }
    public bool TradingAllowedSubs {
      get { return tradingAllowedSubs_; }
    }
    
    public const int TradingAllowedSelfFieldNumber = 35;
    private bool hasTradingAllowedSelf;
    private bool tradingAllowedSelf_;
    public bool HasTradingAllowedSelf {
      get { return hasTradingAllowedSelf; }
    }
    public bool TradingAllowedSelf {
      get { return tradingAllowedSelf_; }
    }
    
    public const int EnvironmentIdFieldNumber = 5;
    private bool hasEnvironmentId;
    private uint environmentId_;
    public bool HasEnvironmentId {
      get { return hasEnvironmentId; }
    }
    [global::System.CLSCompliant(false)]
    public uint EnvironmentId {
      get { return environmentId_; }
    }
    
    public const int TypeIdFieldNumber = 6;
    private bool hasTypeId;
    private uint typeId_;
    public bool HasTypeId {
      get { return hasTypeId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TypeId {
      get { return typeId_; }
    }
    
    /// <summary>
    /// ParentId reads 0 when unset, so to find a record without a parent, test HasParentId rather
    /// than comparing the value with zero.
    /// </summary>
    public const int ParentIdFieldNumber = 7;
    private bool hasParentId;
    private ulong parentId_;
    public bool HasParentId {
      get { return hasParentId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ParentId {
      get { return parentId_; }
    }
    
    public const int CompanyIdFieldNumber = 26;
    private bool hasCompanyId;
    private ulong companyId_;
    public bool HasCompanyId {
      get { return hasCompanyId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CompanyId {
      get { return companyId_; }
    }
    
    public const int BrokerIdFieldNumber = 27;
    private bool hasBrokerId;
    private ulong brokerId_;
    public bool HasBrokerId {
      get { return hasBrokerId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong BrokerId {
      get { return brokerId_; }
    }
    
    /// <summary>
    /// Field 19 holds a value of the nested AotcBehavior enum type.
    /// </summary>
    public const int AvoidCrossingBehaviorFieldNumber = 19;
    private bool hasAvoidCrossingBehavior;
    /// <summary>
    /// When unset, this keeps the enum's zero value, which AvoidCrossingBehavior then returns while
    /// HasAvoidCrossingBehavior is false.
    /// </summary>
    private global::galrotor.solmedex.Account.Types.AotcBehavior avoidCrossingBehavior_;
    public bool HasAvoidCrossingBehavior {
      get { return hasAvoidCrossingBehavior; }
    }
    public global::galrotor.solmedex.Account.Types.AotcBehavior AvoidCrossingBehavior {
      get { return avoidCrossingBehavior_; }
    }
    
    public const int AotcTypeInheritedFieldNumber = 40;
    private bool hasAotcTypeInherited;
    private bool aotcTypeInherited_;
    public bool HasAotcTypeInherited {
      get { return hasAotcTypeInherited; }
    }
    public bool AotcTypeInherited {
      get { return aotcTypeInherited_; }
    }
    
    public const int CompanyFieldNumber = 28;
    private bool hasCompany;
    /// <summary>
    /// Stays null until set; the Company getter swaps in UserCompany.DefaultInstance so callers
    /// never receive null, which means a non-null result says nothing about presence.
    /// </summary>
    private global::galrotor.solmedex.UserCompany company_;
    public bool HasCompany {
      get { return hasCompany; }
    }
    public global::galrotor.solmedex.UserCompany Company {
      get { return company_ ?? global::galrotor.solmedex.UserCompany.DefaultInstance; }
    }
    
    public const int AcctCompanyFieldNumber = 30;
    private bool hasAcctCompany;
    /// <summary>
    /// Typed as AccountCompany, the same element type as the Companies list below, whereas Company
    /// above uses UserCompany.
    /// </summary>
    private global::galrotor.solmedex.AccountCompany acctCompany_;
    public bool HasAcctCompany {
      get { return hasAcctCompany; }
    }
    public global::galrotor.solmedex.AccountCompany AcctCompany {
      get { return acctCompany_ ?? global::galrotor.solmedex.AccountCompany.DefaultInstance; }
    }
    
    public const int RiskSettingsFieldNumber = 24;
    private bool hasRiskSettings;
    private global::galrotor.solmedex.RiskSettings riskSettings_;
    public bool HasRiskSettings {
      get { return hasRiskSettings; }
    }
    public global::galrotor.solmedex.RiskSettings RiskSettings {
      get { return riskSettings_ ?? global::galrotor.solmedex.RiskSettings.DefaultInstance; }
    }
    
    public const int AccountCodesFieldNumber = 20;
    /// <summary>
    /// Repeated fields have no has-flag; an absent list is simply empty, so an AccountCodesCount of
    /// 0 covers both never-sent and sent-empty.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.AccountCode> accountCodes_ = new pbc::PopsicleList<global::galrotor.solmedex.AccountCode>();
    /// <summary>
    /// Returns the backing list itself rather than a read-only wrapper; whether changes through it
    /// are allowed depends on the PopsicleList's frozen state, not on this property.
    /// </summary>
    public scg::IList<global::galrotor.solmedex.AccountCode> AccountCodesList {
      get { return accountCodes_; }
    }
    public int AccountCodesCount {
      get { return accountCodes_.Count; }
    }
    /// <summary>
    /// Plain indexer access, so an index outside 0 through AccountCodesCount - 1 throws instead of
    /// returning a default.
    /// </summary>
    public global::galrotor.solmedex.AccountCode GetAccountCodes(int index) {
      return accountCodes_[index];
    }
    
    public const int LimitSettingsFieldNumber = 22;
    private bool hasLimitSettings;
    private global::galrotor.solmedex.LimitSettings limitSettings_;
    public bool HasLimitSettings {
      get { return hasLimitSettings; }
    }
    public global::galrotor.solmedex.LimitSettings LimitSettings {
      // Same fallback as Company: a missing LimitSettings reads as the shared default instance,
      // which RiskGroupLimitSettings also returns when its own field is unset, since both use the
      // LimitSettings type.
      get { return limitSettings_ ?? global::galrotor.solmedex.LimitSettings.DefaultInstance; }
    }
    
    public const int UserSettingsFieldNumber = 23;
    /// <summary>
    /// Repeated AccountUserSettings; a single value of the same type also exists as
    /// AccountSettings, field 59, with its own storage.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.AccountUserSettings> userSettings_ = new pbc::PopsicleList<global::galrotor.solmedex.AccountUserSettings>();
    public scg::IList<global::galrotor.solmedex.AccountUserSettings> UserSettingsList {
      get { return userSettings_; }
    }
    public int UserSettingsCount {
      get { return userSettings_.Count; }
    }
    public global::galrotor.solmedex.AccountUserSettings GetUserSettings(int index) {
      return userSettings_[index];
    }
    
    public const int RiskLimitsFieldNumber = 25;
    private bool hasRiskLimits;
    private global::galrotor.solmedex.RiskLimits riskLimits_;
    public bool HasRiskLimits {
      get { return hasRiskLimits; }
    }
    public global::galrotor.solmedex.RiskLimits RiskLimits {
      get { return riskLimits_ ?? global::galrotor.solmedex.RiskLimits.DefaultInstance; }
    }
    
    public const int CompaniesFieldNumber = 33;
    private pbc::PopsicleList<global::galrotor.solmedex.AccountCompany> companies_ = new pbc::PopsicleList<global::galrotor.solmedex.AccountCompany>();
    public scg::IList<global::galrotor.solmedex.AccountCompany> CompaniesList {
      get { return companies_; }
    }
    public int CompaniesCount {
      get { return companies_.Count; }
    }
    public global::galrotor.solmedex.AccountCompany GetCompanies(int index) {
      return companies_[index];
    }
    
    public const int ConnectionMarketsFieldNumber = 38;
    private pbc::PopsicleList<global::galrotor.solmedex.ConnectionMarket> connectionMarkets_ = new pbc::PopsicleList<global::galrotor.solmedex.ConnectionMarket>();
    public scg::IList<global::galrotor.solmedex.ConnectionMarket> ConnectionMarketsList {
      get { return connectionMarkets_; }
    }
    public int ConnectionMarketsCount {
      get { return connectionMarkets_.Count; }
    }
    public global::galrotor.solmedex.ConnectionMarket GetConnectionMarkets(int index) {
      return connectionMarkets_[index];
    }
    
    public const int AlgoSettingsFieldNumber = 41;
    private bool hasAlgoSettings;
    private global::galrotor.solmedex.AlgoSettings algoSettings_;
    public bool HasAlgoSettings {
      get { return hasAlgoSettings; }
    }
    public global::galrotor.solmedex.AlgoSettings AlgoSettings {
      get { return algoSettings_ ?? global::galrotor.solmedex.AlgoSettings.DefaultInstance; }
    }
    
    /// <summary>
    /// With HasRev false, Rev reads 0, so a revision of 0 can be trusted only alongside HasRev.
    /// </summary>
    public const int RevFieldNumber = 8;
    private bool hasRev;
    private uint rev_;
    public bool HasRev {
      get { return hasRev; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rev {
      get { return rev_; }
    }
    
    /// <summary>
    /// Fields 61 to 64 are four independent flags, each with its own has-flag, so any mix of set,
    /// unset, true and false is possible.
    /// </summary>
    public const int OmsLockFillFieldNumber = 61;
    private bool hasOmsLockFill;
    private bool omsLockFill_;
    public bool HasOmsLockFill {
      get { return hasOmsLockFill; }
    }
    public bool OmsLockFill {
      get { return omsLockFill_; }
    }
    
    public const int OmsCombinePriceFieldNumber = 62;
    private bool hasOmsCombinePrice;
    private bool omsCombinePrice_;
    public bool HasOmsCombinePrice {
      get { return hasOmsCombinePrice; }
    }
    public bool OmsCombinePrice {
      get { return omsCombinePrice_; }
    }
    
    public const int OmsCombineAccountFieldNumber = 63;
    private bool hasOmsCombineAccount;
    private bool omsCombineAccount_;
    public bool HasOmsCombineAccount {
      get { return hasOmsCombineAccount; }
    }
    public bool OmsCombineAccount {
      get { return omsCombineAccount_; }
    }
    
    public const int OmsCombineCustomerFieldNumber = 64;
    private bool hasOmsCombineCustomer;
    private bool omsCombineCustomer_;
    public bool HasOmsCombineCustomer {
      get { return hasOmsCombineCustomer; }
    }
    public bool OmsCombineCustomer {
      get { return omsCombineCustomer_; }
    }
    
    /// <summary>
    /// Deleted reads false both when unset and when sent as false; a record marked deleted has both
    /// HasDeleted and Deleted true.
    /// </summary>
    public const int DeletedFieldNumber = 29;
    private bool hasDeleted;
    private bool deleted_;
    public bool HasDeleted {
      get { return hasDeleted; }
    }
    public bool Deleted {
      get { return deleted_; }
    }
    
    public const int ChildIdsFieldNumber = 10;
    /// <summary>
    /// Scalar repeated list of unsigned 64-bit ids; unlike the message lists, its getter wraps it
    /// in a read-only view.
    /// </summary>
    private pbc::PopsicleList<ulong> childIds_ = new pbc::PopsicleList<ulong>();
    /// <summary>
    /// Per-list size cache; such caches are declared only for the repeated ulong fields, and the
    /// message-typed lists have none.
    /// </summary>
    private int childIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> ChildIdsList {
      // Callers get a read-only view, so adding ids through it throws; only code with access to
      // the private field can change the contents.
      get { return pbc::Lists.AsReadOnly(childIds_); }
    }
    public int ChildIdsCount {
      get { return childIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetChildIds(int index) {
      // Reads the backing list directly, skipping the wrapper; on a list of three ids, index 2
      // returns the last one and index 3 throws.
      return childIds_[index];
    }
    
    public const int UserIdsFieldNumber = 11;
    private pbc::PopsicleList<ulong> userIds_ = new pbc::PopsicleList<ulong>();
    private int userIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> UserIdsList {
      get { return pbc::Lists.AsReadOnly(userIds_); }
    }
    public int UserIdsCount {
      get { return userIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetUserIds(int index) {
      return userIds_[index];
    }
    
    public const int ConnectionIdsFieldNumber = 12;
    private pbc::PopsicleList<ulong> connectionIds_ = new pbc::PopsicleList<ulong>();
    private int connectionIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> ConnectionIdsList {
      get { return pbc::Lists.AsReadOnly(connectionIds_); }
    }
    public int ConnectionIdsCount {
      get { return connectionIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetConnectionIds(int index) {
      return connectionIds_[index];
    }
    
    public const int ServiceIdsFieldNumber = 31;
    private pbc::PopsicleList<ulong> serviceIds_ = new pbc::PopsicleList<ulong>();
    private int serviceIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> ServiceIdsList {
      get { return pbc::Lists.AsReadOnly(serviceIds_); }
    }
    public int ServiceIdsCount {
      get { return serviceIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetServiceIds(int index) {
      return serviceIds_[index];
    }
    
    public const int ServerIdsFieldNumber = 32;
    private pbc::PopsicleList<ulong> serverIds_ = new pbc::PopsicleList<ulong>();
    private int serverIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> ServerIdsList {
      get { return pbc::Lists.AsReadOnly(serverIds_); }
    }
    public int ServerIdsCount {
      get { return serverIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetServerIds(int index) {
      return serverIds_[index];
    }
    
    public const int CounterpartiesFieldNumber = 36;
    /// <summary>
    /// Element type CounterParty, returned without a read-only wrapper like every message list in
    /// this class.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.CounterParty> counterparties_ = new pbc::PopsicleList<global::galrotor.solmedex.CounterParty>();
    public scg::IList<global::galrotor.solmedex.CounterParty> CounterpartiesList {
      get { return counterparties_; }
    }
    public int CounterpartiesCount {
      get { return counterparties_.Count; }
    }
    public global::galrotor.solmedex.CounterParty GetCounterparties(int index) {
      return counterparties_[index];
    }
    
    public const int AllChildIdsFieldNumber = 37;
    /// <summary>
    /// Kept separate from ChildIdsList; the two lists have their own storage, so their counts can
    /// differ and neither is derived from the other here.
    /// </summary>
    private pbc::PopsicleList<ulong> allChildIds_ = new pbc::PopsicleList<ulong>();
    private int allChildIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> AllChildIdsList {
      get { return pbc::Lists.AsReadOnly(allChildIds_); }
    }
    public int AllChildIdsCount {
      get { return allChildIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetAllChildIds(int index) {
      return allChildIds_[index];
    }
    
    public const int RiskGroupIdsFieldNumber = 39;
    private pbc::PopsicleList<ulong> riskGroupIds_ = new pbc::PopsicleList<ulong>();
    private int riskGroupIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> RiskGroupIdsList {
      get { return pbc::Lists.AsReadOnly(riskGroupIds_); }
    }
    public int RiskGroupIdsCount {
      get { return riskGroupIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetRiskGroupIds(int index) {
      return riskGroupIds_[index];
    }
    
    public const int PreventDuplicateOrdersFieldNumber = 42;
    private bool hasPreventDuplicateOrders;
    /// <summary>
    /// Stored as a ulong rather than a flag; the property reads 0 when unset, and
    /// HasPreventDuplicateOrders tells that case apart.
    /// </summary>
    private ulong preventDuplicateOrders_;
    public bool HasPreventDuplicateOrders {
      get { return hasPreventDuplicateOrders; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PreventDuplicateOrders {
      get { return preventDuplicateOrders_; }
    }
    
    public const int PreventXDuplicateOrdersFieldNumber = 43;
    private bool hasPreventXDuplicateOrders;
    private ulong preventXDuplicateOrders_;
    public bool HasPreventXDuplicateOrders {
      get { return hasPreventXDuplicateOrders; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PreventXDuplicateOrders {
      get { return preventXDuplicateOrders_; }
    }
    
    public const int TradingDisabledMicUntilFieldNumber = 47;
    private bool hasTradingDisabledMicUntil;
    /// <summary>
    /// Unsigned 64-bit value with no unit stated in this class; read it only when
    /// HasTradingDisabledMicUntil is true, since 0 is also what an unset field returns.
    /// </summary>
    private ulong tradingDisabledMicUntil_;
    public bool HasTradingDisabledMicUntil {
      get { return hasTradingDisabledMicUntil; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TradingDisabledMicUntil {
      get { return tradingDisabledMicUntil_; }
    }
    
    public const int DisabledByMicFieldNumber = 48;
    private bool hasDisabledByMic;
    private bool disabledByMic_;
    public bool HasDisabledByMic {
      get { return hasDisabledByMic; }
    }
    public bool DisabledByMic {
      get { return disabledByMic_; }
    }
    
    public const int MicCoolOffFieldNumber = 49;
    private bool hasMicCoolOff;
    private ulong micCoolOff_;
    public bool HasMicCoolOff {
      get { return hasMicCoolOff; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MicCoolOff {
      get { return micCoolOff_; }
    }
    
    public const int SharingInfoFieldNumber = 50;
    private pbc::PopsicleList<global::galrotor.solmedex.SharingInfo> sharingInfo_ = new pbc::PopsicleList<global::galrotor.solmedex.SharingInfo>();
    public scg::IList<global::galrotor.solmedex.SharingInfo> SharingInfoList {
      get { return sharingInfo_; }
    }
    public int SharingInfoCount {
      get { return sharingInfo_.Count; }
    }
    public global::galrotor.solmedex.SharingInfo GetSharingInfo(int index) {
      return sharingInfo_[index];
    }
    
    public const int RestrictedViewFieldNumber = 51;
    private bool hasRestrictedView;
    private bool restrictedView_;
    public bool HasRestrictedView {
      get { return hasRestrictedView; }
    }
    public bool RestrictedView {
      get { return restrictedView_; }
    }
    
    public const int EffectiveMaskFieldNumber = 52;
    private bool hasEffectiveMask;
    /// <summary>
    /// Nested message, read through the same null-to-default rule as the other message fields.
    /// </summary>
    private global::galrotor.solmedex.EffectiveMask effectiveMask_;
    public bool HasEffectiveMask {
      get { return hasEffectiveMask; }
    }
    public global::galrotor.solmedex.EffectiveMask EffectiveMask {
      get { return effectiveMask_ ?? global::galrotor.solmedex.EffectiveMask.DefaultInstance; }
    }
    
    public const int FixSessionIdsFieldNumber = 55;
    private pbc::PopsicleList<ulong> fixSessionIds_ = new pbc::PopsicleList<ulong>();
    private int fixSessionIdsMemoizedSerializedSize;
    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> FixSessionIdsList {
      get { return pbc::Lists.AsReadOnly(fixSessionIds_); }
    }
    public int FixSessionIdsCount {
      get { return fixSessionIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetFixSessionIds(int index) {
      return fixSessionIds_[index];
    }
    
    public const int RiskGroupLimitSettingsFieldNumber = 56;
    private bool hasRiskGroupLimitSettings;
    /// <summary>
    /// Reuses the LimitSettings type of field 22 under its own field number, 56, so the two values
    /// are stored and reported independently.
    /// </summary>
    private global::galrotor.solmedex.LimitSettings riskGroupLimitSettings_;
    public bool HasRiskGroupLimitSettings {
      get { return hasRiskGroupLimitSettings; }
    }
    public global::galrotor.solmedex.LimitSettings RiskGroupLimitSettings {
      get { return riskGroupLimitSettings_ ?? global::galrotor.solmedex.LimitSettings.DefaultInstance; }
    }
    
    public const int RiskGroupLimitsFieldNumber = 57;
    private bool hasRiskGroupLimits;
    /// <summary>
    /// Shares only its type with RiskLimits, field 25, and has separate storage and its own
    /// has-flag.
    /// </summary>
    private global::galrotor.solmedex.RiskLimits riskGroupLimits_;
    public bool HasRiskGroupLimits {
      get { return hasRiskGroupLimits; }
    }
    public global::galrotor.solmedex.RiskLimits RiskGroupLimits {
      get { return riskGroupLimits_ ?? global::galrotor.solmedex.RiskLimits.DefaultInstance; }
    }
    
    public const int AccountSettingsFieldNumber = 59;
    private bool hasAccountSettings;
    /// <summary>
    /// Single AccountUserSettings value, separate from the repeated UserSettings list of the same
    /// element type.
    /// </summary>
    private global::galrotor.solmedex.AccountUserSettings accountSettings_;
    public bool HasAccountSettings {
      get { return hasAccountSettings; }
    }
    public global::galrotor.solmedex.AccountUserSettings AccountSettings {
      get { return accountSettings_ ?? global::galrotor.solmedex.AccountUserSettings.DefaultInstance; }
    }
    
    public const int SecondaryAccountsFieldNumber = 60;
    private pbc::PopsicleList<global::galrotor.solmedex.SecondaryAccount> secondaryAccounts_ = new pbc::PopsicleList<global::galrotor.solmedex.SecondaryAccount>();
    public scg::IList<global::galrotor.solmedex.SecondaryAccount> SecondaryAccountsList {
      get { return secondaryAccounts_; }
    }
    public int SecondaryAccountsCount {
      get { return secondaryAccounts_.Count; }
    }
    public global::galrotor.solmedex.SecondaryAccount GetSecondaryAccounts(int index) {
      return secondaryAccounts_[index];
    }
    
    public const int InfoFieldNumber = 65;
    private bool hasInfo;
    /// <summary>
    /// Typed with the nested AccountInfo message; Info falls back to AccountInfo.DefaultInstance
    /// when unset.
    /// </summary>
    private global::galrotor.solmedex.Account.Types.AccountInfo info_;
    public bool HasInfo {
      get { return hasInfo; }
    }
    public global::galrotor.solmedex.Account.Types.AccountInfo Info {
      get { return info_ ?? global::galrotor.solmedex.Account.Types.AccountInfo.DefaultInstance; }
    }
    
    public const int MicPreviewFieldNumber = 66;
    private bool hasMicPreview;
    private bool micPreview_;
    public bool HasMicPreview {
      get { return hasMicPreview; }
    }
    public bool MicPreview {
      get { return micPreview_; }
    }
    
    public const int UsersFieldNumber = 53;
    /// <summary>
    /// Users, RiskGroups, Connections, Services, Servers and FixSessions hold full messages, while
    /// the id lists earlier hold bare ulong values; the class keeps the two forms in separate
    /// fields.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.User> users_ = new pbc::PopsicleList<global::galrotor.solmedex.User>();
    public scg::IList<global::galrotor.solmedex.User> UsersList {
      get { return users_; }
    }
    public int UsersCount {
      get { return users_.Count; }
    }
    public global::galrotor.solmedex.User GetUsers(int index) {
      return users_[index];
    }
    
    public const int RiskGroupsFieldNumber = 54;
    private pbc::PopsicleList<global::galrotor.solmedex.RiskGroup> riskGroups_ = new pbc::PopsicleList<global::galrotor.solmedex.RiskGroup>();
    public scg::IList<global::galrotor.solmedex.RiskGroup> RiskGroupsList {
      get { return riskGroups_; }
    }
    public int RiskGroupsCount {
      get { return riskGroups_.Count; }
    }
    public global::galrotor.solmedex.RiskGroup GetRiskGroups(int index) {
      return riskGroups_[index];
    }
    
    public const int ChildrenFieldNumber = 67;
    /// <summary>
    /// Holds whole Account messages, so a record can nest other records; each element has its own
    /// Children list, forming a tree of any depth.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.Account> children_ = new pbc::PopsicleList<global::galrotor.solmedex.Account>();
    public scg::IList<global::galrotor.solmedex.Account> ChildrenList {
      get { return children_; }
    }
    public int ChildrenCount {
      get { return children_.Count; }
    }
    public global::galrotor.solmedex.Account GetChildren(int index) {
      return children_[index];
    }
    
    public const int ConnectionsFieldNumber = 68;
    private pbc::PopsicleList<global::galrotor.solmedex.Connection> connections_ = new pbc::PopsicleList<global::galrotor.solmedex.Connection>();
    public scg::IList<global::galrotor.solmedex.Connection> ConnectionsList {
      get { return connections_; }
    }
    public int ConnectionsCount {
      get { return connections_.Count; }
    }
    public global::galrotor.solmedex.Connection GetConnections(int index) {
      return connections_[index];
    }
    
    public const int ServicesFieldNumber = 69;
    private pbc::PopsicleList<global::galrotor.solmedex.Service> services_ = new pbc::PopsicleList<global::galrotor.solmedex.Service>();
    public scg::IList<global::galrotor.solmedex.Service> ServicesList {
      get { return services_; }
    }
    public int ServicesCount {
      get { return services_.Count; }
    }
    public global::galrotor.solmedex.Service GetServices(int index) {
      return services_[index];
    }
    
    public const int ServersFieldNumber = 70;
    private pbc::PopsicleList<global::galrotor.solmedex.Server> servers_ = new pbc::PopsicleList<global::galrotor.solmedex.Server>();
    public scg::IList<global::galrotor.solmedex.Server> ServersList {
      get { return servers_; }
    }
    public int ServersCount {
      get { return servers_.Count; }
    }
    public global::galrotor.solmedex.Server GetServers(int index) {
      return servers_[index];
    }
    
    public const int AllChildrenFieldNumber = 71;
    /// <summary>
    /// Kept apart from Children; like the id lists, AllChildren and Children have separate storage,
    /// and nothing in this class links their contents.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.Account> allChildren_ = new pbc::PopsicleList<global::galrotor.solmedex.Account>();
    public scg::IList<global::galrotor.solmedex.Account> AllChildrenList {
      get { return allChildren_; }
    }
    public int AllChildrenCount {
      get { return allChildren_.Count; }
    }
    public global::galrotor.solmedex.Account GetAllChildren(int index) {
      return allChildren_[index];
    }
    
    public const int FixSessionsFieldNumber = 72;
    /// <summary>
    /// Message list of FixSession entries, a separate field from FixSessionIdsList even though the
    /// names match.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.FixSession> fixSessions_ = new pbc::PopsicleList<global::galrotor.solmedex.FixSession>();
    public scg::IList<global::galrotor.solmedex.FixSession> FixSessionsList {
      get { return fixSessions_; }
    }
    public int FixSessionsCount {
      get { return fixSessions_.Count; }
    }
    public global::galrotor.solmedex.FixSession GetFixSessions(int index) {
      return fixSessions_[index];
    }
    
    public const int LimitedViewFieldNumber = 73;
    private bool hasLimitedView;
    private bool limitedView_;
    public bool HasLimitedView {
      get { return hasLimitedView; }
    }
    public bool LimitedView {
      get { return limitedView_; }
    }
    
    /// <summary>
    /// The highest field number used in this class is 75; a new field needs a number not already
    /// taken here, and old numbers should not be reused.
    /// </summary>
    public const int AuditTrailPlusIncludeOnFixDropCopyFieldNumber = 74;
    private bool hasAuditTrailPlusIncludeOnFixDropCopy;
    private bool auditTrailPlusIncludeOnFixDropCopy_;
    public bool HasAuditTrailPlusIncludeOnFixDropCopy {
      get { return hasAuditTrailPlusIncludeOnFixDropCopy; }
    }
    public bool AuditTrailPlusIncludeOnFixDropCopy {
      get { return auditTrailPlusIncludeOnFixDropCopy_; }
    }
    
    public const int AuditTrailPlusIncludeOnScoreFieldNumber = 75;
    private bool hasAuditTrailPlusIncludeOnScore;
    private bool auditTrailPlusIncludeOnScore_;
    public bool HasAuditTrailPlusIncludeOnScore {
      get { return hasAuditTrailPlusIncludeOnScore; }
    }
    public bool AuditTrailPlusIncludeOnScore {
      get { return auditTrailPlusIncludeOnScore_; }
    }
    
    /// <summary>
    /// Serialized byte size cache, where -1 marks a size not yet computed, since no real size is
    /// negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Returns true unconditionally, so an Account passes initialization checks whatever has-flags
    /// are set, without looking at nested messages.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
