/*
 * Holds an update message with four strings, two unsigned 64-bit versions and a list of topic
 * objects, and maps it to and from JSON. LoadFromJson dispatches each value token by its token
 * type and the last key read. Each object element of the topics array is handed to
 * SOLMEDEXUpdateTopic.LoadFromJson on the same reader. OutputAsJson mirrors this, writing only the
 * members that are set and splicing in each topic's own JSON, and AsJson prefixes the type name as
 * an outer key.
 */
namespace braredex.messages.edge_server
{
    internal class SOLMEDEXUpdate : TTMessageType.ITTMessage
    {
        public NullableString url { get; set; }
        public NullableString api { get; set; }
        public NullableString action { get; set; }
        public SOLMEDEXUpdateTopic[] topics { get; set; }
        public NullableString request_id { get; set; }
        public NullableUInt64 risk_request_version { get; set; }
        public NullableUInt64 admin_request_version { get; set; }
        public override string ToString() { return AsJson(); }
        public override string AsJson()
        {
            return "{\"SOLMEDEXUpdate\": " + OutputAsJson() + "}";
        }
    
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var name = string.Empty;
            while (reader.Read())
            {
                // A key is stored in name and the reader is stepped onto its value, so the switch
                // always dispatches on a value token paired with the key before it.
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }
    
                // This is the value text for scalars; structural tokens carry no value and yield
                // an empty string.
                var value = reader.Value != null ? reader.Value.ToString() : "";
    
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.String:
                        if (name == "url")
                        {
                            url = new NullableString(value);
                        }
                        else if (name == "api")
                        {
                            api = new NullableString(value);
                        }
                        else if (name == "action")
                        {
                            action = new NullableString(value);
                        }
                        else if (name == "request_id")
                        {
                            request_id = new NullableString(value);
                        }
                        break;
    
                    // Float and Integer share one branch, so both are parsed as ulong from their
                    // text. For example, 42 gives 42, while 1.5 or -1 makes ulong.Parse throw, and
                    // the exception leaves this method.
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                        if (name == "risk_request_version")
                        {
                            risk_request_version = new NullableUInt64(ulong.Parse(value));
                        }
                        else if (name == "admin_request_version")
                        {
                            admin_request_version = new NullableUInt64(ulong.Parse(value));
                        }
                        break;
    
                    // A JSON null stores a wrapper holding null instead of leaving the member
                    // untouched. An explicit null therefore differs from an absent key, which
                    // keeps whatever value the member had before.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "url")
                        {
                            url = new NullableString(null);
                        }
                        else if (name == "api")
                        {
                            api = new NullableString(null);
                        }
                        else if (name == "action")
                        {
                            action = new NullableString(null);
                        }
                        else if (name == "request_id")
                        {
                            request_id = new NullableString(null);
                        }
                        else if (name == "risk_request_version")
                        {
                            risk_request_version = new NullableUInt64(null);
                        }
                        else if (name == "admin_request_version")
                        {
                            admin_request_version = new NullableUInt64(null);
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
    
                    case Newtonsoft.Json.JsonToken.StartObject:
                        // Unknown nested objects are skipped whole so their inner EndObject cannot
                        // end this loop early.
                        reader.Skip();
                        break;
    
                    case Newtonsoft.Json.JsonToken.StartArray:
                        if (name == "topics")
                        {
                            var arr = new System.Collections.Generic.List<SOLMEDEXUpdateTopic>();
                            // Steps through the array until the reader sits on its EndArray. Each
                            // StartObject element is passed to a new SOLMEDEXUpdateTopic's
                            // LoadFromJson, and the loop resumes from wherever that call leaves
                            // the reader. For an empty array, the first Read lands on EndArray, so
                            // topics becomes an empty array.
                            while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                            {
                                // If the input runs out inside the array, the loop ends and the
                                // topics gathered so far are still stored.
                                if (!reader.Read()) break;
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    var obj_from_array = new SOLMEDEXUpdateTopic();
                                    obj_from_array.LoadFromJson(ref reader);
                                    arr.Add(obj_from_array);
                                }
                            }
                            topics = arr.ToArray();
                        }
                        else
                        {
                            // Arrays under any other key are consumed whole.
                            reader.Skip();
                        }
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
    
            if (url != null)
            {
                jsonTextWriter.WritePropertyName("url");
                jsonTextWriter.WriteValue((string)url);
            }
    
            if (api != null)
            {
                jsonTextWriter.WritePropertyName("api");
                jsonTextWriter.WriteValue((string)api);
            }
    
            if (action != null)
            {
                jsonTextWriter.WritePropertyName("action");
                jsonTextWriter.WriteValue((string)action);
            }
    
            // An empty topics array is left out just like a null one, so reading [] and writing
            // back drops the key.
            if (topics != null && topics.Length > 0)
            {
                jsonTextWriter.WritePropertyName("topics");
                jsonTextWriter.WriteStartArray();
                foreach (var obj_in_array in topics)
                {
                    // Each topic's OutputAsJson text is inserted raw as an array element, without
                    // the type-name wrapper that AsJson would add.
                    jsonTextWriter.WriteRawValue(obj_in_array.OutputAsJson());
                }
                jsonTextWriter.WriteEndArray();
            }
    
            if (request_id != null)
            {
                jsonTextWriter.WritePropertyName("request_id");
                jsonTextWriter.WriteValue((string)request_id);
            }
    
            if (risk_request_version != null)
            {
                jsonTextWriter.WritePropertyName("risk_request_version");
                jsonTextWriter.WriteValue((ulong?)risk_request_version);
            }
    
            if (admin_request_version != null)
            {
                jsonTextWriter.WritePropertyName("admin_request_version");
                jsonTextWriter.WriteValue((ulong?)admin_request_version);
            }
    
            jsonTextWriter.WriteEndObject();
            return sw.ToString();
        }
    }
}
