using Newtonsoft.Json;
using System.IO;

namespace braredex.messages.solmedex
{
    /// <summary>
    /// Represents a common SOLMEDEX message.
    /// </summary>
    internal class Common : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Gets or sets the identifier of this entity.
        /// </summary>
        [JsonProperty("iId")]
        public NullableUInt64 id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the revision of this entity.
        /// </summary>
        [JsonProperty("iRev")]
        public NullableUInt32 rev
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value indicating whether this entity has been deleted.
        /// </summary>
        [JsonProperty("bDeleted")]
        public bool? deleted
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        [JsonProperty("aCountries")]
        public Country[] countries
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the states.
        /// </summary>
        [JsonProperty("aStates")]
        public State[] states
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the connection types.
        /// </summary>
        [JsonProperty("aConnectionTypes")]
        public ConnectionType[] connection_types
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FIX rule types.
        /// </summary>
        [JsonProperty("aFixRuleTypes")]
        public FixRuleType[] rule_types
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FIX message types.
        /// </summary>
        [JsonProperty("aFixMessages")]
        public FixMsgType[] msg_types
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FIX rule action types.
        /// </summary>
        [JsonProperty("aFixRuleActions")]
        public FixRuleActionType[] rule_action_types
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FIX rule definitions.
        /// </summary>
        [JsonProperty("aFixRuleDefinitions")]
        public FixRuleDefinitionType[] rule_def_types
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the data centers.
        /// </summary>
        [JsonProperty("aDataCenters")]
        public DataCenter[] data_centers
        {
            get;
            set;
        }       

        /// <summary>
        /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            // Delegates to AsJson, so logging this instance shows the wrapped form.
            return AsJson();
        }

        /// <summary>
        /// Returns the string representation of the message as a JSON message payload.
        /// </summary>
        /// <returns>JSON formatted message string.</returns>
        public override string AsJson()
        {
            // This wraps the body under a "Common" key, so the result is not the bare object that
            // OutputAsJson returns. For example: {"Common": {"id":1}}.
            return "{\"Common\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Loads the message from a JSON payload.
        /// </summary>
        /// <param name="reader">The JSON reader.</param>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // The reader must already sit on this object's StartObject token when this method is
            // called. If it sat before that token, the first Read would land on StartObject, and
            // the default branch would skip the whole object, leaving every field unset.
            var property_name = System.String.Empty;

            // Each pass handles one value token. property_name carries over from the PropertyName
            // token that came before it, so a value is always matched against the most recent key.
            while (reader.Read())
            {
                // After a PropertyName, the reader is advanced onto its value, so the switch below
                // always looks at a value token or a structural token, never a key.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    // get property name for assignment
                    property_name = reader.Value.ToString();

                    // move to value
                    reader.Read();
                }

                // JSON null and structural tokens have no Value, so they give "". The Null case
                // never parses this text, so the "" is never passed to Parse.
                var value = reader.Value != null ? reader.Value.ToString() : "";

                // Each token type only matches keys that should carry that type. A key sent with
                // another type falls to a case that ignores it. For example, "iId": "5" as a
                // string has no String case here and is dropped.
                switch (reader.TokenType)
                {
                    // Boolean.Parse receives the text of a bool already typed by the reader
                    // ("True" or "False"), so it cannot fail here.
                    case JsonToken.Boolean:
                        // deleted
                        if (property_name == "bDeleted") this.deleted = System.Boolean.Parse(value);
                        break;
                  
                    // Float shares the Integer path, so the value's text must still be a whole
                    // number. A double 3.0 becomes "3" and parses. 1.5 becomes "1.5", and
                    // UInt64.Parse throws FormatException. A negative Integer throws
                    // OverflowException. Neither exception is caught, so it leaves LoadFromJson
                    // partly filled.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // iId, iRev
                        if (property_name == "iId") this.id = new NullableUInt64(System.UInt64.Parse(value));                        
                        else if (property_name == "iRev") this.rev = new NullableUInt32(System.UInt32.Parse(value));
                        break;
                    
                    // A JSON null sets a wrapper that holds null rather than a null reference.
                    // "deleted" is the exception: it is a bool? and becomes null directly. A null
                    // for an array key such as aCountries matches nothing here and leaves the
                    // earlier array in place.
                    case JsonToken.Null:
                        // deleted, iId, iRev
                        if (property_name == "bDeleted") this.deleted = null;
                        else if (property_name == "iId") this.id = new NullableUInt64((ulong?)null);                        
                        else if (property_name == "iRev") this.rev = new NullableUInt32((uint?)null);                      
                        break;
                    
                    default:
                        // Any EndObject reaching this point closes this object. Nested objects are
                        // either consumed by a child's LoadFromJson or passed over with Skip, so
                        // their EndObject never gets here.
                        if (reader.TokenType == JsonToken.EndObject) return;
                        // skip nested objects
                        if (reader.TokenType == JsonToken.StartObject) reader.Skip();
                        // array of countries
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            // Each known array is rebuilt from scratch and replaces the old one.
                            // It is never appended to. An empty JSON array gives an empty C#
                            // array, not null.
                            if (property_name == "aCountries")
                            {
                                var countries = new System.Collections.Generic.List<Country>();

                                // On entry the token is StartArray, so the loop body runs at least
                                // once. It ends when a Read lands on EndArray. Array items that
                                // are not objects, such as numbers or strings, are read and
                                // dropped.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // This Read fetches the next array item. After a child's
                                    // LoadFromJson returns, the reader sits on that child's
                                    // EndObject, so this Read moves on to the next item or to
                                    // EndArray.
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {                                       
                                        // parse country
                                        var country = new Country();
                                        // The child starts with the reader on its StartObject,
                                        // which meets the precondition of its own LoadFromJson. It
                                        // returns on its own EndObject.
                                        country.LoadFromJson(ref reader);

                                        // get array items
                                        countries.Add(country);
                                    }
                                }

                                // parse array of countries
                                this.countries = countries.ToArray();
                            }
                            else if (property_name == "aStates")
                            {
                                var states = new System.Collections.Generic.List<State>();

                                // Same loop as the countries array: it runs until EndArray, keeps
                                // only object items, and replaces this.states.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        // parse state
                                        var state = new State();
                                        // The child consumes tokens through its own EndObject, so
                                        // the outer Read next lands on the following item.
                                        state.LoadFromJson(ref reader);

                                        // get array items
                                        states.Add(state);
                                    }
                                }

                                // parse array of states
                                this.states = states.ToArray();
                            }
                            else if (property_name == "aConnectionTypes")
                            {
                                var connection_types = new System.Collections.Generic.List<ConnectionType>();

                                // Same loop as the countries array, with the same handling of
                                // non-object items and empty arrays.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        // parse connection type
                                        var connection_type = new ConnectionType();
                                        connection_type.LoadFromJson(ref reader);

                                        // get array items
                                        connection_types.Add(connection_type);
                                    }
                                }

                                // parse array of connection types
                                this.connection_types = connection_types.ToArray();
                            }
                            else if (property_name == "aFixRuleTypes")
                            {
                                var rule_types = new System.Collections.Generic.List<FixRuleType>();

                                // Same loop as the countries array, with the same handling of
                                // non-object items and empty arrays.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        // parse rule type
                                        var rule_type = new FixRuleType();
                                        rule_type.LoadFromJson(ref reader);

                                        // get array items
                                        rule_types.Add(rule_type);
                                    }
                                }

                                // parse array of rule types
                                this.rule_types = rule_types.ToArray();
                            }
                            else if (property_name == "aFixMessages")
                            {
                                var msg_types = new System.Collections.Generic.List<FixMsgType>();

                                // Same loop as the countries array, with the same handling of
                                // non-object items and empty arrays.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        // parse message type
                                        var msg_type = new FixMsgType();
                                        msg_type.LoadFromJson(ref reader);

                                        // get array items
                                        msg_types.Add(msg_type);
                                    }
                                }

                                // parse array of message types
                                this.msg_types = msg_types.ToArray();
                            }
                            else if (property_name == "aFixRuleActions")
                            {
                                var rule_action_types = new System.Collections.Generic.List<FixRuleActionType>();

                                // Same loop as the countries array, with the same handling of
                                // non-object items and empty arrays.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        // parse rule action type
                                        var rule_act_type = new FixRuleActionType();
                                        rule_act_type.LoadFromJson(ref reader);

                                        // get array items
                                        rule_action_types.Add(rule_act_type);
                                    }
                                }

                                // parse array of rule action types
                                this.rule_action_types = rule_action_types.ToArray();
                            }
                            else if (property_name == "aFixRuleDefinitions")
                            {
                                var rule_def_types = new System.Collections.Generic.List<FixRuleDefinitionType>();

                                // Same loop as the countries array, with the same handling of
                                // non-object items and empty arrays.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        // parse rule definition type
                                        var rule_def_type = new FixRuleDefinitionType();
                                        rule_def_type.LoadFromJson(ref reader);

                                        // get array items
                                        rule_def_types.Add(rule_def_type);
                                    }
                                }

                                // parse array of rule definition types
                                this.rule_def_types = rule_def_types.ToArray();
                            }
                            else if (property_name == "aDataCenters")
                            {
                                var data_centers = new System.Collections.Generic.List<DataCenter>();

                                // Same loop as the countries array, with the same handling of
                                // non-object items and empty arrays.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    reader.Read();

                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        // parse data center
                                        var data_center = new DataCenter();
                                        data_center.LoadFromJson(ref reader);

                                        // get array items
                                        data_centers.Add(data_center);
                                    }
                                }

                                // parse array of data centers
                                this.data_centers = data_centers.ToArray();
                            }
                            else reader.Skip(); // unhandled nested object array
                        }
                        // For an unknown array key, Skip has left the reader on EndArray. For a
                        // known one, the loop has stopped on EndArray. Either way the next Read
                        // starts the next key.
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the string representation of the message as a JSON message payload.
        /// </summary>
        /// <returns>JSON formatted message string.</returns>
        public override string OutputAsJson()
        {
            // The output keys ("id", "rev", "countries", and so on) differ from the input keys
            // ("iId", "iRev", "aCountries"). LoadFromJson does not recognise them, so this text
            // does not load back into the same fields.
            var stream = new StringWriter();
            var writer = new JsonTextWriter(stream);

            writer.WriteStartObject();

            // Fields are written only when non-null, so an unset field and one never received look
            // the same in the output.
            if (this.id != null)
            {
                writer.WritePropertyName("id");
                // The cast turns the wrapper into ulong? for the writer. Whether a wrapper holding
                // null is treated as null depends on the wrapper's own equality, which this check
                // relies on.
                writer.WriteValue((ulong?)this.id);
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
            
            // output array of countries
            if (this.countries != null && this.countries.Length > 0)
            {
                writer.WritePropertyName("countries");
                writer.WriteStartArray();

                foreach (var country in this.countries)
                {
                    // output country
                    writer.WriteRawValue(country.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // output array of states
            if (this.states != null && this.states.Length > 0)
            {
                writer.WritePropertyName("states");
                writer.WriteStartArray();

                foreach (var state in this.states)
                {
                    // output state
                    writer.WriteRawValue(state.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // output array of connection_types
            if (this.connection_types != null && this.connection_types.Length > 0)
            {
                writer.WritePropertyName("connection_types");
                writer.WriteStartArray();

                foreach (var connection_type in this.connection_types)
                {
                    // output connection type
                    writer.WriteRawValue(connection_type.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // output array of rule_types
            if (this.rule_types != null && this.rule_types.Length > 0)
            {
                writer.WritePropertyName("rule_types");
                writer.WriteStartArray();

                foreach (var rule_type in this.rule_types)
                {
                    // output rule type
                    writer.WriteRawValue(rule_type.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // output array of msg_types
            if (this.msg_types != null && this.msg_types.Length > 0)
            {
                writer.WritePropertyName("msg_types");
                writer.WriteStartArray();

                foreach (var msg_type in this.msg_types)
                {
                    // output message type
                    writer.WriteRawValue(msg_type.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // output array of rule_action_types
            if (this.rule_action_types != null && this.rule_action_types.Length > 0)
            {
                writer.WritePropertyName("rule_action_types");
                writer.WriteStartArray();

                foreach (var rule_action_type in this.rule_action_types)
                {
                    // output rule action type
                    writer.WriteRawValue(rule_action_type.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // output array of rule_def_types
            if (this.rule_def_types != null && this.rule_def_types.Length > 0)
            {
                writer.WritePropertyName("rule_def_types");
                writer.WriteStartArray();

                foreach (var rule_def_type in this.rule_def_types)
                {
                    // output rule definition type
                    writer.WriteRawValue(rule_def_type.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // output array of data_centers
            if (this.data_centers != null && this.data_centers.Length > 0)
            {
                writer.WritePropertyName("data_centers");
                writer.WriteStartArray();

                foreach (var data_center in this.data_centers)
                {
                    // output data centers
                    writer.WriteRawValue(data_center.OutputAsJson());
                }

                writer.WriteEndArray();
            }

            // This closes the object opened above. Every property block between the two calls
            // writes a complete name and value pair or nothing, so the object is always balanced.
            writer.WriteEndObject();

            // Returns the text written to the StringWriter. It holds the bare object, which AsJson
            // wraps and the array loops embed raw.
            return stream.ToString();
        }

        /// <summary>
        /// Represents a country.
        /// </summary>
        internal class Country : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this country.
            /// </summary>
            [JsonProperty("iCountryId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the code of this country.
            /// </summary>
            [JsonProperty("sCountryCode")]
            public NullableString code
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of this country.
            /// </summary>
            [JsonProperty("sCountryName")]
            public NullableString name
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string AsJson()
            {
                return "{\"Country\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Common: the reader must sit on this object's StartObject, and
                // the method returns with the reader on the matching EndObject. That is the
                // position the array loop in Common relies on.
                var property_name = System.String.Empty;

                // If the input ends before EndObject, Read returns false and the method returns
                // with whatever fields were filled so far.
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    // A JSON null gives "" here, but the Null case never uses it. An actual empty
                    // string "" from a String token is kept as an empty code or name, not as null.
                    var value = reader.Value != null ? reader.Value.ToString() : "";

                    // Every nested object or array inside a country is skipped. Only the three
                    // scalar keys are read.
                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            // sCountryCode, sCountryName
                            if (property_name == "sCountryCode") this.code = new NullableString(value);
                            else if (property_name == "sCountryName") this.name = new NullableString(value);
                            break;

                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // iCountryId
                            if (property_name == "iCountryId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            break;

                        case JsonToken.Null:
                            // sCountryCode, sCountryName, iCountryId                            
                            if (property_name == "sCountryCode") this.code = new NullableString(null);
                            else if (property_name == "sCountryName") this.name = new NullableString(null);
                            else if (property_name == "iCountryId") this.id = new NullableUInt64((ulong?)null);
                            break;

                        default:
                            // Because nested values are skipped whole, the only EndObject that
                            // reaches here is this country's own, so returning here leaves the
                            // caller's array loop in step.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

                writer.WriteStartObject();

                // As in Common, the output keys "id", "code" and "name" differ from the input keys
                // "iCountryId", "sCountryCode" and "sCountryName".
                if (this.id != null)
                {
                    writer.WritePropertyName("id");
                    writer.WriteValue((ulong?)this.id);
                }

                if (this.code != null)
                {
                    writer.WritePropertyName("code");
                    writer.WriteValue((string)this.code);
                }

                if (this.name != null)
                {
                    writer.WritePropertyName("name");
                    writer.WriteValue((string)this.name);
                }

                writer.WriteEndObject();

                return stream.ToString();
            }
        }

        /// <summary>
        /// Represents a state.
        /// </summary>
        internal class State : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this state.
            /// </summary>
            [JsonProperty("iStateId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the code of this state.
            /// </summary>
            [JsonProperty("sStateCode")]
            public NullableString code
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of this state.
            /// </summary>
            [JsonProperty("sStateName")]
            public NullableString name
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the identifier of this country this state belongs to.
            /// </summary>
            [JsonProperty("iCountryId")]
            public NullableUInt64 country_id
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string AsJson()
            {
                return "{\"State\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Country: the reader starts on StartObject, the method ends on
                // the matching EndObject, and absent keys keep their earlier values.
                var property_name = System.String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    var value = reader.Value != null ? reader.Value.ToString() : "";

                    switch (reader.TokenType)
                    {
                        // Only String tokens fill code and name. A numeric sStateCode, such as 12,
                        // goes to the Integer case, matches no key there, and is dropped.
                        case JsonToken.String:
                            // sStateCode, sStateName
                            if (property_name == "sStateCode") this.code = new NullableString(value);
                            else if (property_name == "sStateName") this.name = new NullableString(value);
                            break;

                         // iCountryId here is a link from the state to a Country id. Nothing in
                         // this code checks that the matching country exists.
                         case JsonToken.Integer:
                        case JsonToken.Float:
                            // iStateId, iCountryId
                            if (property_name == "iStateId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            else if (property_name == "iCountryId") this.country_id = new NullableUInt64(System.UInt64.Parse(value));
                            break;

                        case JsonToken.Null:
                            // sStateCode, sStateName, iStateId, iCountryId
                            if (property_name == "sStateCode") this.code = new NullableString(null);
                            else if (property_name == "sStateName") this.name = new NullableString(null);
                            else if (property_name == "iStateId") this.id = new NullableUInt64((ulong?)null);
                            else if (property_name == "iCountryId") this.country_id = new NullableUInt64((ulong?)null);
                            break;

                        default:
                            // Nested values are skipped whole, so this EndObject is the state's
                            // own.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

                writer.WriteStartObject();

                if (this.id != null)
                {
                    writer.WritePropertyName("id");
                    writer.WriteValue((ulong?)this.id);
                }

                if (this.code != null)
                {
                    writer.WritePropertyName("code");
                    writer.WriteValue((string)this.code);
                }

                if (this.name != null)
                {
                    writer.WritePropertyName("name");
                    writer.WriteValue((string)this.name);
                }

                // country_id is written last and under the key "country_id", not "iCountryId".
                if (this.country_id != null)
                {
                    writer.WritePropertyName("country_id");
                    writer.WriteValue((ulong?)this.country_id);
                }

                writer.WriteEndObject();

                return stream.ToString();
            }
        }

        /// <summary>
        /// Represents a connection type.
        /// </summary>
        internal class ConnectionType : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this connection type.
            /// </summary>
            [JsonProperty("iTypeId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of this connection type.
            /// </summary>
            [JsonProperty("sName")]
            public NullableString name
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the identifier of the market.
            /// </summary>
            [JsonProperty("iMarketId")]
            public NullableUInt64 market_id
            {
                get;
                set;
            }
        
            /// <summary>
            /// Gets or sets the display name of this connection type.
            /// </summary>
            [JsonProperty("sDisplayName")]
            public NullableString display_name
            {
                get;
                set;
            }
        
            /// <summary>
            /// Gets or sets the revision of this connection type.
            /// </summary>
            [JsonProperty("iRev")]
            public NullableUInt32 rev
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the value indicating whether this connection type is deleted.
            /// </summary>
            [JsonProperty("bDeleted")]
            public bool? deleted
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the value indicating is this connection is non-DMA or not.
            /// </summary>
            [JsonProperty("bNonDMA")]
            public bool? non_dma
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of the third party API used by this connection type.
            /// </summary>
            [JsonProperty("sThirdPartyApiName")]
            public NullableString third_party_api_name
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string AsJson()
            {
                return "{\"ConnectionType\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Country: the reader starts on StartObject, the method ends on
                // the matching EndObject, and absent keys keep their earlier values.
                var property_name = System.String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    var value = reader.Value != null ? reader.Value.ToString() : "";
                    
                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            // sName, sDisplayName, sThirdPartyApiName
                            if (property_name == "sName") this.name = new NullableString(value);
                            else if (property_name == "sDisplayName") this.display_name = new NullableString(value);
                            else if (property_name == "sThirdPartyApiName") this.third_party_api_name = new NullableString(value);
                            break;     

                        // Boolean.Parse receives the reader's own text for a bool, "True" or
                        // "False", so it cannot fail.
                        case JsonToken.Boolean:
                            // bDeleted, bNonDMA
                            if (property_name == "bDeleted") this.deleted = System.Boolean.Parse(value);
                            else if (property_name == "bNonDMA") this.non_dma = System.Boolean.Parse(value);
                            break;            
                           
                        // iRev goes through UInt32.Parse, so values above 4294967295 throw
                        // OverflowException. The two id keys accept the full ulong range.
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // iTypeId, iMarketId, iRev
                            if (property_name == "iTypeId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            else if (property_name == "iMarketId") this.market_id = new NullableUInt64(System.UInt64.Parse(value));
                            else if (property_name == "iRev") this.rev = new NullableUInt32(System.UInt32.Parse(value));
                            break;
                                        
                        // deleted and non_dma are bool?, so they become plain null. The other keys
                        // get a wrapper holding null.
                        case JsonToken.Null:                           
                            // sName, sDisplayName, sThirdPartyApiName, bDeleted, bNonDMA, iTypeId, iMarketId, iRev 
                            if (property_name == "sName") this.name = new NullableString(null);
                            else if (property_name == "sDisplayName") this.display_name = new NullableString(null);
                            else if (property_name == "sThirdPartyApiName") this.third_party_api_name = new NullableString(null);
                            else if (property_name == "bDeleted") this.deleted = null;
                            else if (property_name == "bNonDMA") this.non_dma = null;
                            else if (property_name == "iTypeId") this.id = new NullableUInt64((ulong?)null);
                            else if (property_name == "iMarketId") this.market_id = new NullableUInt64((ulong?)null);
                            else if (property_name == "iRev") this.rev = new NullableUInt32((uint?)null);
                            break;

                        default:
                            // Nested values are skipped whole, so this EndObject is the connection
                            // type's own.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

                writer.WriteStartObject();

                // Keys are written in declaration order, not in the order they were read, and the
                // names change from input to output. For example, iTypeId becomes "id" and bNonDMA
                // becomes "non_dma".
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

                if (this.market_id != null)
                {
                    writer.WritePropertyName("market_id");
                    writer.WriteValue((ulong?)this.market_id);
                }

                if (this.display_name != null)
                {
                    writer.WritePropertyName("display_name");
                    writer.WriteValue((string)this.display_name);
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

                if (this.non_dma != null)
                {
                    writer.WritePropertyName("non_dma");
                    writer.WriteValue(this.non_dma);
                }

                if (this.third_party_api_name != null)
                {
                    writer.WritePropertyName("third_party_api_name");
                    writer.WriteValue((string)this.third_party_api_name);
                }

                writer.WriteEndObject();

                return stream.ToString();
            }
        }

        /// <summary>
        /// Represents a FIX rule type.
        /// </summary>
        internal class FixRuleType : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this FIX rule type.
            /// </summary>
            [JsonProperty("iId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of this FIX rule type.
            /// </summary>
            [JsonProperty("sName")]
            public NullableString name
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string AsJson()
            {
                return "{\"FixRuleType\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Country: the reader starts on StartObject and the method ends
                // on the matching EndObject.
                var property_name = System.String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    var value = reader.Value != null ? reader.Value.ToString() : "";
                    
                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            // sName
                            if (property_name == "sName") this.name = new NullableString(value);
                            break;
                       
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // iId
                            if (property_name == "iId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            break;

                        case JsonToken.Null:
                            // sName, iId
                            if (property_name == "sName") this.name = new NullableString(null);
                            else if (property_name == "iId") this.id = new NullableUInt64((ulong?)null);
                            break;

                        default:
                            // Nested values are skipped whole, so this EndObject is the rule
                            // type's own.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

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

                writer.WriteEndObject();

                return stream.ToString();
            }
        }

        /// <summary>
        /// Represents a FIX rule action type.
        /// </summary>
        internal class FixRuleActionType : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this FIX rule action type.
            /// </summary>
            [JsonProperty("iId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of this FIX rule action type.
            /// </summary>
            [JsonProperty("sName")]
            public NullableString name
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string AsJson()
            {
                return "{\"FixRuleActionType\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Country: the reader starts on StartObject and the method ends
                // on the matching EndObject.
                var property_name = System.String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    var value = reader.Value != null ? reader.Value.ToString() : "";
                    
                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            // sName
                            if (property_name == "sName") this.name = new NullableString(value);
                            break;
                       
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // iId
                            if (property_name == "iId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            break;

                        case JsonToken.Null:
                            // sName, iId
                            if (property_name == "sName") this.name = new NullableString(null);
                            else if (property_name == "iId") this.id = new NullableUInt64((ulong?)null);
                            break;

                        default:
                            // Nested values are skipped whole, so this EndObject is the action
                            // type's own.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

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

                writer.WriteEndObject();

                return stream.ToString();
            }
        }

        /// <summary>
        /// Represents a FIX rule definition type.
        /// </summary>
        internal class FixRuleDefinitionType : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this FIX rule definition type.
            /// </summary>
            [JsonProperty("iDefinitionId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the action identifier of this FIX rule definition type.
            /// </summary>
            [JsonProperty("iActionId")]
            public NullableUInt64 action_id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the type identifier of this FIX rule definition type.
            /// </summary>
            [JsonProperty("iTypeId")]
            public NullableUInt64 type_id
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string AsJson()
            {
                return "{\"FixRuleDefinitionType\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Country: the reader starts on StartObject and the method ends
                // on the matching EndObject.
                var property_name = System.String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    var value = reader.Value != null ? reader.Value.ToString() : "";
                    
                    // There is no String case here. A definition carries only numeric keys, so any
                    // string value is ignored.
                    switch (reader.TokenType)
                    {
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // iDefinitionId, iActionId, iTypeId
                            if (property_name == "iDefinitionId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            else if (property_name == "iActionId") this.action_id = new NullableUInt64(System.UInt64.Parse(value));
                            else if (property_name == "iTypeId") this.type_id = new NullableUInt64(System.UInt64.Parse(value));
                            break;

                        case JsonToken.Null:
                            // iDefinitionId, iActionId, iTypeId
                            if (property_name == "iDefinitionId") this.id = new NullableUInt64((ulong?)null);
                            else if (property_name == "iActionId") this.action_id = new NullableUInt64((ulong?)null);
                            else if (property_name == "iTypeId") this.type_id = new NullableUInt64((ulong?)null);
                            break;

                        default:
                            // Nested values are skipped whole, so this EndObject is the
                            // definition's own.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

                writer.WriteStartObject();

                if (this.id != null)
                {
                    writer.WritePropertyName("id");
                    writer.WriteValue((ulong?)this.id);
                }

                if (this.action_id != null)
                {
                    writer.WritePropertyName("action_id");
                    writer.WriteValue((ulong?)this.action_id);
                }

                if (this.type_id != null)
                {
                    writer.WritePropertyName("type_id");
                    writer.WriteValue((ulong?)this.type_id);
                }         

                writer.WriteEndObject();

                return stream.ToString();
            }
        }

        /// <summary>
        /// Represents a FIX message type.
        /// </summary>
        internal class FixMsgType : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this FIX message type.
            /// </summary>
            [JsonProperty("iId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of this FIX message type.
            /// </summary>
            [JsonProperty("sName")]
            public NullableString name
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the type of this FIX message type.
            /// </summary>
            [JsonProperty("sAbbrev")]
            public NullableString type
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string AsJson()
            {
                return "{\"FixMsgType\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Country: the reader starts on StartObject and the method ends
                // on the matching EndObject.
                var property_name = System.String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    var value = reader.Value != null ? reader.Value.ToString() : "";
                    
                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            // sName, sAbbrev
                            if (property_name == "sName") this.name = new NullableString(value);
                            else if (property_name == "sAbbrev") this.type = new NullableString(value);
                            break;
                       
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // iId
                            if (property_name == "iId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            break;

                        case JsonToken.Null:
                            // sName, sAbbrev, iId
                            if (property_name == "sName") this.name = new NullableString(null);
                            else if (property_name == "sAbbrev") this.type = new NullableString(null);
                            else if (property_name == "iId") this.id = new NullableUInt64((ulong?)null);
                            break;

                        default:
                            // Nested values are skipped whole, so this EndObject is the message
                            // type's own.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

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

                if (this.type != null)
                {
                    writer.WritePropertyName("type");
                    writer.WriteValue((string)this.type);
                }

                writer.WriteEndObject();

                return stream.ToString();
            }
        }

        /// <summary>
        /// Represents a data center.
        /// </summary>
        internal class DataCenter : TTMessageType.ITTMessage
        {
            /// <summary>
            /// Gets or sets the identifier of this data center.
            /// </summary>
            [JsonProperty("iDataCenterId")]
            public NullableUInt64 id
            {
                get;
                set;
            }

            /// <summary>
            /// Gets or sets the name of this data center.
            /// </summary>
            [JsonProperty("sName")]
            public NullableString name
            {
                get;
                set;
            }

            /// <summary>
            /// Returns a human-readable <see cref="System.String"/> that represents this instance as JSON.
            /// </summary>
            /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
            public override string ToString()
            {
                return AsJson();
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message payload.</returns>
            public override string AsJson()
            {
                return "{\"DataCenter\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Loads the message from a JSON payload.
            /// </summary>
            /// <param name="reader">The JSON reader.</param>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                // Same contract as Country: the reader starts on StartObject and the method ends
                // on the matching EndObject.
                var property_name = System.String.Empty;

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        // get property name for assignment
                        property_name = reader.Value.ToString();

                        // move to value
                        reader.Read();
                    }

                    var value = reader.Value != null ? reader.Value.ToString() : "";

                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            // sName
                            if (property_name == "sName") this.name = new NullableString(value);
                            break;

                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // iDataCenterId
                            if (property_name == "iDataCenterId") this.id = new NullableUInt64(System.UInt64.Parse(value));
                            break;

                        case JsonToken.Null:
                            // sName, iDataCenterId
                            if (property_name == "sName") this.name = new NullableString(null);
                            else if (property_name == "iDataCenterId") this.id = new NullableUInt64((ulong?)null);
                            break;

                        default:
                            // Nested values are skipped whole, so this EndObject is the data
                            // center's own.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // skip nested objects or arrays
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray) reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the string representation of the message as a JSON message payload.
            /// </summary>
            /// <returns>JSON formatted message string.</returns>
            public override string OutputAsJson()
            {
                var stream = new StringWriter();
                var writer = new JsonTextWriter(stream);

                writer.WriteStartObject();

                // iDataCenterId is written as "id", so the output cannot be read back through
                // LoadFromJson.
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

                writer.WriteEndObject();

                return stream.ToString();
            }
        }
    }
}
