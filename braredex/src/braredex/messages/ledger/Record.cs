/*
 * Holds one download entry and converts it to and from JSON. An entry can carry a NewOrderSingle,
 * OrderCancelRequest, OrderCancelReplaceRequest, ExecutionReport or OrderCancelReject, along with
 * a record id, a numeric time stamp and a message type. OutputAsJson writes the fields that are
 * set as a flat object and puts each sub-message's own OutputAsJson text in raw. LoadFromJson
 * reads that shape back and passes each object-valued field to a new instance of its message
 * class. OrderDataDownloadResponse creates Records this way for every object in its records array.
 */
using System;
using System.IO;
using braredex;
using Newtonsoft.Json;
using braredex.messages.order;

namespace braredex.messages.ledger
{ 
    /// <summary>
    /// LoadFromJson sets only the fields named in the input, so fields missing from the JSON keep
    /// the values they had before.
    /// </summary>
    internal class Record : TTMessageType.ITTMessage
    {
        /// <summary>
        /// OUT optional new_order_single nos  [default = null]
        /// </summary>
        public braredex.messages.order.NewOrderSingle nos { get; set; }

        /// <summary>
        /// OUT optional order_cancel_request cxl_req  [default = null]
        /// </summary>
        public braredex.messages.order.OrderCancelRequest cxl_req { get; set; }

        /// <summary>
        /// OUT optional order_cancel_replace_request repl_req  [default = null]
        /// </summary>
        public braredex.messages.order.OrderCancelReplaceRequest repl_req { get; set; }

        /// <summary>
        /// OUT optional execution_report er  [default = null]
        /// </summary>
        public braredex.messages.order.ExecutionReport er { get; set; }

        /// <summary>
        /// OUT optional order_cancel_reject cxl_rej  [default = null]
        /// </summary>
        public braredex.messages.order.OrderCancelReject cxl_rej { get; set; }

        /// <summary>
        /// OUT optional string record_id  [default = null]
        /// </summary>
        public NullableString record_id { get; set; }

        /// <summary>
        /// OUT optional uint64 time_stamp  [default = null]
        /// </summary>
        public NullableUInt64 time_stamp { get; set; }

        /// <summary>
        /// OUT optional message_type type  [default = null]
        /// </summary>
        public Header.MessageType? type { get; set; }

        /// <summary>
        /// This returns the wrapped form {"Record": {...}}. LoadFromJson does not read that form
        /// back, because the inner object sits under an unknown key and gets skipped.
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
            return "{\"Record\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// There is no check for an unstarted reader, so the call must start with the reader on
        /// this object's StartObject. On a fresh reader, the first Read would land on StartObject
        /// with no property name and skip the whole object.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string lastSeen = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    lastSeen = reader.Value.ToString();
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.String:
                        if (lastSeen == "record_id")
                        {
                            record_id = new NullableString(value);
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.Integer:
                    case Newtonsoft.Json.JsonToken.Float:
                        if (lastSeen == "time_stamp")
                        {
                            // The value text is parsed as an unsigned integer, so 1700 gives
                            // time_stamp 1700, while a negative or fractional number makes
                            // ulong.Parse throw.
                            time_stamp = new NullableUInt64(ulong.Parse(value));
                        }
                        else if (lastSeen == "type")
                        {
                            // The type arrives as the enum's number. A JSON 3 is parsed as ulong 3
                            // and cast to Header.MessageType, and the cast does not check whether
                            // 3 is a defined member.
                            type = (Header.MessageType) (ulong.Parse(value));
                        }
                        break;
                    // An explicit null clears the named field. record_id and time_stamp get a
                    // wrapper around null, while the enum and the sub-message fields become plain
                    // null references.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (lastSeen == "record_id")
                        {
                            record_id = new NullableString(default(string));
                        }
                        else if (lastSeen == "time_stamp")
                        {
                            time_stamp = new NullableUInt64(default(ulong?));
                        }
                        else if (lastSeen == "type")
                        {
                            type = null;
                        }
                        else if (lastSeen == "nos")
                        {
                            nos = null;
                        }
                        else if (lastSeen == "cxl_req")
                        {
                            cxl_req = null;
                        }
                        else if (lastSeen == "repl_req")
                        {
                            repl_req = null;
                        }
                        else if (lastSeen == "er")
                        {
                            er = null;
                        }
                        else if (lastSeen == "cxl_rej")
                        {
                            cxl_rej = null;
                        }
                        break;
                    default:
                    {
                        // When this level reaches an EndObject, the Record is finished. The reader
                        // stays on that token, so the caller's next Read moves to the next array
                        // element.
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
                        {
                            return;
                        }
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                        {
                            // The property name decides which message class parses the object.
                            // Each one is created fresh, so a repeated key replaces the earlier
                            // sub-message instead of merging into it.
                            if (lastSeen == "nos")
                            {
                                nos = new braredex.messages.order.NewOrderSingle();
                                nos.LoadFromJson(ref reader);
                            }
                            else if (lastSeen == "cxl_req")
                            {
                                cxl_req = new braredex.messages.order.OrderCancelRequest();
                                cxl_req.LoadFromJson(ref reader);
                            }
                            else if (lastSeen == "repl_req")
                            {
                                repl_req = new braredex.messages.order.OrderCancelReplaceRequest();
                                repl_req.LoadFromJson(ref reader);
                            }
                            else if (lastSeen == "er")
                            {
                                er = new braredex.messages.order.ExecutionReport();
                                er.LoadFromJson(ref reader);
                            }
                            else if (lastSeen == "cxl_rej")
                            {
                                cxl_rej = new braredex.messages.order.OrderCancelReject();
                                cxl_rej.LoadFromJson(ref reader);
                            }
                            else
                            {
                                // Objects under any other name are skipped whole. Skip stops on
                                // their closing EndObject, so that token is not taken as this
                                // Record's end.
                                reader.Skip();
                            }
                        }
                        else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                        {
                            // No Record field holds an array, so every array value is skipped.
                            reader.Skip();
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
            // Fields are written in a fixed order with the sub-messages first, and null fields are
            // left out. A Record with record_id "a" and time_stamp 5 gives
            // {"record_id":"a","time_stamp":5}.
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            // Each sub-message that is set gets written, so one Record can hold several of them.
            if (nos != null)
            {
                writer.WritePropertyName("nos");
                    writer.WriteRawValue(nos.OutputAsJson());
            }
            if (cxl_req != null)
            {
                writer.WritePropertyName("cxl_req");
                    writer.WriteRawValue(cxl_req.OutputAsJson());
            }
            if (repl_req != null)
            {
                writer.WritePropertyName("repl_req");
                    writer.WriteRawValue(repl_req.OutputAsJson());
            }
            if (er != null)
            {
                writer.WritePropertyName("er");
                    writer.WriteRawValue(er.OutputAsJson());
            }
            if (cxl_rej != null)
            {
                writer.WritePropertyName("cxl_rej");
                    writer.WriteRawValue(cxl_rej.OutputAsJson());
            }
            if (record_id != null)
            {
                writer.WritePropertyName("record_id");
                    writer.WriteValue((string)record_id);
            }
            if (time_stamp != null)
            {
                writer.WritePropertyName("time_stamp");
                    writer.WriteValue((ulong?)time_stamp);
            }
            if (type != null)
            {
                writer.WritePropertyName("type");
                    // The enum is written as its number cast to ulong, which matches the
                    // ulong.Parse used when loading.
                    writer.WriteValue((ulong)type);
            }
            writer.WriteEndObject();
            return stringWriter.ToString();
        }
    }
}
