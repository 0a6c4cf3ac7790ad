/*
 * Holds a login message as a set of optional fields and converts it to and from JSON with the
 * streaming reader and writer of Newtonsoft.Json. LoadFromJson walks the token stream and
 * remembers the most recent property name. It assigns the value that follows to the matching
 * property, chosen by the value's token type; unknown names, values of the wrong type and nested
 * objects or arrays are ignored. OutputAsJson writes back only the properties that are not null,
 * in declaration order. AsJson and ToString wrap that body under a single "UserLoginRequest" key.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace braredex.messages.edge_server
{

    /// <summary>
    /// Message type with one optional property per login field, where null means the field was not
    /// supplied and is left out of the JSON output.
    /// </summary>
    internal class UserLoginRequest : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Codes for the kind of sending client; the JSON carries the number rather than the name,
        /// and LoadFromJson casts whatever number it parses to this enum without checking that it
        /// names a member, so 9 would load as (ClientType)9.
        /// </summary>
        internal enum ClientType
        {
            NotSet = -1,
            Unknown = 0,
            Desktop = 1,
            Html5 = 2,
            Smartphone = 3,
            Proxy = 4,
            AlgoSdk = 5,
            DotNetSdk = 6,
            AlgoServerCoreSdk = 7,
        }

        /// <summary>
        /// Text fields are held in NullableString wrappers, which OutputAsJson turns back into text
        /// with an explicit (string) conversion.
        /// </summary>
        public NullableString user_request_id { get; set; }
        public NullableString auth_token { get; set; }
        /// <summary>
        /// A nullable enum rather than a wrapper, so a JSON null for this name sets it back to
        /// plain null.
        /// </summary>
        public ClientType? sender_client_type { get; set; }
        /// <summary>
        /// Numeric fields use NullableUInt32 and are filled by UInt32.Parse, so a loaded value must
        /// be a whole number from 0 to 4294967295.
        /// </summary>
        public NullableUInt32 order_conflation_period { get; set; }
        public NullableUInt32 price_conflation_period { get; set; }
        public NullableUInt32 position_conflation_period { get; set; }
        public NullableString client_internal_ips { get; set; }
        public NullableString client_public_ip { get; set; }
        /// <summary>
        /// Flag fields are bool?, where null means the flag was not sent and is omitted when
        /// writing.
        /// </summary>
        public bool? supports_sim_party_id_price_sub { get; set; }
        public NullableUInt32 im_price_conflation_period { get; set; }
        public bool? enable_admin_order_conflation { get; set; }
        public NullableUInt32 admin_order_conflation_period { get; set; }
        public bool? supports_silent_init_price_ok { get; set; }
        public NullableUInt32 client_source_port { get; set; }
        public NullableUInt32 proxy_source_port { get; set; }
        public NullableString proxy_source_ip { get; set; }
        public bool? mock_trading_session_enabled { get; set; }
        public NullableString client_version { get; set; }
        public bool? receive_solmedex_updates { get; set; }
        public bool? supports_full_solmedex_updates { get; set; }
        public bool? supports_all_accounts_user_can_see { get; set; }
        public NullableString previous_session_id { get; set; }
        public NullableString client_branch { get; set; }
        public bool? supports_ascs_spectrum { get; set; }
        public bool? supports_ascs_order_filter { get; set; }
        public bool? supports_order_book_delta { get; set; }
        public bool? tt_uncovered { get; set; }

        /// <summary>
        /// Returns the same wrapped JSON as AsJson, so formatting a message as text shows every
        /// field that is set.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Wraps the body from OutputAsJson under the type name, e.g. a message with only
        /// auth_token set to "x" gives {"UserLoginRequest": {"auth_token":"x"}}.
        /// </summary>
        public override string AsJson()
        {
            return "{\"UserLoginRequest\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Fills properties from the tokens after the reader's current position and returns at the
        /// first EndObject that is not inside a skipped nested object. Properties absent from the
        /// JSON keep their previous values, and a name that appears twice keeps the last value
        /// read.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Keeps the last property name read; it persists across loop passes, so each value
            // token is matched against the name that came before it.
            var propertyName = String.Empty;

            // If the input ends before an EndObject is seen, Read returns false and the method
            // simply stops with whatever was assigned so far.
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    // Advances to the value so the switch below sees the value's token type rather
                    // than the PropertyName token.
                    reader.Read();
                }

                // Null tokens carry no Value, so they give an empty string here; the Null case
                // does not use this string.
                var readerValueString = (reader.Value != null) ? reader.Value.ToString() : "";
                // The token type decides which group of properties can be assigned; a name met in
                // the wrong group, such as a number sent for auth_token, fails every test in that
                // group and is ignored.
                switch (reader.TokenType)
                {
                    // String tokens can set only the text fields; any other name with a string
                    // value is dropped.
                    case JsonToken.String:
                        if (propertyName == "user_request_id")
                            this.user_request_id = new NullableString(readerValueString);
                        else if (propertyName == "auth_token")
                            this.auth_token = new NullableString(readerValueString);
                        else if (propertyName == "client_internal_ips")
                            this.client_internal_ips = new NullableString(readerValueString);
                        else if (propertyName == "client_public_ip")
                            this.client_public_ip = new NullableString(readerValueString);
                        else if (propertyName == "proxy_source_ip")
                            this.proxy_source_ip = new NullableString(readerValueString);
                        else if (propertyName == "client_version")
                            this.client_version = new NullableString(readerValueString);
                        else if (propertyName == "previous_session_id")
                            this.previous_session_id = new NullableString(readerValueString);
                        else if (propertyName == "client_branch")
                            this.client_branch = new NullableString(readerValueString);
                        break;
                    // A JSON boolean's Value is a bool whose ToString gives "True" or "False",
                    // which Boolean.Parse reads back, e.g. true becomes "True" and then true
                    // again.
                    case JsonToken.Boolean:
                        if (propertyName == "supports_sim_party_id_price_sub")
                            this.supports_sim_party_id_price_sub = Boolean.Parse(readerValueString);
                        else if (propertyName == "enable_admin_order_conflation")
                            this.enable_admin_order_conflation = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_silent_init_price_ok")
                            this.supports_silent_init_price_ok = Boolean.Parse(readerValueString);
                        else if (propertyName == "mock_trading_session_enabled")
                            this.mock_trading_session_enabled = Boolean.Parse(readerValueString);
                        else if (propertyName == "receive_solmedex_updates")
                            this.receive_solmedex_updates = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_full_solmedex_updates")
                            this.supports_full_solmedex_updates = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_all_accounts_user_can_see")
                            this.supports_all_accounts_user_can_see = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_ascs_spectrum")
                            this.supports_ascs_spectrum = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_ascs_order_filter")
                            this.supports_ascs_order_filter = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_order_book_delta")
                            this.supports_order_book_delta = Boolean.Parse(readerValueString);
                        else if (propertyName == "tt_uncovered")
                            this.tt_uncovered = Boolean.Parse(readerValueString);
                        break;
                    // Integers and floats share one path through their text: 5000 for
                    // client_source_port stores 5000, while a negative number, a value above
                    // 4294967295 or a fractional float makes UInt32.Parse throw instead of being
                    // skipped. sender_client_type is the only name here parsed as UInt64, and it
                    // is then cast to the enum.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (propertyName == "order_conflation_period")
                            this.order_conflation_period = new NullableUInt32((uint?)UInt32.Parse(readerValueString));
                        else if (propertyName == "price_conflation_period")
                            this.price_conflation_period = new NullableUInt32((uint?)UInt32.Parse(readerValueString));
                        else if (propertyName == "position_conflation_period")
                            this.position_conflation_period = new NullableUInt32((uint?)UInt32.Parse(readerValueString));
                        else if (propertyName == "im_price_conflation_period")
                            this.im_price_conflation_period = new NullableUInt32((uint?)UInt32.Parse(readerValueString));
                        else if (propertyName == "admin_order_conflation_period")
                            this.admin_order_conflation_period = new NullableUInt32((uint?)UInt32.Parse(readerValueString));
                        else if (propertyName == "client_source_port")
                            this.client_source_port = new NullableUInt32((uint?)UInt32.Parse(readerValueString));
                        else if (propertyName == "proxy_source_port")
                            this.proxy_source_port = new NullableUInt32((uint?)UInt32.Parse(readerValueString));
                        else if (propertyName == "sender_client_type")
                            this.sender_client_type = (ClientType?)UInt64.Parse(readerValueString);
                        break;
                    // An explicit null resets the named property: text and number fields get a
                    // wrapper built from null, while flags and sender_client_type become plain
                    // null.
                    case JsonToken.Null:
                        if (propertyName == "user_request_id")
                            this.user_request_id = new NullableString(null);
                        else if (propertyName == "auth_token")
                            this.auth_token = new NullableString(null);
                        else if (propertyName == "client_internal_ips")
                            this.client_internal_ips = new NullableString(null);
                        else if (propertyName == "client_public_ip")
                            this.client_public_ip = new NullableString(null);
                        else if (propertyName == "proxy_source_ip")
                            this.proxy_source_ip = new NullableString(null);
                        else if (propertyName == "client_version")
                            this.client_version = new NullableString(null);
                        else if (propertyName == "previous_session_id")
                            this.previous_session_id = new NullableString(null);
                        else if (propertyName == "client_branch")
                            this.client_branch = new NullableString(null);
                        else if (propertyName == "supports_sim_party_id_price_sub")
                            this.supports_sim_party_id_price_sub = null;
                        else if (propertyName == "enable_admin_order_conflation")
                            this.enable_admin_order_conflation = null;
                        else if (propertyName == "supports_silent_init_price_ok")
                            this.supports_silent_init_price_ok = null;
                        else if (propertyName == "mock_trading_session_enabled")
                            this.mock_trading_session_enabled = null;
                        else if (propertyName == "receive_solmedex_updates")
                            this.receive_solmedex_updates = null;
                        else if (propertyName == "supports_full_solmedex_updates")
                            this.supports_full_solmedex_updates = null;
                        else if (propertyName == "supports_all_accounts_user_can_see")
                            this.supports_all_accounts_user_can_see = null;
                        else if (propertyName == "supports_ascs_spectrum")
                            this.supports_ascs_spectrum = null;
                        else if (propertyName == "supports_ascs_order_filter")
                            this.supports_ascs_order_filter = null;
                        else if (propertyName == "supports_order_book_delta")
                            this.supports_order_book_delta = null;
                        else if (propertyName == "tt_uncovered")
                            this.tt_uncovered = null;
                        else if (propertyName == "order_conflation_period")
                            this.order_conflation_period = new NullableUInt32((uint?)null);
                        else if (propertyName == "price_conflation_period")
                            this.price_conflation_period = new NullableUInt32((uint?)null);
                        else if (propertyName == "position_conflation_period")
                            this.position_conflation_period = new NullableUInt32((uint?)null);
                        else if (propertyName == "im_price_conflation_period")
                            this.im_price_conflation_period = new NullableUInt32((uint?)null);
                        else if (propertyName == "admin_order_conflation_period")
                            this.admin_order_conflation_period = new NullableUInt32((uint?)null);
                        else if (propertyName == "client_source_port")
                            this.client_source_port = new NullableUInt32((uint?)null);
                        else if (propertyName == "proxy_source_port")
                            this.proxy_source_port = new NullableUInt32((uint?)null);
                        else if (propertyName == "sender_client_type")
                            this.sender_client_type = null;
                        break;
                    // Ends the load at the closing brace; nested objects never reach this case
                    // because Skip below consumes them up to their own closing token.
                    case JsonToken.EndObject:
                        return;
                    default:
                        // Nested objects and arrays are consumed whole by Skip, since no property
                        // takes a structured value; other unexpected tokens, such as comments,
                        // fall through and are ignored.
                        if (reader.TokenType == JsonToken.StartObject)
                            reader.Skip();
                        else if (reader.TokenType == JsonToken.StartArray)
                            reader.Skip();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the JSON body from only the fields that are set, writing each property only when
        /// it is not null, so absent fields are left out rather than written as JSON null.
        /// </summary>
        public override string OutputAsJson()
        {
            // The writer targets an in-memory StringWriter, whose accumulated text is returned
            // once the object is closed.
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            // Text fields are written through an explicit (string) conversion of their wrapper.
            if (this.user_request_id != null)
            {
                writer.WritePropertyName("user_request_id");
                writer.WriteValue((string)this.user_request_id);
            }
            if (this.auth_token != null)
            {
                writer.WritePropertyName("auth_token");
                writer.WriteValue((string)this.auth_token);
            }
            if (this.sender_client_type != null)
            {
                writer.WritePropertyName("sender_client_type");
                // The enum is written as its number through a ulong cast, the numeric form
                // LoadFromJson reads back, e.g. Html5 is written as 2.
                writer.WriteValue((ulong)this.sender_client_type);
            }
            if (this.order_conflation_period != null)
            {
                writer.WritePropertyName("order_conflation_period");
                // Numeric wrappers are converted to uint? before writing, so WriteValue emits a
                // JSON integer.
                writer.WriteValue((uint?)this.order_conflation_period);
            }
            if (this.price_conflation_period != null)
            {
                writer.WritePropertyName("price_conflation_period");
                writer.WriteValue((uint?)this.price_conflation_period);
            }
            if (this.position_conflation_period != null)
            {
                writer.WritePropertyName("position_conflation_period");
                writer.WriteValue((uint?)this.position_conflation_period);
            }
            if (this.client_internal_ips != null)
            {
                writer.WritePropertyName("client_internal_ips");
                writer.WriteValue((string)this.client_internal_ips);
            }
            if (this.client_public_ip != null)
            {
                writer.WritePropertyName("client_public_ip");
                writer.WriteValue((string)this.client_public_ip);
            }
            if (this.supports_sim_party_id_price_sub != null)
            {
                writer.WritePropertyName("supports_sim_party_id_price_sub");
                // Flags are passed to WriteValue as bool? and come out as JSON true or false.
                writer.WriteValue(this.supports_sim_party_id_price_sub);
            }
            if (this.im_price_conflation_period != null)
            {
                writer.WritePropertyName("im_price_conflation_period");
                writer.WriteValue((uint?)this.im_price_conflation_period);
            }
            if (this.enable_admin_order_conflation != null)
            {
                writer.WritePropertyName("enable_admin_order_conflation");
                writer.WriteValue(this.enable_admin_order_conflation);
            }
            if (this.admin_order_conflation_period != null)
            {
                writer.WritePropertyName("admin_order_conflation_period");
                writer.WriteValue((uint?)this.admin_order_conflation_period);
            }
            if (this.supports_silent_init_price_ok != null)
            {
                writer.WritePropertyName("supports_silent_init_price_ok");
                writer.WriteValue(this.supports_silent_init_price_ok);
            }
            if (this.client_source_port != null)
            {
                writer.WritePropertyName("client_source_port");
                writer.WriteValue((uint?)this.client_source_port);
            }
            if (this.proxy_source_port != null)
            {
                writer.WritePropertyName("proxy_source_port");
                writer.WriteValue((uint?)this.proxy_source_port);
            }
            if (this.proxy_source_ip != null)
            {
                writer.WritePropertyName("proxy_source_ip");
                writer.WriteValue((string)this.proxy_source_ip);
            }
            if (this.mock_trading_session_enabled != null)
            {
                writer.WritePropertyName("mock_trading_session_enabled");
                writer.WriteValue(this.mock_trading_session_enabled);
            }
            if (this.client_version != null)
            {
                writer.WritePropertyName("client_version");
                writer.WriteValue((string)this.client_version);
            }
            if (this.receive_solmedex_updates != null)
            {
                writer.WritePropertyName("receive_solmedex_updates");
                writer.WriteValue(this.receive_solmedex_updates);
            }
            if (this.supports_full_solmedex_updates != null)
            {
                writer.WritePropertyName("supports_full_solmedex_updates");
                writer.WriteValue(this.supports_full_solmedex_updates);
            }
            if (this.supports_all_accounts_user_can_see != null)
            {
                writer.WritePropertyName("supports_all_accounts_user_can_see");
                writer.WriteValue(this.supports_all_accounts_user_can_see);
            }
            if (this.previous_session_id != null)
            {
                writer.WritePropertyName("previous_session_id");
                writer.WriteValue((string)this.previous_session_id);
            }
            if (this.client_branch != null)
            {
                writer.WritePropertyName("client_branch");
                writer.WriteValue((string)this.client_branch);
            }
            if (this.supports_ascs_spectrum != null)
            {
                writer.WritePropertyName("supports_ascs_spectrum");
                writer.WriteValue(this.supports_ascs_spectrum);
            }
            if (this.supports_ascs_order_filter != null)
            {
                writer.WritePropertyName("supports_ascs_order_filter");
                writer.WriteValue(this.supports_ascs_order_filter);
            }
            if (this.supports_order_book_delta != null)
            {
                writer.WritePropertyName("supports_order_book_delta");
                writer.WriteValue(this.supports_order_book_delta);
            }
            if (this.tt_uncovered != null)
            {
                writer.WritePropertyName("tt_uncovered");
                writer.WriteValue(this.tt_uncovered);
            }

            // Closes the top-level object so that the returned text is a complete JSON object,
            // e.g. {} when no field is set.
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
