/*
 * Represents a subscription request with an id, a topic, an action enum and two flags, serialized
 * to and from JSON. LoadFromJson reads tokens until its EndObject and routes each value by token
 * type and the preceding key. Strings fill the id and topic, booleans fill the flags, and numbers
 * fill the action. OutputAsJson writes back only the members that are set, with enums as their
 * numeric value, and AsJson wraps that output under the type name.
 */
namespace braredex.messages.edge_server
{
    internal class TTNotifySubscriptionRequest : TTMessageType.ITTMessage
    {
        public NullableString request_id { get; set; }
        public SubscriptionAction? action { get; set; }
        public NullableString topic { get; set; }
        public bool? is_private { get; set; }
        public bool? is_wildcard { get; set; }
        public override string ToString() { return AsJson(); }
        public override string AsJson()
        {
            return "{\"TTNotifySubscriptionRequest\": " + OutputAsJson() + "}";
        }
    
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var name = string.Empty;
            while (reader.Read())
            {
                // Stores the key and moves onto its value, so the switch below sees only value
                // tokens, each paired with the key before it.
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }
    
                var value = reader.Value != null ? reader.Value.ToString() : "";
    
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.String:
                        if (name == "request_id")
                        {
                            request_id = new NullableString(value);
                        }
                        else if (name == "topic")
                        {
                            topic = new NullableString(value);
                        }
                        break;
    
                    // The reader's boolean value prints as True or False, which bool.Parse reads
                    // back, so true in the JSON sets the flag to true.
                    case Newtonsoft.Json.JsonToken.Boolean:
                        if (name == "is_private")
                        {
                            is_private = bool.Parse(value);
                        }
                        else if (name == "is_wildcard")
                        {
                            is_wildcard = bool.Parse(value);
                        }
                        break;
    
                    // The action arrives as a number, is parsed as ulong and is then cast to
                    // SubscriptionAction. The cast does not check that the number names a defined
                    // member, so any non-negative integer is stored, while a fraction or a
                    // negative value throws.
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                        if (name == "action")
                        {
                            action = (SubscriptionAction)ulong.Parse(value);
                        }
                        break;
    
                    // For the nullable flags and the action, an explicit null clears the member,
                    // while an absent key leaves it unchanged.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "request_id")
                        {
                            request_id = new NullableString(null);
                        }
                        else if (name == "topic")
                        {
                            topic = new NullableString(null);
                        }
                        else if (name == "is_private")
                        {
                            is_private = null;
                        }
                        else if (name == "is_wildcard")
                        {
                            is_wildcard = null;
                        }
                        else if (name == "action")
                        {
                            action = null;
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
    
                    // Unknown nested objects and arrays are consumed whole so their closing tokens
                    // cannot end this loop.
                    case Newtonsoft.Json.JsonToken.StartObject:
                        reader.Skip();
                        break;
    
                    case Newtonsoft.Json.JsonToken.StartArray:
                        reader.Skip();
                        break;
    
                    default:
                        break;
                }
            }
        }
    
        public override string OutputAsJson()
        {
            var sw = new System.IO.StringWriter();
            var jsonTextWriter = new Newtonsoft.Json.JsonTextWriter(sw);
            jsonTextWriter.WriteStartObject();
    
            if (request_id != null)
            {
                jsonTextWriter.WritePropertyName("request_id");
                jsonTextWriter.WriteValue((string)request_id);
            }
    
            // Nullable members are written only when they have a value. The action goes out as its
            // underlying number, matching how it is read.
            if (action.HasValue)
            {
                jsonTextWriter.WritePropertyName("action");
                jsonTextWriter.WriteValue((ulong)action);
            }
    
            if (topic != null)
            {
                jsonTextWriter.WritePropertyName("topic");
                jsonTextWriter.WriteValue((string)topic);
            }
    
            if (is_private.HasValue)
            {
                jsonTextWriter.WritePropertyName("is_private");
                jsonTextWriter.WriteValue(is_private);
            }
    
            if (is_wildcard.HasValue)
            {
                jsonTextWriter.WritePropertyName("is_wildcard");
                jsonTextWriter.WriteValue(is_wildcard);
            }
    
            jsonTextWriter.WriteEndObject();
            return sw.ToString();
        }
    }
}
