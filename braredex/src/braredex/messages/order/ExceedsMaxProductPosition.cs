/*
 * Holds the position figures of a rejected order that would pass a product position limit, and
 * moves them between JSON and protobuf forms. LoadFromJson walks a Json.NET reader and assigns the
 * four properties by key name. LoadFromProtobuf sets them from the generated message's presence
 * flags. OutputAsJson serializes the set ones, and AsJson and ToString add the outer type-name
 * key.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.order
{
    /// <summary>
    /// Values survive until overwritten, since nothing resets properties before a JSON load.
    /// </summary>
    internal class ExceedsMaxProductPosition : TTMessageType.ITTMessage
    {

        public NullableDecimal position { get; set; }
        public NullableDecimal max_position { get; set; }
        public NullableDecimal raw_position { get; set; }
        public NullableDecimal max_raw_position { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // max_position 100 alone yields {"ExceedsMaxProductPosition": {"max_position":100.0}}.
            return "{\"ExceedsMaxProductPosition\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader is advanced in place through the caller's ref. On return it sits on this
        /// object's EndObject, ready for the caller's next Read.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {

            // Keeps the current key between loop passes so the value token can be matched to a
            // property.
            string auxName = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    auxName = reader.Value.ToString();
                    // This second Read is what lets a name and its value be handled in one pass.
                    // Without it the value would be seen with the name token's type.
                    reader.Read();
                }

                // Reparsing the text form converts an integer such as 250 to 250m, and a float to
                // the equivalent decimal.
                String reader_value = (reader.Value != null) ? reader.Value.ToString() : "";
                JsonToken type = reader.TokenType;

                switch (type)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:

                        if (auxName == "position")
                        {
                            // Float style also accepts a leading sign, so "-3.5" parses to -3.5m.
                            // Text outside the decimal range throws OverflowException and aborts
                            // the load.
                            position = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "max_position")
                        {
                            max_position = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "raw_position")
                        {
                            raw_position = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "max_raw_position")
                        {
                            max_raw_position = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        break;

                    case JsonToken.Null:

                        // Handle value is null

                        if (auxName == "position")
                        {
                            // A JSON null sets a wrapper holding no value rather than leaving the
                            // property untouched, so the key can be written back out as null.
                            position = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "max_position")
                        {
                            max_position = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "raw_position")
                        {
                            raw_position = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "max_raw_position")
                        {
                            max_raw_position = new NullableDecimal((decimal?)null);
                        }

                        break;

                    // Close off a complex type
                    case JsonToken.EndObject:
                        // Ends the load at the first EndObject met at this level. Inner objects
                        // never reach here because they are skipped whole below.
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

                        // For a nested array or object, Skip moves to its closing token. The next
                        // Read then continues with the following key of this message.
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
        /// The wrapper uses a fresh StringWriter per call, and the result reflects the property
        /// values at call time. A property that compares equal to null produces no key.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();


            if (position != null)
            {
                writer.WritePropertyName("position");
                writer.WriteValue((decimal?)position);
            }
            if (max_position != null)
            {
                writer.WritePropertyName("max_position");
                writer.WriteValue((decimal?)max_position);
            }
            if (raw_position != null)
            {
                writer.WritePropertyName("raw_position");
                writer.WriteValue((decimal?)raw_position);
            }
            if (max_raw_position != null)
            {
                writer.WritePropertyName("max_raw_position");
                writer.WriteValue((decimal?)max_raw_position);
            }
            writer.WriteEndObject();

            return stringWriter.ToString();
        }

        /// <summary>
        /// All four properties are assigned on each call. A field flagged present is cast to
        /// decimal, and an absent field becomes a wrapper of null.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.ExceedsMaxProductPosition protoMsg)
        {

            if (protoMsg.HasPosition)
            {
                position = new NullableDecimal((decimal)protoMsg.Position);
            }
            else
            {
                position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxPosition)
            {
                max_position = new NullableDecimal((decimal)protoMsg.MaxPosition);
            }
            else
            {
                max_position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasRawPosition)
            {
                raw_position = new NullableDecimal((decimal)protoMsg.RawPosition);
            }
            else
            {
                raw_position = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxRawPosition)
            {
                max_raw_position = new NullableDecimal((decimal)protoMsg.MaxRawPosition);
            }
            else
            {
                max_raw_position = new NullableDecimal((decimal?)null);
            }
        }
    }
}
