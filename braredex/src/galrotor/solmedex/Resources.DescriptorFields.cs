#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Resources {
    #region Static variables
    /// <summary>
    /// This is the descriptor for the top-level Common message. Every field name in this region
    /// follows one scheme: the namespace and the message path are joined with underscores, then
    /// __Descriptor or __FieldAccessorTable is added, so Common.Types.Country becomes
    /// internal__static_galrotor_solmedex_Common_Country__Descriptor. Because of this, the partner
    /// of any field can be found by swapping the suffix, and a new pair should keep the same scheme
    /// so that lookup still works.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common__Descriptor;
    /// <summary>
    /// Pairs Common with Common.Builder. In Google.ProtocolBuffers, a FieldAccessorTable maps each
    /// field descriptor of a message to an accessor that reads values from the immutable message
    /// and sets them through its builder, which is why both types are type arguments. The table
    /// only makes sense for the message that the descriptor above describes. Being internal, it can
    /// be read anywhere in this assembly but not from outside it.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common, global::galrotor.solmedex.Common.Builder> internal__static_galrotor_solmedex_Common__FieldAccessorTable;
    /// <summary>
    /// This is the first of the messages nested in Common. The C# type path goes through
    /// Common.Types, the static class where Google.ProtocolBuffers code places nested messages,
    /// while the field name drops the Types segment and keeps only Common_Country.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_Country__Descriptor;
    /// <summary>
    /// Nested messages get their own accessor table just as top-level ones do. Here the Builder
    /// sits inside the nested type, as Common.Types.Country.Builder, not inside Common.Builder, so
    /// the two type arguments must both point into the nested type.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.Country, global::galrotor.solmedex.Common.Types.Country.Builder> internal__static_galrotor_solmedex_Common_Country__FieldAccessorTable;
    /// <summary>
    /// Common.Types.State is a different type from the top-level galrotor.solmedex.State declared
    /// further down, and each has its own descriptor field. The two field names differ only by the
    /// Common_ segment, so check which one is meant before wiring code to either.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_State__Descriptor;
    /// <summary>
    /// FieldAccessorTable fixes both its message and builder types at compile time, so State's
    /// table cannot be passed where Country's table is expected, even though both messages are
    /// nested in Common.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.State, global::galrotor.solmedex.Common.Types.State.Builder> internal__static_galrotor_solmedex_Common_State__FieldAccessorTable;
    /// <summary>
    /// SettingType and the other Common members whose names end in Type are messages, not enums:
    /// each has a MessageDescriptor and a table typed with a Builder. In Google.ProtocolBuffers,
    /// enums are described by EnumDescriptor and get no accessor table, so renaming or retyping one
    /// of these as an enum would not fit this pair of fields.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_SettingType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.SettingType, global::galrotor.solmedex.Common.Types.SettingType.Builder> internal__static_galrotor_solmedex_Common_SettingType__FieldAccessorTable;
    /// <summary>
    /// ValueType shares its simple name with System.ValueType, and Environment below shares one
    /// with System.Environment. Every type in this class is written with the global:: prefix and
    /// its full namespace, so these nested names always resolve to the galrotor.solmedex types,
    /// whatever else is imported or declared nearby.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_ValueType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.ValueType, global::galrotor.solmedex.Common.Types.ValueType.Builder> internal__static_galrotor_solmedex_Common_ValueType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_UserSetting__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.UserSetting, global::galrotor.solmedex.Common.Types.UserSetting.Builder> internal__static_galrotor_solmedex_Common_UserSetting__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_Environment__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.Environment, global::galrotor.solmedex.Common.Types.Environment.Builder> internal__static_galrotor_solmedex_Common_Environment__FieldAccessorTable;
    /// <summary>
    /// AccountType is a nested message of Common and is separate from the top-level Account message
    /// and its nested AccountInfo further down. Each of the three has its own descriptor and table,
    /// and the type-checked tables keep one from being used for another.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_AccountType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.AccountType, global::galrotor.solmedex.Common.Types.AccountType.Builder> internal__static_galrotor_solmedex_Common_AccountType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_CreditCheckRule__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.CreditCheckRule, global::galrotor.solmedex.Common.Types.CreditCheckRule.Builder> internal__static_galrotor_solmedex_Common_CreditCheckRule__FieldAccessorTable;
    /// <summary>
    /// FixSessionType is nested in Common and is distinct from the top-level FixSession,
    /// FixSessionSettings, FixSessionField and FixSessionPermissions messages declared later.
    /// Despite the shared prefix, each keeps its own pair of fields.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_FixSessionType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.FixSessionType, global::galrotor.solmedex.Common.Types.FixSessionType.Builder> internal__static_galrotor_solmedex_Common_FixSessionType__FieldAccessorTable;
    /// <summary>
    /// ConnectionType here and the top-level Connection and ConnectionField messages are separate
    /// types with separate descriptor and table pairs. A change to one message's schema changes
    /// only that message's descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_ConnectionType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.ConnectionType, global::galrotor.solmedex.Common.Types.ConnectionType.Builder> internal__static_galrotor_solmedex_Common_ConnectionType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_AotcType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.AotcType, global::galrotor.solmedex.Common.Types.AotcType.Builder> internal__static_galrotor_solmedex_Common_AotcType__FieldAccessorTable;
    /// <summary>
    /// FixProductSymbolPattern is nested in Common, while FixProductSymbol further down is a
    /// top-level message. The two field names differ by the Common_ segment and the Pattern suffix.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_FixProductSymbolPattern__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.FixProductSymbolPattern, global::galrotor.solmedex.Common.Types.FixProductSymbolPattern.Builder> internal__static_galrotor_solmedex_Common_FixProductSymbolPattern__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_FixProductSpreadDefinition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition, global::galrotor.solmedex.Common.Types.FixProductSpreadDefinition.Builder> internal__static_galrotor_solmedex_Common_FixProductSpreadDefinition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_ClearportBroker__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.ClearportBroker, global::galrotor.solmedex.Common.Types.ClearportBroker.Builder> internal__static_galrotor_solmedex_Common_ClearportBroker__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_PositionResetType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.PositionResetType, global::galrotor.solmedex.Common.Types.PositionResetType.Builder> internal__static_galrotor_solmedex_Common_PositionResetType__FieldAccessorTable;
    /// <summary>
    /// FixRuleType, FixRuleActionType and FixRuleDefinitionType are three separate nested messages
    /// of Common. They are distinct from the top-level FixRule and FixSubRule messages. A
    /// descriptor for one says nothing about the fields of the others, even where their names
    /// overlap.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_FixRuleType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.FixRuleType, global::galrotor.solmedex.Common.Types.FixRuleType.Builder> internal__static_galrotor_solmedex_Common_FixRuleType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_FixRuleActionType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.FixRuleActionType, global::galrotor.solmedex.Common.Types.FixRuleActionType.Builder> internal__static_galrotor_solmedex_Common_FixRuleActionType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_FixRuleDefinitionType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.FixRuleDefinitionType, global::galrotor.solmedex.Common.Types.FixRuleDefinitionType.Builder> internal__static_galrotor_solmedex_Common_FixRuleDefinitionType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_FixMsgType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.FixMsgType, global::galrotor.solmedex.Common.Types.FixMsgType.Builder> internal__static_galrotor_solmedex_Common_FixMsgType__FieldAccessorTable;
    /// <summary>
    /// DataCenter closes the run of twenty messages nested in Common that began with Country. The
    /// next field goes back to top-level messages, whose C# type path has no Types segment.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Common_DataCenter__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Common.Types.DataCenter, global::galrotor.solmedex.Common.Types.DataCenter.Builder> internal__static_galrotor_solmedex_Common_DataCenter__FieldAccessorTable;
    /// <summary>
    /// LimitSettings is a top-level message, so its type is written directly as
    /// galrotor.solmedex.LimitSettings, and its field name has no parent segment between the
    /// namespace and the message name.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_LimitSettings__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.LimitSettings, global::galrotor.solmedex.LimitSettings.Builder> internal__static_galrotor_solmedex_LimitSettings__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ProxyRegistration__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ProxyRegistration, global::galrotor.solmedex.ProxyRegistration.Builder> internal__static_galrotor_solmedex_ProxyRegistration__FieldAccessorTable;
    /// <summary>
    /// FamilyLimits, ProductLimits, ContractLimits and InterProductLimits are four separate message
    /// types, each with its own descriptor and table. If two of them declare a field with the same
    /// name, each gets its own accessor, bound to its own message class.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FamilyLimits__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FamilyLimits, global::galrotor.solmedex.FamilyLimits.Builder> internal__static_galrotor_solmedex_FamilyLimits__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ProductLimits__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ProductLimits, global::galrotor.solmedex.ProductLimits.Builder> internal__static_galrotor_solmedex_ProductLimits__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ContractLimits__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ContractLimits, global::galrotor.solmedex.ContractLimits.Builder> internal__static_galrotor_solmedex_ContractLimits__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_InterProductLimits__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.InterProductLimits, global::galrotor.solmedex.InterProductLimits.Builder> internal__static_galrotor_solmedex_InterProductLimits__FieldAccessorTable;
    /// <summary>
    /// RiskLimits, RiskSettings and, further down, AggregatedInstrumentRiskLimits and RiskGroup are
    /// separate messages despite their shared Risk prefix. Each pair must name matching message and
    /// builder types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_RiskLimits__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.RiskLimits, global::galrotor.solmedex.RiskLimits.Builder> internal__static_galrotor_solmedex_RiskLimits__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_RiskSettings__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.RiskSettings, global::galrotor.solmedex.RiskSettings.Builder> internal__static_galrotor_solmedex_RiskSettings__FieldAccessorTable;
    /// <summary>
    /// ConnectionField is a top-level message, separate from the Connection message on the next
    /// pair. The FixSessionField message further down follows the same naming but is likewise its
    /// own type with its own descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ConnectionField__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ConnectionField, global::galrotor.solmedex.ConnectionField.Builder> internal__static_galrotor_solmedex_ConnectionField__FieldAccessorTable;
    /// <summary>
    /// Connection carries a nested ConnectionInfo message, declared right after it. Throughout this
    /// region, each message is followed directly by the messages nested in it, so the list reads
    /// like the schema's own nesting.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Connection__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Connection, global::galrotor.solmedex.Connection.Builder> internal__static_galrotor_solmedex_Connection__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Connection_ConnectionInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Connection.Types.ConnectionInfo, global::galrotor.solmedex.Connection.Types.ConnectionInfo.Builder> internal__static_galrotor_solmedex_Connection_ConnectionInfo__FieldAccessorTable;
    /// <summary>
    /// None of these fields has an initializer, so the order of declarations has no effect at run
    /// time. The order only helps readers, and keeping each parent before its nested messages
    /// preserves that.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixSubRule__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixSubRule, global::galrotor.solmedex.FixSubRule.Builder> internal__static_galrotor_solmedex_FixSubRule__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixRule__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixRule, global::galrotor.solmedex.FixRule.Builder> internal__static_galrotor_solmedex_FixRule__FieldAccessorTable;
    /// <summary>
    /// AggregateOptions is a top-level message of its own and is not nested in any of the limit or
    /// settings messages around it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AggregateOptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AggregateOptions, global::galrotor.solmedex.AggregateOptions.Builder> internal__static_galrotor_solmedex_AggregateOptions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserMarketSettings__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserMarketSettings, global::galrotor.solmedex.UserMarketSettings.Builder> internal__static_galrotor_solmedex_UserMarketSettings__FieldAccessorTable;
    /// <summary>
    /// Param is nested in UserMarketSettings, and EnumItem is nested in Param, two levels down. The
    /// C# path repeats .Types. at each level, while the field name joins
    /// UserMarketSettings_Param_EnumItem with single underscores.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserMarketSettings_Param__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserMarketSettings.Types.Param, global::galrotor.solmedex.UserMarketSettings.Types.Param.Builder> internal__static_galrotor_solmedex_UserMarketSettings_Param__FieldAccessorTable;
    /// <summary>
    /// This is one of five distinct types named simply EnumItem; the others are nested in
    /// AccountCode, AccountCodeDefinition, UserExchangeParam and ExchangeParam. Only the full path
    /// tells them apart, so each table must name its own nested EnumItem and its Builder through
    /// the complete qualified path.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserMarketSettings_Param_EnumItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserMarketSettings.Types.Param.Types.EnumItem, global::galrotor.solmedex.UserMarketSettings.Types.Param.Types.EnumItem.Builder> internal__static_galrotor_solmedex_UserMarketSettings_Param_EnumItem__FieldAccessorTable;
    /// <summary>
    /// UserExchangeSettings is a separate top-level message from UserMarketSettings above and from
    /// UserExchangeParam further down. None of them is nested in another.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserExchangeSettings__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserExchangeSettings, global::galrotor.solmedex.UserExchangeSettings.Builder> internal__static_galrotor_solmedex_UserExchangeSettings__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_SecondaryAccount__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.SecondaryAccount, global::galrotor.solmedex.SecondaryAccount.Builder> internal__static_galrotor_solmedex_SecondaryAccount__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_DirectTrader__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.DirectTrader, global::galrotor.solmedex.DirectTrader.Builder> internal__static_galrotor_solmedex_DirectTrader__FieldAccessorTable;
    /// <summary>
    /// DirectTrader.Types.UserConn is nested one level inside DirectTrader. So its field name
    /// carries the DirectTrader_ segment, and its type path runs through DirectTrader.Types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_DirectTrader_UserConn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.DirectTrader.Types.UserConn, global::galrotor.solmedex.DirectTrader.Types.UserConn.Builder> internal__static_galrotor_solmedex_DirectTrader_UserConn__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AccountCode__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AccountCode, global::galrotor.solmedex.AccountCode.Builder> internal__static_galrotor_solmedex_AccountCode__FieldAccessorTable;
    /// <summary>
    /// AccountCode.Types.EnumItem is a different type from AccountCodeDefinition.Types.EnumItem two
    /// pairs below. The parent segment in each field name is the only difference between them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AccountCode_EnumItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AccountCode.Types.EnumItem, global::galrotor.solmedex.AccountCode.Types.EnumItem.Builder> internal__static_galrotor_solmedex_AccountCode_EnumItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_SharedCompanies__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.SharedCompanies, global::galrotor.solmedex.SharedCompanies.Builder> internal__static_galrotor_solmedex_SharedCompanies__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AccountCodeDefinition__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AccountCodeDefinition, global::galrotor.solmedex.AccountCodeDefinition.Builder> internal__static_galrotor_solmedex_AccountCodeDefinition__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AccountCodeDefinition_EnumItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AccountCodeDefinition.Types.EnumItem, global::galrotor.solmedex.AccountCodeDefinition.Types.EnumItem.Builder> internal__static_galrotor_solmedex_AccountCodeDefinition_EnumItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserCompany__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserCompany, global::galrotor.solmedex.UserCompany.Builder> internal__static_galrotor_solmedex_UserCompany__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AccountCompany__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AccountCompany, global::galrotor.solmedex.AccountCompany.Builder> internal__static_galrotor_solmedex_AccountCompany__FieldAccessorTable;
    /// <summary>
    /// ExchangeProductGroups here and ExchangeProductGroup further down differ by one trailing
    /// letter but are separate message types, each with its own descriptor and table.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ExchangeProductGroups__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ExchangeProductGroups, global::galrotor.solmedex.ExchangeProductGroups.Builder> internal__static_galrotor_solmedex_ExchangeProductGroups__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserPermissions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserPermissions, global::galrotor.solmedex.UserPermissions.Builder> internal__static_galrotor_solmedex_UserPermissions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_EffectiveMask__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.EffectiveMask, global::galrotor.solmedex.EffectiveMask.Builder> internal__static_galrotor_solmedex_EffectiveMask__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AccountUserSettings__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AccountUserSettings, global::galrotor.solmedex.AccountUserSettings.Builder> internal__static_galrotor_solmedex_AccountUserSettings__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ConnectionMarket__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ConnectionMarket, global::galrotor.solmedex.ConnectionMarket.Builder> internal__static_galrotor_solmedex_ConnectionMarket__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_RiskGroup__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.RiskGroup, global::galrotor.solmedex.RiskGroup.Builder> internal__static_galrotor_solmedex_RiskGroup__FieldAccessorTable;
    /// <summary>
    /// RiskGroup.Types.RiskGroupInfo follows a pattern shared by Connection, Account, User,
    /// UserGroup, Company, FixSession, Service, ServiceContainer, Server and CustomerProfile. In
    /// each, a message carries a nested message named after itself with an Info suffix, and that
    /// nested message has its own pair, separate from the parent's.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_RiskGroup_RiskGroupInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.RiskGroup.Types.RiskGroupInfo, global::galrotor.solmedex.RiskGroup.Types.RiskGroupInfo.Builder> internal__static_galrotor_solmedex_RiskGroup_RiskGroupInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AlgoSettings__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AlgoSettings, global::galrotor.solmedex.AlgoSettings.Builder> internal__static_galrotor_solmedex_AlgoSettings__FieldAccessorTable;
    /// <summary>
    /// AggregatedInstrumentRiskLimits is a top-level message distinct from RiskLimits and from
    /// AggregateOptions. Its pair is not linked to theirs in any way that these fields show.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_AggregatedInstrumentRiskLimits__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.AggregatedInstrumentRiskLimits, global::galrotor.solmedex.AggregatedInstrumentRiskLimits.Builder> internal__static_galrotor_solmedex_AggregatedInstrumentRiskLimits__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_SharingInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.SharingInfo, global::galrotor.solmedex.SharingInfo.Builder> internal__static_galrotor_solmedex_SharingInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Account__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Account, global::galrotor.solmedex.Account.Builder> internal__static_galrotor_solmedex_Account__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Account_AccountInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Account.Types.AccountInfo, global::galrotor.solmedex.Account.Types.AccountInfo.Builder> internal__static_galrotor_solmedex_Account_AccountInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserAppKey__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserAppKey, global::galrotor.solmedex.UserAppKey.Builder> internal__static_galrotor_solmedex_UserAppKey__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_CustomField__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.CustomField, global::galrotor.solmedex.CustomField.Builder> internal__static_galrotor_solmedex_CustomField__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_User__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.User, global::galrotor.solmedex.User.Builder> internal__static_galrotor_solmedex_User__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_User_UserInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.User.Types.UserInfo, global::galrotor.solmedex.User.Types.UserInfo.Builder> internal__static_galrotor_solmedex_User_UserInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Party__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Party, global::galrotor.solmedex.Party.Builder> internal__static_galrotor_solmedex_Party__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserGroup__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserGroup, global::galrotor.solmedex.UserGroup.Builder> internal__static_galrotor_solmedex_UserGroup__FieldAccessorTable;
    /// <summary>
    /// UserGroup carries two nested messages, UserGroupInfo and, on the next pair,
    /// OrderPassingRelatedGroup. Both pairs follow their parent, and both field names keep the
    /// UserGroup_ segment.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserGroup_UserGroupInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserGroup.Types.UserGroupInfo, global::galrotor.solmedex.UserGroup.Types.UserGroupInfo.Builder> internal__static_galrotor_solmedex_UserGroup_UserGroupInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserGroup_OrderPassingRelatedGroup__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserGroup.Types.OrderPassingRelatedGroup, global::galrotor.solmedex.UserGroup.Types.OrderPassingRelatedGroup.Builder> internal__static_galrotor_solmedex_UserGroup_OrderPassingRelatedGroup__FieldAccessorTable;
    /// <summary>
    /// The field name keeps the IPRange spelling exactly as the type is written. Field and type
    /// names are matched by eye here, so changing the case in only one place breaks the visible
    /// link between them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_IPRange__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.IPRange, global::galrotor.solmedex.IPRange.Builder> internal__static_galrotor_solmedex_IPRange__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Company__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Company, global::galrotor.solmedex.Company.Builder> internal__static_galrotor_solmedex_Company__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Company_CompanyInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Company.Types.CompanyInfo, global::galrotor.solmedex.Company.Types.CompanyInfo.Builder> internal__static_galrotor_solmedex_Company_CompanyInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ProductMargin__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ProductMargin, global::galrotor.solmedex.ProductMargin.Builder> internal__static_galrotor_solmedex_ProductMargin__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixProductSymbol__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixProductSymbol, global::galrotor.solmedex.FixProductSymbol.Builder> internal__static_galrotor_solmedex_FixProductSymbol__FieldAccessorTable;
    /// <summary>
    /// FixSessionPermissions, FixSchedule, FixSessionField, FixSessionSettings and FixSession are
    /// five separate top-level messages. Only FixSession has a nested message, FixSessionInfo.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixSessionPermissions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixSessionPermissions, global::galrotor.solmedex.FixSessionPermissions.Builder> internal__static_galrotor_solmedex_FixSessionPermissions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixSchedule__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixSchedule, global::galrotor.solmedex.FixSchedule.Builder> internal__static_galrotor_solmedex_FixSchedule__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixSessionField__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixSessionField, global::galrotor.solmedex.FixSessionField.Builder> internal__static_galrotor_solmedex_FixSessionField__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixSessionSettings__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixSessionSettings, global::galrotor.solmedex.FixSessionSettings.Builder> internal__static_galrotor_solmedex_FixSessionSettings__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixSession__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixSession, global::galrotor.solmedex.FixSession.Builder> internal__static_galrotor_solmedex_FixSession__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_FixSession_FixSessionInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.FixSession.Types.FixSessionInfo, global::galrotor.solmedex.FixSession.Types.FixSessionInfo.Builder> internal__static_galrotor_solmedex_FixSession_FixSessionInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Person__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Person, global::galrotor.solmedex.Person.Builder> internal__static_galrotor_solmedex_Person__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Address__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Address, global::galrotor.solmedex.Address.Builder> internal__static_galrotor_solmedex_Address__FieldAccessorTable;
    /// <summary>
    /// This is the top-level Country, distinct from Common.Types.Country near the start of the
    /// list. Its field name runs straight from galrotor_solmedex to Country, with no Common_
    /// segment.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Country__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Country, global::galrotor.solmedex.Country.Builder> internal__static_galrotor_solmedex_Country__FieldAccessorTable;
    /// <summary>
    /// The top-level State pairs with the top-level Country above, just as Common's nested State
    /// pairs with Common's nested Country. The two State types are not interchangeable in either
    /// table.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_State__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.State, global::galrotor.solmedex.State.Builder> internal__static_galrotor_solmedex_State__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_CounterParty__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.CounterParty, global::galrotor.solmedex.CounterParty.Builder> internal__static_galrotor_solmedex_CounterParty__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_MarketData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.MarketData, global::galrotor.solmedex.MarketData.Builder> internal__static_galrotor_solmedex_MarketData__FieldAccessorTable;
    /// <summary>
    /// ServiceType is a top-level message separate from Service and its nested ServiceInfo on the
    /// next pairs. It is also separate from the twenty nested Common messages whose names end in
    /// Type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ServiceType__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ServiceType, global::galrotor.solmedex.ServiceType.Builder> internal__static_galrotor_solmedex_ServiceType__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Service__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Service, global::galrotor.solmedex.Service.Builder> internal__static_galrotor_solmedex_Service__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Service_ServiceInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Service.Types.ServiceInfo, global::galrotor.solmedex.Service.Types.ServiceInfo.Builder> internal__static_galrotor_solmedex_Service_ServiceInfo__FieldAccessorTable;
    /// <summary>
    /// ServiceContainer and Server each carry their own nested Info message. Their field names keep
    /// the full parent name before the nested name, for example
    /// ServiceContainer_ServiceContainerInfo.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ServiceContainer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ServiceContainer, global::galrotor.solmedex.ServiceContainer.Builder> internal__static_galrotor_solmedex_ServiceContainer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ServiceContainer_ServiceContainerInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ServiceContainer.Types.ServiceContainerInfo, global::galrotor.solmedex.ServiceContainer.Types.ServiceContainerInfo.Builder> internal__static_galrotor_solmedex_ServiceContainer_ServiceContainerInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Server__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Server, global::galrotor.solmedex.Server.Builder> internal__static_galrotor_solmedex_Server__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Server_ServerInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Server.Types.ServerInfo, global::galrotor.solmedex.Server.Types.ServerInfo.Builder> internal__static_galrotor_solmedex_Server_ServerInfo__FieldAccessorTable;
    /// <summary>
    /// CustomerDefault is a top-level message with no nested message here. It is separate from
    /// CustomerProfile and its nested CustomerProfileInfo, which follow.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_CustomerDefault__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.CustomerDefault, global::galrotor.solmedex.CustomerDefault.Builder> internal__static_galrotor_solmedex_CustomerDefault__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_CustomerProfile__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.CustomerProfile, global::galrotor.solmedex.CustomerProfile.Builder> internal__static_galrotor_solmedex_CustomerProfile__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_CustomerProfile_CustomerProfileInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.CustomerProfile.Types.CustomerProfileInfo, global::galrotor.solmedex.CustomerProfile.Types.CustomerProfileInfo.Builder> internal__static_galrotor_solmedex_CustomerProfile_CustomerProfileInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ExchangeProductGroup__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ExchangeProductGroup, global::galrotor.solmedex.ExchangeProductGroup.Builder> internal__static_galrotor_solmedex_ExchangeProductGroup__FieldAccessorTable;
    /// <summary>
    /// UserExchangeParam and ExchangeParam each nest their own EnumItem. The field names differ
    /// only by the User prefix, so the two nested EnumItem types are easy to mix up when reading.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserExchangeParam__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserExchangeParam, global::galrotor.solmedex.UserExchangeParam.Builder> internal__static_galrotor_solmedex_UserExchangeParam__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_UserExchangeParam_EnumItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.UserExchangeParam.Types.EnumItem, global::galrotor.solmedex.UserExchangeParam.Types.EnumItem.Builder> internal__static_galrotor_solmedex_UserExchangeParam_EnumItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ExchangeParam__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ExchangeParam, global::galrotor.solmedex.ExchangeParam.Builder> internal__static_galrotor_solmedex_ExchangeParam__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ExchangeParam_EnumItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ExchangeParam.Types.EnumItem, global::galrotor.solmedex.ExchangeParam.Types.EnumItem.Builder> internal__static_galrotor_solmedex_ExchangeParam_EnumItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_Error__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.Error, global::galrotor.solmedex.Error.Builder> internal__static_galrotor_solmedex_Error__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_ProfilesMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.ProfilesMsg, global::galrotor.solmedex.ProfilesMsg.Builder> internal__static_galrotor_solmedex_ProfilesMsg__FieldAccessorTable;
    /// <summary>
    /// The field name keeps the upper-case prefix exactly as the type name SOLMEDEXFileData spells
    /// it. Changing the case in one place only would make the name no longer match the type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_solmedex_SOLMEDEXFileData__Descriptor;
    /// <summary>
    /// Like every field in this region, this table is not readonly, so any code in the assembly can
    /// assign it, even more than once. A later assignment replaces the table that all readers see.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.solmedex.SOLMEDEXFileData, global::galrotor.solmedex.SOLMEDEXFileData.Builder> internal__static_galrotor_solmedex_SOLMEDEXFileData__FieldAccessorTable;
    #endregion
    #region Descriptor

    /// <summary>
    /// This is the descriptor for the whole schema file rather than for one message. It is private
    /// while the message fields are internal, so only code inside Resources can read or set it
    /// directly. In Google.ProtocolBuffers, a FileDescriptor lists the file's top-level messages in
    /// MessageTypes, and each MessageDescriptor lists its nested messages in NestedTypes. That is
    /// how descriptors such as Common's nested Country relate to this one.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
  }
  #endregion
}
#endregion Designer generated code
