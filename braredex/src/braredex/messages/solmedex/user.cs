/*
 * Converts a user record between JSON and this object's typed fields. LoadFromJson walks a
 * Newtonsoft JsonTextReader token by token and matches each property name against a fixed set of
 * prefixed keys such as "iUserId" and "sUserEmail". OutputAsJson writes the fields back out under
 * different, snake_case names such as "id" and "email", and it skips any field that is null.
 * AsJson wraps that output under a "User" key, and ToString returns the same text. Because the
 * read and write key sets differ, output from OutputAsJson fed back into LoadFromJson matches no
 * key and leaves every field untouched.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using static braredex.messages.TTMessageType;

namespace braredex.messages.solmedex
{
    /// <summary>
    /// One flat user record with about thirty optional fields, each settable from a JSON key; the
    /// methods override members declared on ITTMessage.
    /// </summary>
    class User : ITTMessage
    {
        /// <summary>
        /// The JsonProperty names repeat the literal keys that LoadFromJson compares against by
        /// hand, so renaming a key here alone does not change what LoadFromJson accepts.
        /// </summary>
        [JsonProperty("iUserId")]
        public NullableUInt64 id {
            get;
            set;
        }
        [JsonProperty("sUserEmail")]
        public NullableString email {
            get;
            set;
        }
        [JsonProperty("sUserFirstName")]
        public NullableString first_name {
            get;
            set;
        }
        [JsonProperty("sUserLastName")]
        public NullableString last_name {
            get;
            set;
        }
        [JsonProperty("sAlias")]
        public NullableString alias {
            get;
            set;
        }
        /// <summary>
        /// Flags use plain Boolean? rather than a wrapper type, so LoadFromJson clears them to a
        /// null reference, while the string and number fields are cleared by building a wrapper
        /// from null.
        /// </summary>
        [JsonProperty("bUserRegistered")]
        public Boolean? registered {
            get;
            set;
        }
        [JsonProperty("bUserConfirmed")]
        public Boolean? confirmed {
            get;
            set;
        }
        [JsonProperty("bUserBlocked")]
        public Boolean? blocked {
            get;
            set;
        }
        [JsonProperty("bUserActive")]
        public Boolean? active {
            get;
            set;
        }
        [JsonProperty("bAdvancedOptionsEnabled")]
        public Boolean? advancedoptionsenabled {
            get;
            set;
        }
        /// <summary>
        /// The token and count fields are 32-bit, so LoadFromJson's UInt32.Parse throws
        /// OverflowException for any value above 4294967295, whereas the id fields accept the full
        /// 64-bit range.
        /// </summary>
        [JsonProperty("iTokenDuration")]
        public NullableUInt32 token_duration {
            get;
            set;
        }
        [JsonProperty("iTokenIssue")]
        public NullableUInt32 token_issue {
            get;
            set;
        }
        [JsonProperty("iFailedLoginCount")]
        public NullableUInt32 failed_login_count {
            get;
            set;
        }
        [JsonProperty("sLastGoodLoginDate")]
        public NullableString last_good_login_date {
            get;
            set;
        }
        [JsonProperty("sLastFailedLoginDate")]
        public NullableString last_failed_login_date {
            get;
            set;
        }
        [JsonProperty("iPersonId")]
        public NullableUInt64 person_id {
            get;
            set;
        }
        [JsonProperty("bPersonDeleted")]
        public Boolean? person_deleted {
            get;
            set;
        }
        [JsonProperty("iRev")]
        public NullableUInt32 rev {
            get;
            set;
        }
        [JsonProperty("bDeleted")]
        public Boolean? deleted {
            get;
            set;
        }
        [JsonProperty("iUserIprSettingId")]
        public NullableUInt64 user_ipr_setting_id {
            get;
            set;
        }
        [JsonProperty("bUseCompanyIPR")]
        public Boolean? use_company_ipr {
            get;
            set;
        }
        [JsonProperty("bUseCustomIPR")]
        public Boolean? use_custom_ipr {
            get;
            set;
        }
        /// <summary>
        /// The input key is the bare "bEnabled", while OutputAsJson writes this flag as
        /// "enable_aipr".
        /// </summary>
        [JsonProperty("bEnabled")]
        public Boolean? enable_aipr {
            get;
            set;
        }
        [JsonProperty("bIprApplyToMobile")]
        public Boolean? ipr_apply_to_mobile {
            get;
            set;
        }
        [JsonProperty("bTradingDisabled")]
        public Boolean? trading_disabled {
            get;
            set;
        }
        [JsonProperty("iCompanyId")]
        public NullableUInt64 company_id {
            get;
            set;
        }
        [JsonProperty("bRestrictedView")]
        public Boolean? restricted_view {
            get;
            set;
        }
        /// <summary>
        /// Stored as an enum but carried as a number on both sides: LoadFromJson casts the parsed
        /// UInt64 and OutputAsJson casts back to UInt64, and neither step checks that the number
        /// names a defined member.
        /// </summary>
        [JsonProperty("iSubscriptionBillingModeId")]
        public SubscriptionBillingMode? subscription_billing_mode {
            get;
            set;
        }
        public override String ToString()
        {
            // Gives the wrapped form from AsJson rather than the bare object, so string
            // interpolation and logging show the "User" key.
            return AsJson();
        }
        public override string AsJson()
        {
            // Example: with only registered set to true, this returns {"User":
            // {"registered":true}}, the space after the colon coming from this literal and the
            // compact inner text from OutputAsJson.
            return "{\"User\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Fills fields from the reader until the user object's EndObject, so the reader should
        /// already be on that object's StartObject or inside it; if it sits before the StartObject,
        /// the first Read lands there, the default branch skips the whole object and nothing is
        /// set. Keys not listed are ignored, and keys missing from the input leave their fields as
        /// they were, so loading into a used instance merges rather than replaces.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // NAME keeps the last property name seen across loop turns, so a value token is always
            // matched against the key that came just before it.
            String NAME = String.Empty;
            String VALUE = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    NAME = reader.Value.ToString();
                    // Moves from the name to its value within the same turn, so the switch below
                    // sees the value token rather than the PropertyName.
                    reader.Read();
                }

                // A null token has no Value and yields an empty string, which no branch of the
                // Null case reads.
                VALUE = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    // The same six string keys appear again in the Null case; a new string field
                    // must be added to both to be both settable and clearable.
                    case JsonToken.String:
                        if (NAME == "sUserEmail")
                        {
                            this.email = new NullableString(VALUE);
                        }
                        else if (NAME == "sUserFirstName")
                        {
                            this.first_name = new NullableString(VALUE);
                        }
                        else if (NAME == "sUserLastName")
                        {
                            this.last_name = new NullableString(VALUE);
                        }
                        else if (NAME == "sAlias")
                        {
                            this.alias = new NullableString(VALUE);
                        }
                        else if (NAME == "sLastGoodLoginDate")
                        {
                            this.last_good_login_date = new NullableString(VALUE);
                        }
                        else if (NAME == "sLastFailedLoginDate")
                        {
                            this.last_failed_login_date = new NullableString(VALUE);
                        }
                        break;
                    // For a Boolean token reader.Value is a bool whose text is "True" or "False",
                    // which Boolean.Parse accepts back regardless of case.
                    case JsonToken.Boolean:
                        if (NAME == "bUserRegistered")
                        {
                            this.registered = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bUserConfirmed")
                        {
                            this.confirmed = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bUserBlocked")
                        {
                            this.blocked = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bUserActive")
                        {
                            this.active = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bAdvancedOptionsEnabled")
                        {
                            this.advancedoptionsenabled = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bPersonDeleted")
                        {
                            this.person_deleted = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bDeleted")
                        {
                            this.deleted = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bUseCompanyIPR")
                        {
                            this.use_company_ipr = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bUseCustomIPR")
                        {
                            this.use_custom_ipr = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bEnabled")
                        {
                            this.enable_aipr = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bIprApplyToMobile")
                        {
                            this.ipr_apply_to_mobile = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bTradingDisabled")
                        {
                            this.trading_disabled = Boolean.Parse(VALUE);
                        }
                        else if (NAME == "bRestrictedView")
                        {
                            this.restricted_view = Boolean.Parse(VALUE);
                        }
                        break;
                    // Float tokens share this path, so a value such as 5.0 parses as 5 when its
                    // text has no fraction, but any fractional or negative text makes UInt64.Parse
                    // or UInt32.Parse throw, and the exception leaves the fields set so far in
                    // place.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (NAME == "iUserId")
                        {
                            this.id = new NullableUInt64(UInt64.Parse(VALUE));
                        }
                        else if (NAME == "iPersonId")
                        {
                            this.person_id = new NullableUInt64(UInt64.Parse(VALUE));
                        }
                        else if (NAME == "iUserIprSettingId")
                        {
                            this.user_ipr_setting_id = new NullableUInt64(UInt64.Parse(VALUE));
                        }
                        else if (NAME == "iCompanyId")
                        {
                            this.company_id = new NullableUInt64(UInt64.Parse(VALUE));
                        }
                        else if (NAME == "iTokenDuration")
                        {
                            this.token_duration = new NullableUInt32(UInt32.Parse(VALUE));
                        }
                        else if (NAME == "iTokenIssue")
                        {
                            this.token_issue = new NullableUInt32(UInt32.Parse(VALUE));
                        }
                        else if (NAME == "iFailedLoginCount")
                        {
                            this.failed_login_count = new NullableUInt32(UInt32.Parse(VALUE));
                        }
                        else if (NAME == "iRev")
                        {
                            this.rev = new NullableUInt32(UInt32.Parse(VALUE));
                        }
                        else if (NAME == "iSubscriptionBillingModeId")
                        {
                            // Parsed as UInt64 and then cast, so the enum's own range decides what
                            // a large number becomes.
                            this.subscription_billing_mode = (SubscriptionBillingMode)UInt64.Parse(VALUE);
                        }
                        break;
                    // An explicit JSON null clears the field, unlike an absent key, which leaves
                    // it unchanged; every key from the three typed cases is listed here.
                    case JsonToken.Null:
                        if (NAME == "sUserEmail")
                        {
                            this.email = new NullableString(null);
                        }
                        else if (NAME == "sUserFirstName")
                        {
                            this.first_name = new NullableString(null);
                        }
                        else if (NAME == "sUserLastName")
                        {
                            this.last_name = new NullableString(null);
                        }
                        else if (NAME == "sAlias")
                        {
                            this.alias = new NullableString(null);
                        }
                        else if (NAME == "sLastGoodLoginDate")
                        {
                            this.last_good_login_date = new NullableString(null);
                        }
                        else if (NAME == "sLastFailedLoginDate")
                        {
                            this.last_failed_login_date = new NullableString(null);
                        }
                        else if (NAME == "bUserRegistered")
                        {
                            this.registered = null;
                        }
                        else if (NAME == "bUserConfirmed")
                        {
                            this.confirmed = null;
                        }
                        else if (NAME == "bUserBlocked")
                        {
                            this.blocked = null;
                        }
                        else if (NAME == "bUserActive")
                        {
                            this.active = null;
                        }
                        else if (NAME == "bAdvancedOptionsEnabled")
                        {
                            this.advancedoptionsenabled = null;
                        }
                        else if (NAME == "bPersonDeleted")
                        {
                            this.person_deleted = null;
                        }
                        else if (NAME == "bDeleted")
                        {
                            this.deleted = null;
                        }
                        else if (NAME == "bUseCompanyIPR")
                        {
                            this.use_company_ipr = null;
                        }
                        else if (NAME == "bUseCustomIPR")
                        {
                            this.use_custom_ipr = null;
                        }
                        else if (NAME == "bEnabled")
                        {
                            this.enable_aipr = null;
                        }
                        else if (NAME == "bIprApplyToMobile")
                        {
                            this.ipr_apply_to_mobile = null;
                        }
                        else if (NAME == "bTradingDisabled")
                        {
                            this.trading_disabled = null;
                        }
                        else if (NAME == "bRestrictedView")
                        {
                            this.restricted_view = null;
                        }
                        else if (NAME == "iUserId")
                        {
                            this.id = new NullableUInt64(null);
                        }
                        else if (NAME == "iPersonId")
                        {
                            this.person_id = new NullableUInt64(null);
                        }
                        else if (NAME == "iUserIprSettingId")
                        {
                            this.user_ipr_setting_id = new NullableUInt64(null);
                        }
                        else if (NAME == "iCompanyId")
                        {
                            this.company_id = new NullableUInt64(null);
                        }
                        else if (NAME == "iTokenDuration")
                        {
                            this.token_duration = new NullableUInt32(null);
                        }
                        else if (NAME == "iTokenIssue")
                        {
                            this.token_issue = new NullableUInt32(null);
                        }
                        else if (NAME == "iFailedLoginCount")
                        {
                            this.failed_login_count = new NullableUInt32(null);
                        }
                        else if (NAME == "iRev")
                        {
                            this.rev = new NullableUInt32(null);
                        }
                        else if (NAME == "iSubscriptionBillingModeId")
                        {
                            this.subscription_billing_mode = null;
                        }
                        break;
                    // Reached for structural tokens and for value types that no case handles, such
                    // as dates, whose keys are then ignored.
                    default:
                        // Only the user object's own EndObject can reach this, because nested
                        // objects and arrays are consumed by Skip below before their closing
                        // tokens come up; if input ends without it, the loop ends when Read
                        // returns false.
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            return;
                        }
                        if (reader.TokenType == JsonToken.StartObject)
                        {
                            // Skip leaves the reader on the matching EndObject, so the next Read
                            // continues with the user's next property and the nested end token
                            // never triggers the return.
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            // Arrays are skipped whole in the same way, so none of their elements
                            // is taken as a value for the current key.
                            reader.Skip();
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Builds a compact JSON object in property declaration order, writing each field under its
        /// snake_case name only when it is non-null; example: with registered true, blocked false
        /// and all else null, the result is {"registered":true,"blocked":false}, and with every
        /// field null it is {}.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter str = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(str);
            writer.WriteStartObject();
            // The wrapper fields are turned into plain nullable numbers or strings by explicit
            // casts before writing, so the writer gets a primitive value rather than the wrapper
            // object.
            if (this.id != null)
            {
                writer.WritePropertyName("id");
                writer.WriteValue((UInt64?)this.id);
            }
            if (this.email != null)
            {
                writer.WritePropertyName("email");
                writer.WriteValue((String)this.email);
            }
            if (this.first_name != null)
            {
                writer.WritePropertyName("first_name");
                writer.WriteValue((String)this.first_name);
            }
            if (this.last_name != null)
            {
                writer.WritePropertyName("last_name");
                writer.WriteValue((String)this.last_name);
            }
            if (this.alias != null)
            {
                writer.WritePropertyName("alias");
                writer.WriteValue((String)this.alias);
            }
            if (this.registered != null)
            {
                writer.WritePropertyName("registered");
                // Boolean? values go straight to the writer, which emits true or false; the null
                // check above keeps a JSON null from being written for them.
                writer.WriteValue(this.registered);
            }
            if (this.confirmed != null)
            {
                writer.WritePropertyName("confirmed");
                writer.WriteValue(this.confirmed);
            }
            if (this.blocked != null)
            {
                writer.WritePropertyName("blocked");
                writer.WriteValue(this.blocked);
            }
            if (this.active != null)
            {
                writer.WritePropertyName("active");
                writer.WriteValue(this.active);
            }
            if (this.advancedoptionsenabled != null)
            {
                writer.WritePropertyName("advancedoptionsenabled");
                writer.WriteValue(this.advancedoptionsenabled);
            }
            if (this.token_duration != null)
            {
                writer.WritePropertyName("token_duration");
                // Written under "token_duration" although it was read from "iTokenDuration"; the
                // same renaming applies to every field in this method.
                writer.WriteValue((UInt32?)this.token_duration);
            }
            if (this.token_issue != null)
            {
                writer.WritePropertyName("token_issue");
                writer.WriteValue((UInt32?)this.token_issue);
            }
            if (this.failed_login_count != null)
            {
                writer.WritePropertyName("failed_login_count");
                writer.WriteValue((UInt32?)this.failed_login_count);
            }
            if (this.last_good_login_date != null)
            {
                writer.WritePropertyName("last_good_login_date");
                writer.WriteValue((String)this.last_good_login_date);
            }
            if (this.last_failed_login_date != null)
            {
                writer.WritePropertyName("last_failed_login_date");
                writer.WriteValue((String)this.last_failed_login_date);
            }
            if (this.person_id != null)
            {
                writer.WritePropertyName("person_id");
                writer.WriteValue((UInt64?)this.person_id);
            }
            if (this.person_deleted != null)
            {
                writer.WritePropertyName("person_deleted");
                writer.WriteValue(this.person_deleted);
            }
            if (this.rev != null)
            {
                writer.WritePropertyName("rev");
                writer.WriteValue((UInt32?)this.rev);
            }
            if (this.deleted != null)
            {
                writer.WritePropertyName("deleted");
                writer.WriteValue(this.deleted);
            }
            if (this.user_ipr_setting_id != null)
            {
                writer.WritePropertyName("user_ipr_setting_id");
                writer.WriteValue((UInt64?)this.user_ipr_setting_id);
            }
            if (this.use_company_ipr != null)
            {
                writer.WritePropertyName("use_company_ipr");
                writer.WriteValue(this.use_company_ipr);
            }
            if (this.use_custom_ipr != null)
            {
                writer.WritePropertyName("use_custom_ipr");
                writer.WriteValue(this.use_custom_ipr);
            }
            if (this.enable_aipr != null)
            {
                writer.WritePropertyName("enable_aipr");
                writer.WriteValue(this.enable_aipr);
            }
            if (this.ipr_apply_to_mobile != null)
            {
                writer.WritePropertyName("ipr_apply_to_mobile");
                writer.WriteValue(this.ipr_apply_to_mobile);
            }
            if (this.trading_disabled != null)
            {
                writer.WritePropertyName("trading_disabled");
                writer.WriteValue(this.trading_disabled);
            }
            if (this.company_id != null)
            {
                writer.WritePropertyName("company_id");
                writer.WriteValue((UInt64?)this.company_id);
            }
            if (this.restricted_view != null)
            {
                writer.WritePropertyName("restricted_view");
                writer.WriteValue(this.restricted_view);
            }
            if (this.subscription_billing_mode != null)
            {
                writer.WritePropertyName("subscription_billing_mode");
                // Written as the enum's underlying number rather than its member name, keeping it
                // in step with the numeric "iSubscriptionBillingModeId" read by LoadFromJson.
                writer.WriteValue((UInt64)this.subscription_billing_mode.Value);
            }
            writer.WriteEndObject();
            // The StringWriter holds everything written so far, so its text is the finished object
            // once WriteEndObject has closed it.
            return str.ToString();
        }
    }
}
