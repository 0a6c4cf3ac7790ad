/*
 * Holds the reply to an order-data download and converts it to and from JSON. The reply carries an
 * array of Record entries, an optional request id, error text, error code, paging info, a
 * partial-result flag and an on-behalf request id. OutputAsJson writes a flat object with only the
 * fields that are set, and puts each Record's own OutputAsJson text inside the records array.
 * LoadFromJson reads that same unwrapped shape from a Newtonsoft JsonTextReader, one token at a
 * time, and gives each object in records to a new Record's LoadFromJson. AsJson and ToString add
 * an outer key that names the class, and LoadFromJson does not unwrap that form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using braredex;
using Newtonsoft.Json;
using braredex.messages.order;

namespace braredex.messages.ledger
{ 
    /// <summary>
    /// LoadFromJson sets only the properties whose names appear in the input, so any field missing
    /// from the JSON keeps the value it had before the call.
    /// </summary>
    internal class OrderDataDownloadResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// OUT repeated record records  [default = null]
        /// </summary>
        public Record[] records { get; set; }

        /// <summary>
        /// OUT optional string request_id  [default = null]
        /// </summary>
        public NullableString request_id { get; set; }

        /// <summary>
        /// OUT optional string error  [default = null]
        /// </summary>
        public NullableString error { get; set; }

        /// <summary>
        /// OUT optional bool partial_result  [default = null]
        /// </summary>
        public bool? partial_result { get; set; }

        /// <summary>
        /// OUT optional string paging_info  [default = null]
        /// </summary>
        public NullableString paging_info { get; set; }

        /// <summary>
        /// OUT optional int32 error_code  [default = null]
        /// </summary>
        public NullableInt32 error_code { get; set; }

        /// <summary>
        /// OUT optional string onbehalf_request_id  [default = null]
        /// </summary>
        public NullableString onbehalf_request_id { get; set; }

        /// <summary>
        /// For an instance where only request_id is set, this returns {"OrderDataDownloadResponse":
        /// {"request_id":"r1"}}.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// AsJson
        /// </summary>
        public override string AsJson()
        {
            return "{\"OrderDataDownloadResponse\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must be unstarted (TokenType None) or sitting on this object's StartObject.
        /// The method returns when it reaches the matching EndObject and leaves the reader on that
        /// token.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string lastSeen = string.Empty;
            // A fresh reader has read nothing yet, so this Read moves onto the opening
            // StartObject. Without it, the loop's first Read would land there and skip the whole
            // object as an unknown nested value.
            if (reader.TokenType == Newtonsoft.Json.JsonToken.None)
            {
                reader.Read();
            }
            while (reader.Read())
            {
                // lastSeen remembers the latest property name. The extra Read moves onto that
                // property's value, so the switch below sees the value token and not the name.
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    lastSeen = reader.Value.ToString();
                    reader.Read();
                }

                // Value is null for Null, StartObject, StartArray and EndObject tokens, which is
                // why there is an empty-string fallback. Booleans arrive as "True" or "False",
                // which Boolean.Parse accepts.
                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.String:
                        // A string value is stored only in the property that lastSeen names. A
                        // quoted value under error_code or partial_result is ignored.
                        if (lastSeen == "request_id")
                        {
                            request_id = new NullableString(value);
                        }
                        else if (lastSeen == "error")
                        {
                            error = new NullableString(value);
                        }
                        else if (lastSeen == "paging_info")
                        {
                            paging_info = new NullableString(value);
                        }
                        else if (lastSeen == "onbehalf_request_id")
                        {
                            onbehalf_request_id = new NullableString(value);
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.Boolean:
                        if (lastSeen == "partial_result")
                        {
                            partial_result = Boolean.Parse(value);
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.Integer:
                    case Newtonsoft.Json.JsonToken.Float:
                        if (lastSeen == "error_code")
                        {
                            // A JSON 42 arrives as the text "42" and becomes error_code 42. Float
                            // tokens come through this same int.Parse.
                            error_code = new NullableInt32(int.Parse(value));
                        }
                        break;
                    // An explicit JSON null clears the named field. The string and int fields get
                    // a wrapper around null, not a null reference, while partial_result becomes a
                    // plain null.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (lastSeen == "request_id")
                        {
                            request_id = new NullableString(default(string));
                        }
                        else if (lastSeen == "error")
                        {
                            error = new NullableString(default(string));
                        }
                        else if (lastSeen == "paging_info")
                        {
                            paging_info = new NullableString(default(string));
                        }
                        else if (lastSeen == "onbehalf_request_id")
                        {
                            onbehalf_request_id = new NullableString(default(string));
                        }
                        else if (lastSeen == "partial_result")
                        {
                            partial_result = null;
                        }
                        else if (lastSeen == "error_code")
                        {
                            error_code = new NullableInt32(default(int?));
                        }
                        break;
                    default:
                    {
                        // Nested objects are either skipped or read by Record.LoadFromJson before
                        // the loop reads again, so the EndObject seen here closes this message.
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
                        {
                            return;
                        }
                        // No property here holds an object, so an object value is skipped whole.
                        // Skip stops on that object's EndObject, and the next Read steps past it,
                        // so it is not taken as this message's end.
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                        {
                            reader.Skip();
                        }
                        else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                        {
                            switch (lastSeen)
                            {
                                case "records":
                                    // Elements are gathered first and then stored in one step. A
                                    // second records key therefore replaces the first array
                                    // instead of extending it.
                                    List<Record> records_copy = new List<Record>();
                                    while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                    {
                                        if (!reader.Read())
                                        {
                                            break;
                                        }
                                        // Only object elements become Records, and other elements
                                        // are read past. For example, [{"record_id":"a"}, null]
                                        // gives one Record.
                                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                        {
                                            Record new_records = new Record();
                                            // Record.LoadFromJson returns on the element's
                                            // EndObject, so the next Read moves to the following
                                            // element or to EndArray.
                                            new_records.LoadFromJson(ref reader);
                                            records_copy.Add(new_records);
                                        }
                                    }
                                    records = records_copy.ToArray();
                                    break;
                                default:
                                    reader.Skip();
                                    break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// OutputAsJson
        /// </summary>
        public override string OutputAsJson()
        {
            // Properties are written in a fixed order, with records first. A null field is left
            // out rather than written as JSON null.
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            // An empty records array is left out just like a null one, so loading the output into
            // a new instance leaves records null.
            if (records?.Length > 0)
            {
                writer.WritePropertyName("records");
                    writer.WriteStartArray();
                    foreach (Record record in records)
                    {
                        // WriteRawValue puts each Record's JSON text into the output unchanged.
                        writer.WriteRawValue(record.OutputAsJson());
                    }
                    writer.WriteEndArray();
            }
            if (request_id != null)
            {
                writer.WritePropertyName("request_id");
                    writer.WriteValue((string)request_id);
            }
            if (error != null)
            {
                writer.WritePropertyName("error");
                    writer.WriteValue((string)error);
            }
            if (partial_result != null)
            {
                writer.WritePropertyName("partial_result");
                    writer.WriteValue(partial_result);
            }
            if (paging_info != null)
            {
                writer.WritePropertyName("paging_info");
                    writer.WriteValue((string)paging_info);
            }
            if (error_code != null)
            {
                writer.WritePropertyName("error_code");
                    writer.WriteValue((int?)error_code);
            }
            if (onbehalf_request_id != null)
            {
                writer.WritePropertyName("onbehalf_request_id");
                    writer.WriteValue((string)onbehalf_request_id);
            }
            writer.WriteEndObject();
            return stringWriter.ToString();
        }
    }
}
