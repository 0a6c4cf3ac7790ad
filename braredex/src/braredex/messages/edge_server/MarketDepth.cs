/*
 * Reads and writes market depth update messages as JSON: an update holds bid and ask arrays of
 * tiers, and each tier may hold an array of per-order detail entries. Parsing walks one shared
 * Newtonsoft JsonTextReader token by token. Each LoadFromJson consumes tokens up to its own
 * object's EndObject, so the parent's loop resumes right after a nested child. Input uses short
 * keys ("a", "i", "p", "bid"), while OutputAsJson writes long names ("action", "index",
 * "bid_list"), so LoadFromJson finds none of its keys in that output. Fields absent from the input
 * stay null and are left out of the output.
 */
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
    /// <summary>
    /// Both sides are filled by separate but identical loops, and either side stays null when its
    /// key is absent.
    /// </summary>
    internal class MarketDepthUpdate : TTMessageType.ITTMessage
    {

        /// <summary>
        /// Every field is optional: a key missing from the input leaves its property null, and
        /// OutputAsJson then skips it.
        /// </summary>
        internal class Tier : TTMessageType.ITTMessage
        {
            [JsonProperty("a")]
            public Action? action {get; set;}
            [JsonProperty("i")]
            public NullableUInt32 index {get; set;}
            [JsonProperty("p")]
            public NullableDecimal price {get; set;}
            [JsonProperty("q")]
            public NullableDecimal quantity {get; set;}
            [JsonProperty("iq")]
            public NullableDecimal implied_quantity {get; set;}
            /// <summary>
            /// Null when "detail" is absent; an empty JSON array gives an empty C# array instead.
            /// </summary>
            [JsonProperty("detail")]
            public MarketDetailedDepthPerTier[] detail {get; set;}
            [JsonProperty("no")]
            public NullableUInt64 num_orders {get; set;}
            /// <summary>
            /// Delegates to AsJson, so printing a tier gives the wrapped JSON rather than the type
            /// name.
            /// </summary>
            public override string ToString()
            {
                return AsJson();
            }
            public override string AsJson()
            {
                // For example, a tier holding only index 3 and price 1.5 gives {"Tier":
                // {"index":3,"price":1.5}}.
                return "{\"Tier\": " + OutputAsJson() + "}";
            }
            /// <summary>
            /// Expects the reader to sit on the tier's StartObject, which the caller has just read;
            /// it returns once it reaches the tier's EndObject, leaving the reader there.
            /// </summary>
            public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
            {
                
                // Keeps the last property name across iterations, so the value token that follows
                // is matched against it.
                string name = string.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        name = reader.Value.ToString();
                        // Moves onto the value token so the switch below sees the value and not
                        // the property name.
                        reader.Read();
                    }
                    // Only the numeric cases use val; for structural and null tokens it is empty
                    // and ignored.
                    string val = reader.Value != null? reader.Value.ToString() : "";
                    switch(reader.TokenType)
                    {
                        // Integer and Float share one path. A fractional value for "no", "i" or
                        // "a" (e.g. 2.5) makes the integer Parse throw FormatException, and a
                        // negative one throws OverflowException.
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            if(name == "no")
                            {
                                num_orders = new NullableUInt64(ulong.Parse(val));
                            }
                            else if(name == "i")
                            {
                                index = new NullableUInt32(uint.Parse(val));
                            }
                            else if(name == "a")
                            {
                                // The code goes through ulong and is then narrowed to int, so "a":
                                // 2 gives Modify. A negative code such as -2 fails in ulong.Parse
                                // with an OverflowException.
                                action = (Action)(int)(ulong.Parse(val));
                            }
                            else if(name == "p")
                            {
                                // NumberStyles.Float accepts a decimal point, sign and exponent,
                                // so a value such as 1.5E-05 parses as 0.000015.
                                price = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                            }
                            else if(name == "q")
                            {
                                quantity = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                            }
                            else if(name == "iq")
                            {
                                implied_quantity = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                            }
                            break;
                        // A JSON null replaces the field with a default-constructed wrapper (or
                        // null for action) rather than leaving any earlier value.
                        case JsonToken.Null:
                            if(name == "no")
                            {
                                num_orders = new NullableUInt64();
                            }
                            else if(name == "i")
                            {
                                index = new NullableUInt32();
                            }
                            else if(name == "a")
                            {
                                action = null;
                            }
                            else if(name == "p")
                            {
                                price = new NullableDecimal();
                            }
                            else if(name == "q")
                            {
                                quantity = new NullableDecimal();
                            }
                            else if(name == "iq")
                            {
                                implied_quantity = new NullableDecimal();
                            }
                            break;
                        // Returning on this tier's closing brace lets the caller's array loop read
                        // on to the next element.
                        case JsonToken.EndObject:
                            return;
                        // A nested object under any key is skipped to its matching EndObject;
                        // without this, its closing brace would hit the EndObject case and end the
                        // tier early.
                        case JsonToken.StartObject:
                            reader.Skip();
                            break;
                        case JsonToken.StartArray:
                            if(name == "detail")
                            {
                                System.Collections.Generic.List<MarketDetailedDepthPerTier> tmp = new System.Collections.Generic.List<MarketDetailedDepthPerTier>();
                                // The loop reads until the array's EndArray. Each object element
                                // goes to its own parser, which consumes it through its EndObject,
                                // while scalar elements are read past and dropped. If Read returns
                                // false on truncated input, the loop stops and keeps what it has
                                // collected.
                                while(reader.TokenType != JsonToken.EndArray)
                                {
                                    if(!reader.Read()) break;
                                    if(reader.TokenType == JsonToken.StartObject)
                                    {
                                        var element = new MarketDetailedDepthPerTier();
                                        element.LoadFromJson(ref reader);
                                        tmp.Add(element);
                                    }
                                }
                                // Replaces any earlier detail array rather than appending to it.
                                detail = tmp.ToArray();
                            }
                            else
                            {
                                // Any other array is skipped up to its matching EndArray, along
                                // with everything inside it.
                                reader.Skip();
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes only the non-null fields, in a fixed order and under long names; the casts
            /// rely on the wrapper types converting to nullable primitives.
            /// </summary>
            public override string OutputAsJson()
            {
               var strWriter = new System.IO.StringWriter();
               var writer = new JsonTextWriter(strWriter);
               writer.WriteStartObject();
               if(action != null)
               {
                    writer.WritePropertyName("action");
                    // The action is written as its numeric code, e.g. Modify as 2.
                    writer.WriteValue((ulong)((int)action.Value));
               }
               
               if(index != null)
               {
                    writer.WritePropertyName("index");
                    writer.WriteValue((uint?)index);
               }
               
               if(price != null)
               {
                    writer.WritePropertyName("price");
                    writer.WriteValue((decimal?)price);
               }
               
               if(quantity != null)
               {
                    writer.WritePropertyName("quantity");
                    writer.WriteValue((decimal?)quantity);
               }
               
               if(implied_quantity != null)
               {
                    writer.WritePropertyName("implied_quantity");
                    writer.WriteValue((decimal?)implied_quantity);
               }
               
               // Omitted when null or empty. Each element's JSON goes in raw, so the writer
               // neither re-escapes nor validates it.
               if(detail?.Length > 0)
                {
                    writer.WritePropertyName("detail");
                    writer.WriteStartArray();
                    foreach(var item in detail)
                    {
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
               
               if(num_orders != null)
               {
                    writer.WritePropertyName("num_orders");
                    writer.WriteValue((ulong?)num_orders);
               }
               
               writer.WriteEndObject();
               return strWriter.ToString();
            }
        }

        /// <summary>
        /// These are the codes carried by the tier's "a" value; NotSet and Unknown are the only
        /// negative ones.
        /// </summary>
        internal enum Action : int
        {
            NotSet = -2,
            Unknown = -1,
            Add = 0,
            Delete = 1,
            Modify = 2
        }

        [JsonProperty("bid")]
        public Tier[] bid_list {get; set;}
        [JsonProperty("ask")]
        public Tier[] ask_list {get; set;}

        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"MarketDepthUpdate\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Same contract as the tier parser: it starts after the update's StartObject and stops at
        /// its EndObject. With no scalar cases in the switch, numbers, strings and nulls at this
        /// level are ignored.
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
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case JsonToken.StartArray:
                        // Each tier object in the array is parsed by Tier.LoadFromJson, which
                        // returns on that tier's EndObject; the loop then reads on until the
                        // array's EndArray.
                        if(name == "bid")
                        {
                            System.Collections.Generic.List<Tier> tmp = new System.Collections.Generic.List<Tier>();
                            while(reader.TokenType != JsonToken.EndArray)
                            {
                                if(!reader.Read()) break;
                                if(reader.TokenType == JsonToken.StartObject)
                                {
                                    var element = new Tier();
                                    element.LoadFromJson(ref reader);
                                    tmp.Add(element);
                                }
                            }
                            // Replaces the bid side. An empty "bid" array yields an empty array,
                            // not null.
                            bid_list = tmp.ToArray();
                        }
                        else if(name == "ask")
                        {
                            System.Collections.Generic.List<Tier> tmp = new System.Collections.Generic.List<Tier>();
                            while(reader.TokenType != JsonToken.EndArray)
                            {
                                if(!reader.Read()) break;
                                if(reader.TokenType == JsonToken.StartObject)
                                {
                                    var element = new Tier();
                                    element.LoadFromJson(ref reader);
                                    tmp.Add(element);
                                }
                            }
                            // Replaces the ask side, the same way as the bid side.
                            ask_list = tmp.ToArray();
                        }
                        else
                        {
                            // Arrays under any other key are skipped whole, so their inner objects
                            // are never taken for tiers.
                            reader.Skip();
                        }
                        break;
                }
            }
        }
        public override string OutputAsJson()
        {
           var strWriter = new System.IO.StringWriter();
           var writer = new JsonTextWriter(strWriter);
           writer.WriteStartObject();
           
           // Empty or null sides are left out, so an update with no tiers prints as {}.
           if(bid_list?.Length > 0)
            {
                writer.WritePropertyName("bid_list");
                writer.WriteStartArray();
                foreach(var item in bid_list)
                {
                    // Each tier's OutputAsJson text is spliced in raw, so nested tiers are not
                    // quoted as strings.
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
           
           if(ask_list?.Length > 0)
            {
                writer.WritePropertyName("ask_list");
                writer.WriteStartArray();
                foreach(var item in ask_list)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
           
           writer.WriteEndObject();
           return strWriter.ToString();
        }
    }

    /// <summary>
    /// One entry in a tier's detail list. As with tiers, each field stays null unless its key
    /// appears in the input.
    /// </summary>
    internal class MarketDetailedDepthPerTier : TTMessageType.ITTMessage
    {
        [JsonProperty("ot")]
        public NullableString order_tag {get; set;}
        [JsonProperty("q")]
        public NullableDecimal quantity {get; set;}
        [JsonProperty("pos")]
        public NullableUInt32 position {get; set;}
        [JsonProperty("cpty")]
        public NullableUInt32 counterparty_id {get; set;}
        [JsonProperty("p")]
        public NullableDecimal price {get; set;}

        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"MarketDetailedDepthPerTier\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// It is entered on the entry's StartObject by the tier's detail loop and returns on its
        /// EndObject, so that loop can move on to the next element.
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
                    // Only "ot" is read from string tokens. A quoted number under another key,
                    // e.g. "q": "1.5", is ignored and leaves that field unchanged.
                    case JsonToken.String:
                        if(name == "ot")
                        {
                            order_tag = new NullableString(val);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // A fractional or negative value under "pos" or "cpty" makes uint.Parse
                        // throw.
                        if(name == "pos")
                        {
                            position = new NullableUInt32(uint.Parse(val));
                        }
                        else if(name == "cpty")
                        {
                            counterparty_id = new NullableUInt32(uint.Parse(val));
                        }
                        else if(name == "q")
                        {
                            quantity = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if(name == "p")
                        {
                            price = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        break;
                    // A null resets the named field to an empty wrapper, including order_tag.
                    case JsonToken.Null:
                        if(name == "ot")
                        {
                            order_tag = new NullableString();
                        }
                        else if(name == "pos")
                        {
                            position = new NullableUInt32();
                        }
                        else if(name == "cpty")
                        {
                            counterparty_id = new NullableUInt32();
                        }
                        else if(name == "q")
                        {
                            quantity = new NullableDecimal();
                        }
                        else if(name == "p")
                        {
                            price = new NullableDecimal();
                        }
                        break;
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    // Arrays are skipped entirely because this type has no list fields.
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }
        /// <summary>
        /// Emits the non-null fields under long names; order_tag is written through its string
        /// conversion, and the rest through nullable numeric casts.
        /// </summary>
        public override string OutputAsJson()
        {
           var strWriter = new System.IO.StringWriter();
           var writer = new JsonTextWriter(strWriter);
           writer.WriteStartObject();
           
           if(order_tag != null)
           {
                writer.WritePropertyName("order_tag");
                writer.WriteValue((string)order_tag);
           }
           
           if(quantity != null)
           {
                writer.WritePropertyName("quantity");
                writer.WriteValue((decimal?)quantity);
           }
           
           if(position != null)
           {
                writer.WritePropertyName("position");
                writer.WriteValue((uint?)position);
           }
           
           if(counterparty_id != null)
           {
                writer.WritePropertyName("counterparty_id");
                writer.WriteValue((uint?)counterparty_id);
           }
           
           if(price != null)
           {
                writer.WritePropertyName("price");
                writer.WriteValue((decimal?)price);
           }
           
           writer.WriteEndObject();
           return strWriter.ToString();
        }
    }
}
