/*
 * Carries the four size figures of an order-size rejection and converts them between a JSON
 * reader, a JSON string and a generated protobuf message. LoadFromJson fills only the keys it
 * meets, while LoadFromProtobuf overwrites all four from presence flags. OutputAsJson writes back
 * whatever is set, and AsJson and ToString wrap that object under the type name.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.order
{
    /// <summary>
    /// The JSON loader never resets properties it does not see, so reusing one instance for two
    /// messages can mix their values.
    /// </summary>
    internal class ExceedsMaxOrderSize : TTMessageType.ITTMessage
    {

        public NullableDecimal size { get; set; }
        public NullableDecimal max_size { get; set; }
        public NullableDecimal raw_size { get; set; }
        public NullableDecimal max_raw_size { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Size 12 and max_size 10 give {"ExceedsMaxOrderSize": {"size":12.0,"max_size":10.0}},
        /// since Json.NET writes a whole decimal with a trailing .0.
        /// </summary>
        public override string AsJson()
        {
            return "{\"ExceedsMaxOrderSize\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Consumes tokens up to the first EndObject at this level. Key order does not matter, and
        /// a repeated key keeps its last value.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {

            // Holds the last property name so the value read after it can be routed. It is not
            // cleared between properties.
            string auxName = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    auxName = reader.Value.ToString();
                    // Moves from the name onto its value, so the switch below sees the value in
                    // the same pass.
                    reader.Read();
                }

                // Numbers arrive as long or floating values, so they are turned into text and
                // reparsed as decimal. Tokens with no Value give "".
                String reader_value = (reader.Value != null) ? reader.Value.ToString() : "";
                JsonToken type = reader.TokenType;

                switch (type)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:

                        // A number under any other name matches no branch and is dropped.
                        if (auxName == "size")
                        {
                            // NumberStyles.Float accepts exponent text, e.g. a double 0.00001
                            // prints as "1E-05" and parses to 0.00001m. A value past the decimal
                            // range, such as 1E+30, throws OverflowException.
                            size = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "max_size")
                        {
                            max_size = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "raw_size")
                        {
                            raw_size = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "max_raw_size")
                        {
                            max_raw_size = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        break;

                    case JsonToken.Null:

                        // Handle value is null

                        if (auxName == "size")
                        {
                            // An explicit JSON null stores a wrapper built from a null decimal. A
                            // key that never appears leaves the property as it was.
                            size = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "max_size")
                        {
                            max_size = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "raw_size")
                        {
                            raw_size = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "max_raw_size")
                        {
                            max_raw_size = new NullableDecimal((decimal?)null);
                        }

                        break;

                    // Close off a complex type
                    case JsonToken.EndObject:
                        // This is reached only at the message's own end, because nested objects
                        // and arrays are consumed by Skip below.
                        return;

                    // Ignore the following
                    case JsonToken.PropertyName:
                        break;

                    // Just skip
                    case JsonToken.EndArray:
                        break;

                    // Just skip
                    case JsonToken.Date:
                        break;

                    // Just skip
                    case JsonToken.Boolean:
                        break;

                    // Just skip
                    case JsonToken.Raw:
                        break;

                    // Just skip
                    case JsonToken.Bytes:
                        break;

                    // Just default (skip)
                    default:

                        // Skip jumps to the matching end token, so an inner EndObject cannot stop
                        // the loop early and an inner "size" key cannot overwrite the outer value.
                        if (reader.TokenType == JsonToken.StartArray)
                        {
                            reader.Skip();
                        }

                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            reader.Skip();
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Keys are written in a fixed order, and each only when its property compares unequal to
        /// null. The (decimal?) conversion lets WriteValue emit a number or a JSON null.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();


            if (size != null)
            {
                writer.WritePropertyName("size");
                writer.WriteValue((decimal?)size);
            }
            if (max_size != null)
            {
                writer.WritePropertyName("max_size");
                writer.WriteValue((decimal?)max_size);
            }
            if (raw_size != null)
            {
                writer.WritePropertyName("raw_size");
                writer.WriteValue((decimal?)raw_size);
            }
            if (max_raw_size != null)
            {
                writer.WritePropertyName("max_raw_size");
                writer.WriteValue((decimal?)max_raw_size);
            }
            writer.WriteEndObject();

            return stringWriter.ToString();
        }

        /// <summary>
        /// Every call sets all four properties. A present field is cast to decimal and an absent
        /// one becomes a null-holding wrapper, so nothing from an earlier load survives.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.ExceedsMaxOrderSize protoMsg)
        {

            if (protoMsg.HasSize)
            {
                size = new NullableDecimal((decimal)protoMsg.Size);
            }
            else
            {
                size = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxSize)
            {
                max_size = new NullableDecimal((decimal)protoMsg.MaxSize);
            }
            else
            {
                max_size = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasRawSize)
            {
                raw_size = new NullableDecimal((decimal)protoMsg.RawSize);
            }
            else
            {
                raw_size = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxRawSize)
            {
                max_raw_size = new NullableDecimal((decimal)protoMsg.MaxRawSize);
            }
            else
            {
                max_raw_size = new NullableDecimal((decimal?)null);
            }
        }
    }
}
