/*
 * Two order-subscription messages, a request and its response, convert between JSON text and
 * nullable properties. LoadFromJson walks a shared JsonTextReader forward from the object's
 * StartObject, remembers the last key it saw, and sets a field according to that key and the
 * value's token type. OutputAsJson writes only the fields that are set, and AsJson wraps that text
 * in an object keyed by the type name. The response hands each connection_stats element to
 * ConnectionStatus.LoadFromJson and ConnectionStatus.OutputAsJson, so that type must stop on its
 * own EndObject and return one complete JSON value.
 */
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
    /// <summary>
    /// A request to subscribe to orders. It has no JsonProperty attributes, so it reads and writes
    /// the same long key names, and its output can be loaded back with LoadFromJson.
    /// </summary>
    internal class OrderSubscriptionRequest : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Only a string token fills this; a number under "request_id" reaches the numeric branch,
        /// matches no key there and is dropped.
        /// </summary>
        public NullableString request_id {get; set;}
        /// <summary>
        /// Null means the key was absent or explicitly null, and OutputAsJson then leaves "action"
        /// out.
        /// </summary>
        public SubscriptionAction? action {get; set;}
        public NullableUInt64 account_id {get; set;}
        /// <summary>
        /// This has three states: null is omitted on output, while true and false are written as
        /// JSON booleans.
        /// </summary>
        public bool? my_orders_only {get; set;}
        /// <summary>
        /// This must fit in uint, so 4294967296 makes uint.Parse throw OverflowException, and
        /// fields after it in the input are never read.
        /// </summary>
        public NullableUInt32 max_batch_size {get; set;}

        /// <summary>
        /// Logging the object therefore gives the wrapped form {"OrderSubscriptionRequest": {...}},
        /// not the bare object text.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"OrderSubscriptionRequest\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// The reader must sit on the object's StartObject. Parsing stops at the matching
        /// EndObject, and the number and null handling matches the depth messages.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            
            // This keeps the most recent key, so each value token is matched against the key
            // before it. It starts empty, so a value seen before any key matches no branch.
            string name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    // If the value is an object or array, the reader now sits on its start token,
                    // and the Skip cases below consume it.
                    reader.Read();
                }
                // The value's string form feeds the Parse calls below. For example, a Float token
                // 5.0 arrives as the double 5, whose text "5" parses as an integer, while 5.5
                // gives text that ulong.Parse rejects with FormatException.
                string val = reader.Value != null? reader.Value.ToString() : "";
                switch(reader.TokenType)
                {
                    case JsonToken.String:
                        if(name == "request_id")
                        {
                            request_id = new NullableString(val);
                        }
                        break;
                    case JsonToken.Boolean:
                        if(name == "my_orders_only")
                        {
                            // Boolean.ToString on the token value gives "True" or "False", and
                            // bool.Parse accepts both regardless of case.
                            my_orders_only = bool.Parse(val);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if(name == "account_id")
                        {
                            account_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if(name == "max_batch_size")
                        {
                            // A throw here escapes LoadFromJson, so fields parsed earlier stay set
                            // and the rest of the object is never read.
                            max_batch_size = new NullableUInt32(uint.Parse(val));
                        }
                        else if(name == "action")
                        {
                            // As in the depth action, the value is parsed as ulong and then
                            // narrowed to int, so negative values throw and very large ones wrap.
                            action = (SubscriptionAction)(int)(ulong.Parse(val));
                        }
                        break;
                    // Wrapper fields get a new empty wrapper, while the enum and bool fields are
                    // set to plain null.
                    case JsonToken.Null:
                        if(name == "request_id")
                        {
                            request_id = new NullableString();
                        }
                        else if(name == "my_orders_only")
                        {
                            // An explicit null clears any earlier value, while an absent key
                            // leaves it as it was.
                            my_orders_only = null;
                        }
                        else if(name == "account_id")
                        {
                            account_id = new NullableUInt64();
                        }
                        else if(name == "max_batch_size")
                        {
                            max_batch_size = new NullableUInt32();
                        }
                        else if(name == "action")
                        {
                            action = null;
                        }
                        break;
                    // Returning here leaves the reader on this object's EndObject, so a caller's
                    // next Read moves past it.
                    case JsonToken.EndObject:
                        return;
                    // No field of this type holds an object, so an object value is consumed whole;
                    // otherwise its inner EndObject would end this parse early.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    // The request has no list fields, so every array is skipped whole.
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }
        /// <summary>
        /// Unset fields are left out instead of being written as null, so loading this output
        /// leaves those fields untouched.
        /// </summary>
        public override string OutputAsJson()
        {
           var strWriter = new System.IO.StringWriter();
           var writer = new JsonTextWriter(strWriter);
           writer.WriteStartObject();
           
           if(request_id != null)
           {
                writer.WritePropertyName("request_id");
                writer.WriteValue((string)request_id);
           }
               
           if(action != null)
           {
                writer.WritePropertyName("action");
                // The action is written as an unsigned number, matching the form the parser
                // accepts.
                writer.WriteValue((ulong)((int)action.Value));
           }
               
           if(account_id != null)
           {
                writer.WritePropertyName("account_id");
                writer.WriteValue((ulong?)account_id);
           }
               
           if(my_orders_only != null)
           {
                writer.WritePropertyName("my_orders_only");
                // The nullable overload is used here, but the null check above means a value is
                // always present at this point.
                writer.WriteValue(my_orders_only);
           }
               
           if(max_batch_size != null)
           {
                writer.WritePropertyName("max_batch_size");
                writer.WriteValue((uint?)max_batch_size);
           }
           
           writer.WriteEndObject();
           // Each call builds a fresh writer and returns one complete JSON object text, the form
           // WriteRawValue expects when a caller embeds it.
           return strWriter.ToString();
        }
    }

    /// <summary>
    /// The response to an order subscription. It echoes request_id and reports sync state,
    /// connection stats and reconcile needs.
    /// </summary>
    internal class OrderSubscriptionResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// This echoes the request's id and, as in the request, is set only from a string token.
        /// </summary>
        public NullableString request_id {get; set;}
        public NullableUInt64 account_id {get; set;}
        /// <summary>
        /// This stays null when the key is absent, and OutputAsJson then omits "status".
        /// </summary>
        public SubscriptionStatus? status {get; set;}
        public bool? is_synchronized {get; set;}
        /// <summary>
        /// This is null until a "connection_stats" array is read, and a repeated key replaces the
        /// earlier list instead of merging with it.
        /// </summary>
        public ConnectionStatus[] connection_stats {get; set;}
        public bool? needs_reconcile {get; set;}
        /// <summary>
        /// This is parsed as ulong, so a negative value on the wire throws instead of being stored.
        /// </summary>
        public NullableUInt64 outage_seconds_ago {get; set;}

        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"OrderSubscriptionResponse\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// This uses the same token walk as the request: it starts on StartObject, ends on the
        /// matching EndObject, and an exception leaves the fields read so far in place.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            
            string name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }
                string val = reader.Value != null? reader.Value.ToString() : "";
                switch(reader.TokenType)
                {
                    case JsonToken.String:
                        if(name == "request_id")
                        {
                            request_id = new NullableString(val);
                        }
                        break;
                    // Each of the two flags is set only by a Boolean token, so a quoted "true"
                    // falls into the String branch and is ignored.
                    case JsonToken.Boolean:
                        if(name == "is_synchronized")
                        {
                            is_synchronized = bool.Parse(val);
                        }
                        else if(name == "needs_reconcile")
                        {
                            needs_reconcile = bool.Parse(val);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if(name == "account_id")
                        {
                            account_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if(name == "outage_seconds_ago")
                        {
                            outage_seconds_ago = new NullableUInt64(ulong.Parse(val));
                        }
                        else if(name == "status")
                        {
                            // The status follows the same ulong-then-int path, with the same throw
                            // and wrap behaviour.
                            status = (SubscriptionStatus)(int)(ulong.Parse(val));
                        }
                        break;
                    case JsonToken.Null:
                        if(name == "request_id")
                        {
                            request_id = new NullableString();
                        }
                        else if(name == "is_synchronized")
                        {
                            is_synchronized = null;
                        }
                        else if(name == "needs_reconcile")
                        {
                            needs_reconcile = null;
                        }
                        else if(name == "account_id")
                        {
                            account_id = new NullableUInt64();
                        }
                        else if(name == "outage_seconds_ago")
                        {
                            outage_seconds_ago = new NullableUInt64();
                        }
                        else if(name == "status")
                        {
                            status = null;
                        }
                        break;
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case JsonToken.StartArray:
                        // Arrays under any other key are skipped, so their elements are never
                        // mistaken for connection statuses.
                        if(name == "connection_stats")
                        {
                            System.Collections.Generic.List<ConnectionStatus> tmp = new System.Collections.Generic.List<ConnectionStatus>();
                            // Each ConnectionStatus element parses itself up to its own EndObject.
                            // Non-object entries in the array are skipped over by the Read calls.
                            while(reader.TokenType != JsonToken.EndArray)
                            {
                                // If the input ends inside the array, Read returns false and the
                                // loop keeps the elements gathered so far. The outer while then
                                // ends as well, because its Read also returns false.
                                if(!reader.Read()) break;
                                if(reader.TokenType == JsonToken.StartObject)
                                {
                                    var element = new ConnectionStatus();
                                    element.LoadFromJson(ref reader);
                                    tmp.Add(element);
                                }
                            }
                            // An empty array leaves connection_stats as a zero-length array, which
                            // OutputAsJson then omits entirely.
                            connection_stats = tmp.ToArray();
                        }
                        else
                        {
                            reader.Skip();
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Keys are written in declaration order under the same long names the parser reads, and
        /// unset fields are omitted.
        /// </summary>
        public override string OutputAsJson()
        {
           var strWriter = new System.IO.StringWriter();
           var writer = new JsonTextWriter(strWriter);
           writer.WriteStartObject();
           
           if(request_id != null)
           {
                writer.WritePropertyName("request_id");
                writer.WriteValue((string)request_id);
           }
               
           if(account_id != null)
           {
                writer.WritePropertyName("account_id");
                writer.WriteValue((ulong?)account_id);
           }
               
           if(status != null)
           {
                writer.WritePropertyName("status");
                // The status is written as an unsigned number through the int cast, mirroring the
                // ulong-then-int path used when parsing.
                writer.WriteValue((ulong)((int)status.Value));
           }
               
           if(is_synchronized != null)
           {
                writer.WritePropertyName("is_synchronized");
                // The null check above means the nullable overload always receives a value here.
                writer.WriteValue(is_synchronized);
           }
               
           // The ?. operator gives null for a null array, and null > 0 is false, so both a null
           // array and an empty one skip this block.
           if(connection_stats?.Length > 0)
            {
                writer.WritePropertyName("connection_stats");
                writer.WriteStartArray();
                foreach(var item in connection_stats)
                {
                    // Each status's JSON is inserted raw, so the text must already be one complete
                    // JSON value.
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
               
           if(needs_reconcile != null)
           {
                writer.WritePropertyName("needs_reconcile");
                // An unset needs_reconcile is omitted rather than written as false, so readers can
                // tell "not reported" from "no reconcile needed".
                writer.WriteValue(needs_reconcile);
           }
               
           if(outage_seconds_ago != null)
           {
                writer.WritePropertyName("outage_seconds_ago");
                writer.WriteValue((ulong?)outage_seconds_ago);
           }
           
           writer.WriteEndObject();
           // The result is a bare object; AsJson adds the type-name wrapper.
           return strWriter.ToString();
        }
    }
}
