/*
 * Turns a paged JSON reply listing users into objects and back into JSON.
 * UserResponse.LoadFromJson reads the last-page flag, the paging marker, the request version and
 * the requesting user id from a shared JsonTextReader, and passes each object in the aResult array
 * to a nested Results. Results sends its keyed sub-objects and arrays to the User, AccessLines,
 * UserPermissions, Address, AggregateOptions, AppKey and CustomField loaders. Each of those must
 * return with the reader on its own closing token. OutputAsJson writes only the set fields under
 * snake_case names and pastes each child's JSON in raw.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using static braredex.messages.TTMessageType;
using braredex.messages.solmedex;

namespace braredex.messages.sdk
{
    class UserResponse : ITTMessage
    {
        /// <summary>
        /// Null until an aResult array is read; an empty array gives a zero-length array.
        /// </summary>
        [JsonProperty("aResult")]
        public Results[] users { get; set; }
        /// <summary>
        /// Null both when the key is absent and when it carries JSON null.
        /// </summary>
        [JsonProperty("bLastPage")]
        public bool? last_page { get; set; }
        [JsonProperty("oPagingInfo")]
        public NullableString paging_info { get; set; }
        /// <summary>
        /// A JSON null yields a wrapper holding null rather than a null property, so null here
        /// means the key never appeared; req_user_id follows the same rule.
        /// </summary>
        [JsonProperty("iRequestVersion")]
        public NullableUInt64 request_version { get; set; }
        [JsonProperty("iReqUserId")]
        public NullableUInt64 req_user_id { get; set; }


        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Example: with only req_user_id set to 7 this returns {"UserResponse":
        /// {"req_user_id":7}}.
        /// </summary>
        public override string AsJson()
        {
            return "{\"UserResponse\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must sit on this object's StartObject token. The loop reads past it and
        /// returns on the matching EndObject. If the reader sat one token earlier, the first Read
        /// would land on StartObject with an empty tokenName, and Skip would pass over the whole
        /// reply.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Reading UserResponse properties
            string tokenName = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)  // store name of token in tokenName
                {
                    tokenName = reader.Value.ToString();
                    // Moves from the name onto its value; tokenName keeps the name for the switch
                    // below.
                    reader.Read();
                }

                // Structural tokens carry no Value and become an empty string, which only the
                // primitive cases read.
                string tokenValue = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (tokenName == "oPagingInfo") { this.paging_info = new NullableString(tokenValue); }
                        break;
                    case JsonToken.Boolean:
                        // Value is a bool, so its text is True or False, which Boolean.Parse
                        // accepts.
                        if (tokenName == "bLastPage") { this.last_page = Boolean.Parse(tokenValue); }
                        break;
                    // Numbers written with a fraction or exponent arrive as Float, so both token
                    // kinds share this branch.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // The value's text goes through UInt64.Parse: 42 becomes 42, and a Float
                        // of 3.0 prints as 3 and parses. A negative number or a fraction such as
                        // 1.5 makes Parse throw, which ends the load with only the earlier fields
                        // set.
                        if (tokenName == "iRequestVersion") { this.request_version = new NullableUInt64(UInt64.Parse(tokenValue)); }
                        else if (tokenName == "iReqUserId") { this.req_user_id = new NullableUInt64(UInt64.Parse(tokenValue)); }
                        break;
                    // JSON null on any of the four scalar keys resets it, using null wrappers for
                    // the two wrapped types.
                    case JsonToken.Null:
                        if (tokenName == "oPagingInfo") { this.paging_info = new NullableString(null); }
                        else if (tokenName == "bLastPage") { this.last_page = null; }
                        else if (tokenName == "iRequestVersion") { this.request_version = new NullableUInt64(null); }
                        else if (tokenName == "iReqUserId") { this.req_user_id = new NullableUInt64(null); }
                        break;
                    default:
                        // Nested values are consumed whole by Skip or by the array loop, so the
                        // first EndObject seen here belongs to this object.
                        if (reader.TokenType == JsonToken.EndObject) { return; }  // if the object ends
                        // No top-level key here is read as an object, so any object value is
                        // skipped whole.
                        if (reader.TokenType == JsonToken.StartObject) { reader.Skip(); }  // skip nested objects
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if (tokenName == "aResult")
                            {
                                var list = new List<Results>();
                                // loop while we reach the end of the token's array
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // Each Results.LoadFromJson stops on its element's EndObject,
                                    // so the next Read reaches the following element or EndArray.
                                    // Non-object elements are ignored. If input runs out, the loop
                                    // stops with what it has collected.
                                    if (!reader.Read()) { break; }
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        var user_info = new Results();
                                        user_info.LoadFromJson(ref reader);
                                        list.Add(user_info);
                                    }
                                }
                                // Replaces any earlier users array rather than appending.
                                this.users = list.ToArray();
                            }
                            else { reader.Skip(); }  // skip if its unrecognized token
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Keys are written in a fixed order under snake_case names, not under the wire names
        /// LoadFromJson reads, and only for fields that are set.
        /// </summary>
        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var json = new JsonTextWriter(sw);
            json.WriteStartObject();
            // A null or empty users array writes nothing, so an empty aResult is dropped on
            // output.
            if (users?.Length > 0) {
                json.WritePropertyName("users");
                json.WriteStartArray();
                foreach (var user in users) {
                    // Each user's JSON text is inserted verbatim as one array element.
                    json.WriteRawValue(user.OutputAsJson());
                }
                json.WriteEndArray();
            }
            if (last_page.HasValue) {
                json.WritePropertyName("last_page");
                json.WriteValue(last_page);
            }
            // A wrapper loaded from JSON null is non-null, so the key is still written, with the
            // value the wrapper's conversion to string gives.
            if (paging_info != null) {
                json.WritePropertyName("paging_info");
                json.WriteValue((string)paging_info);
            }
            if (request_version != null) {
                json.WritePropertyName("request_version");
                // The value comes from the wrapper's conversion to ulong?, written as a JSON
                // number.
                json.WriteValue((ulong?)request_version);
            }
            if (req_user_id != null) {
                json.WritePropertyName("req_user_id");
                json.WriteValue((ulong?)req_user_id);
            }
            json.WriteEndObject();
            return sw.ToString();
        }

        /// <summary>
        /// Holds one element of aResult. Five keyed objects and two arrays are handed to their
        /// child types, and every other key is skipped or ignored.
        /// </summary>
        internal class Results : ITTMessage
        {
            [JsonProperty("oInfo")]
            public User user { get; set; }

            [JsonProperty("oAccessLines")]
            public AccessLines access_lines { get; set; }

            /// <summary>
            /// The Null case has no branch for aAppKeys, so a JSON null leaves any earlier array in
            /// place instead of clearing it.
            /// </summary>
            [JsonProperty("aAppKeys")]
            public AppKey[] app_keys { get; set; }

            [JsonProperty("oPermissions")]
            public UserPermissions permissions { get; set; }

            /// <summary>
            /// Same rule as app_keys: a JSON null for aCustomFields changes nothing.
            /// </summary>
            [JsonProperty("aCustomFields")]
            public CustomField[] custom_fields { get; set; }

            [JsonProperty("oAddress")]
            public Address address { get; set; }

            [JsonProperty("oAggregateOptions")]
            public AggregateOptions options { get; set; }

            public override string ToString()
            {
                return AsJson();
            }

            public override string AsJson()
            {
                return "{\"Results\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Expects the reader on this element's StartObject and returns on its EndObject,
            /// leaving that token for the parent's array loop.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Reading Results properties
                string tokenName = String.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)  // store name of token in tokenName
                    {
                        tokenName = reader.Value.ToString();
                        reader.Read();
                    }
                    string tokenValue = reader.Value != null ? reader.Value.ToString() : "";

                    switch (reader.TokenType)
                    {
                        // JSON null clears the five object fields; absent keys leave them
                        // unchanged.
                        case JsonToken.Null:
                            if (tokenName == "oInfo") { this.user = null; }
                            else if (tokenName == "oAccessLines") { this.access_lines = null; }
                            else if (tokenName == "oPermissions") { this.permissions = null; }
                            else if (tokenName == "oAddress") { this.address = null; }
                            else if (tokenName == "oAggregateOptions") { this.options = null; }
                            break;
                        default:
                            // Children consume their own objects and arrays completely, so an
                            // EndObject seen here closes this element.
                            if (reader.TokenType == JsonToken.EndObject) { return; } // if the object ends
                            else if (reader.TokenType == JsonToken.StartObject)
                            {
                                // Each child loader gets the reader on its StartObject and must
                                // stop on the matching EndObject; otherwise this loop would read
                                // the child's remaining tokens as this element's keys.
                                if (tokenName == "oInfo")
                                {
                                    this.user = new User();
                                    this.user.LoadFromJson(ref reader);
                                }
                                else if (tokenName == "oAccessLines")
                                {
                                    this.access_lines = new AccessLines();
                                    this.access_lines.LoadFromJson(ref reader);
                                }
                                else if (tokenName == "oPermissions")
                                {
                                    this.permissions = new UserPermissions();
                                    this.permissions.LoadFromJson(ref reader);
                                }
                                else if (tokenName == "oAddress")
                                {
                                    this.address = new Address();
                                    this.address.LoadFromJson(ref reader);
                                }
                                else if (tokenName == "oAggregateOptions")
                                {
                                    this.options = new AggregateOptions();
                                    this.options.LoadFromJson(ref reader);
                                }
                                else { reader.Skip(); }
                            }
                            else if (reader.TokenType == JsonToken.StartArray)
                            {
                                // Both known arrays use the same pattern: collect each object
                                // element through its own loader, then replace the field with the
                                // collected array.
                                if (tokenName == "aAppKeys")
                                {
                                    var list = new List<AppKey>();
                                    // loop while we reach the end of the token's array
                                    while (reader.TokenType != JsonToken.EndArray)
                                    {
                                        // A false Read means the input ended, so the loop stops
                                        // with the items read so far.
                                        if (!reader.Read()) { break; }
                                        if (reader.TokenType == JsonToken.StartObject)
                                        {
                                            var app_keys = new AppKey();
                                            app_keys.LoadFromJson(ref reader);
                                            list.Add(app_keys);
                                        }
                                    }
                                    // Replaces the field, so a repeated aAppKeys key keeps only
                                    // the last array.
                                    this.app_keys = list.ToArray();
                                }
                                else if (tokenName == "aCustomFields")
                                {
                                    var list = new List<CustomField>();
                                    // loop while we reach the end of the token's array
                                    while (reader.TokenType != JsonToken.EndArray)
                                    {
                                        if (!reader.Read()) { break; }
                                        if (reader.TokenType == JsonToken.StartObject)
                                        {
                                            var custom_fields = new CustomField();
                                            custom_fields.LoadFromJson(ref reader);
                                            list.Add(custom_fields);
                                        }
                                    }
                                    // As with app_keys, a later duplicate key overwrites this
                                    // array.
                                    this.custom_fields = list.ToArray();
                                }
                                else { reader.Skip(); }  // skip if its unrecognized token
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Output order is fixed as user, access_lines, app_keys, permissions, custom_fields,
            /// address, options, whatever order the input had.
            /// </summary>
            public override string OutputAsJson()
            {
                var sw = new StringWriter();
                var json = new JsonTextWriter(sw);
                json.WriteStartObject();
                if (user != null) {
                    json.WritePropertyName("user");
                    json.WriteRawValue(user.OutputAsJson());
                }
                if (access_lines != null) {
                    json.WritePropertyName("access_lines");
                    json.WriteRawValue(access_lines.OutputAsJson());
                }
                // Zero-length arrays are omitted, so an empty aAppKeys loaded from JSON disappears
                // on output; custom_fields behaves the same way.
                if (app_keys?.Length > 0) {
                    json.WritePropertyName("app_keys");
                    json.WriteStartArray();
                    foreach (var app_key in app_keys) {
                        // The app key's JSON text is inserted raw as one array element.
                        json.WriteRawValue(app_key.OutputAsJson());
                    }
                    json.WriteEndArray();
                }
                if (permissions != null) {
                    json.WritePropertyName("permissions");
                    json.WriteRawValue(permissions.OutputAsJson());
                }
                if (custom_fields?.Length > 0) {
                    json.WritePropertyName("custom_fields");
                    json.WriteStartArray();
                    foreach (var custom_field in custom_fields) {
                        json.WriteRawValue(custom_field.OutputAsJson());
                    }
                    json.WriteEndArray();
                }
                if (address != null) {
                    json.WritePropertyName("address");
                    json.WriteRawValue(address.OutputAsJson());
                }
                if (this.options != null) {
                    json.WritePropertyName("options");
                    json.WriteRawValue(this.options.OutputAsJson());
                }
                // An element with no fields set produces {}.
                json.WriteEndObject();
                return sw.ToString();
            }
        }
    }
}
