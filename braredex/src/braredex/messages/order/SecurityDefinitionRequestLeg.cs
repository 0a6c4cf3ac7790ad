/*
 * Holds one leg of a security definition request and converts it to and from JSON text with
 * Newtonsoft's reader and writer. LoadFromJson walks tokens until the leg object's closing brace,
 * remembering the last property name and assigning numeric or null values to the matching
 * property. OutputAsJson writes only the properties that hold a value, and AsJson and ToString
 * wrap that text under the class name as its single key.
 */
namespace braredex.messages.order
{
    using Newtonsoft.Json;
    using System;
    using System.IO;
    using braredex;

    internal class SecurityDefinitionRequestLeg : TTMessageType.ITTMessage
    {
        public NullableUInt64 instrument_id { get; set; }
        public OrderSide? side { get; set; }
        public NullableDecimal price { get; set; }
        public NullableDecimal option_delta { get; set; }
        public NullableUInt64 ratio_qty { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // For example, a leg with only instrument_id 42 set gives
            // {"SecurityDefinitionRequestLeg": {"instrument_id":42}}.
            return "{\"SecurityDefinitionRequestLeg\": " + this.OutputAsJson() + "}";
        }

        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Kept across loop passes, so each value token is matched against the most recently
            // read property name.
            string pName = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    // Reading past the name makes the value token current, so the switch below
                    // handles it in the same pass.
                    pName = reader.Value.ToString();
                    // Now needs to be advanced beyond property name
                    reader.Read();
                }
                // Tokens without a value, such as object or array starts, give an empty string; it
                // is only parsed in the numeric branch.
                string strVal = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    // Integer and Float share one branch, so for instrument_id or ratio_qty a
                    // value like 1.5 or -3 makes UInt64.Parse throw rather than being rounded.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (pName.CompareTo("instrument_id") == 0)
                        {
                            instrument_id = UInt64.Parse(strVal);
                        }
                        else if (pName.CompareTo("ratio_qty") == 0)
                        {
                            ratio_qty = UInt64.Parse(strVal);
                        }
                        else if (pName.CompareTo("side") == 0)
                        {
                            // The number is cast to OrderSide with no check that it names a
                            // defined member.
                            side = (OrderSide)UInt64.Parse(strVal);
                        }
                        else if (pName.CompareTo("price") == 0)
                        {
                            // NumberStyles.Float accepts a decimal point, sign and exponent, so
                            // 1.5E2 becomes 150.
                            price = Decimal.Parse(strVal, System.Globalization.NumberStyles.Float);
                        }
                        else if (pName.CompareTo("option_delta") == 0)
                        {
                            option_delta = Decimal.Parse(strVal, System.Globalization.NumberStyles.Float);
                        }
                        break;
                    // An explicit null clears the property, while a key absent from the input
                    // leaves whatever value the property already had.
                    case JsonToken.Null:
                        if (pName.CompareTo("instrument_id") == 0)
                        {
                            instrument_id = (UInt64?)null;
                        }
                        else if (pName.CompareTo("ratio_qty") == 0)
                        {
                            ratio_qty = (UInt64?)null;
                        }
                        else if (pName.CompareTo("side") == 0)
                        {
                            side = (OrderSide?)null;
                        }
                        else if (pName.CompareTo("price") == 0)
                        {
                            price = (Decimal?)null;
                        }
                        else if (pName.CompareTo("option_delta") == 0)
                        {
                            option_delta = (Decimal?)null;
                        }
                        break;
                    // String and boolean values and unknown keys fall through here and are
                    // ignored.
                    default:
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            // Nested objects and arrays are skipped whole, so the first EndObject
                            // seen here belongs to the leg itself.
                            return;
                        }
                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            // Skip consumes the whole nested value, so its inner EndObject cannot
                            // end the leg early.
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var jtw = new JsonTextWriter(sw);

            jtw.WriteStartObject();
            {
                if (instrument_id != null)
                {
                    jtw.WritePropertyName("instrument_id");
                    jtw.WriteValue((UInt64?)instrument_id);
                }

                if (side.HasValue)
                {
                    jtw.WritePropertyName("side");
                    // Written as the enum's underlying number, the same form LoadFromJson reads
                    // back.
                    jtw.WriteValue((UInt64)side.Value);
                }

                if (price != null)
                {
                    jtw.WritePropertyName("price");
                    jtw.WriteValue((Decimal?)price);
                }

                if (option_delta != null)
                {
                    jtw.WritePropertyName("option_delta");
                    jtw.WriteValue((Decimal?)option_delta);
                }

                if (ratio_qty != null)
                {
                    jtw.WritePropertyName("ratio_qty");
                    jtw.WriteValue((UInt64?)ratio_qty);
                }
            }
            jtw.WriteEndObject();
            // Returns just the bare object; AsJson adds the class-name wrapper.
            return sw.ToString();
        }
    }
}
