/*
 * Reads and writes one topic of an update as JSON through Newtonsoft's token reader and writer.
 * LoadFromJson is handed the shared reader on the topic's StartObject, walks tokens until the
 * topic's own EndObject, and hands each nested item object to SOLMEDEXUpdateItem.LoadFromJson on
 * that same reader, so the caller resumes right after the topic. OutputAsJson writes the set
 * fields in a fixed order and splices in each item's bare JSON, while AsJson adds a type-name
 * wrapper around it.
 */
namespace braredex.messages.edge_server
{
    /// <summary>
    /// Topic within a SOLMEDEXUpdate, holding a numeric id list and a list of item objects.
    /// </summary>
    internal class SOLMEDEXUpdateTopic : TTMessageType.ITTMessage
    {
        public NullableString name { get; set; }
        public NullableString noun { get; set; }
        /// <summary>
        /// A plain array rather than a wrapper, so null is the only way to mark it absent.
        /// </summary>
        public ulong[] ids { get; set; }
        public NullableString inc { get; set; }
        public SOLMEDEXUpdateItem[] items { get; set; }
        public override string ToString() { return AsJson(); }
        public override string AsJson()
        {
            // For example, a topic with only name "a" gives {"SOLMEDEXUpdateTopic": {"name":"a"}};
            // given this wrapped form, LoadFromJson would skip the inner object as a nested object
            // and set nothing.
            return "{\"SOLMEDEXUpdateTopic\": " + OutputAsJson() + "}";
        }
    
        /// <summary>
        /// The local "name" holds the current property name, which is why the name property is set
        /// through this.name.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var name = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    // Advances onto the property's value so the switch below sees the value token
                    // rather than the name.
                    reader.Read();
                }
    
                // Tokens without a value, such as StartArray or EndObject, give "" here.
                var value = reader.Value != null ? reader.Value.ToString() : "";
    
                switch (reader.TokenType)
                {
                    // Strings under any other property name, including "ids" or "items", are
                    // dropped.
                    case Newtonsoft.Json.JsonToken.String:
                        if (name == "name")
                        {
                            this.name = new NullableString(value);
                        }
                        else if (name == "noun")
                        {
                            noun = new NullableString(value);
                        }
                        else if (name == "inc")
                        {
                            inc = new NullableString(value);
                        }
                        break;
    
                    // Only the three string properties react to null; a null for ids or items
                    // leaves those arrays as they were.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "name")
                        {
                            this.name = new NullableString(null);
                        }
                        else if (name == "noun")
                        {
                            noun = new NullableString(null);
                        }
                        else if (name == "inc")
                        {
                            inc = new NullableString(null);
                        }
                        break;
    
                    // Nested objects are skipped and arrays are read to their end, so the first
                    // EndObject at this level is the topic's own.
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
    
                    case Newtonsoft.Json.JsonToken.StartObject:
                        // Skip moves to the matching EndObject, so an object value of any property
                        // is dropped whole and its EndObject is not taken for the topic's end.
                        reader.Skip();
                        break;
    
                    case Newtonsoft.Json.JsonToken.StartArray:
                        // Only Integer elements are kept; strings, floats and nulls in the array
                        // are dropped. An empty array gives an empty, non-null ids array.
                        if (name == "ids")
                        {
                            var arr = new System.Collections.Generic.List<ulong>();
                            while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                            {
                                // If the input ends inside the array, the ids read so far are kept
                                // and the outer loop then stops without an EndObject.
                                if (!reader.Read()) break;
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.Integer)
                                {
                                    // A negative integer element makes ulong.Parse throw.
                                    var value_in_array = ulong.Parse(reader.Value.ToString());
                                    arr.Add(value_in_array);
                                }
                            }
                            // A repeated "ids" property replaces the earlier array rather than
                            // adding to it.
                            ids = arr.ToArray();
                        }
                        else if (name == "items")
                        {
                            var arr = new System.Collections.Generic.List<SOLMEDEXUpdateItem>();
                            // Each item's LoadFromJson returns on its own EndObject, so this loop
                            // moves on to the next element and ends on EndArray.
                            while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    var obj_from_array = new SOLMEDEXUpdateItem();
                                    obj_from_array.LoadFromJson(ref reader);
                                    arr.Add(obj_from_array);
                                }
                            }
                            items = arr.ToArray();
                        }
                        else
                        {
                            // Skip jumps to the matching EndArray, so arrays under other property
                            // names are passed over.
                            reader.Skip();
                        }
                        break;
    
                    default:
                        // Integer, Float and Boolean values directly under the topic land here, so
                        // a number given for name, noun or inc is ignored.
                        break;
                }
            }
        }
    
        /// <summary>
        /// Empty ids or items arrays are left out, just like null ones.
        /// </summary>
        public override string OutputAsJson()
        {
            var sw = new System.IO.StringWriter();
            var jsonTextWriter = new Newtonsoft.Json.JsonTextWriter(sw);
            jsonTextWriter.WriteStartObject();
    
            if (name != null)
            {
                jsonTextWriter.WritePropertyName("name");
                jsonTextWriter.WriteValue((string)name);
            }
    
            if (noun != null)
            {
                jsonTextWriter.WritePropertyName("noun");
                jsonTextWriter.WriteValue((string)noun);
            }
    
            if (ids != null && ids.Length > 0)
            {
                jsonTextWriter.WritePropertyName("ids");
                jsonTextWriter.WriteStartArray();
                foreach (var value_in_array in ids)
                {
                    // Raw digits are written so each id goes out as a JSON number, e.g. 42 becomes
                    // 42, not "42".
                    jsonTextWriter.WriteRawValue(value_in_array.ToString());
                }
                jsonTextWriter.WriteEndArray();
            }
    
            if (inc != null)
            {
                jsonTextWriter.WritePropertyName("inc");
                jsonTextWriter.WriteValue((string)inc);
            }
    
            if (items != null && items.Length > 0)
            {
                jsonTextWriter.WritePropertyName("items");
                jsonTextWriter.WriteStartArray();
                foreach (var obj_in_array in items)
                {
                    // The item's own OutputAsJson must return one complete JSON object, since it
                    // is inserted unchecked as an array element.
                    jsonTextWriter.WriteRawValue(obj_in_array.OutputAsJson());
                }
                jsonTextWriter.WriteEndArray();
            }
    
            jsonTextWriter.WriteEndObject();
            // Only the inner object is returned, with its fields in the order name, noun, ids,
            // inc, items, whatever order they had when read.
            return sw.ToString();
        }
    }
}
