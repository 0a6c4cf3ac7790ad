/*
 * Carries an order id and a decimal value between JSON and an object. LoadFromJson fills the
 * properties from a shared Newtonsoft reader and stops at the end of the current object.
 * OutputAsJson writes back only the properties that are set, and AsJson and ToString wrap that
 * output under the key Epiq.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.IO;

namespace braredex.messages.epiqs
{
    internal class Epiq : TTMessageType.ITTMessage
    {
        public NullableString order_id { get; set; }
        public NullableDecimal epiq { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // With order_id "A1" and epiq 1.5 the result has the shape {"Epiq": {...}}, and the
            // inner object is OutputAsJson's text unchanged.
            return "{\"Epiq\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must sit on this object's StartObject, so the first Read lands on a property
        /// name; returning at the matching EndObject lets a caller keep reading after it.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            var propertyName = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    reader.Read();
                }

                var value = reader.Value?.ToString() ?? "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (propertyName == "order_id") { order_id = new NullableString(value); }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // NumberStyles.Float accepts exponent text, so an Integer "3" or a Float
                        // rendered as "1E-05" both yield a decimal; a string-typed epiq is
                        // ignored.
                        if (propertyName == "epiq") { epiq = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); }
                        break;
                    case JsonToken.Null:
                        if (propertyName == "order_id") { order_id = new NullableString(null); }
                        else if (propertyName == "epiq") { epiq = new NullableDecimal(null); }
                        break;
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartObject:
                        // Skip moves to the nested value's closing token, so an EndObject inside
                        // it cannot end this loop early.
                        reader.Skip();
                        break;
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                    default:
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (order_id != null) { writer.WritePropertyName("order_id"); writer.WriteValue((string)order_id); }
            if (epiq != null) { writer.WritePropertyName("epiq"); writer.WriteValue((decimal?)epiq); }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
