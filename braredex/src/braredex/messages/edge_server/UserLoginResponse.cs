/*
 * Converts a login response between JSON text and typed nullable properties using Newtonsoft's
 * streaming reader and writer. LoadFromJson starts just past the message's opening brace and walks
 * its tokens, remembering the latest property name. It assigns each value by matching that name
 * inside the branch for the value's token type, and stops at this level's closing brace.
 * OutputAsJson writes each non-null property in a fixed order into a bare object, and AsJson and
 * ToString wrap that object under the "UserLoginResponse" key. No state is shared between calls
 * except the properties themselves.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace braredex.messages.edge_server
{

    /// <summary>
    /// Login response from the server. Its parsing follows the same rules as UserLoginRequest. It
    /// reads user_id as 64-bit and status as the UserStatus enum.
    /// </summary>
    internal class UserLoginResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Sent as its numeric value in "status". NotSet, which is -1, cannot come from a plain
        /// UInt64 read, only from the unchecked wrap of 18446744073709551615.
        /// </summary>
        internal enum UserStatus
        {
            /// <summary>
            /// Each member's number is its wire value in both directions. Changing a number
            /// therefore changes both what is written and how incoming numbers are understood.
            /// </summary>
            NotSet = -1,
            /// <summary>
            /// Reading casts any parsed number to this enum without a range check. A status of 99,
            /// for example, is stored as the unnamed value 99 rather than rejected.
            /// </summary>
            Unknown = 0,
            LoggedIn = 1,
            NotLoggedIn = 2,
            LogoutByAdmin = 3,
            TokenExpired = 4,
            TokenRevoked = 5,
            SlowConsumer = 6,
            LogoutBySelf = 7,
            ReconnectExpired = 8,
            Authenticated = 9,
            UserInfoFetched = 10,
            AccountsFetched = 11,
            AdminRejectedIp = 12,
            GroupsFetched = 13,
            AccessBlocked = 14,
            DedicatedAccessOnly = 15,
            PreviousSessionClosed = 16,
            PreviousSessionNotFound = 17,
        }

        public NullableString user_request_id { get; set; }
        /// <summary>
        /// This is the only 64-bit wrapper here. It accepts any value from 0 to
        /// 18446744073709551615, while the request's numeric fields stop at 4294967295.
        /// </summary>
        public NullableUInt64 user_id { get; set; }
        /// <summary>
        /// A plain nullable enum, not a wrapper. A JSON null sets it back to null, and it is then
        /// left out of the output entirely.
        /// </summary>
        public UserStatus? status { get; set; }
        /// <summary>
        /// The string properties accept any text, including the empty string, which is stored and
        /// written back as "".
        /// </summary>
        public NullableString status_text { get; set; }
        public NullableString client_connection_id { get; set; }
        public NullableString es_hostname { get; set; }
        public NullableString client_real_ip { get; set; }
        public NullableString server_id { get; set; }
        /// <summary>
        /// Each flag has three states. Null means absent from the input and omitted from the
        /// output, while false is read and written explicitly.
        /// </summary>
        public bool? supports_silent_init_price_ok { get; set; }
        public bool? supports_single_move_subscriptions { get; set; }
        public bool? supports_full_solmedex_updates { get; set; }
        public bool? supports_ascs_spectrum { get; set; }
        public bool? supports_product_tas { get; set; }
        public bool? supports_ascs_order_filter { get; set; }
        public bool? supports_order_book_delta { get; set; }

        /// <summary>
        /// Logging an instance therefore shows the full wrapped JSON of every set property.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// For example {"UserLoginResponse": {"status":1}}. When no property is set the body is {}.
        /// </summary>
        public override string AsJson()
        {
            // The wrapper is built by string concatenation around the writer's output, so it
            // always has a single space after the colon.
            return "{\"UserLoginResponse\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to be already past this message's opening brace. A StartObject read
        /// here is skipped whole as unknown content. Returns at the matching EndObject.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // The last property name seen is reused for later value tokens that have no name
            // before them. For duplicate names the last value wins.
            var propertyName = String.Empty;

            // The loop also ends when Read returns false. Truncated input therefore returns
            // quietly, keeping whatever properties were assigned before the end.
            while (reader.Read())
            {
                // Only a name token triggers the extra Read. A bare value with no name before it
                // is checked against the previous name.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    // If the value is an object or array, this Read lands on its start token, and
                    // the default branch below skips it.
                    reader.Read();
                }

                // A Boolean token turns into "True" or "False" here, which Boolean.Parse accepts.
                var readerValueString = (reader.Value != null) ? reader.Value.ToString() : "";
                // Within each branch only names with that JSON type are matched. For example,
                // "user_id":"42" arrives as a String token, matches no string name, and leaves
                // user_id unchanged.
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        // Unknown names with string values match nothing and are ignored.
                        if (propertyName == "user_request_id")
                            this.user_request_id = new NullableString(readerValueString);
                        else if (propertyName == "status_text")
                            this.status_text = new NullableString(readerValueString);
                        else if (propertyName == "client_connection_id")
                            this.client_connection_id = new NullableString(readerValueString);
                        else if (propertyName == "es_hostname")
                            this.es_hostname = new NullableString(readerValueString);
                        else if (propertyName == "client_real_ip")
                            this.client_real_ip = new NullableString(readerValueString);
                        else if (propertyName == "server_id")
                            this.server_id = new NullableString(readerValueString);
                        // Each break returns to the loop's next Read, which moves on to the
                        // following name or the closing brace.
                        break;
                    // Only names declared as bool? are tested here. A Boolean sent for status or
                    // user_id is dropped.
                    case JsonToken.Boolean:
                        if (propertyName == "supports_silent_init_price_ok")
                            this.supports_silent_init_price_ok = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_single_move_subscriptions")
                            this.supports_single_move_subscriptions = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_full_solmedex_updates")
                            this.supports_full_solmedex_updates = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_ascs_spectrum")
                            this.supports_ascs_spectrum = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_product_tas")
                            this.supports_product_tas = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_ascs_order_filter")
                            this.supports_ascs_order_filter = Boolean.Parse(readerValueString);
                        else if (propertyName == "supports_order_book_delta")
                            this.supports_order_book_delta = Boolean.Parse(readerValueString);
                        break;
                    // A Float such as "3.0" makes UInt64.Parse throw FormatException. A negative
                    // user_id or status throws OverflowException.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Example: "user_id": 42 gives the reader the number 42, its text "42",
                        // and then UInt64.Parse gives 42. Example: "status": 1 becomes LoggedIn.
                        if (propertyName == "user_id")
                            this.user_id = new NullableUInt64((ulong?)UInt64.Parse(readerValueString));
                        else if (propertyName == "status")
                            this.status = (UserStatus?)UInt64.Parse(readerValueString);
                        // Integer names not listed here are ignored, as are their values.
                        break;
                    // A null user_id or string property stores a wrapper holding null, not a null
                    // property. A null status or bool goes back to null, the same as unset.
                    case JsonToken.Null:
                        // Every declared property is listed here, so an explicit null can clear
                        // any of them.
                        if (propertyName == "user_request_id")
                            this.user_request_id = new NullableString(null);
                        else if (propertyName == "status_text")
                            this.status_text = new NullableString(null);
                        else if (propertyName == "client_connection_id")
                            this.client_connection_id = new NullableString(null);
                        else if (propertyName == "es_hostname")
                            this.es_hostname = new NullableString(null);
                        else if (propertyName == "client_real_ip")
                            this.client_real_ip = new NullableString(null);
                        else if (propertyName == "server_id")
                            this.server_id = new NullableString(null);
                        else if (propertyName == "supports_silent_init_price_ok")
                            this.supports_silent_init_price_ok = null;
                        else if (propertyName == "supports_single_move_subscriptions")
                            this.supports_single_move_subscriptions = null;
                        else if (propertyName == "supports_full_solmedex_updates")
                            this.supports_full_solmedex_updates = null;
                        else if (propertyName == "supports_ascs_spectrum")
                            this.supports_ascs_spectrum = null;
                        else if (propertyName == "supports_product_tas")
                            this.supports_product_tas = null;
                        else if (propertyName == "supports_ascs_order_filter")
                            this.supports_ascs_order_filter = null;
                        else if (propertyName == "supports_order_book_delta")
                            this.supports_order_book_delta = null;
                        else if (propertyName == "user_id")
                            this.user_id = new NullableUInt64((ulong?)null);
                        else if (propertyName == "status")
                            this.status = null;
                        // A null for an unknown name falls through every test and changes nothing.
                        break;
                    case JsonToken.EndObject:
                        // The reader is left on this message's own closing brace, so the caller's
                        // next Read moves past it.
                        return;
                    // Nested objects and arrays are skipped as a unit, so their inner names never
                    // overwrite top-level properties.
                    default:
                        // After Skip the reader sits on the matching end token. The loop's next
                        // Read then continues with the next top-level name.
                        if (reader.TokenType == JsonToken.StartObject)
                            reader.Skip();
                        else if (reader.TokenType == JsonToken.StartArray)
                            reader.Skip();
                        break;
                }
            }
        }

        /// <summary>
        /// Writes only non-null properties, in this fixed order, as a bare object with no type-name
        /// wrapper.
        /// </summary>
        public override string OutputAsJson()
        {
            // A fresh StringWriter is made on every call, so repeated calls each build complete
            // text from the current property values.
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);

            // Opening the object here means an instance with nothing set still yields {} rather
            // than an empty string.
            writer.WriteStartObject();

            // Names are written in this fixed order. Because LoadFromJson matches by name,
            // reordering these blocks changes the text but not what reads back.
            if (this.user_request_id != null)
            {
                writer.WritePropertyName("user_request_id");
                writer.WriteValue((string)this.user_request_id);
            }
            // A user_id of 0 is still written, because only a null property is left out.
            if (this.user_id != null)
            {
                writer.WritePropertyName("user_id");
                // The ulong? value comes from NullableUInt64's conversion operator.
                writer.WriteValue((ulong?)this.user_id);
            }
            // The enum is cast to ulong. NotSet is written as 18446744073709551615 and reads back
            // as -1 through the unchecked cast.
            if (this.status != null)
            {
                writer.WritePropertyName("status");
                writer.WriteValue((ulong)this.status);
            }
            // String values are escaped by JsonTextWriter, so quotes or control characters in the
            // text stay valid JSON.
            if (this.status_text != null)
            {
                writer.WritePropertyName("status_text");
                writer.WriteValue((string)this.status_text);
            }
            if (this.client_connection_id != null)
            {
                writer.WritePropertyName("client_connection_id");
                writer.WriteValue((string)this.client_connection_id);
            }
            if (this.es_hostname != null)
            {
                writer.WritePropertyName("es_hostname");
                writer.WriteValue((string)this.es_hostname);
            }
            if (this.client_real_ip != null)
            {
                writer.WritePropertyName("client_real_ip");
                writer.WriteValue((string)this.client_real_ip);
            }
            if (this.server_id != null)
            {
                writer.WritePropertyName("server_id");
                writer.WriteValue((string)this.server_id);
            }
            // The bool? values are written as JSON true or false, which the Boolean branch above
            // reads back.
            if (this.supports_silent_init_price_ok != null)
            {
                writer.WritePropertyName("supports_silent_init_price_ok");
                writer.WriteValue(this.supports_silent_init_price_ok);
            }
            if (this.supports_single_move_subscriptions != null)
            {
                writer.WritePropertyName("supports_single_move_subscriptions");
                writer.WriteValue(this.supports_single_move_subscriptions);
            }
            if (this.supports_full_solmedex_updates != null)
            {
                writer.WritePropertyName("supports_full_solmedex_updates");
                writer.WriteValue(this.supports_full_solmedex_updates);
            }
            if (this.supports_ascs_spectrum != null)
            {
                writer.WritePropertyName("supports_ascs_spectrum");
                writer.WriteValue(this.supports_ascs_spectrum);
            }
            if (this.supports_product_tas != null)
            {
                writer.WritePropertyName("supports_product_tas");
                writer.WriteValue(this.supports_product_tas);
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

            // The object must be closed before reading the StringWriter, otherwise the returned
            // text would lack its final brace.
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
