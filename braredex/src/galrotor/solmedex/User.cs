/*
 * Holds one user record as a protocol-buffer message on the Google.ProtocolBuffers runtime and
 * exposes it through getters only. Each scalar or nested-message field is a private value paired
 * with a has-flag, and each repeated field is a PopsicleList that starts empty. The constructor is
 * private, so callers get instances from the static DefaultInstance or through the User.Builder
 * type named in the base class. Scalar getters return the stored value even when the field was
 * never set, so callers check the matching Has property to tell an explicit false, zero or empty
 * string from an absent field. Message getters put the nested type's DefaultInstance in place of a
 * null field. The descriptor and field-accessor table come from the shared Resources class, which
 * lets reflection-style code reach every field by number or name.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace galrotor.solmedex {
  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed partial class User : pb::GeneratedMessage<User, User.Builder> {
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Kept apart from id_ so that a stored id of 0 can be told from no id at all, because id_
    /// reads 0 in both cases.
    /// </summary>
    private bool hasId;
    private ulong id_;

    /// <summary>Field number for the "email" field.</summary>
    public const int EmailFieldNumber = 2;
    private bool hasEmail;
    /// <summary>
    /// Starts as the empty string, so Email never reads as null when the field was never assigned.
    /// HasEmail is the only way to tell an unset email from one set to empty.
    /// </summary>
    private string email_ = "";

    /// <summary>Field number for the "first_name" field.</summary>
    public const int FirstNameFieldNumber = 3;
    private bool hasFirstName;
    /// <summary>
    /// Same pattern as email_: the empty-string default plus hasFirstName separates "absent" from
    /// "set to empty".
    /// </summary>
    private string firstName_ = "";

    /// <summary>Field number for the "last_name" field.</summary>
    public const int LastNameFieldNumber = 4;
    private bool hasLastName;
    private string lastName_ = "";

    /// <summary>Field number for the "alias" field.</summary>
    public const int AliasFieldNumber = 31;
    /// <summary>
    /// Field number 31 is declared between fields 4 and 5. On the wire a field is identified only
    /// by its number, so moving declarations around changes nothing, but changing the number breaks
    /// reading data already encoded with it.
    /// </summary>
    private bool hasAlias;
    private string alias_ = "";

    /// <summary>Field number for the "registered" field.</summary>
    public const int RegisteredFieldNumber = 5;
    /// <summary>
    /// For bool fields the has-flag matters most: registered_ false alone cannot say whether the
    /// sender sent false or sent nothing.
    /// </summary>
    private bool hasRegistered;
    private bool registered_;

    /// <summary>Field number for the "confirmed" field.</summary>
    public const int ConfirmedFieldNumber = 6;
    private bool hasConfirmed;
    private bool confirmed_;

    /// <summary>Field number for the "blocked" field.</summary>
    public const int BlockedFieldNumber = 7;
    private bool hasBlocked;
    /// <summary>
    /// Plain stored flag. Nothing in this class ties it to active_, deleted_ or tradingDisabled_,
    /// so any combination of the four can be present at once.
    /// </summary>
    private bool blocked_;

    /// <summary>Field number for the "active" field.</summary>
    public const int ActiveFieldNumber = 33;
    private bool hasActive;
    /// <summary>
    /// Active uses field number 33, far from its neighbours 5 to 7, so new flags can be added to
    /// the message without renumbering older ones.
    /// </summary>
    private bool active_;

    /// <summary>Field number for the "advanced_options_enabled" field.</summary>
    public const int AdvancedOptionsEnabledFieldNumber = 55;
    private bool hasAdvancedOptionsEnabled;
    /// <summary>
    /// Field 55 is declared here but numbered after fields such as 54 that appear later.
    /// Declaration order and wire number are independent throughout this class.
    /// </summary>
    private bool advancedOptionsEnabled_;

    /// <summary>Field number for the "token_duration" field.</summary>
    public const int TokenDurationFieldNumber = 8;
    private bool hasTokenDuration;
    /// <summary>
    /// Unsigned 32-bit value, so it can hold 0 to 4294967295 and can never be negative. This class
    /// does not fix what unit it is counted in.
    /// </summary>
    private uint tokenDuration_;

    /// <summary>Field number for the "token_issue" field.</summary>
    public const int TokenIssueFieldNumber = 9;
    private bool hasTokenIssue;
    /// <summary>
    /// Also a uint beside tokenDuration_. No shown code computes one from the other.
    /// </summary>
    private uint tokenIssue_;

    /// <summary>Field number for the "failed_login_count" field.</summary>
    public const int FailedLoginCountFieldNumber = 10;
    private bool hasFailedLoginCount;
    /// <summary>
    /// As a uint the counter cannot go below 0. HasFailedLoginCount separates a reported 0 from a
    /// count that was not sent.
    /// </summary>
    private uint failedLoginCount_;

    /// <summary>Field number for the "last_good_login_date" field.</summary>
    public const int LastGoodLoginDateFieldNumber = 11;
    private bool hasLastGoodLoginDate;
    /// <summary>
    /// Kept as text with an empty-string default. This class neither parses nor checks the format
    /// of the date.
    /// </summary>
    private string lastGoodLoginDate_ = "";

    /// <summary>Field number for the "last_failed_login_date" field.</summary>
    public const int LastFailedLoginDateFieldNumber = 12;
    private bool hasLastFailedLoginDate;
    private string lastFailedLoginDate_ = "";

    /// <summary>Field number for the "person_id" field.</summary>
    public const int PersonIdFieldNumber = 17;
    private bool hasPersonId;
    /// <summary>
    /// Stored separately from the nested person_ message (field 57). Nothing here keeps the id and
    /// that message consistent with each other.
    /// </summary>
    private ulong personId_;

    /// <summary>Field number for the "person_deleted" field.</summary>
    public const int PersonDeletedFieldNumber = 32;
    private bool hasPersonDeleted;
    /// <summary>
    /// Separate from deleted_ (field 42). One marks the linked person and the other the user
    /// itself, and both can be read independently.
    /// </summary>
    private bool personDeleted_;

    /// <summary>Field number for the "limit_settings" field.</summary>
    public const int LimitSettingsFieldNumber = 27;
    private bool hasLimitSettings;
    /// <summary>
    /// Null until assigned. The LimitSettings getter falls back to LimitSettings.DefaultInstance,
    /// so readers never get null, and hasLimitSettings is the only record of whether a real value
    /// was stored.
    /// </summary>
    private global::galrotor.solmedex.LimitSettings limitSettings_;

    /// <summary>Field number for the "risk_settings" field.</summary>
    public const int RiskSettingsFieldNumber = 29;
    private bool hasRiskSettings;
    private global::galrotor.solmedex.RiskSettings riskSettings_;

    /// <summary>Field number for the "company" field.</summary>
    public const int CompanyFieldNumber = 26;
    private bool hasCompany;
    /// <summary>
    /// Same UserCompany type as sharedCompany_ (field 60). The two are distinguished only by field
    /// number and getter name.
    /// </summary>
    private global::galrotor.solmedex.UserCompany company_;

    /// <summary>Field number for the "exchange_settings" field.</summary>
    public const int ExchangeSettingsFieldNumber = 24;
    /// <summary>
    /// Created empty when the instance is built, so an absent repeated field reads as Count 0
    /// rather than null. Repeated fields carry no has-flag, so an empty list is their only "unset"
    /// state.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.UserExchangeSettings> exchangeSettings_ = new pbc::PopsicleList<global::galrotor.solmedex.UserExchangeSettings>();

    /// <summary>Field number for the "market_settings" field.</summary>
    public const int MarketSettingsFieldNumber = 34;
    /// <summary>
    /// Holds UserExchangeSettings elements, the same type as exchange_settings, and not the
    /// UserMarketSettings type used by user_market_settings (field 65).
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.UserExchangeSettings> marketSettings_ = new pbc::PopsicleList<global::galrotor.solmedex.UserExchangeSettings>();

    /// <summary>Field number for the "account_settings" field.</summary>
    public const int AccountSettingsFieldNumber = 28;
    /// <summary>
    /// List form of account settings. The single accountSetting_ (field 64) is a different field,
    /// and the two are not kept in step here.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.AccountUserSettings> accountSettings_ = new pbc::PopsicleList<global::galrotor.solmedex.AccountUserSettings>();

    /// <summary>Field number for the "risk_limits" field.</summary>
    public const int RiskLimitsFieldNumber = 30;
    private bool hasRiskLimits;
    /// <summary>
    /// Null-until-set nested message, read through the RiskLimits getter with the DefaultInstance
    /// fallback described for limitSettings_.
    /// </summary>
    private global::galrotor.solmedex.RiskLimits riskLimits_;

    /// <summary>Field number for the "user_permissions" field.</summary>
    public const int UserPermissionsFieldNumber = 35;
    /// <summary>
    /// Repeated UserPermissions. The single userOwnPermissions_ (field 49) uses the same element
    /// type but is a separate field.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.UserPermissions> userPermissions_ = new pbc::PopsicleList<global::galrotor.solmedex.UserPermissions>();

    /// <summary>Field number for the "shared_companies" field.</summary>
    public const int SharedCompaniesFieldNumber = 43;
    private pbc::PopsicleList<global::galrotor.solmedex.SharedCompanies> sharedCompanies_ = new pbc::PopsicleList<global::galrotor.solmedex.SharedCompanies>();

    /// <summary>Field number for the "address" field.</summary>
    public const int AddressFieldNumber = 39;
    private bool hasAddress;
    /// <summary>
    /// Read through Address, which returns Address.DefaultInstance while this is null.
    /// </summary>
    private global::galrotor.solmedex.Address address_;

    /// <summary>Field number for the "market_data" field.</summary>
    public const int MarketDataFieldNumber = 36;
    /// <summary>
    /// First of four lists with MarketData elements; the others are exchangeProductGroups_,
    /// fixExchangeProductGroups_ and sdkExchangeProductGroups_. Only the field number (36, 40, 50,
    /// 68) tells them apart.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.MarketData> marketData_ = new pbc::PopsicleList<global::galrotor.solmedex.MarketData>();

    /// <summary>Field number for the "exchange_product_groups" field.</summary>
    public const int ExchangeProductGroupsFieldNumber = 40;
    private pbc::PopsicleList<global::galrotor.solmedex.MarketData> exchangeProductGroups_ = new pbc::PopsicleList<global::galrotor.solmedex.MarketData>();

    /// <summary>Field number for the "fix_exchange_product_groups" field.</summary>
    public const int FixExchangeProductGroupsFieldNumber = 50;
    private pbc::PopsicleList<global::galrotor.solmedex.MarketData> fixExchangeProductGroups_ = new pbc::PopsicleList<global::galrotor.solmedex.MarketData>();

    /// <summary>Field number for the "rev" field.</summary>
    public const int RevFieldNumber = 13;
    private bool hasRev;
    /// <summary>
    /// Unsigned revision value with its own has-flag. This class does not compare or increment it.
    /// </summary>
    private uint rev_;

    /// <summary>Field number for the "deleted" field.</summary>
    public const int DeletedFieldNumber = 42;
    private bool hasDeleted;
    /// <summary>
    /// The user's own deleted flag, distinct from personDeleted_ (field 32).
    /// </summary>
    private bool deleted_;

    /// <summary>Field number for the "user_group_ids" field.</summary>
    public const int UserGroupIdsFieldNumber = 15;
    /// <summary>
    /// Repeated ulong ids. Unlike the message lists, its getter wraps it read-only before handing
    /// it out.
    /// </summary>
    private pbc::PopsicleList<ulong> userGroupIds_ = new pbc::PopsicleList<ulong>();
    /// <summary>
    /// Caches an encoded byte size for this list alone, separate from the whole-message
    /// memoizedSerializedSize. Each ulong id list has its own counter of this kind.
    /// </summary>
    private int userGroupIdsMemoizedSerializedSize;

    /// <summary>Field number for the "account_ids" field.</summary>
    public const int AccountIdsFieldNumber = 16;
    private pbc::PopsicleList<ulong> accountIds_ = new pbc::PopsicleList<ulong>();
    /// <summary>
    /// Per-list size cache for accountIds_, in the same role as userGroupIdsMemoizedSerializedSize.
    /// </summary>
    private int accountIdsMemoizedSerializedSize;

    /// <summary>Field number for the "direct_trader_ids" field.</summary>
    public const int DirectTraderIdsFieldNumber = 25;
    private pbc::PopsicleList<ulong> directTraderIds_ = new pbc::PopsicleList<ulong>();
    /// <summary>
    /// Per-list size cache for directTraderIds_. The full DirectTrader objects sit in
    /// directTraders_ (field 74), which has no such counter.
    /// </summary>
    private int directTraderIdsMemoizedSerializedSize;

    /// <summary>Field number for the "service_ids" field.</summary>
    public const int ServiceIdsFieldNumber = 37;
    private pbc::PopsicleList<ulong> serviceIds_ = new pbc::PopsicleList<ulong>();
    /// <summary>
    /// Per-list size cache for serviceIds_, paired with the services_ object list (field 71).
    /// </summary>
    private int serviceIdsMemoizedSerializedSize;

    /// <summary>Field number for the "server_ids" field.</summary>
    public const int ServerIdsFieldNumber = 38;
    private pbc::PopsicleList<ulong> serverIds_ = new pbc::PopsicleList<ulong>();
    /// <summary>
    /// Per-list size cache for serverIds_, paired with the servers_ object list (field 72).
    /// </summary>
    private int serverIdsMemoizedSerializedSize;

    /// <summary>Field number for the "fix_session_ids" field.</summary>
    public const int FixSessionIdsFieldNumber = 41;
    private pbc::PopsicleList<ulong> fixSessionIds_ = new pbc::PopsicleList<ulong>();
    /// <summary>
    /// Per-list size cache for fixSessionIds_, paired with the fixSessions_ object list (field 73).
    /// </summary>
    private int fixSessionIdsMemoizedSerializedSize;

    /// <summary>Field number for the "user_ipr_setting_id" field.</summary>
    public const int UserIprSettingIdFieldNumber = 44;
    private bool hasUserIprSettingId;
    /// <summary>
    /// A single id with its own has-flag. It is kept beside the useCompanyIpr_ and useCustomIpr_
    /// flags and the ipRange_ list, but no shown code links them.
    /// </summary>
    private ulong userIprSettingId_;

    /// <summary>Field number for the "use_company_ipr" field.</summary>
    public const int UseCompanyIprFieldNumber = 45;
    private bool hasUseCompanyIpr;
    /// <summary>
    /// Independent of useCustomIpr_. Nothing here stops both flags from being true, or both false,
    /// at the same time.
    /// </summary>
    private bool useCompanyIpr_;

    /// <summary>Field number for the "use_custom_ipr" field.</summary>
    public const int UseCustomIprFieldNumber = 46;
    private bool hasUseCustomIpr;
    private bool useCustomIpr_;

    /// <summary>Field number for the "ip_range" field.</summary>
    public const int IpRangeFieldNumber = 47;
    /// <summary>
    /// Repeated IPRange entries that start empty. This class does not check whether ranges overlap
    /// or are in order.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.IPRange> ipRange_ = new pbc::PopsicleList<global::galrotor.solmedex.IPRange>();

    /// <summary>Field number for the "enable_aipr" field.</summary>
    public const int EnableAiprFieldNumber = 48;
    private bool hasEnableAipr;
    private bool enableAipr_;

    /// <summary>Field number for the "user_own_permissions" field.</summary>
    public const int UserOwnPermissionsFieldNumber = 49;
    private bool hasUserOwnPermissions;
    /// <summary>
    /// Single UserPermissions value. Its getter falls back to UserPermissions.DefaultInstance, the
    /// same default that elements of userPermissions_ would compare against.
    /// </summary>
    private global::galrotor.solmedex.UserPermissions userOwnPermissions_;

    /// <summary>Field number for the "user_app_keys" field.</summary>
    public const int UserAppKeysFieldNumber = 51;
    private pbc::PopsicleList<global::galrotor.solmedex.UserAppKey> userAppKeys_ = new pbc::PopsicleList<global::galrotor.solmedex.UserAppKey>();

    /// <summary>Field number for the "party" field.</summary>
    public const int PartyFieldNumber = 52;
    private bool hasParty;
    /// <summary>
    /// Nested Party message with the usual has-flag and a DefaultInstance fallback in its getter.
    /// </summary>
    private global::galrotor.solmedex.Party party_;

    /// <summary>Field number for the "ipr_apply_to_mobile" field.</summary>
    public const int IprApplyToMobileFieldNumber = 53;
    private bool hasIprApplyToMobile;
    private bool iprApplyToMobile_;

    /// <summary>Field number for the "custom_fields" field.</summary>
    public const int CustomFieldsFieldNumber = 54;
    /// <summary>
    /// Repeated CustomField entries. Element order is whatever order the list was filled in.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.CustomField> customFields_ = new pbc::PopsicleList<global::galrotor.solmedex.CustomField>();

    /// <summary>Field number for the "person" field.</summary>
    public const int PersonFieldNumber = 57;
    private bool hasPerson;
    /// <summary>
    /// Full nested Person message, kept next to the plain personId_ (field 17) without any
    /// cross-check.
    /// </summary>
    private global::galrotor.solmedex.Person person_;

    /// <summary>Field number for the "trading_disabled" field.</summary>
    public const int TradingDisabledFieldNumber = 58;
    private bool hasTradingDisabled;
    private bool tradingDisabled_;

    /// <summary>Field number for the "company_id" field.</summary>
    public const int CompanyIdFieldNumber = 59;
    private bool hasCompanyId;
    /// <summary>
    /// Plain id kept alongside the full company_ message (field 26). Either, both or neither may be
    /// present.
    /// </summary>
    private ulong companyId_;

    /// <summary>Field number for the "shared_company" field.</summary>
    public const int SharedCompanyFieldNumber = 60;
    private bool hasSharedCompany;
    private global::galrotor.solmedex.UserCompany sharedCompany_;

    /// <summary>Field number for the "connections" field.</summary>
    public const int ConnectionsFieldNumber = 61;
    private pbc::PopsicleList<global::galrotor.solmedex.Connection> connections_ = new pbc::PopsicleList<global::galrotor.solmedex.Connection>();

    /// <summary>Field number for the "environments" field.</summary>
    public const int EnvironmentsFieldNumber = 62;
    /// <summary>
    /// Element type is the nested Common.Types.Environment type. The list starts empty like every
    /// other repeated field here.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.Common.Types.Environment> environments_ = new pbc::PopsicleList<global::galrotor.solmedex.Common.Types.Environment>();

    /// <summary>Field number for the "restricted_view" field.</summary>
    public const int RestrictedViewFieldNumber = 63;
    private bool hasRestrictedView;
    private bool restrictedView_;

    /// <summary>Field number for the "account_setting" field.</summary>
    public const int AccountSettingFieldNumber = 64;
    private bool hasAccountSetting;
    /// <summary>
    /// Single AccountUserSettings, as opposed to the repeated accountSettings_ (field 28).
    /// </summary>
    private global::galrotor.solmedex.AccountUserSettings accountSetting_;

    /// <summary>Field number for the "user_market_settings" field.</summary>
    public const int UserMarketSettingsFieldNumber = 65;
    private pbc::PopsicleList<global::galrotor.solmedex.UserMarketSettings> userMarketSettings_ = new pbc::PopsicleList<global::galrotor.solmedex.UserMarketSettings>();

    /// <summary>Field number for the "aggregate_options" field.</summary>
    public const int AggregateOptionsFieldNumber = 66;
    private bool hasAggregateOptions;
    private global::galrotor.solmedex.AggregateOptions aggregateOptions_;

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 67;
    private bool hasInfo;
    /// <summary>
    /// Its type, User.Types.UserInfo, is nested inside User itself, so the getter falls back to
    /// that nested type's DefaultInstance.
    /// </summary>
    private global::galrotor.solmedex.User.Types.UserInfo info_;

    /// <summary>Field number for the "sdk_exchange_product_groups" field.</summary>
    public const int SdkExchangeProductGroupsFieldNumber = 68;
    private pbc::PopsicleList<global::galrotor.solmedex.MarketData> sdkExchangeProductGroups_ = new pbc::PopsicleList<global::galrotor.solmedex.MarketData>();

    /// <summary>Field number for the "user_groups" field.</summary>
    public const int UserGroupsFieldNumber = 69;
    /// <summary>
    /// Full UserGroup objects, separate from the userGroupIds_ id list (field 15).
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.UserGroup> userGroups_ = new pbc::PopsicleList<global::galrotor.solmedex.UserGroup>();

    /// <summary>Field number for the "services" field.</summary>
    public const int ServicesFieldNumber = 71;
    private pbc::PopsicleList<global::galrotor.solmedex.Service> services_ = new pbc::PopsicleList<global::galrotor.solmedex.Service>();

    /// <summary>Field number for the "servers" field.</summary>
    public const int ServersFieldNumber = 72;
    private pbc::PopsicleList<global::galrotor.solmedex.Server> servers_ = new pbc::PopsicleList<global::galrotor.solmedex.Server>();

    /// <summary>Field number for the "fix_sessions" field.</summary>
    public const int FixSessionsFieldNumber = 73;
    private pbc::PopsicleList<global::galrotor.solmedex.FixSession> fixSessions_ = new pbc::PopsicleList<global::galrotor.solmedex.FixSession>();

    /// <summary>Field number for the "direct_traders" field.</summary>
    public const int DirectTradersFieldNumber = 74;
    /// <summary>
    /// Full DirectTrader objects, separate from directTraderIds_ (field 25). Counts in the two
    /// lists need not match.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.solmedex.DirectTrader> directTraders_ = new pbc::PopsicleList<global::galrotor.solmedex.DirectTrader>();

    /// <summary>
    /// -1 means "not yet computed", since a real encoded size is always 0 or more. Any value of 0
    /// or above is taken as a cached size.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Private, so code outside this class cannot create a User with new. Callers go through
    /// DefaultInstance or the builder.
    /// </summary>
    private User() { }
    /// <summary>
    /// Shared empty instance returned by DefaultInstance. Nested getters in other message types
    /// return their own type's equivalent in the same way.
    /// </summary>
    private static readonly User defaultInstance;
    private static readonly string[] _userFieldNames;
    /// <summary>
    /// Wire tags follow the protobuf rule (field number &lt;&lt; 3) | wire type. For example, id
    /// (field 1, varint) gives 8, and email (field 2, length-delimited) gives 18.
    /// </summary>
    private static readonly uint[] _userFieldTags;

    /// <summary>
    /// Static, so every User shares one descriptor. It is read from Resources on each access and
    /// not cached in this class.
    /// </summary>
    public static pb::Descriptors.MessageDescriptor Descriptor {
      get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_User__Descriptor; }
    }

    /// <summary>
    /// Gives the generic base class the per-field accessors, so reflective get and has operations
    /// work by field descriptor rather than through the typed properties.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<User, User.Builder> InternalFieldAccessors {
      get { return global::galrotor.solmedex.Resources.internal__static_galrotor_solmedex_User__FieldAccessorTable; }
    }

    /// <summary>
    /// Every call returns the same shared object, so callers must treat it as read-only.
    /// </summary>
    public static User DefaultInstance {
      get { return defaultInstance; }
    }

    /// <summary>
    /// The instance-level route to DefaultInstance, for code that holds a User but works through
    /// the base-class interface.
    /// </summary>
    public override User DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Lets the generic base class get this object typed as User without a cast.
    /// </summary>
    protected override User ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// True only when the id was stored, even if its value is 0.
    /// </summary>
    public bool HasId {
      get { return hasId; }
    }
    /// <summary>
    /// ulong is not a CLS-compliant type, so members exposing unsigned values carry
    /// CLSCompliant(false) to keep the assembly's compliance check quiet.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong Id {
      get { return id_; }
    }

    public bool HasEmail {
      get { return hasEmail; }
    }
    public string Email {
      // Never null while email_ keeps its empty-string start. Check HasEmail before treating "" as
      // a real value.
      get { return email_; }
    }

    public bool HasFirstName {
      get { return hasFirstName; }
    }
    public string FirstName {
      get { return firstName_; }
    }

    public bool HasLastName {
      get { return hasLastName; }
    }
    public string LastName {
      get { return lastName_; }
    }

    public bool HasAlias {
      get { return hasAlias; }
    }
    public string Alias {
      get { return alias_; }
    }

    public bool HasRegistered {
      get { return hasRegistered; }
    }
    public bool Registered {
      // Reads false both when the sender sent false and when the field is absent. HasRegistered
      // tells the two apart.
      get { return registered_; }
    }

    public bool HasConfirmed {
      get { return hasConfirmed; }
    }
    public bool Confirmed {
      get { return confirmed_; }
    }

    public bool HasBlocked {
      get { return hasBlocked; }
    }
    public bool Blocked {
      get { return blocked_; }
    }

    public bool HasActive {
      get { return hasActive; }
    }
    public bool Active {
      get { return active_; }
    }

    public bool HasAdvancedOptionsEnabled {
      get { return hasAdvancedOptionsEnabled; }
    }
    public bool AdvancedOptionsEnabled {
      get { return advancedOptionsEnabled_; }
    }

    public bool HasTokenDuration {
      get { return hasTokenDuration; }
    }
    [global::System.CLSCompliant(false)]
    public uint TokenDuration {
      // Returns 0 when unset. A caller that computes with this value should check HasTokenDuration
      // first.
      get { return tokenDuration_; }
    }

    public bool HasTokenIssue {
      get { return hasTokenIssue; }
    }
    [global::System.CLSCompliant(false)]
    public uint TokenIssue {
      get { return tokenIssue_; }
    }

    public bool HasFailedLoginCount {
      get { return hasFailedLoginCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint FailedLoginCount {
      get { return failedLoginCount_; }
    }

    public bool HasLastGoodLoginDate {
      get { return hasLastGoodLoginDate; }
    }
    public string LastGoodLoginDate {
      // Returns the stored text unchanged, or "" when the field is absent.
      get { return lastGoodLoginDate_; }
    }

    public bool HasLastFailedLoginDate {
      get { return hasLastFailedLoginDate; }
    }
    public string LastFailedLoginDate {
      get { return lastFailedLoginDate_; }
    }

    public bool HasPersonId {
      get { return hasPersonId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PersonId {
      get { return personId_; }
    }

    public bool HasPersonDeleted {
      get { return hasPersonDeleted; }
    }
    public bool PersonDeleted {
      get { return personDeleted_; }
    }

    public bool HasLimitSettings {
      get { return hasLimitSettings; }
    }
    public global::galrotor.solmedex.LimitSettings LimitSettings {
      // The ?? fallback means this getter never returns null. For example, a User with no limit
      // settings gives LimitSettings.DefaultInstance while HasLimitSettings is false.
      get { return limitSettings_ ?? global::galrotor.solmedex.LimitSettings.DefaultInstance; }
    }

    public bool HasRiskSettings {
      get { return hasRiskSettings; }
    }
    public global::galrotor.solmedex.RiskSettings RiskSettings {
      get { return riskSettings_ ?? global::galrotor.solmedex.RiskSettings.DefaultInstance; }
    }

    public bool HasCompany {
      get { return hasCompany; }
    }
    public global::galrotor.solmedex.UserCompany Company {
      // Same fallback as the other message getters, written without the global:: prefix used
      // elsewhere in this class.
      get { return company_ ?? galrotor.solmedex.UserCompany.DefaultInstance; }
    }

    public scg::IList<global::galrotor.solmedex.UserExchangeSettings> ExchangeSettingsList {
      // Returns the PopsicleList itself, not a read-only wrapper as the ulong id lists get.
      // Whether writes are rejected depends on the list's own frozen state.
      get { return exchangeSettings_; }
    }
    public int ExchangeSettingsCount {
      // Count of 0 covers both an absent field and an explicitly empty one, since repeated fields
      // have no has-flag.
      get { return exchangeSettings_.Count; }
    }
    public global::galrotor.solmedex.UserExchangeSettings GetExchangeSettings(int index) {
      // Plain list indexing. An index outside 0 to Count-1 throws from the list indexer rather
      // than returning a default.
      return exchangeSettings_[index];
    }

    public scg::IList<global::galrotor.solmedex.UserExchangeSettings> MarketSettingsList {
      get { return marketSettings_; }
    }
    public int MarketSettingsCount {
      get { return marketSettings_.Count; }
    }
    public global::galrotor.solmedex.UserExchangeSettings GetMarketSettings(int index) {
      return marketSettings_[index];
    }

    public scg::IList<global::galrotor.solmedex.AccountUserSettings> AccountSettingsList {
      get { return accountSettings_; }
    }
    public int AccountSettingsCount {
      get { return accountSettings_.Count; }
    }
    public global::galrotor.solmedex.AccountUserSettings GetAccountSettings(int index) {
      return accountSettings_[index];
    }

    public bool HasRiskLimits {
      get { return hasRiskLimits; }
    }
    public global::galrotor.solmedex.RiskLimits RiskLimits {
      get { return riskLimits_ ?? global::galrotor.solmedex.RiskLimits.DefaultInstance; }
    }

    public scg::IList<global::galrotor.solmedex.UserPermissions> UserPermissionsList {
      get { return userPermissions_; }
    }
    public int UserPermissionsCount {
      get { return userPermissions_.Count; }
    }
    public global::galrotor.solmedex.UserPermissions GetUserPermissions(int index) {
      return userPermissions_[index];
    }

    public scg::IList<global::galrotor.solmedex.SharedCompanies> SharedCompaniesList {
      get { return sharedCompanies_; }
    }
    public int SharedCompaniesCount {
      get { return sharedCompanies_.Count; }
    }
    public global::galrotor.solmedex.SharedCompanies GetSharedCompanies(int index) {
      return sharedCompanies_[index];
    }

    public bool HasAddress {
      get { return hasAddress; }
    }
    public global::galrotor.solmedex.Address Address {
      get { return address_ ?? global::galrotor.solmedex.Address.DefaultInstance; }
    }

    public scg::IList<global::galrotor.solmedex.MarketData> MarketDataList {
      get { return marketData_; }
    }
    public int MarketDataCount {
      get { return marketData_.Count; }
    }
    public global::galrotor.solmedex.MarketData GetMarketData(int index) {
      return marketData_[index];
    }

    public scg::IList<global::galrotor.solmedex.MarketData> ExchangeProductGroupsList {
      get { return exchangeProductGroups_; }
    }
    public int ExchangeProductGroupsCount {
      get { return exchangeProductGroups_.Count; }
    }
    public global::galrotor.solmedex.MarketData GetExchangeProductGroups(int index) {
      return exchangeProductGroups_[index];
    }

    public scg::IList<global::galrotor.solmedex.MarketData> FixExchangeProductGroupsList {
      get { return fixExchangeProductGroups_; }
    }
    public int FixExchangeProductGroupsCount {
      get { return fixExchangeProductGroups_.Count; }
    }
    public global::galrotor.solmedex.MarketData GetFixExchangeProductGroups(int index) {
      return fixExchangeProductGroups_[index];
    }

    public bool HasRev {
      get { return hasRev; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rev {
      get { return rev_; }
    }

    public bool HasDeleted {
      get { return hasDeleted; }
    }
    public bool Deleted {
      get { return deleted_; }
    }

    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> UserGroupIdsList {
      // Wrapped with pbc::Lists.AsReadOnly, so callers get a read-only list and cannot change the
      // ids through it.
      get { return pbc::Lists.AsReadOnly(userGroupIds_); }
    }
    public int UserGroupIdsCount {
      // Counts the backing list directly. It matches the length of UserGroupIdsList at the time of
      // the call.
      get { return userGroupIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetUserGroupIds(int index) {
      // Index straight into the backing list. For example, with ids {7, 9}, GetUserGroupIds(1)
      // returns 9 and GetUserGroupIds(2) throws.
      return userGroupIds_[index];
    }

    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> AccountIdsList {
      // Same read-only wrapping as UserGroupIdsList. All six ulong id lists are exposed this way.
      get { return pbc::Lists.AsReadOnly(accountIds_); }
    }
    public int AccountIdsCount {
      get { return accountIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetAccountIds(int index) {
      return accountIds_[index];
    }

    [global::System.CLSCompliant(false)]
    public scg::IList<ulong> DirectTraderIdsList {
      get { return pbc::Lists.AsReadOnly(directTraderIds_); }
    }
    public int DirectTraderIdsCount {
      get { return directTraderIds_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public ulong GetDirectTraderIds(int index) {
      return directTraderIds_[index];
    }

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

    public bool HasUserIprSettingId {
      get { return hasUserIprSettingId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong UserIprSettingId {
      get { return userIprSettingId_; }
    }

    public bool HasUseCompanyIpr {
      get { return hasUseCompanyIpr; }
    }
    public bool UseCompanyIpr {
      get { return useCompanyIpr_; }
    }

    public bool HasUseCustomIpr {
      get { return hasUseCustomIpr; }
    }
    public bool UseCustomIpr {
      get { return useCustomIpr_; }
    }

    public scg::IList<global::galrotor.solmedex.IPRange> IpRangeList {
      // Handed out directly like the other message lists, without the wrapper the id lists get.
      get { return ipRange_; }
    }
    public int IpRangeCount {
      get { return ipRange_.Count; }
    }
    public global::galrotor.solmedex.IPRange GetIpRange(int index) {
      return ipRange_[index];
    }

    public bool HasEnableAipr {
      get { return hasEnableAipr; }
    }
    public bool EnableAipr {
      get { return enableAipr_; }
    }

    public bool HasUserOwnPermissions {
      get { return hasUserOwnPermissions; }
    }
    public global::galrotor.solmedex.UserPermissions UserOwnPermissions {
      // Falls back to UserPermissions.DefaultInstance when no value was stored.
      // HasUserOwnPermissions tells a real value from that default.
      get { return userOwnPermissions_ ?? global::galrotor.solmedex.UserPermissions.DefaultInstance; }
    }

    public scg::IList<global::galrotor.solmedex.UserAppKey> UserAppKeysList {
      get { return userAppKeys_; }
    }
    public int UserAppKeysCount {
      get { return userAppKeys_.Count; }
    }
    public global::galrotor.solmedex.UserAppKey GetUserAppKeys(int index) {
      return userAppKeys_[index];
    }

    public bool HasParty {
      get { return hasParty; }
    }
    public global::galrotor.solmedex.Party Party {
      get { return party_ ?? global::galrotor.solmedex.Party.DefaultInstance; }
    }

    public bool HasIprApplyToMobile {
      get { return hasIprApplyToMobile; }
    }
    public bool IprApplyToMobile {
      get { return iprApplyToMobile_; }
    }

    public scg::IList<global::galrotor.solmedex.CustomField> CustomFieldsList {
      get { return customFields_; }
    }
    public int CustomFieldsCount {
      get { return customFields_.Count; }
    }
    public global::galrotor.solmedex.CustomField GetCustomFields(int index) {
      return customFields_[index];
    }

    public bool HasPerson {
      get { return hasPerson; }
    }
    public global::galrotor.solmedex.Person Person {
      // Returns Person.DefaultInstance while person_ is null. This getter does not consult
      // personId_.
      get { return person_ ?? global::galrotor.solmedex.Person.DefaultInstance; }
    }

    public bool HasTradingDisabled {
      get { return hasTradingDisabled; }
    }
    public bool TradingDisabled {
      get { return tradingDisabled_; }
    }

    public bool HasCompanyId {
      get { return hasCompanyId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CompanyId {
      // Returns 0 when unset. HasCompanyId tells a real 0 from an absent id.
      get { return companyId_; }
    }

    public bool HasSharedCompany {
      get { return hasSharedCompany; }
    }
    public global::galrotor.solmedex.UserCompany SharedCompany {
      // Returns the UserCompany default when unset, which is the same fallback Company uses.
      // Compare HasSharedCompany and HasCompany rather than the returned objects.
      get { return sharedCompany_ ?? global::galrotor.solmedex.UserCompany.DefaultInstance; }
    }

    public scg::IList<global::galrotor.solmedex.Connection> ConnectionsList {
      get { return connections_; }
    }
    public int ConnectionsCount {
      get { return connections_.Count; }
    }
    public global::galrotor.solmedex.Connection GetConnections(int index) {
      return connections_[index];
    }

    public scg::IList<global::galrotor.solmedex.Common.Types.Environment> EnvironmentsList {
      get { return environments_; }
    }
    public int EnvironmentsCount {
      get { return environments_.Count; }
    }
    public global::galrotor.solmedex.Common.Types.Environment GetEnvironments(int index) {
      return environments_[index];
    }

    public bool HasRestrictedView {
      get { return hasRestrictedView; }
    }
    public bool RestrictedView {
      get { return restrictedView_; }
    }

    public bool HasAccountSetting {
      get { return hasAccountSetting; }
    }
    public global::galrotor.solmedex.AccountUserSettings AccountSetting {
      // Reads the single account setting and never the repeated AccountSettingsList.
      get { return accountSetting_ ?? global::galrotor.solmedex.AccountUserSettings.DefaultInstance; }
    }

    public scg::IList<global::galrotor.solmedex.UserMarketSettings> UserMarketSettingsList {
      get { return userMarketSettings_; }
    }
    public int UserMarketSettingsCount {
      get { return userMarketSettings_.Count; }
    }
    public global::galrotor.solmedex.UserMarketSettings GetUserMarketSettings(int index) {
      return userMarketSettings_[index];
    }

    public bool HasAggregateOptions {
      get { return hasAggregateOptions; }
    }
    public global::galrotor.solmedex.AggregateOptions AggregateOptions {
      get { return aggregateOptions_ ?? global::galrotor.solmedex.AggregateOptions.DefaultInstance; }
    }

    public bool HasInfo {
      get { return hasInfo; }
    }
    public global::galrotor.solmedex.User.Types.UserInfo Info {
      // Falls back to the DefaultInstance of the nested UserInfo type.
      get { return info_ ?? global::galrotor.solmedex.User.Types.UserInfo.DefaultInstance; }
    }

    public scg::IList<global::galrotor.solmedex.MarketData> SdkExchangeProductGroupsList {
      get { return sdkExchangeProductGroups_; }
    }
    public int SdkExchangeProductGroupsCount {
      get { return sdkExchangeProductGroups_.Count; }
    }
    public global::galrotor.solmedex.MarketData GetSdkExchangeProductGroups(int index) {
      return sdkExchangeProductGroups_[index];
    }

    public scg::IList<global::galrotor.solmedex.UserGroup> UserGroupsList {
      get { return userGroups_; }
    }
    public int UserGroupsCount {
      get { return userGroups_.Count; }
    }
    public global::galrotor.solmedex.UserGroup GetUserGroups(int index) {
      return userGroups_[index];
    }

    public scg::IList<global::galrotor.solmedex.Service> ServicesList {
      get { return services_; }
    }
    public int ServicesCount {
      get { return services_.Count; }
    }
    public global::galrotor.solmedex.Service GetServices(int index) {
      return services_[index];
    }

    public scg::IList<global::galrotor.solmedex.Server> ServersList {
      get { return servers_; }
    }
    public int ServersCount {
      get { return servers_.Count; }
    }
    public global::galrotor.solmedex.Server GetServers(int index) {
      return servers_[index];
    }

    public scg::IList<global::galrotor.solmedex.FixSession> FixSessionsList {
      get { return fixSessions_; }
    }
    public int FixSessionsCount {
      get { return fixSessions_.Count; }
    }
    public global::galrotor.solmedex.FixSession GetFixSessions(int index) {
      return fixSessions_[index];
    }

    public scg::IList<global::galrotor.solmedex.DirectTrader> DirectTradersList {
      get { return directTraders_; }
    }
    public int DirectTradersCount {
      get { return directTraders_.Count; }
    }
    public global::galrotor.solmedex.DirectTrader GetDirectTraders(int index) {
      // Last of the repeated-message accessors. It follows the same pattern as the rest: the list
      // itself, its count, and indexing that throws on an out-of-range index.
      return directTraders_[index];
    }

    /// <summary>
    /// Always reports true. No field is checked, not even the nested messages, so building or
    /// parsing never fails on this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
  }
}
