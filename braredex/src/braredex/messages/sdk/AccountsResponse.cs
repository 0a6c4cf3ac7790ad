/*
 * Reads and writes an account-listing reply as JSON by hand, working token by token instead of
 * through reflection-based deserialization. AccountsResponse.LoadFromJson builds a Result for each
 * object in the "aResult" array. Each Result builds an AccountInfo from "oInfo", plus company,
 * user and connection objects whose types are declared elsewhere. The same JsonTextReader is
 * passed down by ref, so each callee consumes exactly its own object and hands the reader back
 * just past it. Output goes the other way: each OutputAsJson embeds its children's output as raw
 * JSON text, under snake_case names that differ from the prefixed wire keys the readers match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace braredex.messages.sdk
{
/// <summary>
/// Top-level reply holding the list of account results plus paging and request metadata; every
/// field stays null until LoadFromJson sees its key.
/// </summary>
internal class AccountsResponse : TTMessageType.ITTMessage
{
    /// <summary>
    /// Set only when "aResult" arrives as an array; a JSON null or any other token type for this
    /// key leaves it unchanged.
    /// </summary>
    [JsonProperty("aResult")]
    public Result[] accounts { get; set; }

    [JsonProperty("bLastPage")]
    public bool? last_page { get; set; } = null;

    /// <summary>
    /// Filled only from a string token; if "oPagingInfo" arrives as an object, LoadFromJson skips
    /// it and this stays as it was.
    /// </summary>
    [JsonProperty("oPagingInfo")]
    public NullableString paging_info { get; set; } = null;

    [JsonProperty("iRequestVersion")]
    public NullableUInt64 request_version { get; set; } = null;

    [JsonProperty("iReqUserId")]
    public NullableUInt64 req_user_id { get; set; } = null;

    public override string ToString()
    {
        // Returns the type-wrapped form from AsJson, so logging an instance shows its class name
        // as the outer key.
        return this.AsJson();
    }

    public override string AsJson()
    {
        // Wraps the unwrapped object under the class name, e.g. an instance with only last_page =
        // true gives {"AccountsResponse": {"last_page":true}}.
        return "{\"AccountsResponse\": " + this.OutputAsJson() + "}";
    }

    /// <summary>
    /// Expects the reader to sit on this object's StartObject, or just before its first property.
    /// Reading stops at the first EndObject it sees, so nested objects must be fully consumed by
    /// callees or Skip before that point.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
        // Holds the most recent property name across iterations, so array and object handling
        // below can tell which key the current token belongs to.
        string current_prop_name = string.Empty;
        while (reader.Read())
        {
            if (reader.TokenType == JsonToken.PropertyName)
            {
                current_prop_name = reader.Value.ToString();
                // After this extra Read the switch sees the value token, not the name, so each
                // property costs two loop steps' worth of reads in one pass.
                reader.Read(); // Move to the property's value.
            }

            // String form of the token's value, used by the Parse calls below; tokens with no
            // value, such as StartObject or Null, give "".
            var value = reader.Value != null ? reader.Value.ToString() : "";
            switch (reader.TokenType)
            {
                // A JSON null clears the field. The wrapped types get a wrapper holding no value,
                // and last_page becomes a plain null.
                case JsonToken.Null:
                    if (current_prop_name == "oPagingInfo")
                        this.paging_info = new NullableString(null);
                    else if (current_prop_name == "bLastPage")
                        this.last_page = null;
                    else if (current_prop_name == "iRequestVersion")
                        this.request_version = new NullableUInt64(default(ulong?));
                    else if (current_prop_name == "iReqUserId")
                        this.req_user_id = new NullableUInt64(default(ulong?));
                    break;

                // Boolean token values stringify as "True" or "False", which bool.Parse accepts.
                case JsonToken.Boolean:
                    if (current_prop_name == "bLastPage")
                        this.last_page = bool.Parse(value);
                    break;

                case JsonToken.String:
                    if (current_prop_name == "oPagingInfo")
                        this.paging_info = new NullableString(value);
                    break;

                // Integer and Float share one path that parses the text with ulong.Parse. For
                // example, 42 gives "42" and stores 42, while a negative number throws
                // OverflowException and a fractional one such as 1.5 throws FormatException.
                case JsonToken.Integer:
                case JsonToken.Float:
                    if (current_prop_name == "iRequestVersion")
                        this.request_version = new NullableUInt64(ulong.Parse(value));
                    else if (current_prop_name == "iReqUserId")
                        this.req_user_id = new NullableUInt64(ulong.Parse(value));
                    break;

                // Returning here leaves the reader on this object's closing brace. The caller's
                // loop then reads past it, which is what lets Result hand control back to the
                // array loop below.
                case JsonToken.EndObject:
                    return;

                default:
                    // Any nested object under this type is discarded; Skip moves to its matching
                    // EndObject, so that brace never reaches the EndObject case above.
                    if (reader.TokenType == JsonToken.StartObject)
                        reader.Skip();
                    else if (reader.TokenType == JsonToken.StartArray)
                    {
                        // Only the "aResult" array is parsed; any other array is skipped whole in
                        // the else branch.
                        if (current_prop_name == "aResult")
                        {
                            List<Result> new_array = new List<Result>();
                            // Loops until the reader stands on the array's EndArray. Each
                            // Result.LoadFromJson call returns on its own EndObject, so the next
                            // Read lands on the following element or on the closing bracket.
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                // On premature end of input the loop stops and the elements parsed
                                // so far are still assigned below.
                                if (!reader.Read())
                                    break;
                                // Elements that are not objects, such as numbers or strings, are
                                // read past and dropped.
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    Result ref_asResult = new Result();
                                    ref_asResult.LoadFromJson(ref reader);
                                    new_array.Add(ref_asResult);
                                }
                            }
                            // Replaces any earlier value. An empty JSON array yields a zero-length
                            // array, not null.
                            this.accounts = new_array.ToArray();
                        }
                        else
                            reader.Skip();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Serialises only the fields that are set, using output names such as "accounts" that
    /// LoadFromJson does not match. Feeding this text back into LoadFromJson therefore leaves the
    /// fields empty.
    /// </summary>
    public override string OutputAsJson()
    {
        StringWriter sw = new StringWriter();
        JsonTextWriter writer = new JsonTextWriter(sw);

        writer.WriteStartObject();
        // A null array lifts the comparison to null > 0, which is false, so null and empty arrays
        // are both omitted.
        if (this.accounts?.Length > 0)
        {
            writer.WritePropertyName("accounts");
            writer.WriteStartArray();
            foreach (Result item in this.accounts)
            {
                // Each element's JSON is inserted verbatim; WriteRawValue does not re-escape or
                // validate it.
                writer.WriteRawValue(item.OutputAsJson());
            }
            writer.WriteEndArray();
        }
        // WriteValue(bool?) writes true or false here, since the null case is excluded by this
        // check.
        if (this.last_page != null)
        {
            writer.WritePropertyName("last_page");
            writer.WriteValue(this.last_page);
        }
        if (this.paging_info != null)
        {
           writer.WritePropertyName("paging_info");
           writer.WriteValue((string)this.paging_info);
        }
        if (this.request_version != null)
        {
           writer.WritePropertyName("request_version");
           writer.WriteValue((ulong?)this.request_version);
        }
        if (this.req_user_id != null)
        {
           writer.WritePropertyName("req_user_id");
           writer.WriteValue((ulong?)this.req_user_id);
        }

        writer.WriteEndObject();
        return sw.ToString();
    }

/// <summary>
/// One account entry, pairing the account's own info with its company, users, companies and
/// connection markets. Its reader has the same loop shape and the same EndObject exit rule as the
/// enclosing type.
/// </summary>
internal class Result : TTMessageType.ITTMessage
{
    [JsonProperty("oInfo")]
    public AccountInfo account_info { get; set; } = null;

    [JsonProperty("oCompany")]
    public messages.solmedex.AccountCompany acct_company { get; set; } = null;

    /// <summary>
    /// Like companies and connection_markets, stays null unless its key arrives as an array; a JSON
    /// null for these keys is ignored.
    /// </summary>
    [JsonProperty("aUsers")]
    public messages.solmedex.User[] users { get; set; }

    [JsonProperty("aCompanies")]
    public messages.solmedex.AccountCompany[] companies { get; set; }

    [JsonProperty("aConnections")]
    public messages.solmedex.ConnectionMarket[] connection_markets { get; set; }

    public override string ToString()
    {
        return this.AsJson();
    }

    public override string AsJson()
    {
        return "{\"Result\": " + this.OutputAsJson() + "}";
    }

    /// <summary>
    /// Same reader contract as AccountsResponse.LoadFromJson: start at this object's opening brace
    /// and stop at its own EndObject.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
        string current_prop_name = string.Empty;
        while (reader.Read())
        {
            if (reader.TokenType == JsonToken.PropertyName)
            {
                current_prop_name = reader.Value.ToString();
                reader.Read(); // Move to the property's value.
            }

            var value = reader.Value != null ? reader.Value.ToString() : "";
            switch (reader.TokenType)
            {
                // Only the two object-valued keys react to null; null arrays and unknown nulls
                // fall through and leave earlier values untouched.
                case JsonToken.Null:
                    if (current_prop_name == "oInfo")
                        this.account_info = null;
                    else if (current_prop_name == "oCompany")
                        this.acct_company = null;
                    break;

                case JsonToken.EndObject:
                    return;

                default:
                    // Objects under "oInfo" or "oCompany" are loaded by their own types, which
                    // consume through their closing brace. Any other object is skipped so its
                    // closing brace cannot end this loop early.
                    if (reader.TokenType == JsonToken.StartObject)
                    {
                        if (current_prop_name == "oInfo")
                        {
                            this.account_info = new AccountInfo();
                            this.account_info.LoadFromJson(ref reader);
                        }
                        else if (current_prop_name == "oCompany")
                        {
                            this.acct_company = new messages.solmedex.AccountCompany();
                            this.acct_company.LoadFromJson(ref reader);
                        }
                        else
                            reader.Skip();
                    }
                    else if (reader.TokenType == JsonToken.StartArray)
                    {
                        // Each of the three array branches follows the same pattern: read elements
                        // until EndArray, load every StartObject element, drop other elements, and
                        // keep a partial list if input ends.
                        if (current_prop_name == "aUsers")
                        {
                            List<messages.solmedex.User> new_array = new List<messages.solmedex.User>();
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                if (!reader.Read())
                                    break;
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    messages.solmedex.User ref_asResult = new messages.solmedex.User();
                                    ref_asResult.LoadFromJson(ref reader);
                                    new_array.Add(ref_asResult);
                                }
                            }
                            // Overwrites users, so a repeated "aUsers" key keeps only the last
                            // array.
                            this.users = new_array.ToArray();
                        }
                        else if (current_prop_name == "aCompanies")
                        {
                            List<messages.solmedex.AccountCompany> new_array = new List<messages.solmedex.AccountCompany>();
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                if (!reader.Read())
                                    break;
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    messages.solmedex.AccountCompany ref_asResult = new messages.solmedex.AccountCompany();
                                    ref_asResult.LoadFromJson(ref reader);
                                    new_array.Add(ref_asResult);
                                }
                            }
                            this.companies = new_array.ToArray();
                        }
                        else if (current_prop_name == "aConnections")
                        {
                            List<messages.solmedex.ConnectionMarket> new_array = new List<messages.solmedex.ConnectionMarket>();
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                if (!reader.Read())
                                    break;
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    messages.solmedex.ConnectionMarket ref_asResult = new messages.solmedex.ConnectionMarket();
                                    ref_asResult.LoadFromJson(ref reader);
                                    new_array.Add(ref_asResult);
                                }
                            }
                            this.connection_markets = new_array.ToArray();
                        }
                        else
                            reader.Skip();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Emits children through their own OutputAsJson as raw text. Arrays that are null or empty are
    /// omitted by the lifted Length comparison.
    /// </summary>
    public override string OutputAsJson()
    {
        StringWriter sw = new StringWriter();
        JsonTextWriter writer = new JsonTextWriter(sw);

        writer.WriteStartObject();
        // The account_info object is written unwrapped; AsJson's class-name wrapper is not used
        // for children.
        if (this.account_info != null)
        {
            writer.WritePropertyName("account_info");
            writer.WriteRawValue(this.account_info.OutputAsJson());
        }
        if (this.acct_company != null)
        {
            writer.WritePropertyName("acct_company");
            writer.WriteRawValue(this.acct_company.OutputAsJson());
        }
        if (this.users?.Length > 0)
        {
            writer.WritePropertyName("users");
            writer.WriteStartArray();
            foreach (messages.solmedex.User item in this.users)
            {
                writer.WriteRawValue(item.OutputAsJson());
            }
            writer.WriteEndArray();
        }
        if (this.companies?.Length > 0)
        {
            writer.WritePropertyName("companies");
            writer.WriteStartArray();
            foreach (messages.solmedex.AccountCompany item in this.companies)
            {
                writer.WriteRawValue(item.OutputAsJson());
            }
            writer.WriteEndArray();
        }
        if (this.connection_markets?.Length > 0)
        {
            writer.WritePropertyName("connection_markets");
            writer.WriteStartArray();
            foreach (messages.solmedex.ConnectionMarket item in this.connection_markets)
            {
                writer.WriteRawValue(item.OutputAsJson());
            }
            writer.WriteEndArray();
        }

        writer.WriteEndObject();
        return sw.ToString();
    }

/// <summary>
/// Flat record of one account's settings. It holds only scalar fields, so every nested object or
/// array under it is skipped.
/// </summary>
internal class AccountInfo : TTMessageType.ITTMessage
{
    [JsonProperty("iAccountId")]
    public NullableUInt64 id { get; set; } = null;

    [JsonProperty("sAccountName")]
    public NullableString name { get; set; } = null;

    /// <summary>
    /// Each bool? field stays null until a boolean or null token arrives for its key; the Boolean
    /// case sets it from the token.
    /// </summary>
    [JsonProperty("bTradingAllowed")]
    public bool? trading_allowed { get; set; } = null;

    [JsonProperty("bDisabledByAutoliquidate")]
    public bool? trading_disabled_auto_liquidate { get; set; } = null;

    [JsonProperty("bTradingAllowedSubs")]
    public bool? trading_allowed_subs { get; set; } = null;

    [JsonProperty("bTradingAllowedSelf")]
    public bool? trading_allowed_self { get; set; } = null;

    /// <summary>
    /// Parsed with uint.Parse, so a value above uint.MaxValue throws OverflowException rather than
    /// being truncated.
    /// </summary>
    [JsonProperty("iEnvironmentId")]
    public NullableUInt32 environment_id { get; set; } = null;

    [JsonProperty("iTypeId")]
    public NullableUInt32 type_id { get; set; } = null;

    [JsonProperty("iParentId")]
    public NullableUInt64 parent_id { get; set; } = null;

    [JsonProperty("iCompanyId")]
    public NullableUInt64 company_id { get; set; } = null;

    [JsonProperty("iBrokerId")]
    public NullableUInt64 broker_id { get; set; } = null;

    /// <summary>
    /// Read as a number and cast to the enum. Casting does not check that the number matches a
    /// defined member, so any non-negative integer is kept as-is.
    /// </summary>
    [JsonProperty("iAOTCTypeId")]
    public AotcBehavior? avoid_crossing_behavior { get; set; } = null;

    [JsonProperty("bAOTCTypeInherited")]
    public bool? aotc_type_inherited { get; set; } = null;

    [JsonProperty("bRestrictedView")]
    public bool? restricted_view { get; set; } = null;

    [JsonProperty("iRev")]
    public NullableUInt32 rev { get; set; } = null;

    [JsonProperty("bDeleted")]
    public bool? deleted { get; set; } = null;

    public override string ToString()
    {
        return this.AsJson();
    }

    public override string AsJson()
    {
        return "{\"AccountInfo\": " + this.OutputAsJson() + "}";
    }

    /// <summary>
    /// Same reader contract as the other LoadFromJson methods. Unknown keys and non-matching token
    /// types are ignored without error.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
        string current_prop_name = string.Empty;
        while (reader.Read())
        {
            if (reader.TokenType == JsonToken.PropertyName)
            {
                current_prop_name = reader.Value.ToString();
                reader.Read(); // Move to the property's value.
            }

            var value = reader.Value != null ? reader.Value.ToString() : "";
            switch (reader.TokenType)
            {
                // Every key the type knows has a null branch here. A wrapped field gets an empty
                // wrapper, while bool? and enum fields become plain null.
                case JsonToken.Null:
                    if (current_prop_name == "sAccountName")
                        this.name = new NullableString(null);
                    else if (current_prop_name == "bTradingAllowed")
                        this.trading_allowed = null;
                    else if (current_prop_name == "bDisabledByAutoliquidate")
                        this.trading_disabled_auto_liquidate = null;
                    else if (current_prop_name == "bTradingAllowedSubs")
                        this.trading_allowed_subs = null;
                    else if (current_prop_name == "bTradingAllowedSelf")
                        this.trading_allowed_self = null;
                    else if (current_prop_name == "bAOTCTypeInherited")
                        this.aotc_type_inherited = null;
                    else if (current_prop_name == "bRestrictedView")
                        this.restricted_view = null;
                    else if (current_prop_name == "bDeleted")
                        this.deleted = null;
                    else if (current_prop_name == "iAccountId")
                        this.id = new NullableUInt64(default(ulong?));
                    else if (current_prop_name == "iParentId")
                        this.parent_id = new NullableUInt64(default(ulong?));
                    else if (current_prop_name == "iCompanyId")
                        this.company_id = new NullableUInt64(default(ulong?));
                    else if (current_prop_name == "iBrokerId")
                        this.broker_id = new NullableUInt64(default(ulong?));
                    else if (current_prop_name == "iEnvironmentId")
                        this.environment_id = new NullableUInt32(default(uint?));
                    else if (current_prop_name == "iTypeId")
                        this.type_id = new NullableUInt32(default(uint?));
                    else if (current_prop_name == "iRev")
                        this.rev = new NullableUInt32(default(uint?));
                    else if (current_prop_name == "iAOTCTypeId")
                        this.avoid_crossing_behavior = null;
                    break;

                // A boolean sent for a numeric or string key is ignored, because each case matches
                // only the keys of its own type.
                case JsonToken.Boolean:
                    if (current_prop_name == "bTradingAllowed")
                        this.trading_allowed = bool.Parse(value);
                    else if (current_prop_name == "bDisabledByAutoliquidate")
                        this.trading_disabled_auto_liquidate = bool.Parse(value);
                    else if (current_prop_name == "bTradingAllowedSubs")
                        this.trading_allowed_subs = bool.Parse(value);
                    else if (current_prop_name == "bTradingAllowedSelf")
                        this.trading_allowed_self = bool.Parse(value);
                    else if (current_prop_name == "bAOTCTypeInherited")
                        this.aotc_type_inherited = bool.Parse(value);
                    else if (current_prop_name == "bRestrictedView")
                        this.restricted_view = bool.Parse(value);
                    else if (current_prop_name == "bDeleted")
                        this.deleted = bool.Parse(value);
                    break;

                case JsonToken.String:
                    if (current_prop_name == "sAccountName")
                        this.name = new NullableString(value);
                    break;

                case JsonToken.Integer:
                case JsonToken.Float:
                    // The 64-bit ids use ulong.Parse and the 32-bit ones uint.Parse. For example,
                    // iTypeId 5000000000 throws OverflowException, while the same value for
                    // iAccountId is stored.
                    if (current_prop_name == "iAccountId")
                        this.id = new NullableUInt64(ulong.Parse(value));
                    else if (current_prop_name == "iParentId")
                        this.parent_id = new NullableUInt64(ulong.Parse(value));
                    else if (current_prop_name == "iCompanyId")
                        this.company_id = new NullableUInt64(ulong.Parse(value));
                    else if (current_prop_name == "iBrokerId")
                        this.broker_id = new NullableUInt64(ulong.Parse(value));
                    else if (current_prop_name == "iEnvironmentId")
                        this.environment_id = new NullableUInt32(uint.Parse(value));
                    else if (current_prop_name == "iTypeId")
                        this.type_id = new NullableUInt32(uint.Parse(value));
                    else if (current_prop_name == "iRev")
                        this.rev = new NullableUInt32(uint.Parse(value));
                    else if (current_prop_name == "iAOTCTypeId")
                        this.avoid_crossing_behavior = (AotcBehavior)ulong.Parse(value);
                    break;

                case JsonToken.EndObject:
                    return;

                default:
                    // AccountInfo defines no nested members, so objects and arrays are skipped to
                    // their matching close. This keeps their EndObject from ending this loop.
                    if (reader.TokenType == JsonToken.StartObject)
                        reader.Skip();
                    else if (reader.TokenType == JsonToken.StartArray)
                        reader.Skip();
                    break;
            }
        }
    }

    /// <summary>
    /// Writes the set fields in a fixed order under snake_case names, casting the wrapper types to
    /// their nullable primitives for WriteValue.
    /// </summary>
    public override string OutputAsJson()
    {
        StringWriter sw = new StringWriter();
        JsonTextWriter writer = new JsonTextWriter(sw);

        writer.WriteStartObject();
        if (this.id != null)
        {
           writer.WritePropertyName("id");
           writer.WriteValue((ulong?)this.id);
        }
        if (this.name != null)
        {
           writer.WritePropertyName("name");
           writer.WriteValue((string)this.name);
        }
        if (this.trading_allowed != null)
        {
            writer.WritePropertyName("trading_allowed");
            writer.WriteValue(this.trading_allowed);
        }
        if (this.trading_disabled_auto_liquidate != null)
        {
            writer.WritePropertyName("trading_disabled_auto_liquidate");
            writer.WriteValue(this.trading_disabled_auto_liquidate);
        }
        if (this.trading_allowed_subs != null)
        {
            writer.WritePropertyName("trading_allowed_subs");
            writer.WriteValue(this.trading_allowed_subs);
        }
        if (this.trading_allowed_self != null)
        {
            writer.WritePropertyName("trading_allowed_self");
            writer.WriteValue(this.trading_allowed_self);
        }
        if (this.environment_id != null)
        {
           writer.WritePropertyName("environment_id");
           writer.WriteValue((uint?)this.environment_id);
        }
        if (this.type_id != null)
        {
           writer.WritePropertyName("type_id");
           writer.WriteValue((uint?)this.type_id);
        }
        if (this.parent_id != null)
        {
           writer.WritePropertyName("parent_id");
           writer.WriteValue((ulong?)this.parent_id);
        }
        if (this.company_id != null)
        {
           writer.WritePropertyName("company_id");
           writer.WriteValue((ulong?)this.company_id);
        }
        if (this.broker_id != null)
        {
           writer.WritePropertyName("broker_id");
           writer.WriteValue((ulong?)this.broker_id);
        }
        if (this.avoid_crossing_behavior != null)
        {
            writer.WritePropertyName("avoid_crossing_behavior");
            // The enum is written as its underlying number, the same form the reader parses, not
            // as a member name.
            writer.WriteValue((ulong)this.avoid_crossing_behavior.Value);
        }
        if (this.aotc_type_inherited != null)
        {
            writer.WritePropertyName("aotc_type_inherited");
            writer.WriteValue(this.aotc_type_inherited);
        }
        if (this.restricted_view != null)
        {
            writer.WritePropertyName("restricted_view");
            writer.WriteValue(this.restricted_view);
        }
        if (this.rev != null)
        {
           writer.WritePropertyName("rev");
           writer.WriteValue((uint?)this.rev);
        }
        if (this.deleted != null)
        {
            writer.WritePropertyName("deleted");
            writer.WriteValue(this.deleted);
        }

        writer.WriteEndObject();
        return sw.ToString();
    }
}
}
}
}
