/*
 * Carries a response to a subscription request, holding the request id and a SubscriptionStatus,
 * and reads it from and writes it to JSON. LoadFromJson pairs each value token with the key before
 * it and stops at its EndObject. OutputAsJson writes only the members that are set, and AsJson
 * adds the type name as an outer key.
 */
namespace braredex.messages.edge_server
{
    internal class TTNotifySubscriptionResponse : TTMessageType.ITTMessage
    {
        public NullableString request_id { get; set; }
        public SubscriptionStatus? status { get; set; }
        public override string ToString() { return AsJson(); }
        public override string AsJson()
        {
            return "{\"TTNotifySubscriptionResponse\": " + OutputAsJson() + "}";
        }
    
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var name = string.Empty;
            while (reader.Read())
            {
                // Stores the key and advances to its value token for the switch.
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
                        break;
    
                    // The status comes as a number, is parsed as ulong and is cast to
                    // SubscriptionStatus without checking that it is a defined member. For
                    // example, 2 stores (SubscriptionStatus)2, while a fraction or a negative
                    // value throws.
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                        if (name == "status")
                        {
                            status = (SubscriptionStatus)ulong.Parse(value);
                        }
                        break;
    
                    // An explicit null status clears it, whereas an absent key leaves the previous
                    // value.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "request_id")
                        {
                            request_id = new NullableString(null);
                        }
                        else if (name == "status")
                        {
                            status = null;
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
    
                    // Nested structures are skipped whole so their closing tokens are not taken
                    // for this object's end.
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
    
            // The status is written as its numeric value, the same form the reader expects.
            if (status.HasValue)
            {
                jsonTextWriter.WritePropertyName("status");
                jsonTextWriter.WriteValue((ulong)status);
            }
    
            jsonTextWriter.WriteEndObject();
            return sw.ToString();
        }
    }
}
