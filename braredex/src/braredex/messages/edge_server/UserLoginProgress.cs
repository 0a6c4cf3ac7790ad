/*
 * Wraps one nested UserLoginResponse for the UserLoginProgress message and moves it to and from
 * JSON. Reading hands the reader to the nested object's own LoadFromJson, and writing splices that
 * object's JSON in raw, so both directions depend on UserLoginResponse's serializer.
 */
namespace braredex.messages.edge_server
{
    internal class UserLoginProgress : TTMessageType.ITTMessage
    {
        public UserLoginResponse response { get; set; }
        public override string ToString() { return AsJson(); }
        public override string AsJson()
        {
            return "{\"UserLoginProgress\": " + OutputAsJson() + "}";
        }
    
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }
    
                var value = reader.Value != null ? reader.Value.ToString() : "";
    
                switch (reader.TokenType)
                {
                    // Only null, object and array tokens are handled; a scalar under response
                    // falls to default and is ignored.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "response")
                        {
                            response = null;
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.StartObject:
                        // The nested LoadFromJson receives the reader positioned on the response's
                        // StartObject, and this loop carries on from wherever that call leaves the
                        // reader.
                        if (name == "response")
                        {
                            response = new UserLoginResponse();
                            response.LoadFromJson(ref reader);
                        }
                        else
                        {
                            reader.Skip();
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
    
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
    
            if (response != null)
            {
                jsonTextWriter.WritePropertyName("response");
                // OutputAsJson is used instead of AsJson so the nested object is written without
                // the type-name wrapper.
                jsonTextWriter.WriteRawValue(response.OutputAsJson());
            }
    
            jsonTextWriter.WriteEndObject();
            return sw.ToString();
        }
    }
}
