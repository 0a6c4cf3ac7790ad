/*
 * Holds one strategy's leg records together with a product type and a leg count. It is read from
 * JSON by walking Newtonsoft.Json tokens and written back with two different sets of names.
 * LoadFromJson reads the short keys "productType", "lcount" and "slegs", building a LegRecord for
 * each object in the "slegs" array through the same reader. OutputAsJson writes long names (count,
 * strategylegs, producttype). OutputAsGson writes the same short keys LoadFromJson reads and asks
 * each leg for its own OutputAsGson text.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace braredex.messages.pds
{
    class StrategyLegsRecord : TTMessageType.ITTMessage
    {
		/// <summary>
		/// The product family for the catergory.
		/// </summary>
		[JsonProperty("productType")]
		public NullableInt32 producttype { get; set; } 

		[JsonProperty("lcount")]
		public NullableInt64 count { get; set; } 

		[JsonProperty("slegs")]
		public LegRecord[] strategylegs { get; set; } 


        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"StrategyLegsRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Must start on this record's StartObject and returns on its EndObject. Numbers fill
        /// producttype and count, the "slegs" array builds the legs, and other objects and arrays
        /// are skipped. String values are ignored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string propertyName = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    reader.Read();
                }

                // Values are turned into text once, with an empty string for tokens that carry no
                // value, and then parsed by the matching key's branch.
                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (propertyName == "productType")
                            producttype = new NullableInt32(int.Parse(value));
                        else if (propertyName == "lcount")
                            count = new NullableInt64(long.Parse(value));
                        break;
                    case JsonToken.Null:
                        if (propertyName == "productType")
                            producttype = new NullableInt32(null);
                        else if (propertyName == "lcount")
                            count = new NullableInt64(null);
                        break;
                    default:
                        if (reader.TokenType == JsonToken.EndObject)
                            return;
                        if (reader.TokenType == JsonToken.StartObject)
                        {
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if (propertyName == "slegs")
                            {
                                List<LegRecord> list = new List<LegRecord>();
                                // Begins on StartArray and reads element by element until
                                // EndArray. If the input ends first, Read returns false and the
                                // legs gathered so far are kept. Elements that are not objects are
                                // passed over.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read())
                                        break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        LegRecord leg = new LegRecord();
                                        leg.LoadFromJson(ref reader);
                                        list.Add(leg);
                                    }
                                }
                                // An empty "slegs" array yields a zero-length array, which both
                                // writers leave out.
                                strategylegs = list.ToArray();
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes in the order count, strategylegs, producttype rather than declaration order, and
        /// omits unset fields and an empty legs array.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            if (count != null)
            {
                writer.WritePropertyName("count");
                writer.WriteValue((long?)count);
            }
            if (strategylegs != null && strategylegs.Length != 0)
            {
                writer.WritePropertyName("strategylegs");
                writer.WriteStartArray();
                foreach (LegRecord leg in strategylegs)
                {
                    writer.WriteRawValue(leg.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (producttype != null)
            {
                writer.WritePropertyName("producttype");
                writer.WriteValue((int?)producttype);
            }
            writer.WriteEndObject();
            return stringWriter.ToString();
        }

        /// <summary>
        /// Same layout as OutputAsJson but using the input keys, so the text it builds uses the
        /// names LoadFromJson matches on. For example, count 2 with no legs and no product type
        /// gives {"lcount":2}.
        /// </summary>
        public string OutputAsGson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            if (count != null)
            {
                writer.WritePropertyName("lcount");
                writer.WriteValue((long?)count);
            }
            if (strategylegs != null && strategylegs.Length != 0)
            {
                writer.WritePropertyName("slegs");
                writer.WriteStartArray();
                foreach (LegRecord leg in strategylegs)
                {
                    writer.WriteRawValue(leg.OutputAsGson());
                }
                writer.WriteEndArray();
            }
            if (producttype != null)
            {
                writer.WritePropertyName("productType");
                writer.WriteValue((int?)producttype);
            }
            writer.WriteEndObject();
            return stringWriter.ToString();
        }
    }
}
